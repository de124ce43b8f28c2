/*
 * Gives the RemObjects SDK a factory for AppointmentInfo1 objects. The activator initializes the
 * module loader when it is constructed, then builds a new AppointmentInfo1 on every CreateInstance
 * call.
 */
namespace Dalledex.Api
{
    using RemObjects.SDK;
    using RemObjects.SDK.Types;
    using RemObjects.SDK.Server;
    
    
    [ActivatorAttribute()]
    public class AppointmentInfo1_Activator : TypeActivator {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AppointmentInfo1_Activator() {
            RuntimeSupport.ModuleLoader.Initialize();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object CreateInstance() {
            // Nothing is cached or pooled, so each call returns a separate object made by the
            // parameterless constructor.
            return new AppointmentInfo1();
        }
    }
}
