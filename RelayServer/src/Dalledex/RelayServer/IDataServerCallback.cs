/*
 * Declares the event sink the server uses to push add, update, delete and fetch requests.
 * DataServerCallback_EventSinkProxy writes each call into an event message, and
 * DataServerCallback_EventSinkInvoker replays it on each registered handler.
 */
using System;
using System.Xml;
using System.Reflection;
using RemObjects.SDK;
using RemObjects.SDK.Server;


namespace Dalledex.RelayServer {
    /// <summary>
    /// Event handler interface for event DataServerCallback
    /// </summary>
    [Obfuscation(Exclude=true)]
    [RemObjects.SDK.EventSinkAttribute(Name = "DataServerCallback", InvokerClass=typeof(DataServerCallback_EventSinkInvoker))]
    public interface IDataServerCallback : IROEventSink {

        /// <summary>
        /// Each event carries a session identifier, an ActionFetch kind and an XML payload, in that
        /// order.
        /// </summary>
        void Action_Add(System.String SessionID, ActionFetch actionType, System.Xml.XmlNode actionParams) ; 
        void Action_Update(System.String SessionID, ActionFetch actionType, System.Xml.XmlNode actionParams) ; 
        void Action_Delete(System.String SessionID, ActionFetch actionType, System.Xml.XmlNode actionParams) ; 
        void Fetch(System.String SessionID, ActionFetch fetchType, System.Xml.XmlNode fetchParams) ; 
    }
}
