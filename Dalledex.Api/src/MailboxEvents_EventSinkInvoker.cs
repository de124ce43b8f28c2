/*
 * Passes an incoming OnMailboxItemsReady event to every registered handler in list order. The
 * event has no arguments, so the message itself is never read.
 */
using System;
using System.Reflection;
using RemObjects.SDK;

namespace Dalledex.Api {
  [Obfuscation(Exclude=true)]
  public class MailboxEvents_EventSinkInvoker : RemObjects.SDK.EventSinkInvoker {
    [Obfuscation(Exclude=true)]
    public static void Invoke_OnMailboxItemsReady(IROEventSinkHandlers __Handlers, IMessage __Message) {
      for (int __Index = 0; __Index < __Handlers.Count; __Index++) {
        ((IMailboxEvents)__Handlers[__Index]).OnMailboxItemsReady();
      }
    }
  }
}
