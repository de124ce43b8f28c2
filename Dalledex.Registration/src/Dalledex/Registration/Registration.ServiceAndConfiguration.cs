/*
 * Exposes a remote "Registration" service that records practice servers under generated API keys
 * and hands host and port details back to clients, plus a static reader for the service's app
 * settings. Each service method validates its input and then delegates storage to RegistrationData
 * and key handling to LicenseKey. Almost every method catches its own exceptions, logs them
 * through the shared static Logger and returns a neutral value (empty Host, false, empty string or
 * null) instead of throwing. Logger is assigned only in ConfigureLogging, so that must run before
 * any method that logs. Network checks compare caller-supplied addresses against the Port setting
 * read through Configuration.
 */
namespace Dalledex.Registration
{
    using System;
    using System.ComponentModel;
    using System.ServiceProcess;
    using System.Net;
    using System.Configuration;
    using System.Data.SqlClient;
    using RemObjects.SDK;
    using RemObjects.SDK.Server;
    using RemObjects.SDK.Server.ClassFactories;
    using System.Net.Sockets;
    using Registration2;
    using LicenseKeys;
    
    /// <summary>
    /// Registers the class with the RemObjects SDK as the service named "Registration", whose calls
    /// are dispatched through the listed invoker and activator classes.
    /// </summary>
    [StandardClassFactory]
    [Service(Name = "Registration", InvokerClass = typeof(Registration_Invoker), ActivatorClass = typeof(Registration_Activator))]
    public class Registration : Service, IRegistration
    {
        private System.ComponentModel.Container components;
        /// <summary>
        /// Shared by every instance; stays null until ConfigureLogging runs.
        /// </summary>
        internal static Yaulw.File.Logging Logger;
        
        /// <summary>
        /// Repeats the hybrid initialization that the static constructor already performs for the
        /// type.
        /// </summary>
        public Registration()
        {
            Yaulw.Hybrid_Initialize.HybridInit();
            Private_Initialization();
        }
        private void Private_Initialization()
        {
        }
        
        protected override void Dispose(bool aDisposing)
        {
            // Disposes the container only on an explicit Dispose call, not when called from a
            // finalizer.
            if ((aDisposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(aDisposing);
        }
        
        /// <summary>
        /// Runs only while Logger is null, so later calls keep the first configuration. The log
        /// file sits in the entry assembly's folder, is named after that assembly plus a suffix
        /// from the message table, rolls over at 4 MB and keeps two backups. Its file lock is not
        /// exclusive, and it logs at Debug detail without calling type or function names.
        /// </summary>
        internal static void ConfigureLogging()
        {
            if (Logger == null)
            {
                string myPath = Yaulw.Assembly.AssemblyW.SpecializedAssemblyInfo.GetAssemblyPath(Yaulw.Assembly.AssemblyW.AssemblyST.Entry);
                string myLogFile = Yaulw.Tools.PathNaming.PathEndsWithSlash(myPath) + Yaulw.Assembly.AssemblyW.GetAssemblyName(Yaulw.Assembly.AssemblyW.AssemblyST.Entry) + MessageTable.GetString(9902);
                Yaulw.File.Logging_Configuration myConfig = new Yaulw.File.Logging_Configuration();
                myConfig.LogFileNameNPath = myLogFile;
                myConfig.maxFileSizeInMB = 4;
                myConfig.numOfBackupLogFiles = 2;
                myConfig.Log4NetDetailPatternLayout = MessageTable.GetString(9914);
                myConfig.LogCallingType = false;
                myConfig.LogCallingFunction = false;
                myConfig.Detail = Yaulw.File.Logging_Detail.Debug;
                myConfig.UseExclusiveFileLock = false;
                // Registers the configuration globally under the entry assembly's name and keeps
                // the returned logger for all instances.
                Logger = Yaulw.File.Logging.AddGlobalLoggerConfiguration(Yaulw.Assembly.AssemblyW.GetAssemblyName(Yaulw.Assembly.AssemblyW.AssemblyST.Entry), myConfig);
                Logger.Info(MessageTable.GetString(10022), DateTime.Now.ToString());
            }
        }
        
        /// <summary>
        /// Returns the Url and Port app settings whatever key is passed; Port throws if the setting
        /// is missing or not numeric.
        /// </summary>
        public virtual Host GetRegistrationServer(string SystemApiKey)
        {
            Host myHost = new Host();
            myHost.host = Configuration.Url;
            myHost.port = Configuration.Port;
            return myHost;
        }
        
        /// <summary>
        /// Looks up the system record for the key. If the lookup fails or throws, the caller gets a
        /// Host with default field values, so an empty host means not found.
        /// </summary>
        public virtual Host GetApiHostMobile(string SystemApiKey)
        {
            Host myHost = new Host();
            try
            {
                int myPort;
                string myHostname;
                string myPracticeName;
                if (RegistrationData.TryGetSystemInfo(SystemApiKey, out myHostname, out myPort, out myPracticeName))
                {
                    myHost.host = myHostname;
                    myHost.port = myPort;
                    myHost.practiceName = myPracticeName;
                }
            }
            catch (System.Exception ex)
            {
                Logger.Error("GetApiHostMobile(): Exception: ", ex);
            }
            return myHost;
        }
        
        /// <summary>
        /// Same pattern as GetApiHostMobile, but takes its values from the host record lookup.
        /// </summary>
        public virtual Host GetApiHostWifi(string SystemApiKey)
        {
            Host myHost = new Host();
            try
            {
                int myPort;
                string myHostname;
                string myPracticeName;
                if (RegistrationData.TryGetHostInfo(SystemApiKey, out myHostname, out myPort, out myPracticeName))
                {
                    myHost.host = myHostname;
                    myHost.port = myPort;
                    myHost.practiceName = myPracticeName;
                }
            }
            catch (System.Exception ex)
            {
                Logger.Error("GetApiHostWifi(): Exception: ", ex);
            }
            return myHost;
        }
        
        public virtual bool RegisterNewServerPractice(string PracticeName, Server server, string serverType, out string UserApiKey, out string UserApiPin)
        {
            // Out values must be assigned before any return, so every failure path hands back
            // empty strings.
            UserApiKey = string.Empty;
            UserApiPin = string.Empty;
            
            try
            {
                // Requires at least one of the two addresses plus a practice name; only when both
                // IPs are empty, or the name is, does this branch fail.
                if (((string.IsNullOrEmpty(server.InternalIP) && string.IsNullOrEmpty(server.ExternalIP)) 
                            || string.IsNullOrEmpty(PracticeName)))
                {
                    Logger.Error("RegisterNewServerPractice(): InternalIP, ExternalIP and PracticeName cannot be empty.");
                    return false;
                }
                else if (string.IsNullOrEmpty(server.HostGUID))
                {
                    Logger.Error("RegisterNewServerPractice(): HostGUID cannot be Empty.");
                    return false;
                }
                else if (string.IsNullOrEmpty(serverType))
                {
                    Logger.Error("RegisterNewServerPractice(): serverType cannot be Empty.");
                    return false;
                }
                // Throws FormatException on a malformed GUID string; the catch below turns that
                // into a false result.
                Guid myGuid = new Guid(server.HostGUID);
                
                Logger.Info("RegisterNewServerPractice(): PracticeName: ({0}) ServerType: ({1}) HostGUID({2})", 
                            PracticeName, serverType, server.HostGUID);
                
                bool isUnique = false;
                // Draws a candidate key and checks it against existing practices, trying at most
                // 10 keys. If the first three already exist, the fourth is used; if all ten exist,
                // isUnique stays false and the last key is logged.
                string ApiKey = LicenseKey.GenerateKey(serverType[0]);
                for (int Tries = 0; Tries < 10; Tries++)
                {
                    isUnique = !RegistrationData.PracticeExists(ApiKey);
                    if (isUnique)
                    {
                        break;
                    }
                    ApiKey = LicenseKey.GenerateKey(serverType[0]);
                }
                if (isUnique)
                {
                    // A negative Port becomes a large uint under the default unchecked cast. A
                    // false result from the insert falls through to the final return false.
                    bool myResultB = RegistrationData.RegisterHost(ApiKey, myGuid, server.InternalIP, server.ExternalIP, (uint)(server.Port), PracticeName);
                    if (myResultB)
                    {
                        // The caller receives the key and pin derived from the new stored key, not
                        // the raw stored key.
                        LicenseKey myPracticeAPI = new LicenseKey(ApiKey);
                        UserApiKey = myPracticeAPI.GetValidatedKey();
                        UserApiPin = myPracticeAPI.GetActivationCode();
                        return myResultB;
                    }
                }
                else
                {
                    Logger.Error("RegisterNewServerPractice(): No Unique ApiKey found. ApiKey({0}).", ApiKey);
                }
            }
            catch (System.Exception ex)
            {
                Logger.Error("RegisterNewServerPractice(): Exception: ", ex);
            }


            return false;
        }
        
        /// <summary>
        /// Returns the stored system key only when the key and pin pass LicenseKey and the practice
        /// exists. Empty input returns an empty string without logging anything.
        /// </summary>
        public virtual string RegisterNewClient(string UserApiKey, string UserApiPin)
        {
            try
            {
                if ((!string.IsNullOrEmpty(UserApiKey) && !string.IsNullOrEmpty(UserApiPin)))
                {
                    LicenseKey myPracticeAPI = new LicenseKey(UserApiKey, UserApiPin);
                    // An empty key from LicenseKey means the pin did not match the key.
                    if (!string.IsNullOrEmpty(myPracticeAPI.GetKey()))
                    {
                        // User owns this ApiKey;
                        if ((!RegistrationData.PracticeExists(myPracticeAPI.GetKey())))
                        {
                            Logger.Error("RegisterNewClient(): ApiKey Doesn't Exist, ApiKey({0}) PracticePin({1}) SystemAPI({2}).",
                                        UserApiKey, "***", myPracticeAPI.GetKey());
                            return string.Empty;
                        }
                        return myPracticeAPI.GetKey();
                    }
                    
                    // User didn't own this ApiKey;
                    Logger.Error("RegisterNewClient(): Hack attempt, ApiKey({0}) PracticeApiPin({1}) systemApiKey({2}).",
                                UserApiKey, "***", myPracticeAPI.GetKey());
                }
            }
            catch (System.Exception ex)
            {
                Logger.Error("RegisterNewClient(): Exception: ", ex);
            }
            return string.Empty;
        }
        
        /// <summary>
        /// Computes the pin from the key alone. An empty result is logged, and the method returns
        /// an empty string for both empty input and failure.
        /// </summary>
        public virtual string RetrieveNewClientPin(string UserApiKey)
        {
            try
            {
                if (!string.IsNullOrEmpty(UserApiKey))
                {
                    string newUserPin = LicenseKey.ComputeActivationCode(UserApiKey);
                    if (!string.IsNullOrEmpty(newUserPin))
                    {
                        return newUserPin;
                    }
                    Logger.Error("RetrieveNewClientPin(): Cannot retrieve new user's pin, UserApiKey({0}).", UserApiKey);
                }
            }
            catch (System.Exception ex)
            {
                Logger.Error("RetrieveNewClientPin(): Exception: ", ex);
            }
            return string.Empty;
        }
        
        /// <summary>
        /// Rewrites the stored addresses of the host found by GUID. A bad GUID or a storage error
        /// gives false.
        /// </summary>
        public virtual bool UpdateServer(Server server)
        {
            try
            {
                Guid myGuid = new Guid(server.HostGUID);
                return RegistrationData.UpdateHostAddress(myGuid, server.InternalIP, server.ExternalIP, (uint)server.Port);
            }
            catch (System.Exception ex)
            {
                Logger.Error("UpdateServer(): Exception: ", ex);
            }
            return false;
        }
        
        /// <summary>
        /// Checks the key and pin the same way as RegisterNewClient, then renames through
        /// UpdatePracticeName2 using the resolved system key. Unlike that method, it does not check
        /// here that the practice exists.
        /// </summary>
        public virtual bool UpdatePracticeName(string UserApiKey, string UserApiPin, string PracticeName)
        {
            try
            {
                LicenseKey myPracticeAPI = new LicenseKey(UserApiKey, UserApiPin);
                if (!string.IsNullOrEmpty(myPracticeAPI.GetKey()))
                {
                    bool myResult = UpdatePracticeName2(myPracticeAPI.GetKey(), PracticeName);
                    return myResult;
                }
                Logger.Error("UpdatePracticeName(): Hack attempt, ApiKey({0}) PracticeApiPin({1}).",
                            UserApiKey, "***");
            }
            catch (System.Exception ex)
            {
                Logger.Error("UpdatePracticeName(): Exception: ", ex);
            }
            return false;
        }
        /// <summary>
        /// Takes the system key directly, so it performs no pin check of its own.
        /// </summary>
        public virtual bool UpdatePracticeName2(string SystemApiKey, string PracticeName)
        {
            try
            {
                return RegistrationData.RenamePractice(SystemApiKey, PracticeName);
            }
            catch (System.Exception ex)
            {
                Logger.Error("UpdatePracticeName2(): Exception: ", ex);
            }
            return false;
        }
        
        /// <summary>
        /// Probes the address and port from the mobile lookup. An unknown key gives an empty host,
        /// which IsServerReachable rejects.
        /// </summary>
        public virtual bool IsClientReachable(string SystemApiKey)
        {
            Host mobileHost = GetApiHostMobile(SystemApiKey);
            Server myServer = new Server();
            myServer.ExternalIP = mobileHost.host;
            myServer.Port = mobileHost.port;
            bool myResult = IsServerReachable(myServer);
            if(!myResult)
            {
                Logger.Error("IsClientReachable(): Invalid Ip or Port.");
            }
            return myResult;
        }
        
        /// <summary>
        /// Rejects an empty or unparsable address, an address that fails the IPv4 check, and any
        /// port equal to this service's own configured Port. Only then does it test whether the
        /// port accepts connections.
        /// </summary>
        public virtual bool IsServerReachable(Server server)
        {
            IPAddress ipAddress = IPAddress.None;
            
            if (string.IsNullOrEmpty(server.ExternalIP) 
                        || (server.Port == Dalledex.Registration.Configuration.Port) 
                        || (!System.Net.IPAddress.TryParse(server.ExternalIP, out ipAddress))
                        || (!Yaulw.Net.IPHostHelper.IsValidIPv4Address(ipAddress, false))
                        )
            {
                // If parsing failed, ipAddress is still IPAddress.None here, so that is what gets
                // logged.
                Logger.Error("IsExternalAddressReachable(): Invalid Ip Address {0} or Port {1}.", ipAddress, server.Port);
                return false;
            }
            
            return Yaulw.Net.IPHostHelper.IsPortOpen(ipAddress, server.Port);
        }
        
        /// <summary>
        /// Uses the same address and port validation as IsServerReachable, then asks the server at
        /// that address for its host GUID. Every failure returns an empty string.
        /// </summary>
        public virtual string RetrieveHostGUIDForServerFromInternet (Server server)
        {
            try
            {
                IPAddress ipAddress = IPAddress.None;
                
                if (string.IsNullOrEmpty(server.ExternalIP) 
                            || (server.Port == Dalledex.Registration.Configuration.Port) 
                            || (!System.Net.IPAddress.TryParse(server.ExternalIP, out ipAddress))
                            || (!Yaulw.Net.IPHostHelper.IsValidIPv4Address(ipAddress, false))
                            )
                {
                    Logger.Error("RetrieveHostGUIDFormServer(): Invalid Ip Address {0} or Port {1}.", ipAddress, server.Port);
                    return string.Empty;
                }
                
                // Network settings are set on the static API right before the call, because
                // GetHostGUID uses whatever settings are current.
                Dalledex.CALVEZA.Api.API.SetNetworkSettings(ipAddress.ToString(), (uint)server.Port);
                string myHostGUID= Dalledex.CALVEZA.Api.API.GetHostGUID();
                if ( !string.IsNullOrEmpty(myHostGUID))
                {
                    return myHostGUID;
                }
            }
            catch (System.Exception ex)
            {
                Logger.Error("RetrieveHostGUIDForServerFromInternet(): Exception: ", ex);
            }
            return string.Empty;
        }
        
        /// <summary>
        /// A malformed GUID throws, and the method logs it and returns false, the same answer as a
        /// host that does not exist.
        /// </summary>
        public virtual bool DoesServerHostGUIDExist(string HostGUID)
        {
            try
            {
                Guid myGuid = new Guid(HostGUID);
                return RegistrationData.HostExists(myGuid);
            }
            catch (System.Exception ex)
            {
                Logger.Error("DoesServerHostGUIDExist(): Exception: ", ex);
            }
            return false;
        }
        
        /// <summary>
        /// Passes the version string to UpdateApiKey for the host with this GUID. Failures are only
        /// logged, so callers get no signal.
        /// </summary>
        public virtual void ServerHasBeenUpdated(string HostGUID, string Version)
        {
            try
            {
                Guid myGuid = new Guid(HostGUID);
                RegistrationData.UpdateApiKey(myGuid, Version);
            }
            catch (System.Exception ex)
            {
                Logger.Error("ServerHasBeenUpdated(): Exception: ", ex);
            }
        }
        
        /// <summary>
        /// Returns null when the query throws, so callers must handle null as well as whatever
        /// RegistrationData returns.
        /// </summary>
        public virtual Client[] GetClients(bool IsInternal)
        {
            try
            {
                return RegistrationData.GetClients(IsInternal);
            }
            catch (System.Exception ex)
            {
                Logger.Error("GetClients(): Exception: ", ex);
            }
            return null;
        }
        
        
        /// <summary>
        /// Runs once before the type is first used, so the hybrid initialization happens before any
        /// static member is touched.
        /// </summary>
        static Registration()
        {
            Yaulw.Hybrid_Initialize.HybridInit();
        }
    }
    
    /// <summary>
    /// Each property reads appSettings on every access without caching, so a missing key yields
    /// null for the string settings.
    /// </summary>
    public static class Configuration
    {
        public static string Url
        {
            get { return System.Configuration.ConfigurationManager.AppSettings["Url"]; }
        }
        public static int Port
        {
            // int.Parse throws when the setting is absent or not an integer;
            // GetRegistrationServer, IsServerReachable and RetrieveHostGUIDForServerFromInternet
            // all read it.
            get { return int.Parse(System.Configuration.ConfigurationManager.AppSettings["Port"]); }
        }
        public static string SQLServer
        {
            get { return System.Configuration.ConfigurationManager.AppSettings["SQLServer"]; }
        }
        public static string SQLInstance
        {
            get { return System.Configuration.ConfigurationManager.AppSettings["SQLInstance"]; }
        }
        public static string SQLDatabaseName
        {
            get { return System.Configuration.ConfigurationManager.AppSettings["SQLDatabaseName"]; }
        }
        public static string SQLUsername
        {
            get { return System.Configuration.ConfigurationManager.AppSettings["SQLUsername"]; }
        }
        public static string SQLPassword
        {
            get { return System.Configuration.ConfigurationManager.AppSettings["SQLPassword"]; }
        }
    }
}
