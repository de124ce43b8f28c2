/*
 * Provides two RemObjects SDK type activators, each overriding CreateInstance so that callers
 * holding only a TypeActivator reference can obtain a new MessageInfo1 or MessageRecipientInfo1.
 */
namespace Dalledex.Api {
  [RemObjects.SDK.ActivatorAttribute()]
  public class MessageInfo1_Activator : RemObjects.SDK.TypeActivator {
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public MessageInfo1_Activator() {
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override object CreateInstance() {
      // Each call builds a new default-constructed MessageInfo1, and no instance is cached or
      // shared between calls.
      return new MessageInfo1();
    }
  }
  
  [RemObjects.SDK.ActivatorAttribute()]
  public class MessageRecipientInfo1_Activator : RemObjects.SDK.TypeActivator {
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public MessageRecipientInfo1_Activator() {
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override object CreateInstance() {
      // Same pattern as above, returning a new MessageRecipientInfo1 per call.
      return new MessageRecipientInfo1();
    }
  }
}
