/*
 * Gives the RemObjects SDK a factory for FacilityInfo1 objects, tagged with the Activator
 * attribute and built on TypeActivator.
 */
namespace Dalledex.Api
{
  using System;
  using RemObjects.SDK;
  
  
  [RemObjects.SDK.Activator()]
  public class FacilityInfo1_Activator : RemObjects.SDK.TypeActivator
  {
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public FacilityInfo1_Activator() : 
        base()
    {
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override object CreateInstance()
    {
      // A new instance is built with the parameterless constructor on every call; none is shared
      // between callers.
      return new FacilityInfo1();
    }
  }
}
