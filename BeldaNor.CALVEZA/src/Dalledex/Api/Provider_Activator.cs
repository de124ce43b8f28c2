/*
 * A RemObjects SDK service activator: each CreateInstance call returns a new Provider for the
 * server framework to use.
 */
using System.Reflection;
using RemObjects.SDK;
using RemObjects.SDK.Server;

namespace Dalledex.Api
{
    [Obfuscation(Exclude = true, ApplyToMembers = false)]
    [RemObjects.SDK.Activator]
    public class Provider_Activator : ServiceActivator
    {
        public Provider_Activator()
        {
        }

        public override IROService CreateInstance()
        {
            return new Provider();
        }
    }
}
