/*
 * Supplies three RemObjects SDK type activators, each a TypeActivator subclass tagged with the
 * Activator attribute, whose CreateInstance override returns a new default-constructed instance of
 * one type, typed as object. The classes hold no state and share nothing, so they can be used in
 * any order.
 */
using System;
using RemObjects.SDK;

namespace Dalledex.Api
{
    [Activator]
    public class ProviderInfo1_Activator : TypeActivator
    {
        /// <summary>
        /// NoInlining keeps the JIT from inlining this empty constructor and the override below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ProviderInfo1_Activator()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object CreateInstance()
        {
            // Each call builds a new instance and caches nothing, so two callers never receive the
            // same object.
            return new ProviderInfo1();
        }
    }

    [Activator]
    public class UserInfo1_Activator : TypeActivator
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UserInfo1_Activator()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object CreateInstance()
        {
            return new UserInfo1();
        }
    }

    [Activator]
    public class AddressInfo1_Activator : TypeActivator
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AddressInfo1_Activator()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object CreateInstance()
        {
            return new AddressInfo1();
        }
    }
}
