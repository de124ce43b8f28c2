/*
 * Sets up the single setup log that both the installer code and the setup window share. The first
 * use of the class runs its static constructor, which registers a global logger named "SetupLog".
 * That logger writes "Setup.log" in the entry assembly's folder at Info detail without an
 * exclusive file lock, using the size and backup settings declared here.
 */
using System.IO;
using System.Reflection;
using System.Windows;


using Yaulw.File;
using Yaulw.Other;
using Yaulw.Thread;
using Yaulw.Win32;
using Yaulw.Win32.MSIquery;
using Yaulw.Win32.MSIquery.PropertyProvider;
using Yaulw.Win32.MSIquery.TablePlusProvider;
using Yaulw.Win32.Service;
using Yaulw.Win32.SystemWhiz;
using static Yaulw.Assembly.AssemblyW;

namespace TeldeTor
{
	public static class Logger
	{
		//configurable defaults
		internal const int LOG_FILE_FILE_SIZE_IN_MB = 2;
		internal const int LOG_FILE_NUM_OF_BACKUPS = 4;

		//logfile names
		internal static readonly string LOG_NAME_APPMAIN = "SetupLog";

		//logfile paths
		internal static string APP_LOG_FILENAMEANDPATH = Yaulw.Assembly.AssemblyW.SpecializedAssemblyInfo.GetAssemblyPath(Yaulw.Assembly.AssemblyW.AssemblyST.Entry) + "\\"
					+ "Setup.log";

		//Populate Logs
		internal static Yaulw.File.Logging Log = null;
		/// <summary>
		/// Because this is a static constructor, it runs on the first access to any member, such as
		/// App reading the log path at startup, so Log is ready before anything writes to it.
		/// </summary>
		static Logger()
		{
			//log file of the setup messages, which the setup main window shows as it grows
			Log = Yaulw.File.Logging.AddGlobalLoggerConfiguration(LOG_NAME_APPMAIN, CreateDefaultLoggingConfiguration(APP_LOG_FILENAMEANDPATH, Yaulw.File.Logging_Detail.Info, false));
		}
		/// <summary>
		/// The layout writes only the level and the message on each line, for example "INFO -
		/// text", which is how the lines appear in the window's log viewer.
		/// </summary>
		private static Yaulw.File.Logging_Configuration CreateDefaultLoggingConfiguration(string LogFileNameNPath, Yaulw.File.Logging_Detail Detail, bool UseExclusiveFileLock)
		{
			return new Yaulw.File.Logging_Configuration()
			{
				LogFileNameNPath = LogFileNameNPath,
				maxFileSizeInMB = LOG_FILE_FILE_SIZE_IN_MB,
				numOfBackupLogFiles = LOG_FILE_NUM_OF_BACKUPS,
				Detail = Detail,
				UseExclusiveFileLock = UseExclusiveFileLock,
				Log4NetDetailPatternLayout = "%level - %message%newline"
			};
		}
	}
}
