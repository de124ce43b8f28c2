/*
 * Supplies AppointmentDetail1 objects to the RemObjects SDK: the class, tagged with the Activator
 * attribute, overrides TypeActivator.CreateInstance.
 */
namespace Dalledex.Api
{
  using System;
  using RemObjects.SDK;
  
  
  [RemObjects.SDK.Activator()]
  public class AppointmentDetail1_Activator : RemObjects.SDK.TypeActivator
  {
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public AppointmentDetail1_Activator() : 
        base()
    {
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override object CreateInstance()
    {
      // Each call returns a new instance typed only as object, so callers must cast it.
      return new AppointmentDetail1();
    }
  }
}
