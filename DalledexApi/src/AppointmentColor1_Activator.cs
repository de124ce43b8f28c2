/*
 * Supplies AppointmentColor1 objects to the RemObjects SDK through its TypeActivator base, with
 * the Activator attribute tagging the class for the SDK.
 */
namespace Dalledex.Api
{
  using System;
  using RemObjects.SDK;
  
  
  [RemObjects.SDK.Activator()]
  public class AppointmentColor1_Activator : RemObjects.SDK.TypeActivator
  {
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public AppointmentColor1_Activator() : 
        base()
    {
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override object CreateInstance()
    {
      // Each call builds a new instance and returns it as a plain object; nothing is cached.
      return new AppointmentColor1();
    }
  }
}
