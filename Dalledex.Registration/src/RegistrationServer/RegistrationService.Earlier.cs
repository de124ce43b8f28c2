/*
 * Runs the Registration server as a Windows service. On start it hooks assembly resolution to load
 * DLLs embedded as resources, checks database connectivity, and only then activates the TCP server
 * channel set up in InitializeComponent; on stop it deactivates that channel. DebugStart and
 * DebugStop call the protected handlers from inside the assembly.
 */
using System;
using System.Reflection;
using System.ServiceProcess;
using System.Diagnostics;

using RemObjects.SDK.Server;
using RemObjects.SDK;
using Dalledex.Registration;

namespace RegistrationServer
{
    public partial class RegistrationService : ServiceBase
    {
        /// <summary>
        /// Holds the most recently constructed service.
        /// </summary>
        internal static RegistrationService s_RegistrationService = null;

        public RegistrationService()
        {
            InitializeComponent();
            // Entries written by OnStart and OnStop go to the Application log.
            EventLog.Log = "Application";

            s_RegistrationService = this;
        }

        internal void DebugStart(string[] args)
        {
            OnStart(args);
        }

        /// <summary>
        /// Set things in motion so your service can do its work.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            // Hooked before the connectivity check, so assemblies that check needs can already
            // come from embedded resources.
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);

            if (DataAccessLayer.VerifyConnectivity() == false)
            {
                EventLog.WriteEntry("Can not Verify SQL Server Credentials. Service Stopped.", EventLogEntryType.Error);
                // If the check fails, the method returns before Activate is called, so the channel
                // never listens.
                Stop();
                return;
            }
            this.ServerChannel.Activate();
            EventLog.WriteEntry("Service Started", System.Diagnostics.EventLogEntryType.Information);
        }

        internal void DebugStop()
        {
            OnStop();
        }

        /// <summary>
        /// Stop this service.
        /// </summary>
        protected override void OnStop()
        {
            this.ServerChannel.Deactivate();
            EventLog.WriteEntry("Service Stopped", System.Diagnostics.EventLogEntryType.Information);
        }

        /// <summary>
        /// Resolves assembly by ripping it from the assembly resources in the executable. We just see if name matches for now!
        /// </summary>
        private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            string lName = new AssemblyName(args.Name).Name + ".dll";

            string[] Names = Assembly.GetExecutingAssembly().GetManifestResourceNames();
            foreach (string Name in Names)
            {
                if (Name.ToLower().EndsWith(lName.ToLower()))
                {
                    using (System.IO.Stream lStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(Name))
                    {
                        if (lStream != null)
                        {
                            byte[] lBytes = new byte[lStream.Length];
                            lStream.Read(lBytes, 0, lBytes.Length);
                            return Assembly.Load(lBytes);
                        }
                    }
                }
            }
            // Returning null leaves the runtime to report the load failure in the usual way.
            return null;
        }

    }

}
