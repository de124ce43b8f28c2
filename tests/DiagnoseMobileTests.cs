using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Dalledex.Registration;
using Microsoft.Win32;
using RegistrationAPI_Tester;
using Xunit;
using API = Dalledex.CALVEZA.Api.API;

namespace Dalledex.Tests
{
	/// <summary>
	/// Diagnose Mobile's MainForm. WinForms under Mono needs an X display (e.g. xvfb-run) and must not be used from two
	/// threads at once, so every test that makes a MainForm is in one collection.
	/// </summary>
	[Collection("CALVEZA API client")]
	public class DiagnoseMobileRuleTests
	{
		[Theory]
		[InlineData("1.0.0.0", "1.0.0.1", true)]
		[InlineData("1.0.0.1", "1.0.0.1", false)]
		[InlineData("1.2.0.0", "1.1.9.9", false)]
		[InlineData("1.0.0.0", "2.0.0.0", false)]   // another major is never offered
		[InlineData("", "1.0.0.1", false)]
		public void IsLocalServiceVersionOutOfDate_OnlyForANewerOnlineVersionOfTheSameMajor(string local, string online, bool outOfDate)
		{
			Assert.Equal(outOfDate, (bool)typeof(MainForm).GetMethod("IsLocalServiceVersionOutOfDate", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { local, online }));
		}

		[Theory]
		[InlineData("127.0.0.1", "49000", true)]
		[InlineData("127.0.0.1", "50000", true)]
		[InlineData("127.0.0.1", "1945", true)]   // the internal channel port
		[InlineData("127.0.0.1", "48999", false)]
		[InlineData("127.0.0.1", "50001", false)]
		[InlineData("127.0.0.1", "N/A", false)]
		[InlineData("255.255.255.255", "49000", false)]
		[InlineData("0.0.0.0", "49000", false)]
		public void ValidIPandPort_TakesIPv4AndTheExternalPortWindow(string ip, string port, bool valid)
		{
			using (var form = new MainForm())
				Assert.Equal(valid, (bool)typeof(MainForm).GetMethod("ValidIPandPort", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { ip, port }));
		}
	}

	[Collection("CALVEZA API client")]
	public class DiagnoseMobileTests : IClassFixture<MobileApiServer>, IClassFixture<GatewayFixture>
	{
		readonly MobileApiServer server;
		readonly GatewayFixture gw;

		public DiagnoseMobileTests(MobileApiServer server, GatewayFixture gw)
		{
			this.server = server;
			this.gw = gw;
		}

		static string Text(MainForm form, string control) => ((Control)typeof(MainForm).GetField(control, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text;

		/// <summary>
		/// The service counts as running while the process in its pid file beside Yaulw.dll lives (Yaulw's ServiceW),
		/// here the fixture's server; MainForm reads the server's config beside BeldaNor.CALVEZA.exe (the vendor site
		/// publishes "0.1") and probes its fixed internal channel port 1945, which a listener answers here,
		/// while the static clients already point at the fixture's server and gateway.
		/// </summary>
		[Fact]
		public void StatusRefresh_FillsHostVersionPracticesAndGateway()
		{
			string dir = Path.GetDirectoryName(new Uri(typeof(Yaulw.Process.ServiceW).Assembly.CodeBase).LocalPath), pidFile = Path.Combine(dir, "SynoLin CALVEZA Mobile Api Server.pid");
			File.Copy(Path.Combine(server.Dir, "app/BeldaNor.CALVEZA.exe.config"), Path.Combine(dir, "BeldaNor.CALVEZA.exe.config"), true);
			BeldaNor.CALVEZA.Configuration.Load(true);
			using (RegistryKey key = Registry.LocalMachine.CreateSubKey(server.SubKey))
				key.SetValue("$PRACTICE-ONE", "1");
			string guid = API.GetHostGUID();
			Assert.True(gw.Gateway.RegisterHost("$" + Guid.NewGuid().ToString("N").Substring(0, 19).ToUpper() + "#S", new Guid(guid), "10.0.0.5", "127.0.0.1", 49001, "Main St Clinic"));
			RegistrationAPI.API.SetNetworkSettings("127.0.0.1", (uint)gw.Port);
			File.WriteAllText(pidFile, ((Process)typeof(MobileApiServer).GetField("server", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(server)).Id.ToString());
			var probe = new TcpListener(IPAddress.Loopback, 1945);
			probe.Start();
			try
			{
				using (var form = new MainForm())
				{
					typeof(MainForm).GetMethod("CheckServiceStatus", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
					Assert.Equal("Running", Text(form, "lblServiceStatus"));
					Assert.Equal(guid, Text(form, "textHostGUID"));
					Assert.Equal((server.ExeVersion.ToString(), "0.1"), (Text(form, "lblServiceVersion"), Text(form, "lblLatestVersion")));
					Assert.Equal("1", Text(form, "lblPracticeNumbers"));
					Assert.Equal("Success", Text(form, "lblGatewaySuccess"));
				}
			}
			finally
			{
				probe.Stop();
				File.Delete(pidFile);
			}
		}

		[Fact]
		public void Gateway_FetchesTheHostGuidFromTheServer()
		{
			Assert.Equal(API.GetHostGUID(), gw.Proxy().RetrieveHostGUIDForServerFromInternet(new Server { ExternalIP = "127.0.0.1", Port = server.Port }));
		}
	}
}
