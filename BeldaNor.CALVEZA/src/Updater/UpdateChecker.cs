/*
 * Decides when to check for a newer release and then downloads and runs its setup program. At
 * start it deletes any leftover Setup.exe in the temp folder, may run an immediate check, and
 * starts a 150-minute timer. Ticks between 02:00 and 06:00 local time run a confirmed check, which
 * goes ahead only if a day has passed since the stored last-install time. A check compares the
 * version read from a URL with the entry assembly's version. When an upgrade is needed, it
 * downloads the setup, records the time and spawns the installer. _SourceVersion carries the
 * fetched version from the comparison into the install log message.
 */
using System;
using System.IO;
using System.Threading;
using BeldaNor.CALVEZA;
using Yaulw.File;
using Yaulw.Installer;
using Yaulw.Net;
using Yaulw.Registry;
using Yaulw.Thread;

namespace Updater {
	internal static class UpdateChecker {

		private const int CHECK_VERSION_INTERVAL = 150; //minutes

		private static ISReadWrite _lastInstallStore = new ISReadWrite("LastInstall");

		private static SingleThreadTimer _stUpdateTimer = null;

		private static Version _SourceVersion = null;

		private static string GetInstallFilePath() {
			return Yaulw.Tools.PathNaming.PathEndsWithSlash(Path.GetTempPath()) + "Setup.exe";
		}

		/// <summary>installs plutoinstaller iff necessary</summary>
		/// <param name="wait">secs</param>
		internal static void RunUpdateCheck(int wait, bool needConfirm) {

			// Negative waits become 15 seconds. A wait of zero runs the install on the calling
			// thread, with no delay.
			if (wait < 0) {
				wait = 15;
			}

			DalledexService.LogVerbose(String.Format("Client called scheduled task into {0}-{1}. Need Confirmation? {2}", DateTime.Now.ToLongTimeString(), wait.ToString(), needConfirm));

			if (needConfirm) {
				DateTime lastInstallDT = GetLastInstallDT();

				// When no install time is stored, GetLastInstallDT returns DateTime.MinValue, so
				// the span is huge and the confirmed install proceeds.
				TimeSpan ts = DateTime.Now - lastInstallDT;

				if (ts.TotalDays >= 1) { // satisfied confirmed condition
					DalledexService.LogVerbose(String.Format("Client called confirmed install with need. Ready to install {0}", wait));
					StartDelayedUpdate(wait);
				}
			}
			else {
				DalledexService.LogVerbose(String.Format("Client called install now with need. Ready to install {0}", wait));
				StartDelayedUpdate(wait);
			}
		}

		/// <summary>should only be checked at init</summary>
		internal static void StartUpdateTimer() {

			//first delete any leftover
			if (File.Exists(GetInstallFilePath())) {
				File.Delete(GetInstallFilePath());
			}

			// DateTime.MinValue is the default when the value is absent, which makes the span
			// large and triggers an immediate check.
			DateTime lastTimeRegistered = Yaulw.Registry.RegKey.GetKey(HKEYRoot.HKLM, Configuration.AUTORUN_REG_LOC, "startupTime", DateTime.MinValue);

			TimeSpan ts = DateTime.Now - lastTimeRegistered;

			// An immediate check runs only if startup was registered more than 10 minutes ago. It
			// blocks this call because the wait is zero.
			if (ts.TotalMinutes > 10) {
				RunUpdateCheck(0, false);
			}

			// 150 minutes is 9,000,000 ms per tick.
			_stUpdateTimer = new SingleThreadTimer(new SingleThreadTimer.STElapsedEventHandler(stUpdateTimer_TimedOut), (uint)TimeSpan.FromMinutes(CHECK_VERSION_INTERVAL).TotalMilliseconds, true);
		}

		internal static void StopUpdateTimer() {
			if (_stUpdateTimer != null) {
				_stUpdateTimer.Stop();
				_stUpdateTimer = null;
			}
		}

		internal static Version FetchRemoteVersion() {
			string versionStr = WCHelper.ScreenScrapeFromURL(Configuration.CHECK_VERSION_URL);

			if (!string.IsNullOrEmpty(versionStr)) {
				// "Version=" must be removed before "Version". Otherwise "Version=1.2.3" would
				// become "=1.2.3" and fail to parse.
				versionStr = versionStr.Replace("Version=", "");
				versionStr = versionStr.Replace("Version", "");

				versionStr = versionStr.Trim();

				try {
					// The Version constructor throws on malformed text. The exception is logged
					// and null is returned.
					return new Version(versionStr);
				}
				catch (Exception e) {
					DalledexService.Log(String.Format("Failed to get installer version from `{0}`, exception occurred `{1}`", Configuration.CHECK_VERSION_URL, e.Message));
				}
			}
			else {
				DalledexService.Log(String.Format("Failed to read from reaching `{0}`", Configuration.CHECK_VERSION_URL));
			}

			return null;
		}

		// will check whether to install
		internal static bool IsNewerVersionAvailable() {

			_SourceVersion = FetchRemoteVersion();

			Version currVersion = Yaulw.Assembly.AssemblyW.GetAssemblyVersion(Yaulw.Assembly.AssemblyW.AssemblyST.Entry);

			if ((_SourceVersion != null) && (currVersion != null)) {
				// Only upgrades within the same major number count. With current 2.1.0, remote
				// 2.3.0 returns true, but remote 3.0.0 returns false.
				if ((_SourceVersion.Major == currVersion.Major) && (_SourceVersion > currVersion)) {
					DalledexService.LogVerbose(String.Format("Needs upgrade!!"));
					return true;
				}
				else {
					DalledexService.LogVerbose(String.Format("Don't need upgrade."));
					return false;
				}
			}

			return false;
		}

		private static void stUpdateTimer_TimedOut(Object source, SingleThreadTimer.STElapsedEventArgs e) {

			DateTime localTime = e.SignalTime.ToLocalTime();

			TimeSpan ts = localTime.TimeOfDay;

			// Both ends are inclusive, so a tick at exactly 06:00:00 still qualifies but 06:00:01
			// does not.
			bool inRange = (ts.TotalHours >= 2) && (ts.TotalHours <= 6);

			if (inRange) {
				RunUpdateCheck(0, true);
			}
		}

		private static DateTime GetLastInstallDT() {
			string lastInstallStr = _lastInstallStore.ReadFromIS();
			DateTime lastInstallDT = DateTime.MinValue;
			// A stored value that fails to parse is treated like no install at all.
			if (!string.IsNullOrEmpty(lastInstallStr) && DateTime.TryParse(lastInstallStr, out lastInstallDT)) {
				return lastInstallDT;
			}
			return DateTime.MinValue;
		}

		private static void WriteLastInstallDT(DateTime dt) {
			_lastInstallStore.WriteToIS(dt.ToString());
		}

		// checks the version, then downloads and runs the setup if newer
		private static void InstallDalledexInstaller(object delayState) {

			int sleepMS = 0;
			if (delayState != null) {
				UpdateDelayState state = (UpdateDelayState)delayState;
				sleepMS = state.DelayMilliseconds;
			}

			DalledexService.LogVerbose(String.Format("Sleeping for `0x{0}` MS before attempting to install/upgrade", sleepMS));

			if (sleepMS > 0) {
				Thread.Sleep(sleepMS);
			}

			// Short-circuiting means the download happens only after a newer version is found.
			// That check also sets _SourceVersion, which is read below.
			if (IsNewerVersionAvailable() && Yaulw.Net.WCHelper.DownloadFileFromURL(Configuration.DOWNLOAD_MINISETUP_URL, GetInstallFilePath(), true)) {
				if (File.Exists(GetInstallFilePath())) {
					// The time is recorded before spawning, so confirmed checks stay blocked for a
					// day even if the setup then fails.
					WriteLastInstallDT(DateTime.Now);
					DalledexService.LogVerbose(String.Format("Upgrading Dalledex to version `{0}` located at `{1}`", _SourceVersion.ToString(), GetInstallFilePath()));
					Common.PSetupSpwan(GetInstallFilePath(), "", false);
				}
				else {
					DalledexService.LogVerbose(String.Format("Failed to download from `{0}`", Configuration.DOWNLOAD_MINISETUP_URL));
				}
			}
		}

		/// <param name="wait">secs</param>
		internal static void StartDelayedUpdate(int wait) {
			if (wait > 0) {
				UpdateDelayState state = new UpdateDelayState();
				// For example, a wait of 15 becomes 15000 ms. The background thread sleeps that
				// long before checking.
				state.DelayMilliseconds = (int)TimeSpan.FromSeconds(wait).TotalMilliseconds;
				TStarter.StartParameterizedThread(new TStarter.ParameterizedThreadMethod(InstallDalledexInstaller), state, "InstallDalledexInstaller", ApartmentState.MTA, true, ThreadPriority.Normal);
			}
			else {
				InstallDalledexInstaller(null);
			}
		}

		private class UpdateDelayState {
			public int DelayMilliseconds;
		}
	}
}
