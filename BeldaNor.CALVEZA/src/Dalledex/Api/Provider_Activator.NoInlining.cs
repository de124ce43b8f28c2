/*
 * Marks Provider_Activator as a RemObjects SDK activator, and its CreateInstance builds Provider
 * service objects and returns them as IROService.
 */
namespace Dalledex.Api
{
    using System;
    using RemObjects.SDK;
    using RemObjects.SDK.Server;

    /// <summary>
    /// The activation class for service Provider.
    /// </summary>

    [Activator()]
    public class Provider_Activator : ServiceActivator
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Provider_Activator()
        {
        }

        /// <summary>
        /// NoInlining keeps the JIT from folding this method into its callers, and the method
        /// allocates a fresh Provider on every call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override IROService CreateInstance()
        {
            return new Provider();
        }
    }
}
