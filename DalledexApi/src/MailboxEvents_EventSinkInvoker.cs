/*
 * Delivers the mailbox-items-ready event to each registered handler, and supplies activator
 * classes whose CreateInstance overrides return new instances of three types.
 */
namespace Dalledex.Api {
  using System;
  using RemObjects.SDK;
  using RemObjects.SDK.Server;
  using System.Xml.Serialization;

  public class MailboxEvents_EventSinkInvoker : EventSinkInvoker {
    
    public static void Invoke_OnMailboxItemsReady(RemObjects.SDK.IROEventSinkHandlers __Handlers, IMessage __Message) {
      // Handlers are called in index order. Each must implement IMailboxEvents or the cast throws.
      // The message argument is not read.
      for (int __i = 0; (__i < __Handlers.Count); ++__i) {
        ((IMailboxEvents)(__Handlers[__i])).OnMailboxItemsReady();
      }
    }
  }

  [ActivatorAttribute()]
  public class ApiKeyNCredential_Activator : TypeActivator {
    
    public override Object CreateInstance() {
      return new ApiKeyNCredential();
    }
  }

  [ActivatorAttribute()]
  public class ApiKeyNPin_Activator : TypeActivator {
    
    public override Object CreateInstance() {
      return new ApiKeyNPin();
    }
  }

  [ActivatorAttribute()]
  public class BillingPost1_Activator : TypeActivator {
    
    public override Object CreateInstance() {
      return new BillingPost1();
    }
  }
}
