/*
 * Lets server code raise the MailboxEvents event OnMailboxItemsReady. The proxy builds the event
 * into the message it was given and hands it to the server event channel, which delivers it to the
 * event targets held by the proxy.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using RemObjects.SDK;
using RemObjects.SDK.Server;

namespace Dalledex.Api {
  /// <remarks/>
  [EventSinkProxy(Name="MailboxEvents", EventSink=typeof(IMailboxEvents))]
public class MailboxEvents_EventSinkProxy : EventSinkProxy, IMailboxEvents {

  /// <remarks/>
  public MailboxEvents_EventSinkProxy(IMessage aMessage, IServerEventChannel aServerEventChannel, IEventTargets aEventTargets) : base(aMessage, aServerEventChannel, aEventTargets) {
  }

    
      protected override string __GetInterfaceName() {
          return "MailboxEvents";
      }

      protected override Type __GetEventSinkType() {
          return typeof(IMailboxEvents);
      }

	/// <remarks />
	public virtual void OnMailboxItemsReady() {
      // Initialize, finalize and dispatch must run in this order. The event has no parameters, so
      // nothing is written between the first two steps.
      __Message.InitializeEventMessage(__ServerEventChannel, __GetInterfaceName(), "OnMailboxItemsReady");
      __Message.FinalizeMessage();
      __ServerEventChannel.DispatchEvent(__Message, __GetEventSinkType(), __EventTargets);
    }
  }
}
