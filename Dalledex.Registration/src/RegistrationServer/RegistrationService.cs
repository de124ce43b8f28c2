/*
 * Hosts a Windows service that serves RemObjects binary messages, wrapped in an AES envelope, over
 * a TCP server channel. OnStart records the start time and starts a 10-second SingleThreadTimer.
 * On each tick, QueryTimerFired first waits out a warm-up period if the machine has only just
 * booted. It then deactivates the channel while the network is down, configures logging once, and
 * runs a registration check via CheckServerVersion on the first tick. Later ticks activate the
 * channel and repeat the check after a connection loss. The static Instance and startTime let the
 * static logging helpers and the uptime checks reach this state. OnStop stops the timer and
 * deactivates the channel.
 */
using System;
using System.ServiceProcess;
using System.Net.Sockets;
using Yaulw.Thread;
using RemObjects.SDK;
using RemObjects.SDK.Server;

using RegistrationInterfaces = Dalledex.Registration;

namespace RegistrationServer
{
    public class RegistrationService : ServiceBase
    {
        /// <summary>
        /// Applies only when OnStart judged this a first start after boot; until then, each tick
        /// returns early.
        /// </summary>
        internal const int WarmupMinutes          = 5;
        /// <summary>
        /// A system uptime of at most 10 minutes at OnStart counts as a first start after boot.
        /// </summary>
        internal const int StartupWindowMinutes   = 10;

        private System.ComponentModel.IContainer components;
        private RemObjects.SDK.Server.IpTcpServerChannel myServerChannel;
        private RemObjects.SDK.BinMessage MyBinMessage;
        private RemObjects.SDK.AesEncryptionEnvelope encryptionEnvelope;

        /// <summary>
        /// Stays MinValue until OnStart runs, so an uptime measured before then is huge and the
        /// warm-up counts as already over.
        /// </summary>
        internal static DateTime startTime      = DateTime.MinValue;
        private bool FirstHeartbeat;
        private bool isServerChannelActive;
        private bool warmupOver;
        private bool ExecOnStartup;
        private bool waitForWarmup;
        private bool hasExternalAccess;

        private SingleThreadTimer queryTimer;

        /// <summary>
        /// Set by the constructor; the static Log helpers dereference it, so they need a
        /// constructed service.
        /// </summary>
        internal static RegistrationService Instance = null;

        /// <summary>
        /// Set only when a channel is shut down because the network was lost; cleared when the
        /// channel is activated again.
        /// </summary>
        private bool recheckAfterConnectionLoss;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Ignores zero, negative and unchanged ports, and sets the channel and its TcpServer
        /// together. For example, a configured 8443 moves both from 443 to 8443, while a configured
        /// 0 leaves both at 443.
        /// </summary>
        private void CheckForAndSetPort(int _port)
        {
            if (_port > 0 && myServerChannel.Port != _port)
                this.myServerChannel.Port = this.myServerChannel.TcpServer.Port = _port;
        }

        /// <summary>
        /// Builds a channel that dispatches "/bin" requests to a binary message carrying an AES
        /// envelope, with a default port of 443. The channel's setup sits between BeginInit and
        /// EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            this.components                          = new System.ComponentModel.Container();
            this.myServerChannel                     = new RemObjects.SDK.Server.IpTcpServerChannel(components);
            this.MyBinMessage                        = new RemObjects.SDK.BinMessage();
            this.encryptionEnvelope                  = new RemObjects.SDK.AesEncryptionEnvelope();
            ((System.ComponentModel.ISupportInitialize)(this.myServerChannel)).BeginInit();
            this.myServerChannel.Dispatchers.Add(new RemObjects.SDK.Server.MessageDispatcher("/bin", this.MyBinMessage));
            this.myServerChannel.Port                              = 443;
            this.myServerChannel.TcpServer.Port                    = 443;
            this.MyBinMessage.ContentType                      = "application/remobjects-bin";
            this.MyBinMessage.Envelopes.Add(new RemObjects.SDK.MessageEnvelopeItem(this.encryptionEnvelope));
            this.MyBinMessage.SerializerInstance               = null;
            this.encryptionEnvelope.EnvelopeMarker             = "#nevencrypt";
            this.encryptionEnvelope.Password                   = "5F875B40-8633-42BE-BCBF-6BBF3E25D057";
            this.ServiceName                                   = "DalledexRegistrationService";
            ((System.ComponentModel.ISupportInitialize)(this.myServerChannel)).EndInit();
        }

        /// <summary>
        /// Both flags are set before InitializeComponent runs, and Instance is assigned before any
        /// logging can occur.
        /// </summary>
        public RegistrationService()
        {
            this.ExecOnStartup = true;
            this.FirstHeartbeat = true;
            InitializeComponent();
            EventLog.Log = "Dalledex";
            RegistrationService.Instance = this;
            
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(Exception_UnhandledException);
               
        }
        /// <summary>
        /// Logs the outer message plus the inner exception's message, or an empty string when there
        /// is no inner exception.
        /// </summary>
        private static void Exception_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            var ex = (Exception)e.ExceptionObject;
            var msg = "UnhandledException | " + ex.Message + "; Inner: " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty);
            LogError(msg);
        }

        /// <summary>
        /// Always writes to the event log; it writes to the shared Logger only once one exists,
        /// which happens after ConfigureLogging has run.
        /// </summary>
        internal static void LogError(string message)
        {
            Instance.EventLog.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error);
            
            if (RegistrationInterfaces.Registration.Logger != null)
                RegistrationInterfaces.Registration.Logger.Error(message, new object[0]);
        }

        internal static void LogInfo(string message)
        {
            Instance.EventLog.WriteEntry(message, System.Diagnostics.EventLogEntryType.Information);

            if (RegistrationInterfaces.Registration.Logger != null)
                RegistrationInterfaces.Registration.Logger.Info(message, new object[0]);
        }

        internal static void LogWarning(string message)
        {
            Instance.EventLog.WriteEntry(message, System.Diagnostics.EventLogEntryType.Warning);

            if (RegistrationInterfaces.Registration.Logger != null)
                RegistrationInterfaces.Registration.Logger.Info(message, new object[0]);
        }

        private TimeSpan GetUptime()
        {
            return DateTime.Now - startTime;
        }

        /// <summary>
        /// Latches: once true, the uptime is never recomputed. For example, with a start at 10:00,
        /// a tick at 10:04:50 (4.8 minutes) gives false, and every tick from 10:05 on gives true.
        /// </summary>
        private bool IsWarmupOver()
        {
            if (!warmupOver)
                warmupOver = (GetUptime().TotalMinutes >= WarmupMinutes);
            
            return warmupOver;
        }

        /// <summary>
        /// Uses system uptime, not service uptime, and also latches. A machine up 7 minutes yields
        /// true; one up 30 minutes yields false, and the result stays false from then on.
        /// </summary>
        private bool IsServiceFirstStart()
        {
            if (ExecOnStartup)
                ExecOnStartup = Yaulw.Installer.Common.GetSystemUpTime().TotalMinutes <= StartupWindowMinutes;

            return ExecOnStartup;
        }

        protected override void OnStart(string[] args)
        {
            try
            {
                // Evaluated before startTime is set, so the warm-up is measured from this start.
                waitForWarmup = IsServiceFirstStart();

                LogInfo(string.Format("Starting DalledexRegistrationService @{0}; Method:{1}", DateTime.Now.ToLongTimeString(), waitForWarmup));

                startTime = DateTime.Now;
                LogInfo("Starting Dalledex Registration Service | Dalledex.Registration.OnStart()");

                // 10 seconds converted to 10000 milliseconds for the timer's interval.
                queryTimer = new SingleThreadTimer(QueryTimerFired, (uint)TimeSpan.FromSeconds(10).TotalMilliseconds, true);
            }
            catch (Exception exception)
            {
                LogError(string.Format("Error starting service: {0}", exception.Message));
                this.Stop();
            }
        }
        
        private void QueryTimerFired(object sender, SingleThreadTimer.STElapsedEventArgs e)
        {
            // When OnStart did not detect a fresh boot, the warm-up check is skipped entirely.
            if (waitForWarmup && !IsWarmupOver()) return;

            // Checked on every tick, so a network drop deactivates the channel within one
            // interval.
            var HasNetworkCon = Yaulw.Net.IPHostHelper.HasConnection();
            // we lost connection - RemObjects to not recover, so we terminate the connection
            if (!HasNetworkCon)
            {
                // Passing true sets recheckAfterConnectionLoss, so the first tick after reconnecting
                // re-checks registration before reactivating.
                RemObjectsStopServer(true);
                return;
            }

            // Runs once, on the first tick that has network access; the flag is never reset.
            if (!hasExternalAccess)
            {
                LogInfo("Machine hasExternalAccess");
                RegistrationInterfaces.Registration.ConfigureLogging();

                hasExternalAccess = true;
            }

            if (FirstHeartbeat)
            {
                LogInfo("Performing first Registration attempt after networking is available and RemObjects to startup");
                try
                {
                    var _success = Registration2.RegistrationData.CheckServerVersion();
                    if (!_success)
                    {
                        LogError("Registration FAILED. Contact support.");
                        // FirstHeartbeat is still cleared below, and on success the channel is
                        // activated only on the next tick, not this one.
                        this.Stop();
                    }
                    else
                        LogInfo("Registration done SUCCESSFULLY. Service will exit now.");
                }
                catch (Exception exception)
                {
                    LogError(string.Format("Error starting service: {0}", exception.Message));
                    this.Stop();
                }

                FirstHeartbeat = false;
            }
            else if (!FirstHeartbeat)
            {

                // Failures here are only logged; unlike the first-tick check, the channel is
                // activated anyway.
                if (recheckAfterConnectionLoss)
                {
                    LogInfo("First time service activate!");
                    try
                    {
                        var _success = Registration2.RegistrationData.CheckServerVersion();
                        if (!_success)
                        {
                            LogError("Registration FAILED. Contact support.");
                        }
                        else
                            LogInfo("Registration done SUCCESSFULLY. Service will exit now.");
                    }
                    catch (Exception exception)
                    {
                        LogError(string.Format("Error starting service: {0}", exception.Message));
                    }
                }

                // Called on every later tick; repeat calls do nothing while the channel is active.
                Activate();
            }            
        }

        /// <summary>
        /// Applies the configured port before activating the channel, and clears the recheck flag
        /// so the registration check is not repeated until the next connection loss.
        /// </summary>
        private void Activate()
        {

            if (!isServerChannelActive)
            {
                CheckForAndSetPort(RegistrationInterfaces.Configuration.Port);
                myServerChannel.Activate();
                isServerChannelActive = true;
                LogInfo(String.Format("myServerChannel activated on port {0}", RegistrationInterfaces.Configuration.Port));
                recheckAfterConnectionLoss = false;
            }
        }

        /// <summary>
        /// Does nothing when the channel is inactive, so recheckAfterConnectionLoss changes only when a
        /// channel was actually shut down.
        /// </summary>
        private void RemObjectsStopServer(bool internalConnectionLost)
        {
            if (isServerChannelActive)
            {
                myServerChannel.Deactivate();
                isServerChannelActive = false;
                LogInfo("RemObjects deactivated");
                recheckAfterConnectionLoss = internalConnectionLost;
            }
        }

        /// <summary>
        /// Passes false so a manual stop never sets the recheck flag. Exceptions are swallowed, so
        /// stopping cannot fail.
        /// </summary>
        protected override void OnStop()
        {
            try
            {
                if (queryTimer != null)
                {
                    LogInfo("Stopping Query Timer");
                    queryTimer.Stop();
                }

                RemObjectsStopServer(false);

                LogInfo("Stopping Dalledex Registration Service| Dalledex.Registration.OnStop()");
            }
            catch (Exception)
            {
            }
        }
    }
}
