namespace Dalledex.Api
{
    using System;
    using RemObjects.SDK;
    using RemObjects.SDK.Server;


    /// <summary>
    /// Activator for Provider
    /// </summary>
    [System.Reflection.ObfuscationAttribute(Exclude = true, ApplyToMembers = false)]
    [RemObjects.SDK.ActivatorAttribute()]
    public class Provider_Activator : RemObjects.SDK.Server.ServiceActivator
    {

        /// <summary>
        /// creates and returns an instance of Provider.
        /// </summary>
        public override RemObjects.SDK.IROService CreateInstance()
        {
            // A new Provider is created on each call to this activator, so no state on a Provider
            // instance carries over between calls.
            return new global::Dalledex.Api.Provider();
        }
    }
}
