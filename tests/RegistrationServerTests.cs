using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Dalledex.Registration;
using Xunit;

namespace Dalledex.Tests
{
	/// <summary>
	/// The earlier gateway as its users start it, `mono-service --no-daemon RegistrationServer.exe`, from a temp copy of its output
	/// folder with a config pointing at the SQL Server stand-in and a free port. It runs in a process of its own:
	/// its service has the same name as the current gateway's, and services are found by name per process.
	/// The current contract's proxy talks to it (the nine operations they share are the same on the wire).
	/// </summary>
	public sealed class RegistrationServerProcess : IDisposable
	{
		public readonly SqlServerStandIn Sql = new SqlServerStandIn();
		public readonly int Port = GatewayFixture.FreePort();
		readonly string dir = Path.Combine(Path.GetTempPath(), "RegistrationServer-" + Guid.NewGuid().ToString("N"));
		readonly Process server;

		public RegistrationServerProcess()
		{
			Directory.CreateDirectory(dir);
			foreach (string f in Directory.GetFiles(Path.Combine(SqlServerStandIn.Root, "bin/RegistrationServer")))
				File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
			File.WriteAllText(Path.Combine(dir, "RegistrationServer.exe.config"), string.Format(@"<configuration><appSettings><add key=""Url"" value=""127.0.0.1""/>
<add key=""Port"" value=""{0}""/><add key=""SQLServer"" value=""127.0.0.1,{1}""/><add key=""SQLInstance"" value=""""/><add key=""SQLDatabaseName"" value=""Registration""/>
<add key=""SQLUsername"" value=""sa""/><add key=""SQLPassword"" value=""x""/></appSettings></configuration>", Port, Sql.Port));
			server = Process.Start(new ProcessStartInfo("mono-service", "--no-daemon -l:RegistrationServer.lock RegistrationServer.exe") { WorkingDirectory = dir, UseShellExecute = false });
			for (int i = 0; i < 150 && !Listening(); i++)   // the channel opens once SQL Server has answered
				Thread.Sleep(100);
		}

		bool Listening()
		{
			try { using (new TcpClient("127.0.0.1", Port)) return true; }
			catch (SocketException) { return false; }
		}

		public Registration_Proxy Proxy() => new Registration_Proxy("tcp://127.0.0.1:" + Port + "/bin");

		public void Dispose()
		{
			server.Kill();
			server.Dispose();
			Directory.Delete(dir, true);
			Sql.Dispose();
		}
	}

	public class RegistrationServerTests : IClassFixture<RegistrationServerProcess>
	{
		readonly RegistrationServerProcess rs;
		readonly Registration_Proxy proxy;
		readonly Server server = new Server { HostGUID = Guid.NewGuid().ToString(), InternalIP = "10.0.0.5", ExternalIP = "127.0.0.1", Port = 49001 };
		readonly string userKey, pin;

		public RegistrationServerTests(RegistrationServerProcess rs)
		{
			this.rs = rs;
			proxy = rs.Proxy();
			Assert.True(proxy.RegisterNewServerPractice("Main St Clinic", server, "S", out userKey, out pin));
		}

		[Fact]
		public void ServerPractice_KeyAndPinRegisterAClientThatFindsTheHost()
		{
			Assert.Equal(pin, proxy.RetrieveNewClientPin(userKey));
			string systemKey = proxy.RegisterNewClient(userKey, pin);
			Assert.Matches(@"^\$\w{19}#S$", systemKey);
			Assert.Equal("", proxy.RegisterNewClient(userKey, pin == "222222" ? "333333" : "222222"));

			Host mobile = proxy.GetApiHostMobile(systemKey), wifi = proxy.GetApiHostWifi(systemKey);
			Assert.Equal(("127.0.0.1", 49001, "Main St Clinic"), (mobile.host, mobile.port, mobile.practiceName));
			Assert.Equal(("10.0.0.5", 49001, "Main St Clinic"), (wifi.host, wifi.port, wifi.practiceName));
			Assert.Equal(("127.0.0.1", rs.Port), (proxy.GetRegistrationServer(systemKey).host, proxy.GetRegistrationServer(systemKey).port));
		}

		[Fact]
		public void ServerAddressAndPracticeName_AreUpdated()
		{
			string systemKey = proxy.RegisterNewClient(userKey, pin);
			server.InternalIP = "10.0.0.9";
			server.ExternalIP = "127.0.0.2";
			server.Port = 49002;
			Assert.True(proxy.UpdateServer(server));
			Assert.False(proxy.UpdateServer(new Server { HostGUID = Guid.NewGuid().ToString(), InternalIP = "10.0.0.9", Port = 49002 }));
			Assert.True(proxy.UpdatePracticeName(userKey, pin, "Elm St Clinic"));

			Host mobile = proxy.GetApiHostMobile(systemKey);
			Assert.Equal(("127.0.0.2", 49002, "Elm St Clinic"), (mobile.host, mobile.port, mobile.practiceName));
			Assert.Equal("10.0.0.9", proxy.GetApiHostWifi(systemKey).host);
		}

		[Fact]
		public void KeyRules_RefuseATamperedKeyAndAWrongProductLetter()
		{
			int i = userKey.IndexOfAny("0123456789".ToCharArray());   // a digit changes the key's PIN
			string tampered = userKey.Substring(0, i) + (char)('0' + (userKey[i] - '0' + 1) % 10) + userKey.Substring(i + 1);
			Assert.Equal("", proxy.RegisterNewClient(tampered, pin));

			string otherProduct = userKey.Substring(0, 19) + "T";   // no longer matches the check letter
			Assert.Equal("", proxy.RetrieveNewClientPin(otherProduct));
			Assert.Equal("", proxy.RegisterNewClient(otherProduct, pin));
		}
	}
}
