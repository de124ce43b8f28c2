/*
 * Gives the RemObjects SDK a factory for ChartInfo1: the attributed activator overrides
 * CreateInstance so the framework can obtain objects without calling the constructor itself.
 */
namespace Dalledex.Api
{
    [RemObjects.SDK.ActivatorAttribute]
    public class ChartInfo1_Activator : RemObjects.SDK.TypeActivator
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ChartInfo1_Activator()
        {
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object CreateInstance()
        {
            // Each call builds a new instance; nothing is cached or shared between callers.
            return new ChartInfo1();
        }
    }
}
