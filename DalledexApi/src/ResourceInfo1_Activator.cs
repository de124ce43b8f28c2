/*
 * Gives the RemObjects SDK a factory for ResourceInfo1 objects, built on TypeActivator and tagged
 * with the Activator attribute.
 */
namespace Dalledex.Api
{
  using System;
  using RemObjects.SDK;
  
  
  [RemObjects.SDK.Activator()]
  public class ResourceInfo1_Activator : RemObjects.SDK.TypeActivator
  {
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public ResourceInfo1_Activator() : 
        base()
    {
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override object CreateInstance()
    {
      // Each call returns a new instance typed only as object; no instance is cached between
      // calls.
      return new ResourceInfo1();
    }
  }
}
