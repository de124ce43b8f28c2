using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Dalledex.Api;
using Microsoft.CSharp;
using Microsoft.Win32;
using Xunit;
using API = Dalledex.CALVEZA.Api.API;

namespace Dalledex.Tests
{
	/// <summary>
	/// The mobile API server started as a user starts it (mono BeldaNor.CALVEZA.exe, DebugStart) from a temp copy of
	/// bin/BeldaNor.CALVEZA whose shipped config is pointed at a free port, a registry subkey of its own and the
	/// vendor-site stand-in (started on a free port over a folder holding the version file and a SetupMini.exe that
	/// leaves the file "started" in its folder). Temp folder (TMPDIR) and HOME of the server are its own too.
	/// </summary>
	public sealed class MobileApiServer : IDisposable
	{
		public readonly string Dir = Path.Combine(Path.GetTempPath(), "mobileapi-" + Guid.NewGuid().ToString("N"));
		public readonly string SubKey = @"SOFTWARE\DalledexTest-" + Guid.NewGuid().ToString("N");
		public readonly int Port = GatewayFixture.FreePort();
		public readonly Version ExeVersion;
		readonly Process site;
		Process server;

		public MobileApiServer()
		{
			string app = Path.Combine(Dir, "app"), bin = Path.Combine(SqlServerStandIn.Root, "bin/BeldaNor.CALVEZA");
			Directory.CreateDirectory(app);
			Directory.CreateDirectory(Path.Combine(Dir, "site/mobile2"));
			Directory.CreateDirectory(Path.Combine(Dir, "tmp"));
			foreach (string f in Directory.GetFiles(bin))
				File.Copy(f, Path.Combine(app, Path.GetFileName(f)));
			ExeVersion = AssemblyName.GetAssemblyName(Path.Combine(app, "BeldaNor.CALVEZA.exe")).Version;
			int sitePort = GatewayFixture.FreePort();
			string config = Path.Combine(app, "BeldaNor.CALVEZA.exe.config");
			File.WriteAllText(config, File.ReadAllText(config).Replace("\"1945\"", "\"" + Port + "\"")
				.Replace(@"SOFTWARE\SynoLin\CALVEZA", SubKey).Replace("127.0.0.1:8080", "127.0.0.1:" + sitePort));
			var results = new CSharpCodeProvider().CompileAssemblyFromSource(new CompilerParameters { GenerateExecutable = true,
				OutputAssembly = Path.Combine(Dir, "site/mobile2/SetupMini.exe") }, "class P { static void Main() { System.IO.File.WriteAllText(\"started\", \"\"); } }");
			Assert.False(results.Errors.HasErrors);
			site = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" {1} \"{2}\"",
				Path.Combine(SqlServerStandIn.Root, "stubs/VendorSite/vendorsite.py"), sitePort, Path.Combine(Dir, "site"))) { UseShellExecute = false });
			WaitForPort(sitePort);
			Start(new Version(0, 1));
		}

		public string Tmp(string file) => Path.Combine(Dir, "tmp", file);

		/// <summary>Publishes the remote version, starts the server and waits until its channel listens.</summary>
		public void Start(Version remote)
		{
			File.WriteAllText(Path.Combine(Dir, "site/mobile2/PUBLISH.htm"), remote.ToString());
			var psi = new ProcessStartInfo("mono", "BeldaNor.CALVEZA.exe") { WorkingDirectory = Path.Combine(Dir, "app"), UseShellExecute = false };
			psi.EnvironmentVariables["TMPDIR"] = Path.Combine(Dir, "tmp");
			psi.EnvironmentVariables["HOME"] = Dir;
			server = Process.Start(psi);
			WaitForPort(Port);
			API.SetNetworkSettings("127.0.0.1", (uint)Port);
		}

		public void Stop()
		{
			server.Kill();
			server.WaitForExit();
			server.Dispose();
		}

		public void Dispose()
		{
			Stop();
			site.Kill();
			site.Dispose();
			Registry.LocalMachine.DeleteSubKeyTree(SubKey, false);
			Directory.Delete(Dir, true);
		}

		static void WaitForPort(int port)
		{
			for (int i = 0; ; i++)
				try { using (new TcpClient("127.0.0.1", port)) return; }
				catch (SocketException) when (i < 300) { Thread.Sleep(100); }
		}
	}

	/// <summary>Dalledex.CALVEZA.Api.API and RegistrationAPI.API are static clients: their tests must not run beside each other.</summary>
	[CollectionDefinition("CALVEZA API client")]
	public class CalvezaApiClientCollection { }

	[Collection("CALVEZA API client")]
	public class MobileApiServerTests : IClassFixture<MobileApiServer>
	{
		readonly MobileApiServer server;

		public MobileApiServerTests(MobileApiServer server) { this.server = server; }

		void SetValue(string name, object value)
		{
			using (RegistryKey key = Registry.LocalMachine.CreateSubKey(server.SubKey))
				key.SetValue(name, value);
		}

		[Fact]
		public void HostInformationAndPracticeKeysAnswerFromTheRegistry()
		{
			Guid.Parse(API.GetHostGUID());
			Assert.Equal(server.ExeVersion.ToString(), API.GetAPIVersion());
			Assert.True(IPAddress.TryParse(API.GetLocalIP(), out _));
			Assert.Equal("127.0.0.1", API.GetExternalIP());   // the vendor site's IP page answers with the caller's address
			Assert.Equal(-1, API.GetExternalPort());

			SetValue("ExternalPort", 49123);
			SetValue("$PRACTICE-ONE", "1");
			SetValue("$PRACTICE-TWO", "2");
			Assert.Equal(49123, API.GetExternalPort());
			Assert.Equal(2, API.GetNumberOfPracticesLoaded());
			Assert.True(API.ClearAndDeleteAllPracticeKeys());
			Assert.Equal(0, API.GetNumberOfPracticesLoaded());
			Assert.Equal(49123, API.GetExternalPort());
		}

		[Fact]
		public void DalledexApiServiceAnswersOnTheSameChannel()
		{
			Assert.Null(new Practice_Proxy("tcp://127.0.0.1:" + server.Port + "/bin").GetPracticeList1("key"));
		}

		[Fact]
		public void RestartKeepsTheHostGuid_AndStartsOnlyANewerMiniSetupOfTheSameMajor()
		{
			string guid = API.GetHostGUID();
			Version v = server.ExeVersion;

			server.Stop();
			server.Start(new Version(v.Major + 1, 0));
			Assert.Equal(guid, API.GetHostGUID());
			Assert.False(File.Exists(server.Tmp("Setup.exe")));

			server.Stop();
			server.Start(new Version(v.Major, v.Minor, v.Build, v.Revision + 1));
			Assert.True(File.Exists(server.Tmp("Setup.exe")));   // downloaded before the channel listens
			for (int i = 0; i < 300 && !File.Exists(server.Tmp("started")); i++)
				Thread.Sleep(100);
			Assert.True(File.Exists(server.Tmp("started")));
			Assert.Equal(guid, API.GetHostGUID());
		}
	}
}
