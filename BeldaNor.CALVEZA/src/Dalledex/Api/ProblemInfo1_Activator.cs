/*
 * Gives the RemObjects SDK a factory for ProblemInfo1: the attributed activator overrides
 * CreateInstance so the framework can obtain objects without calling the constructor itself.
 */
namespace Dalledex.Api
{
    [RemObjects.SDK.ActivatorAttribute]
    public class ProblemInfo1_Activator : RemObjects.SDK.TypeActivator
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ProblemInfo1_Activator()
        {
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object CreateInstance()
        {
            // Each call returns a separate new object; no instance is kept or reused between
            // calls.
            return new ProblemInfo1();
        }
    }
}
