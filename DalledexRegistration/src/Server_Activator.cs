/*
 * Supplies Server objects to the RemObjects SDK through a TypeActivator.
 */
namespace Dalledex.Registration
{
    using System;
    using RemObjects.SDK;
    using RemObjects.SDK.Server;

    [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
    [RemObjects.SDK.Activator()]
    public class Server_Activator : RemObjects.SDK.TypeActivator
    {
        public Server_Activator() : 
                base()
        {
        }
        
        /// <summary>
        /// Returns a new Server on each call, so this activator never hands out the same instance
        /// twice.
        /// </summary>
        public override object CreateInstance()
        {
            return new Server();
        }
    }
}
