/*
 * Supplies Host objects to the RemObjects SDK through a TypeActivator; CreateInstance builds a
 * fresh Host on every call.
 */
namespace Dalledex.Registration 
{
    [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
    [RemObjects.SDK.Activator()]
    public class Host_Activator : RemObjects.SDK.TypeActivator
    {
        public Host_Activator() : 
                base()
        {
        }
        
        public override object CreateInstance()
        {
            return new Host();
        }
    }
}
