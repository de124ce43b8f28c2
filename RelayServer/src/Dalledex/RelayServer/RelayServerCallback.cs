using System;
using System.Xml;
using System.Reflection;
using RemObjects.SDK;
using RemObjects.SDK.Server;


namespace Dalledex.RelayServer {
    #region DataServerCallback_EventSinkProxy
    /// <summary>
    /// The Name must match the name on IDataServerCallback so the receiving side routes the event
    /// to its invoker.
    /// </summary>
    [EventSinkProxyAttribute(Name="DataServerCallback", EventSink=typeof(IDataServerCallback))]
    public class DataServerCallback_EventSinkProxy : EventSinkProxy, IDataServerCallback {

        /// <summary>
        /// Builds no message here; each event method reuses the shared message passed in.
        /// </summary>
        public DataServerCallback_EventSinkProxy(IMessage aMessage, IServerEventChannel aServerEventChannel, IEventTargets aEventTargets) : base(aMessage, aServerEventChannel, aEventTargets)  { 
            // empty
        }

        /// <summary>
        /// Used as the interface name in every event message, so it must stay the same as the sink
        /// name in both attributes.
        /// </summary>
        protected override string __GetInterfaceName() {
            return "DataServerCallback";
        }
        
        protected override Type __GetEventSinkType() {
            return typeof(IDataServerCallback);
        }
        
        #region Method Action_Add
		/// <summary>
		/// Method Action_Add
		/// </summary>
        ///
        /// <param name="SessionID">
        /// Parameter SessionID for method Action_Add
        /// </param> 
        /// <param name="actionType">
        /// Parameter actionType for method Action_Add
        /// </param> 
        /// <param name="actionParams">
        /// Parameter actionParams for method Action_Add
        /// </param> 
        public virtual void Action_Add(System.String SessionID, ActionFetch actionType, System.Xml.XmlNode actionParams) {
            // Resets the shared message for this event, so concurrent events on one proxy would
            // overwrite each other.
            this.__Message.InitializeEventMessage(this.__ServerEventChannel, __GetInterfaceName(), "Action_Add");
    
            // write parameters to message
            this.__Message.WriteAnsiString("SessionID", SessionID);
            // Field names and order must match what DataServerCallback_EventSinkInvoker reads
            // back.
            this.__Message.Write("actionType", actionType, typeof(ActionFetch), StreamingFormat.Default);
            this.__Message.WriteXml("actionParams", actionParams);
    
            // finalize and dispatch the message
            this.__Message.FinalizeMessage();
            // Sends to the targets given when the proxy was built; which devices get the event
            // depends on that set.
            this.__ServerEventChannel.DispatchEvent(this.__Message, __GetEventSinkType(), __EventTargets);
        }
        #endregion

        #region Method Action_Update
		/// <summary>
		/// Method Action_Update
		/// </summary>
        ///
        /// <param name="SessionID">
        /// Parameter SessionID for method Action_Update
        /// </param> 
        /// <param name="actionType">
        /// Parameter actionType for method Action_Update
        /// </param> 
        /// <param name="actionParams">
        /// Parameter actionParams for method Action_Update
        /// </param> 
        public virtual void Action_Update(System.String SessionID, ActionFetch actionType, System.Xml.XmlNode actionParams) {
            // Uses the same layout as Action_Add; only the event name tells the device which
            // operation to apply.
            this.__Message.InitializeEventMessage(this.__ServerEventChannel, __GetInterfaceName(), "Action_Update");
    
            // write parameters to message
            this.__Message.WriteAnsiString("SessionID", SessionID);
            this.__Message.Write("actionType", actionType, typeof(ActionFetch), StreamingFormat.Default);
            this.__Message.WriteXml("actionParams", actionParams);
    
            // finalize and dispatch the message
            this.__Message.FinalizeMessage();
            // Returns without waiting for a reply; success or failure comes back later through
            // Action_Response.
            this.__ServerEventChannel.DispatchEvent(this.__Message, __GetEventSinkType(), __EventTargets);
        }
        #endregion

        #region Method Action_Delete
		/// <summary>
		/// Method Action_Delete
		/// </summary>
        ///
        /// <param name="SessionID">
        /// Parameter SessionID for method Action_Delete
        /// </param> 
        /// <param name="actionType">
        /// Parameter actionType for method Action_Delete
        /// </param> 
        /// <param name="actionParams">
        /// Parameter actionParams for method Action_Delete
        /// </param> 
        public virtual void Action_Delete(System.String SessionID, ActionFetch actionType, System.Xml.XmlNode actionParams) {
            // The device learns what to delete only from actionType and actionParams.
            this.__Message.InitializeEventMessage(this.__ServerEventChannel, __GetInterfaceName(), "Action_Delete");
    
            // write parameters to message
            this.__Message.WriteAnsiString("SessionID", SessionID);
            this.__Message.Write("actionType", actionType, typeof(ActionFetch), StreamingFormat.Default);
            this.__Message.WriteXml("actionParams", actionParams);
    
            // finalize and dispatch the message
            this.__Message.FinalizeMessage();
            // Fire-and-forget; callers match the later Action_Response by SessionID.
            this.__ServerEventChannel.DispatchEvent(this.__Message, __GetEventSinkType(), __EventTargets);
        }
        #endregion

        #region Method Fetch
		/// <summary>
		/// Method Fetch
		/// </summary>
        ///
        /// <param name="SessionID">
        /// Parameter SessionID for method Fetch
        /// </param> 
        /// <param name="fetchType">
        /// Parameter fetchType for method Fetch
        /// </param> 
        /// <param name="fetchParams">
        /// Parameter fetchParams for method Fetch
        /// </param> 
        public virtual void Fetch(System.String SessionID, ActionFetch fetchType, System.Xml.XmlNode fetchParams) {
            // The fetched data does not come back from this call but later in Fetch_Response.
            this.__Message.InitializeEventMessage(this.__ServerEventChannel, __GetInterfaceName(), "Fetch");
    
            // write parameters to message
            this.__Message.WriteAnsiString("SessionID", SessionID);
            this.__Message.Write("fetchType", fetchType, typeof(ActionFetch), StreamingFormat.Default);
            this.__Message.WriteXml("fetchParams", fetchParams);
    
            // finalize and dispatch the message
            this.__Message.FinalizeMessage();
            // Dispatches without any reply; Fetch_Response carries the result.
            this.__ServerEventChannel.DispatchEvent(this.__Message, __GetEventSinkType(), __EventTargets);
        }
        #endregion
    }
    #endregion
    
    #region DataServerCallback_EventSinkInvoker
    /// <summary>
    /// Excluded from renaming because the EventSink attribute refers to this type and its Invoke_
    /// methods are found by name.
    /// </summary>
    [Obfuscation(Exclude=true)]
    public class DataServerCallback_EventSinkInvoker : EventSinkInvoker {

        public DataServerCallback_EventSinkInvoker() { 
        }
		#region Invocation methods

        /// <summary>
        /// The method name must stay Invoke_ plus the event name so the dispatcher can find it.
        /// </summary>
        [Obfuscation(Exclude=true)]
        public static void Invoke_Action_Add(IROEventSinkHandlers __Handlers, IMessage __Message) {
            // Initialize automatic memory objects disposer
            ObjectDisposer __disposer = new ObjectDisposer(2);
            // Reads the fields in the order the proxy wrote them.
            try
            {
                // Get parameters sent from the server
                System.String SessionID=__Message.ReadAnsiString("SessionID");
                // Read returns the enum boxed as object; the cast unboxes it.
                ActionFetch actionType=(ActionFetch)__Message.Read("actionType", typeof(ActionFetch), StreamingFormat.Default);
                System.Xml.XmlNode actionParams=__Message.ReadXml("actionParams");
        
                // Register disposable objects
                __disposer.Add(actionType);
                // actionParams is disposed when this method ends, so handlers must copy anything
                // they need to keep.
                __disposer.Add(actionParams);
        
                // Invoke all the sinks
                for (int __i=0; __i<__Handlers.Count; __i++) {
                    ((IDataServerCallback)__Handlers[__i]).Action_Add(SessionID, actionType, actionParams);
                }
            } 
            finally 
            {
                // Dispose disposable parameters if indicated
                __disposer.Dispose();
            }
        }

        /// <summary>
        /// Same layout as Invoke_Action_Add; only the handler method called differs.
        /// </summary>
        [Obfuscation(Exclude=true)]
        public static void Invoke_Action_Update(IROEventSinkHandlers __Handlers, IMessage __Message) {
            // Initialize automatic memory objects disposer
            ObjectDisposer __disposer = new ObjectDisposer(2);
            // With no registered handlers the loop never runs, but the parameters are still read
            // and disposed.
            try
            {
                // Get parameters sent from the server
                System.String SessionID=__Message.ReadAnsiString("SessionID");
                // The enum is not range checked; unknown values reach the handlers as they are.
                ActionFetch actionType=(ActionFetch)__Message.Read("actionType", typeof(ActionFetch), StreamingFormat.Default);
                System.Xml.XmlNode actionParams=__Message.ReadXml("actionParams");
        
                // Register disposable objects
                __disposer.Add(actionType);
                // Disposed after all handlers return; no handler may keep the node.
                __disposer.Add(actionParams);
        
                // Invoke all the sinks
                for (int __i=0; __i<__Handlers.Count; __i++) {
                    ((IDataServerCallback)__Handlers[__i]).Action_Update(SessionID, actionType, actionParams);
                }
            } 
            finally 
            {
                // Dispose disposable parameters if indicated
                __disposer.Dispose();
            }
        }

        /// <summary>
        /// Must keep this exact name to be found for the Action_Delete event.
        /// </summary>
        [Obfuscation(Exclude=true)]
        public static void Invoke_Action_Delete(IROEventSinkHandlers __Handlers, IMessage __Message) {
            // Initialize automatic memory objects disposer
            ObjectDisposer __disposer = new ObjectDisposer(2);
            // If one handler throws, the handlers after it are skipped and the finally still
            // disposes.
            try
            {
                // Get parameters sent from the server
                System.String SessionID=__Message.ReadAnsiString("SessionID");
                // Read returns a boxed value, unboxed here to the enum.
                ActionFetch actionType=(ActionFetch)__Message.Read("actionType", typeof(ActionFetch), StreamingFormat.Default);
                System.Xml.XmlNode actionParams=__Message.ReadXml("actionParams");
        
                // Register disposable objects
                __disposer.Add(actionType);
                // Shared by every handler in turn; one handler changing the node is seen by the
                // next.
                __disposer.Add(actionParams);
        
                // Invoke all the sinks
                for (int __i=0; __i<__Handlers.Count; __i++) {
                    ((IDataServerCallback)__Handlers[__i]).Action_Delete(SessionID, actionType, actionParams);
                }
            } 
            finally 
            {
                // Dispose disposable parameters if indicated
                __disposer.Dispose();
            }
        }

        /// <summary>
        /// Must keep this exact name to be found for the Fetch event.
        /// </summary>
        [Obfuscation(Exclude=true)]
        public static void Invoke_Fetch(IROEventSinkHandlers __Handlers, IMessage __Message) {
            // Initialize automatic memory objects disposer
            ObjectDisposer __disposer = new ObjectDisposer(2);
            // Reads the fields that the proxy's Fetch writes, under the same names.
            try
            {
                // Get parameters sent from the server
                System.String SessionID=__Message.ReadAnsiString("SessionID");
                // The field is named fetchType here, not actionType; the name has to match the
                // writer.
                ActionFetch fetchType=(ActionFetch)__Message.Read("fetchType", typeof(ActionFetch), StreamingFormat.Default);
                System.Xml.XmlNode fetchParams=__Message.ReadXml("fetchParams");
        
                // Register disposable objects
                __disposer.Add(fetchType);
                // fetchParams is valid only while the handlers run.
                __disposer.Add(fetchParams);
        
                // Invoke all the sinks
                for (int __i=0; __i<__Handlers.Count; __i++) {
                    ((IDataServerCallback)__Handlers[__i]).Fetch(SessionID, fetchType, fetchParams);
                }
            } 
            finally 
            {
                // Dispose disposable parameters if indicated
                __disposer.Dispose();
            }
        }
        #endregion
    }
    #endregion
}
