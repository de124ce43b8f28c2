/*
 * Gives the RemObjects SDK a factory for PatientInfo1 objects. The module loader is initialized
 * once per activator, and each CreateInstance call builds a new PatientInfo1.
 */
namespace Dalledex.Api
{
    using RemObjects.SDK;
    using RemObjects.SDK.Types;
    using RemObjects.SDK.Server;
    
    
    [ActivatorAttribute()]
    public class PatientInfo1_Activator : TypeActivator {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PatientInfo1_Activator() {
            // This runs in the constructor, so it finishes before this activator can create any
            // object.
            RuntimeSupport.ModuleLoader.Initialize();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object CreateInstance() {
            return new PatientInfo1();
        }
    }
}
