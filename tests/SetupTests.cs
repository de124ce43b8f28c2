/*
 * Drives the setup engine's install, uninstall and service calls in-process against the shared
 * static configs in Common. AddComponent compiles a small IInstallComponent assembly into the test
 * folder and lists it in the embedded config. Install clears the completion flag, starts
 * PerformInstall and polls until the flag is set; Record then reads the installed-component record
 * back through ISReadWrite. The tests change shared configs and services.list, so they sit in the
 * "services.list" collection and undo their entries in finally blocks.
 */
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using System.Threading;
using Installables.All;
using Microsoft.CSharp;
using Xunit;
using Yaulw.File;
using Yaulw.Process;

namespace Dalledex.Tests
{
	/// <summary>
	/// xUnit does not run tests of the same named collection in parallel with each other.
	/// </summary>
	[Collection("services.list")]
	public class SetupTests
	{
		const string Ok = "SetupTestOk", Fails = "SetupTestFails", Relay = "DalledexRelayServer";

		static void WaitFor(Func<bool> done)
		{
			// Polls every 100 ms for up to 300 tries, about 30 seconds, and then asserts once
			// more, so a late completion still passes and a timeout fails the assert.
			for (int i = 0; i < 300 && !done(); i++) Thread.Sleep(100);
			Assert.True(done());
		}

		// A setup component as Component_Setup_Manager loads it: assembly Component.Setup.<label>
		// (next to the test) with a type implementing IInstallComponent, listed in the embedded config.
		static void AddComponent(string label, bool installs)
		{
			// LABEL and INSTALLS are placeholders that are replaced below; INSTALL_COMPONENT
			// returns INSTALLS, so passing false gives a component whose install step fails while
			// all its other steps succeed.
			string src = "public class C : Installables.All.IInstallComponent { public Installables.All.ComponentConfig.Component GetComponent() { return new Installables.All.ComponentConfig.Component(\"LABEL\", \"1.0\", \"\"); }"
				+ " public bool BEFORE_INSTALLING_COMPONENT() { return true; } public bool INSTALL_COMPONENT() { return INSTALLS; } public bool AFTER_INSTALLING_COMPONENT() { return true; }"
				+ " public bool SUPPORTS_UNINSTALL() { return true; } public bool BEFORE_UNINSTALLING_COMPONENT() { return true; } public bool UNINSTALL_COMPONENT() { return true; } public bool AFTER_UNINSTALLING_COMPONENT() { return true; } }";
			// The assembly references the one that declares IInstallComponent and is written to
			// the test's base directory, for example Component.Setup.SetupTestOk.dll.
			CompilerParameters p = new CompilerParameters(new[] { typeof(IInstallComponent).Assembly.Location }, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Component.Setup." + label + ".dll"));
			// Assert.Empty on Errors also fails on compiler warnings, because the collection holds
			// warnings as well as errors.
			Assert.Empty(new CSharpCodeProvider().CompileAssemblyFromSource(p, src.Replace("LABEL", label).Replace("INSTALLS", installs ? "true" : "false")).Errors);
			// The listed version "1.0" matches the version returned by the compiled GetComponent.
			Common.EmbeddedConfig.SetupComponents.AddUpdateComponent(label, "1.0", "");
		}

		static ComponentConfig.ComponentW Record() =>
			new ISReadWrite(Common.INSTALLED_COMPONENT_CONFIG_XML_FILENAME).ReadFromIS<ComponentConfig>().SetupComponents;

		static void Install()
		{
			// The flag is cleared first; a value left true by an earlier run would otherwise end
			// the wait at once.
			GenericInstall.s_PerformInstallCompleted = false;
			GenericInstall.PerformInstall();
			WaitFor(() => GenericInstall.s_PerformInstallCompleted);
		}

		[Fact]
		public void Install_RecordsWhatInstalled_Uninstall_RemovesIt()
		{
			// Log output goes to a file in the temp folder capped at 1 MB, with one backup.
			Common.Log = Logging.AddGlobalLoggerConfiguration("SetupTests", new Logging_Configuration { LogFileNameNPath = Path.Combine(Path.GetTempPath(), "SetupTests.log"), maxFileSizeInMB = 1, numOfBackupLogFiles = 1, Detail = Logging_Detail.Info });
			string[] labels = { Ok, Fails };
			// Entries left by an earlier interrupted run are removed, so the record checks start
			// with neither label installed.
			foreach (string l in labels) Common.InstalledConfig.SetupComponents.RemoveComponent(l);
			try
			{
				AddComponent(Ok, true);
				Install();
				Assert.True(GenericInstall.s_PerformInstallCompletedSuccessfully);
				Assert.Equal("1.0", Record().GetComponent(Ok).Version);

				// A component whose install step fails fails the run and stays out of the record.
				AddComponent(Fails, false);
				// This second run lists both components; Ok must still be recorded afterwards, and
				// Fails must not be.
				Install();
				Assert.False(GenericInstall.s_PerformInstallCompletedSuccessfully);
				Assert.True(Record().ComponentExists(Ok));
				Assert.False(Record().ComponentExists(Fails));

				// Only Ok is uninstalled, since Fails was never recorded.
				GenericInstall.PerformUninstall(Ok);
				WaitFor(() => GenericInstall.s_PerformUninstallCompleted);
				Assert.True(GenericInstall.s_PerformUninstallCompletedSuccessfully);
				Assert.False(Record().ComponentExists(Ok));
			}
			finally
			{
				// This runs even after a failed assertion, before both labels are taken out of
				// both configs.
				GenericInstall.SetupMainCompleted();
				foreach (string l in labels)
				{
					Common.EmbeddedConfig.SetupComponents.RemoveComponent(l);
					Common.InstalledConfig.SetupComponents.RemoveComponent(l);
				}
				// The installed config is written out, so the removals persist beyond this test.
				Common.WriteOutChangesToInstalledConfig();
			}
		}

		// The shipped embedded config lists no components: with a binary component recorded as
		// installed, neither manager finds anything newer to load.
		[Fact]
		public void EmptyEmbeddedConfig_NothingNewerToLoad()
		{
			SetupEvents events = new SetupEvents();
			// Ok is recorded as an installed binary component, so the managers have an entry to
			// compare against.
			Common.InstalledConfig.BinaryComponents.AddUpdateComponent(Ok, "1.0", "");
			try
			{
				// AreNewerComponentsAvailable is expected to return true while GetNewerComponents
				// returns nothing; only the list shows what would actually be loaded.
				Assert.True(new Component_Binary_Manager().AreNewerComponentsAvailable());
				Assert.Empty(new Component_Binary_Manager().GetNewerComponents(ref events));
				Assert.Empty(new Component_Setup_Manager().GetNewerComponents(ref events));
			}
			finally
			{
				// The binary entry is removed again whatever the assertions did.
				Common.InstalledConfig.BinaryComponents.RemoveComponent(Ok);
			}
		}

		// The relay runs as a service through Yaulw's ServiceW (services.list beside Yaulw.dll),
		// started and stopped by the setup's own service calls.
		[Fact]
		public void RelayServer_StartsAndStopsAsService()
		{
			// services.list sits in the folder of the Yaulw assembly; CodeBase is a URI, so it is
			// turned into a local path first.
			string dir = Path.GetDirectoryName(new Uri(typeof(ServiceW).Assembly.CodeBase).LocalPath), list = Path.Combine(dir, "services.list"), lockFile = Path.Combine(dir, Relay + ".lock");
			// The relay line is appended only when the file lacks one, so repeated runs leave a
			// single entry, each pointing mono-service at a lock file named after the service.
			if (!File.Exists(list) || !File.ReadAllLines(list).Any(l => l.StartsWith(Relay + "=")))
				File.AppendAllText(list, Relay + "=mono-service --no-daemon -l:" + Relay + ".lock RelayServer.exe\n");
			File.Delete(lockFile);   // left by a run that ended before mono-service handled its stop signal
			try
			{
				Assert.True(Common.ServiceExists(Relay));
				Assert.True(Common.StartService(Relay));
				Assert.True(ServiceW.IsServiceRunning(Relay));
				Assert.True(Common.StopService(Relay));
				Assert.False(ServiceW.IsServiceRunning(Relay));
			}
			finally
			{
				// This runs after a failed assertion too, so the relay process is not left running
				// for later tests.
				ServiceW.StopService(Relay, true, 10);
			}
		}
	}
}
