/*
 * Implements the registration service for RemObjects SDK. Client calls resolve a system API key to
 * a host, either the mobile or Wi-Fi address with port and practice name, through DataAccessLayer.
 * Server calls register a practice, update a host's addresses, or check that a host can be reached
 * from outside. SystemAccessVerifier converts between system keys and user key/pin pairs. Most
 * methods catch every exception, write it to the event log of
 * RegistrationServer.RegistrationService.s_RegistrationService, and return an empty Host, false or
 * String.Empty, so callers see a failure only as an empty result.
 */
using System;
using System.Diagnostics;
using System.Configuration;

using System.ComponentModel;
using RemObjects.SDK;
using RemObjects.SDK.Server;
using RemObjects.SDK.Server.ClassFactories;

using System.Net;
using System.Net.Sockets;

namespace Dalledex.Registration
{
	/// <summary>
	/// The Service attribute publishes this class under the name "Registration" and names the
	/// invoker and activator classes that route remote calls to it; StandardClassFactory selects
	/// how instances are created.
	/// </summary>
	[Service(Name="Registration", InvokerClass=typeof(Registration_Invoker), ActivatorClass=typeof(Registration_Activator))]
	[StandardClassFactory]
	public class Registration : RemObjects.SDK.Server.Service, IRegistration
	{
		
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Registration()
		{
			// This call is required by the Win Form Designer.
			InitializeComponent();

		}
        
		// Component designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		}


		// Component overrides
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool aDisposing )
		{
			// The components container is disposed only on an explicit Dispose, before the base
			// service cleans up.
			if (aDisposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( aDisposing );
		}

		#region Service Methods Block

		#region Client Interface

		/// <summary>
		/// On an unknown key or a lookup failure, the caller still gets a Host, created new and
		/// left unfilled.
		/// </summary>
		public virtual Host GetApiHostMobile(String SystemApiKey)
		{
			Host host = new Host();
			try
			{
				Int32 port;
                String ipMobile;
				String practiceName;
                // The three fields are copied only when the lookup reports success, so a partial
                // result is never returned.
                if (DataAccessLayer.RetrieveIPMobileAndPort(SystemApiKey, out ipMobile, out port, out practiceName))
				{
					host.host = ipMobile;
					host.port = port;
                    host.practiceName = practiceName;
				}
			}
			catch (Exception Ex)
			{
                RegistrationServer.RegistrationService.s_RegistrationService.EventLog.WriteEntry(String.Format("GetApiHostMobile Error: {0}", Ex.Message), EventLogEntryType.Error);
			}
			return host;
		}

		/// <summary>
		/// Works like GetApiHostMobile, but returns the Wi-Fi address from RetrieveIPWifiAndPort.
		/// </summary>
		public virtual Host GetApiHostWifi(String SystemApiKey)
		{
			Host host = new Host();
			try
			{
				Int32 port;
				String ipWifi;
				String practiceName;
				if (DataAccessLayer.RetrieveIPWifiAndPort(SystemApiKey, out ipWifi, out port, out practiceName))
				{
					host.host = ipWifi;
					host.port = port;
                    host.practiceName = practiceName;
				}
			}
			catch (Exception Ex)
			{
                RegistrationServer.RegistrationService.s_RegistrationService.EventLog.WriteEntry(String.Format("GetApiHostWifi Error: {0}", Ex.Message), EventLogEntryType.Error);
			}
			return host;
		}

		/// <summary>
		/// Ignores the key and returns this service's own configured address. A bad Port setting
		/// raises here, because this method has no try block.
		/// </summary>
		public virtual Host GetRegistrationServer(String SystemApiKey)
		{
			Host host = new Host();

			host.host = Configuration.Url;
			host.port = Configuration.Port;

			return host;
		}
		#endregion

		#region Server Interface

		/// <summary>
		/// Both out values start as String.Empty because C# requires them to be set on every path,
		/// including each failure return below.
		/// </summary>
		public virtual Boolean RegisterNewServerPractice(String PracticeName, Server server, String serverType, out String UserApiKey, out String UserApiPin)
		{
			UserApiKey = String.Empty;
			UserApiPin = String.Empty;
			try
			{
				// Requires a host GUID, at least one IP different from String.Empty, a positive
				// port, a practice name and a server type. If any is missing, the method returns
				// false without logging.
				if (!String.IsNullOrEmpty(server.HostGUID) && 
					(server.InternalIP != String.Empty || server.ExternalIP != String.Empty) && 
					server.Port > 0 && !String.IsNullOrEmpty(PracticeName) && !String.IsNullOrEmpty(serverType))
				{
					// A HostGUID that is not in GUID format throws here; the catch below logs it
					// and the method returns false.
					Guid hostGuid = new Guid(server.HostGUID);
					Boolean systemApiKeyGenerated = false;
					// Only the first character of serverType is passed to key generation.
					String systemApiKey = SystemAccessVerifier.GenerateNewSystemApiKey(serverType[0]);
					// Makes up to five existence checks. For example, if the first two keys
					// already exist and the third does not, the loop breaks with
					// systemApiKeyGenerated true. If all five checks find the key taken, a sixth
					// key is generated but never checked, and the flag stays false.
					for (Int32 tries = 0; tries < 5;tries ++)
					{
						systemApiKeyGenerated = !DataAccessLayer.System_Api_Key_Exist(systemApiKey);
						if (systemApiKeyGenerated)
							break;
						systemApiKey = SystemAccessVerifier.GenerateNewSystemApiKey(serverType[0]);
					}
					if (!String.IsNullOrEmpty(systemApiKey) && systemApiKeyGenerated)
					{
						// The (UInt32) cast is safe only because the validation above requires
						// Port > 0.
						Boolean serverAdded = DataAccessLayer.RegisterNewServerPractice(systemApiKey, hostGuid, server.InternalIP, server.ExternalIP, (UInt32)server.Port, PracticeName);
						if (serverAdded)
						{
							// The user key and pin are derived from the newly stored system key,
							// so clients can later use them to pair.
							SystemAccessVerifier accessVerifier = new SystemAccessVerifier(systemApiKey);
							UserApiKey = accessVerifier.UserApiKey;
							UserApiPin = accessVerifier.Pin;
							return serverAdded;
						}
						else
                            RegistrationServer.RegistrationService.s_RegistrationService.EventLog.WriteEntry(String.Format("RegisterNewServerPractice Error: RegisterNewServer Failed for System Key '{0}' and Host Guid '{1}'", systemApiKey, hostGuid.ToString()), EventLogEntryType.Error);
					}
					else
                        RegistrationServer.RegistrationService.s_RegistrationService.EventLog.WriteEntry(String.Format("RegisterNewServerPractice Error: System Key '{0}' already exists. 5x wasn't enought to generate a new one", systemApiKey), EventLogEntryType.Error);
				}
			}
			catch (Exception Ex)
			{
                RegistrationServer.RegistrationService.s_RegistrationService.EventLog.WriteEntry(String.Format("RegisterNewServerPractice Error: {0}", Ex.Message), EventLogEntryType.Error);
			}
			// Reached on any validation, generation, storage or exception failure.
			return false;
		}

		public virtual String RegisterNewClient(String UserApiKey, String UserApiPin)
		{
			try
			{
				if (!String.IsNullOrEmpty(UserApiKey) && !String.IsNullOrEmpty(UserApiPin))
				{
					// The verifier resolves the key/pin pair to a system key. An empty
					// SystemApiKey means the pair did not match.
					SystemAccessVerifier systemAccessVerifier = new SystemAccessVerifier(UserApiKey, UserApiPin);
					if (!String.IsNullOrEmpty(systemAccessVerifier.SystemApiKey))
					{
                        // A pair can decode to a system key that was never registered, so the key
                        // is also checked against the database before it is returned.
                        if (!DataAccessLayer.System_Api_Key_Exist(systemAccessVerifier.SystemApiKey))
                        {
                            RegistrationServer.RegistrationService.s_RegistrationService.EventLog.WriteEntry(String.Format("RegisterNewClient Warning: System Key '{1}' retrieval failed from registering a New Client with UserApiKey '{0}'",
                                UserApiKey, systemAccessVerifier.SystemApiKey), EventLogEntryType.Warning);
                            return String.Empty;
                        }
						return systemAccessVerifier.SystemApiKey;
					}
					else
                        RegistrationServer.RegistrationService.s_RegistrationService.EventLog.WriteEntry(String.Format("RegisterNewClient Warning: Failed to Register new Client with UserApiKey '{0}'",
							UserApiKey), EventLogEntryType.Warning);
				}
			}
			catch (Exception Ex)
			{
                RegistrationServer.RegistrationService.s_RegistrationService.EventLog.WriteEntry(String.Format("RegisterNewServerPractice Error: {0}", Ex.Message), EventLogEntryType.Error);
			}
			return String.Empty;
		}

		/// <summary>
		/// Returns the pin for a user key, or String.Empty when the key is empty, has no pin, or
		/// the lookup throws.
		/// </summary>
		public virtual String RetrieveNewClientPin(String UserApiKey)
		{
			try
			{
				if (!String.IsNullOrEmpty(UserApiKey))
				{
					String UserApiPin = SystemAccessVerifier.RetrieveUserApkiKeyPin(UserApiKey);
					if (!String.IsNullOrEmpty(UserApiPin))
						return UserApiPin;
				}
			}
			catch (Exception Ex)
			{
                RegistrationServer.RegistrationService.s_RegistrationService.EventLog.WriteEntry(String.Format("RetrieveNewClientPin Error: {0}", Ex.Message), EventLogEntryType.Error);
			}
			return String.Empty;
		}

		/// <summary>
		/// Changes the addresses and port of a host that is already registered; it never creates
		/// one.
		/// </summary>
		public virtual Boolean UpdateServer(Server server)
		{
			try
			{
				if (!String.IsNullOrEmpty(server.HostGUID) && (server.InternalIP != String.Empty || server.ExternalIP != String.Empty) && server.Port > 0)
				{
					Guid hostGuid = new Guid(server.HostGUID);
					// An unknown GUID returns false without an event log entry, which separates it
					// from a failed write, which is logged.
					if (!DataAccessLayer.Host_Guid_Exist(hostGuid))
						return false;

					// The same port cast as in registration, guarded by the Port > 0 check above.
					Boolean serverUpdated = DataAccessLayer.UpdateServer(hostGuid, server.InternalIP, server.ExternalIP, (UInt32)server.Port);
					if (!serverUpdated)
                        RegistrationServer.RegistrationService.s_RegistrationService.EventLog.WriteEntry(String.Format("UpdateServer Failed to write {0},{1},{2} for Host '{3}'", server.InternalIP, server.ExternalIP, server.Port, server.HostGUID), EventLogEntryType.Error);
					else
						return true;
				}
			}
			catch (Exception Ex)
			{
                RegistrationServer.RegistrationService.s_RegistrationService.EventLog.WriteEntry(String.Format("UpdateServer Error: {0}", Ex.Message), EventLogEntryType.Error);
			}
			return false;
		}

        /// <summary>
        /// Follows the same key/pin resolution and database existence check as RegisterNewClient,
        /// then renames the practice. The result is true only when the update reports success.
        /// </summary>
        public virtual Boolean UpdatePracticeName(String UserApiKey, String UserApiPin, String PracticeName)
        {
            try
            {
                if (!String.IsNullOrEmpty(PracticeName) && !String.IsNullOrEmpty(UserApiKey) && !String.IsNullOrEmpty(UserApiPin))
                {
                    SystemAccessVerifier systemAccessVerifier = new SystemAccessVerifier(UserApiKey, UserApiPin);
                    if (!String.IsNullOrEmpty(systemAccessVerifier.SystemApiKey))
                    {
                        if (!DataAccessLayer.System_Api_Key_Exist(systemAccessVerifier.SystemApiKey))
                        {
                            RegistrationServer.RegistrationService.s_RegistrationService.EventLog.WriteEntry(String.Format("UpdatePracticeName Warning: System Key '{1}' retrieval failed for Updating Practice Name for Client with UserApiKey '{0}'",
                                UserApiKey, systemAccessVerifier.SystemApiKey), EventLogEntryType.Warning);
                            return false;
                        }
                        if (!DataAccessLayer.UpdatePracticeName(systemAccessVerifier.SystemApiKey, PracticeName))
                        {
                            RegistrationServer.RegistrationService.s_RegistrationService.EventLog.WriteEntry(String.Format("UpdatePracticeName Warning: Failed to update the Practice name '{0}' for System Key '{1}'",
                                PracticeName, systemAccessVerifier.SystemApiKey), EventLogEntryType.Warning);
                            return false;
                        }
                        return true;
                    }
                    else
                        RegistrationServer.RegistrationService.s_RegistrationService.EventLog.WriteEntry(String.Format("RegisterNewClient Warning: Failed to Register new Client with UserApiKey '{0}'",
                            UserApiKey), EventLogEntryType.Warning);
                }
            }
            catch (Exception Ex)
            {
                RegistrationServer.RegistrationService.s_RegistrationService.EventLog.WriteEntry(String.Format("RegisterNewServerPractice Error: {0}", Ex.Message), EventLogEntryType.Error);
            }
            return false;
        }

		/// <summary>
		/// Checks reachability by opening a TCP connection to the external address; a successful
		/// Connect is the only way the result becomes true.
		/// </summary>
		public virtual Boolean IsServerReachable(Server server)
		{
			Boolean result = false;
			
			IPAddress externalIP;
            // Skips the connection and returns false when the IP is not a valid address, the port
            // is not positive, or the port equals this service's own configured Port. For example,
            // with a configured Port of 8099, a server reporting port 8099 is never tested.
            if (!String.IsNullOrEmpty(server.ExternalIP) && server.Port > 0 && server.Port != Configuration.Port && IPAddress.TryParse(server.ExternalIP, out externalIP))
			{
				TcpClient client = new TcpClient();
				try
				{
					// Connect blocks until it connects or throws; a refused or timed-out
					// connection is logged with the address and port.
					client.Connect(externalIP, server.Port);
					result = true;
				}
				catch (Exception ex)
				{
                    RegistrationServer.RegistrationService.s_RegistrationService.EventLog.WriteEntry(String.Format("IsServerReachable Error: {0} for IP {1} and Port {2}", ex.Message, server.ExternalIP, server.Port), EventLogEntryType.Error);
				}
				finally
				{
					// Close runs on both success and failure, so the socket is released either
					// way.
					client.Close();
				}
			}

			return result;
		}

		#endregion

		#endregion
	}
}
