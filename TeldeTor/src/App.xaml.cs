/*
 * Prepares a setup run before any window does its work. Startup deletes the previous setup log,
 * parses the command line into static fields that the setup window reads later, and shuts the
 * application down when the run is neither an update nor an uninstall. After that it passes the
 * shared logger to the installables library. An unhandled exception anywhere in the domain is
 * shown in a message box and then logged as fatal.
 */
using System;
using System.Linq;
using System.Windows;

using System.IO;
using System.Diagnostics;

using Yaulw.File;
using Yaulw.Other;

namespace TeldeTor
{
	/// <summary>
	/// Interaction logic for App.xaml
	/// </summary>
	public partial class App : Application
	{
		internal CMDline _cmdline = new CMDline(typeof(CMDlineOptions), typeof(CMDlineFlags));

		private enum CMDlineOptions
		{
			COMPONENTS
		};
		private enum CMDlineFlags
		{
			UNINSTALL,
			UPDATE
		};
		internal static bool s_bIsUninstall = false;
		internal static bool s_bPerformUpdate = false;
		internal static string s_strComponentsToUninstall = "";


		public App()
		{
			AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

		}

		private void Application_Startup(object sender, StartupEventArgs e)
		{
			// Deleting the old log first means the log viewer, which tails this file, shows only
			// this run's messages.
			if (File.Exists(Logger.APP_LOG_FILENAMEANDPATH)) File.Delete(Logger.APP_LOG_FILENAMEANDPATH);

			_cmdline.Parse(e.Args);
			s_bPerformUpdate = _cmdline.GetFlagValue(CMDlineFlags.UPDATE);
			s_bIsUninstall = _cmdline.GetFlagValue(CMDlineFlags.UNINSTALL);
			s_strComponentsToUninstall = _cmdline.GetOptionValue(CMDlineOptions.COMPONENTS, String.Empty);

			// An update is forced when nothing is installed yet. With no flags and no installed
			// components, the update flag becomes true and the install goes ahead; with components
			// already installed and no flags, the check below shuts the application down.
			s_bPerformUpdate = s_bPerformUpdate || !Installables.All.Common.AreAnyComponentsInstalled();

			if (!s_bIsUninstall) Logger.Log.Info(String.Format("BridgeService Install Started with PerformUpdate set to {0}.", s_bPerformUpdate));
			else Logger.Log.Info(String.Format("BridgeService Uninstall Started with Component Filter set to {0}.", s_strComponentsToUninstall));


			// Shutdown only requests exit, so the statement after it still runs.
			if (!(s_bPerformUpdate || s_bIsUninstall)) Application.Current.Shutdown();

			Installables.All.Common.Log = Logger.Log;
		}

		private void Application_Exit(object sender, ExitEventArgs e)
		{
			if (!s_bIsUninstall) Logger.Log.Info("BridgeService Install Exited.");
			else Logger.Log.Info("BridgeService Uninstall Exited.");

		}

		private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
		{
			Exception ex = (Exception)e.ExceptionObject;

			string strlog = "Applicaton will exit.\n";
			strlog += ex.Message + "\n\n";

			// Only the first 880 characters of the stack trace are kept; a 2000-character trace is
			// cut to its first 880.
			if (!string.IsNullOrEmpty(ex.StackTrace)) strlog += ex.StackTrace.Substring(0, Math.Min(880, ex.StackTrace.Length)) + "\n\n";
			if (ex.InnerException != null && !string.IsNullOrEmpty(ex.InnerException.Message)) strlog += ex.InnerException.Message + "\n\n";
			if (!string.IsNullOrEmpty(ex.Source)) strlog += ex.Source + "\n\n";

			MessageBox.Show(strlog, "Fatal Error", MessageBoxButton.OK, MessageBoxImage.Error);
			Logger.Log.Fatal(strlog, ex);
		}
	}
}
