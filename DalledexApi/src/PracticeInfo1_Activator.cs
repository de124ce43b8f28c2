/*
 * Gives the RemObjects SDK a TypeActivator, marked with ActivatorAttribute, that produces
 * PracticeInfo1 objects. Its constructor initializes the module loader, and CreateInstance returns
 * a new PracticeInfo1 that no other call shares.
 */
namespace Dalledex.Api
{
    using RemObjects.SDK;
    using RemObjects.SDK.Types;
    using RemObjects.SDK.Server;
    
    
    [ActivatorAttribute()]
    public class PracticeInfo1_Activator : TypeActivator {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PracticeInfo1_Activator() {
            RuntimeSupport.ModuleLoader.Initialize();
        }
        
        /// <summary>
        /// NoInlining stops the JIT from inlining this override, so it always runs as its own call
        /// frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object CreateInstance() {
            return new PracticeInfo1();
        }
    }
}
