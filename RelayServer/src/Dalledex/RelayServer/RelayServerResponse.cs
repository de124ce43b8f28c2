using System;
using System.Xml;
using System.Reflection;
using System.ComponentModel;
using RemObjects.SDK;
using RemObjects.SDK.Server;
using RemObjects.SDK.Server.ClassFactories;
using RemObjects.SDK.Server.ServiceBrokers;

namespace Dalledex.RelayServer {
    /// <summary>
    /// Service Implementation for RelayServerResponse
    /// </summary>
    [Service(Name="RelayServerResponse", InvokerClass=typeof(RelayServerResponse_Invoker), ActivatorClass=typeof(RelayServerResponse_Activator))]
    [StandardClassFactory()]
    public class RelayServerResponse : Service, IRelayServerResponse {

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public RelayServerResponse() {
            InitializeComponent();
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            //
            // If you use a visual designer, it will insert generated 
            // code here
            //
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
	    protected override void Dispose(bool aDisposing) {
            if (aDisposing)
				if (components != null) {
					components.Dispose();
			}
            
            base.Dispose(aDisposing);
        }
        
        /// <summary>
        /// Method Action_Response
        /// Action_Response
        /// </summary>
        ///
        /// <param name="SessionID">
        /// Parameter SessionID for method Action_Response
        /// </param> 
        /// <param name="actionType">
        /// Parameter actionType for method Action_Response
        /// </param> 
        /// <param name="Success">
        /// Parameter Success for method Action_Response
        /// </param> 
        /// <param name="ErrorString">
        /// Parameter ErrorString for method Action_Response
        /// </param> 
        /// 
        public virtual void Action_Response(string SessionID, ActionFetch actionType, bool Success, string ErrorString) {
        }

        /// <summary>
        /// Method Fetch_Response
        /// Fetch_Response
        /// </summary>
        ///
        /// <param name="SessionID">
        /// Parameter SessionID for method Fetch_Response
        /// </param> 
        /// <param name="fetchType">
        /// Parameter fetchType for method Fetch_Response
        /// </param> 
        /// <param name="Success">
        /// Parameter Success for method Fetch_Response
        /// </param> 
        /// <param name="ErrorString">
        /// Parameter ErrorString for method Fetch_Response
        /// </param> 
        /// <param name="Response">
        /// Parameter Response for method Fetch_Response
        /// </param> 
        /// 
        public virtual void Fetch_Response(string SessionID, ActionFetch fetchType, bool Success, string ErrorString, System.Xml.XmlNode Response) {
        }
    }
    #region RelayServerResponse_Invoker
    /// <summary>
    /// Excluded from renaming because the service attribute refers to this type and the framework
    /// finds its Invoke_ methods by name.
    /// </summary>
    [Obfuscation(Exclude=true)]
    [Invoker()]
    public class RelayServerResponse_Invoker : Invoker {
        public RelayServerResponse_Invoker() { 
        }
        
        #region Invocation method(s)
        /// <summary>
        /// Reads the request fields in the order and under the names the proxy wrote them; a
        /// mismatch breaks decoding.
        /// </summary>
        public static void Invoke_Action_Response(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
            // Initialize automatic memory object disposing
            ObjectDisposer __disposer = new ObjectDisposer(1);
            try
            {
                // read message parameters from the request
                System.String SessionID = __Message.ReadAnsiString("SessionID");
                // The enum comes back boxed from the generic Read, so it is unboxed by the
                // ActionFetch cast.
                ActionFetch actionType = (ActionFetch)__Message.Read("actionType", typeof(ActionFetch), StreamingFormat.Default);
                System.Boolean Success = __Message.ReadBoolean("Success");
                // ErrorString is read even when Success is true; the sender always writes it,
                // possibly as null or empty.
                System.String ErrorString = __Message.ReadAnsiString("ErrorString");
        
                // Register disposable objects
                __disposer.Add(actionType);

                // invoke method on object instance
                ((IRelayServerResponse)__Instance).Action_Response(SessionID, actionType, Success, ErrorString);
        
                // initialize return message
                __Message.InitializeResponseMessage(__ServerChannelInfo, "RelayServer", "RelayServerResponse", "Action_ResponseResponse");
                // The reply carries no data; it only confirms to the caller that the call
                // returned.
                __Message.FinalizeMessage();
                __oResponseOptions = ResponseOptions.roDefault;
            }
            finally
            {
                // Runs even when reading or the call throws, so registered parameters are disposed
                // on every path.
                __disposer.Dispose();
            }
        }
        
        public static void Invoke_Fetch_Response(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
            // Initialize automatic memory object disposing
            ObjectDisposer __disposer = new ObjectDisposer(2);
            try
            {
                // read message parameters from the request
                System.String SessionID = __Message.ReadAnsiString("SessionID");
                // A value outside the declared members still casts without error; the enum is not
                // range checked here.
                ActionFetch fetchType = (ActionFetch)__Message.Read("fetchType", typeof(ActionFetch), StreamingFormat.Default);
                System.Boolean Success = __Message.ReadBoolean("Success");
                System.String ErrorString = __Message.ReadAnsiString("ErrorString");
                // The fetched data arrives as one XML node and may be null when the fetch failed.
                System.Xml.XmlNode Response = __Message.ReadXml("Response");
        
                // Register disposable objects
                __disposer.Add(fetchType);
                // Response is disposed after the call, so the implementation must not keep a
                // reference to it past Fetch_Response.
                __disposer.Add(Response);

                // invoke method on object instance
                ((IRelayServerResponse)__Instance).Fetch_Response(SessionID, fetchType, Success, ErrorString, Response);
        
                // initialize return message
                __Message.InitializeResponseMessage(__ServerChannelInfo, "RelayServer", "RelayServerResponse", "Fetch_ResponseResponse");
                __Message.FinalizeMessage();
                __oResponseOptions = ResponseOptions.roDefault;
            }
            finally
            {
                __disposer.Dispose();
            }
        }
        #endregion
    }
    #endregion
    
    #region RelayServerResponse_Activator
    /// <summary>
    /// ApplyToMembers=false keeps only the type name fixed, which is what lookup by the Activator
    /// attribute needs.
    /// </summary>
    [Obfuscation(Exclude=true, ApplyToMembers=false)]
    [Activator()]
    public class RelayServerResponse_Activator : ServiceActivator {
        public RelayServerResponse_Activator() { 
        }
        
        #region CreateInstance method

        public override IROService CreateInstance() { 
            // Each activation gets a new instance, so no state is shared between calls.
            return new RelayServerResponse();
		}

        #endregion
    }
    #endregion
}
