/*
 * Provides Practice service objects to the RemObjects SDK server through this activator.
 */
namespace Dalledex.Api
{
    using RemObjects.SDK;
    using RemObjects.SDK.Server;
    using System;


    [Activator(), System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
    public class Practice_Activator : ServiceActivator
    {
        public override IROService CreateInstance()
        {
          // Every call returns a newly constructed Practice.
          return new Practice();
        }
    }
}
