/*
 * Supplies two RemObjects SDK type activators, each overriding CreateInstance to return a new,
 * default-constructed object of one API type; the other regions are empty.
 */
using System;
using RemObjects.SDK;
using RemObjects.SDK.Types;
using RemObjects.SDK.Client;
namespace Dalledex.Api {
    #region Structs
    #endregion Structs

    #region Arrays

    #endregion Arrays

    #region Interface
    #endregion Interface
    #region Proxy
    #endregion Proxy
    #region Dispatcher
    #endregion Dispatcher
    #region Wrappers
    #endregion Wrappers

    #region Classes
    #endregion Classes

    #region TypeActivators
	[Activator]
	public class PerformingCenterInfo1_Activator : TypeActivator
	{
        /// <summary>
        /// NoInlining keeps this override a separate method call rather than letting the JIT fold
        /// it into its callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override Object CreateInstance()
        {
            return new Dalledex.Api.PerformingCenterInfo1();
        }
    }
	/// <summary>
	/// Same pattern as above, for ResultDetailInfo1; each call returns a new object, never a shared
	/// one.
	/// </summary>
	[Activator]
	public class ResultDetailInfo1_Activator : TypeActivator
	{
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override Object CreateInstance()
        {
            return new Dalledex.Api.ResultDetailInfo1();
        }
    }
    #endregion TypeActivators
}
