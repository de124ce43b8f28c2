/*
 * Tells the RemObjects SDK server how to build the Registration service: each CreateInstance call
 * returns a brand-new Registration object, with no sharing between calls.
 */
namespace Dalledex.Registration {
using RemObjects.SDK;
using RemObjects.SDK.Server;


[RemObjects.SDK.ActivatorAttribute()]
public class Registration_Activator : RemObjects.SDK.Server.ServiceActivator {

   public Registration_Activator() : base() { }

   [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   public override RemObjects.SDK.IROService CreateInstance() { 
      return new Registration();
   }
}

}
