/*
 * Client side of the RelayServerResponse service, used to report the outcome of an action or fetch
 * back to the relay server. The synchronous proxy builds a request message, writes the arguments
 * by name, finalizes it, dispatches it through the client channel and then clears it. The
 * asynchronous proxy splits that work: Begin writes and starts the dispatch, and End takes the
 * message back from the async result and clears it. End must therefore be given the result its own
 * Begin returned. CoRelayServerResponse hands out the synchronous proxy only.
 */
using System;
using System.Xml;
using RemObjects.SDK;

namespace Dalledex.RelayServer {
    /// <summary>
    /// Implemented both by the server-side RelayServerResponse service and by
    /// RelayServerResponse_Proxy, so callers use either one through this interface. Neither method
    /// returns a value.
    /// </summary>
    public interface IRelayServerResponse : IROService {
        void Action_Response(string SessionID, ActionFetch actionType, bool Success, string ErrorString) ; 
        void Fetch_Response(string SessionID, ActionFetch fetchType, bool Success, string ErrorString, System.Xml.XmlNode Response) ; 
    }
    
    /// <summary>
    /// Each Begin takes the same arguments as its synchronous twin, plus a callback and user state
    /// that are passed straight to AsyncDispatch.
    /// </summary>
    public interface IRelayServerResponse_Async : IROService_Async { 
        System.IAsyncResult BeginAction_Response(string SessionID, ActionFetch actionType, bool Success, string ErrorString, AsyncCallback __Callback, object __UserData);
        void EndAction_Response(System.IAsyncResult __AsyncResult);
    
        System.IAsyncResult BeginFetch_Response(string SessionID, ActionFetch fetchType, bool Success, string ErrorString, System.Xml.XmlNode Response, AsyncCallback __Callback, object __UserData);
        void EndFetch_Response(System.IAsyncResult __AsyncResult);
    }
    
    public class RelayServerResponse_Proxy : Proxy, IRelayServerResponse { 
        public RelayServerResponse_Proxy(IMessage aMessage, IClientChannel aClientChannel) : base(aMessage, aClientChannel) { 
        }
        
        /// <summary>
        /// aOverrideInterfaceName goes to the base Proxy. The request methods take the interface
        /// name from __GetActiveInterfaceName rather than from __GetInterfaceName directly.
        /// </summary>
        public RelayServerResponse_Proxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName) { 
        }
        
        public RelayServerResponse_Proxy(IRemoteService aRemoteService) : base(aRemoteService) { 
          // empty
        }
    
        public RelayServerResponse_Proxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName) { 
        }
        
        /// <summary>
        /// Matches the Name in the server's Service attribute for RelayServerResponse.
        /// </summary>
        protected override string __GetInterfaceName() {
            return "RelayServerResponse";
        }
        
        #region Default Interface IRelayServerResponse Implementation 
        
        #region Method Action_Response
		public virtual void Action_Response(string SessionID, ActionFetch actionType, bool Success, string ErrorString) { 
            IMessage Message__ = this.__GetMessage();
            Message__.InitializeRequestMessage(this.__ClientChannel, "RelayServer", this.__GetActiveInterfaceName(), "Action_Response");
            // Arguments are written under the names and in the order that Invoke_Action_Response
            // reads them: SessionID, actionType, Success, ErrorString.
            Message__.WriteAnsiString("SessionID", SessionID);
            Message__.Write("actionType", actionType, typeof(ActionFetch), StreamingFormat.Default);
            Message__.WriteBoolean("Success", Success);
            Message__.WriteAnsiString("ErrorString", ErrorString);
            Message__.FinalizeMessage();
            // Nothing is read from the reply, since the server answers with an empty
            // Action_ResponseResponse. Clear then empties the message.
            this.__ClientChannel.Dispatch(Message__);
            Message__.Clear();
        }



        #endregion

        #region Method Fetch_Response
		public virtual void Fetch_Response(string SessionID, ActionFetch fetchType, bool Success, string ErrorString, System.Xml.XmlNode Response) { 
            IMessage Message__ = this.__GetMessage();
            Message__.InitializeRequestMessage(this.__ClientChannel, "RelayServer", this.__GetActiveInterfaceName(), "Fetch_Response");
            Message__.WriteAnsiString("SessionID", SessionID);
            Message__.Write("fetchType", fetchType, typeof(ActionFetch), StreamingFormat.Default);
            Message__.WriteBoolean("Success", Success);
            Message__.WriteAnsiString("ErrorString", ErrorString);
            // Response is written last, the same position in which Invoke_Fetch_Response reads it,
            // after ErrorString.
            Message__.WriteXml("Response", Response);
            Message__.FinalizeMessage();
            this.__ClientChannel.Dispatch(Message__);
            // The server's Fetch_ResponseResponse carries no values, so the message is cleared
            // without reading it.
            Message__.Clear();
        }



        #endregion
        #endregion
    }
    
    public class RelayServerResponse_AsyncProxy : AsyncProxy, IRelayServerResponse_Async { 
        public RelayServerResponse_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel) : base(aMessage, aClientChannel) { 
        }
        
        public RelayServerResponse_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName) { 
        }
        
        public RelayServerResponse_AsyncProxy(IRemoteService aRemoteService) : base(aRemoteService) { 
          // empty.
        }
    
        public RelayServerResponse_AsyncProxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName) { 
        }
        
        protected override string __GetInterfaceName() {
            return "RelayServerResponse";
        }
        
        #region Default Interface IRelayServerResponse_Async Implementation 
        
        #region Method Action_Response
		public virtual System.IAsyncResult BeginAction_Response(string SessionID, ActionFetch actionType, bool Success, string ErrorString, AsyncCallback __Callback, object __UserData) { 
            IMessage Message__ = this.__GetMessage();
            Message__.InitializeRequestMessage(this.__ClientChannel, "RelayServer", this.__GetActiveInterfaceName(), "Action_Response");
            Message__.WriteAnsiString("SessionID", SessionID);
            Message__.Write("actionType", actionType, typeof(ActionFetch), StreamingFormat.Default);
            Message__.WriteBoolean("Success", Success);
            Message__.WriteAnsiString("ErrorString", ErrorString);
            Message__.FinalizeMessage();
            // Returns the IAsyncResult from AsyncDispatch. The message stays reachable through it
            // until EndAction_Response clears it.
            return this.__ClientChannel.AsyncDispatch(Message__, __Callback, __UserData);
        }
        
        public virtual void EndAction_Response(System.IAsyncResult __AsyncResult) { 
            // The cast assumes the result came from BeginAction_Response on this proxy's channel.
            // Any IAsyncResult that is not an IClientAsyncResult throws InvalidCastException here.
            IMessage Message__ = ((IClientAsyncResult)__AsyncResult).Message;
            Message__.Clear();
        }



        #endregion

        #region Method Fetch_Response
		public virtual System.IAsyncResult BeginFetch_Response(string SessionID, ActionFetch fetchType, bool Success, string ErrorString, System.Xml.XmlNode Response, AsyncCallback __Callback, object __UserData) { 
            IMessage Message__ = this.__GetMessage();
            Message__.InitializeRequestMessage(this.__ClientChannel, "RelayServer", this.__GetActiveInterfaceName(), "Fetch_Response");
            Message__.WriteAnsiString("SessionID", SessionID);
            Message__.Write("fetchType", fetchType, typeof(ActionFetch), StreamingFormat.Default);
            Message__.WriteBoolean("Success", Success);
            Message__.WriteAnsiString("ErrorString", ErrorString);
            Message__.WriteXml("Response", Response);
            Message__.FinalizeMessage();
            // Same pattern as BeginAction_Response, with the Response XML added as the last
            // parameter.
            return this.__ClientChannel.AsyncDispatch(Message__, __Callback, __UserData);
        }
        
        public virtual void EndFetch_Response(System.IAsyncResult __AsyncResult) { 
            // Only clears the message, because the reply holds nothing to return. Skipping this
            // call leaves the message's contents in place.
            IMessage Message__ = ((IClientAsyncResult)__AsyncResult).Message;
            Message__.Clear();
        }



        #endregion
        #endregion
    }
    
    /// <summary>
    /// Factory class for service RelayServerResponse
    /// </summary>
    public class CoRelayServerResponse
    {
        /// <summary>
        /// Both overloads return the synchronous proxy. Callers that need Begin/End must construct
        /// RelayServerResponse_AsyncProxy themselves.
        /// </summary>
        public static IRelayServerResponse Create(IMessage aMessage, IClientChannel aClientChannel)
        {
            return new RelayServerResponse_Proxy(aMessage, aClientChannel);
        }
    
        public static IRelayServerResponse Create(IRemoteService aRemoteService)
        {
            return new RelayServerResponse_Proxy(aRemoteService);
        }
    }
}
