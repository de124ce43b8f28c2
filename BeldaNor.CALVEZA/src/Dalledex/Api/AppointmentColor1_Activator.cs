/*
 * Creates AppointmentColor1 objects for the RemObjects SDK, using a TypeActivator subclass tagged
 * with ActivatorAttribute whose only work is the CreateInstance override.
 */
namespace Dalledex.Api {
    
    
    [RemObjects.SDK.ActivatorAttribute()]
    public class AppointmentColor1_Activator : RemObjects.SDK.TypeActivator {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AppointmentColor1_Activator() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object CreateInstance() {
            // Every call builds a new default-constructed instance, so callers never share an
            // object.
            return new AppointmentColor1();
        }
    }
}
