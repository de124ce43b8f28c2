using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Dalledex.Registration;
using RemObjects.SDK;
using RemObjects.SDK.Server;
using Valnotia;
using Xunit;

namespace Dalledex.Tests
{
	/// <summary>
	/// The gateway (ServiceHost) in an AppDomain of its own, whose config points at the SQL Server stand-in
	/// and a free port: it runs the heartbeat's steps (logging, SQL Server version check, channel on the
	/// configured port) without the uptime warm-up.
	/// </summary>
	public sealed class GatewayFixture : IDisposable
	{
		public readonly SqlServerStandIn Sql = new SqlServerStandIn();
		public readonly int Port = FreePort();
		public readonly GatewayDomain Gateway;
		readonly AppDomain domain;
		readonly string config = Path.GetTempFileName();

		public GatewayFixture()
		{
			File.WriteAllText(config, string.Format(@"<configuration><appSettings><add key=""Url"" value=""127.0.0.1""/><add key=""Port"" value=""{0}""/>
<add key=""SQLServer"" value=""127.0.0.1,{1}""/><add key=""SQLInstance"" value=""""/><add key=""SQLDatabaseName"" value=""Registration""/>
<add key=""SQLUsername"" value=""sa""/><add key=""SQLPassword"" value=""x""/></appSettings></configuration>", Port, Sql.Port));
			// ConfigurationFile makes the gateway's settings come from this file rather than the
			// test host's. The shared ApplicationBase lets it load the same assemblies.
			domain = AppDomain.CreateDomain("ServiceHost", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
			// GatewayDomain is a MarshalByRefObject, so this returns a proxy and its calls run
			// inside the gateway's domain.
			Gateway = (GatewayDomain)domain.CreateInstanceAndUnwrap(typeof(GatewayDomain).Assembly.FullName, typeof(GatewayDomain).FullName);
			// Start returns the SQL Server version check, so the fixture fails when that check
			// fails.
			Assert.True(Gateway.Start());
		}

		public static int FreePort()
		{
			// Port 0 lets the system choose an unused port. The listener is stopped so the caller
			// can bind that port.
			var l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int p = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return p;
		}

		/// <summary>The gateway channel's AES password, as RegistrationService sets it.</summary>
		internal const string Password = "5F875B40-8633-42BE-BCBF-6BBF3E25D057";

		/// <summary>
		/// The client uses the same envelope marker and password as the server's dispatcher. Any
		/// other password makes calls throw.
		/// </summary>
		public Registration_Proxy Proxy(string password = Password) => new Registration_Proxy(Message(password), new IpTcpClientChannel("127.0.0.1", Port, "/bin"));

		public Registration_AsyncProxy AsyncProxy() => new Registration_AsyncProxy(Message(Password), new IpTcpClientChannel("127.0.0.1", Port, "/bin"));

		internal static BinMessage Message(string password)
		{
			var message = new BinMessage();
			message.Envelopes.Add(new MessageEnvelopeItem(new AesEncryptionEnvelope { EnvelopeMarker = "#nevencrypt", Password = password }));
			return message;
		}

		public void Dispose()
		{
			Gateway.Stop();
			AppDomain.Unload(domain);
			File.Delete(config);
			Sql.Dispose();
		}
	}

	/// <summary>The gateway's side, in its AppDomain: RegistrationService's start-up steps and channel, and RegistrationData.</summary>
	public sealed class GatewayDomain : MarshalByRefObject
	{
		readonly IpTcpServerChannel channel = new IpTcpServerChannel();

		public bool Start()
		{
			Dalledex.Registration.Registration.ConfigureLogging();
			channel.Dispatchers.Add(new MessageDispatcher("/bin", GatewayFixture.Message(GatewayFixture.Password)));
			// The channel and its TcpServer both take the configured port before Activate.
			channel.Port = channel.TcpServer.Port = Dalledex.Registration.Configuration.Port;
			channel.Activate();
			return Registration2.RegistrationData.CheckServerVersion();
		}

		public bool RegisterHost(string systemApiKey, Guid guid, string inside, string outside, uint port, string practiceName) =>
			Registration2.RegistrationData.RegisterHost(systemApiKey, guid, inside, outside, port, practiceName);

		public void Stop() => channel.Deactivate();
	}

	[Collection("CALVEZA API client")]
	public class GatewayTests : IClassFixture<GatewayFixture>
	{
		readonly GatewayFixture gw;
		readonly string key = "$" + Guid.NewGuid().ToString("N").Substring(0, 19).ToUpper() + "#S";
		readonly Guid guid = Guid.NewGuid();

		public GatewayTests(GatewayFixture gw)
		{
			this.gw = gw;
			// RegistrationAPI.API is static, so each test points it at this gateway again.
			RegistrationAPI.API.SetNetworkSettings("127.0.0.1", (uint)gw.Port);
		}

		/// <summary>A practice stored behind the key (as RegisterNewServerPractice stores it), once only.</summary>
		void StorePractice(string outside = "127.0.0.1", uint port = 49001)
		{
			Assert.True(gw.Gateway.RegisterHost(key, guid, "10.0.0.5", outside, port, "Main St Clinic"));
			// A second store under the same key fails even with a new GUID.
			Assert.False(gw.Gateway.RegisterHost(key, Guid.NewGuid(), "10.0.0.6", outside, port, "Other Clinic"));
		}

		[Fact]
		public void StoredPractice_IsFoundByMobileWifiClientListAndHostGuid()
		{
			StorePractice();
			var proxy = gw.Proxy();
			// The mobile host is the outside address and the wifi host is the inside one.
			Host mobile = proxy.GetApiHostMobile(key), wifi = proxy.GetApiHostWifi(key);
			Assert.Equal(("127.0.0.1", 49001, "Main St Clinic"), (mobile.host, mobile.port, mobile.practiceName));
			Assert.Equal(("10.0.0.5", 49001, "Main St Clinic"), (wifi.host, wifi.port, wifi.practiceName));
			// An unknown key gives a Host whose host is null, not a null Host.
			Assert.Null(proxy.GetApiHostMobile("$NOSUCHKEY#S").host);
			Assert.Contains(proxy.GetClients(false), c => c.systemApiKey == guid.ToString() && c.host.host == "127.0.0.1" && c.host.port == 49001);
			// With params set to 1, GetClients(true) lists the inside address.
			Assert.True(new DB(gw.Sql.Credential()).ExecuteNonQuery("UPDATE clients SET [params] = 1").IsValid);
			Assert.Contains(proxy.GetClients(true), c => c.systemApiKey == guid.ToString() && c.host.host == "10.0.0.5");
			// The registration server named to clients is the gateway itself.
			Assert.Equal(("127.0.0.1", gw.Port), (proxy.GetRegistrationServer(key).host, proxy.GetRegistrationServer(key).port));
			Assert.True(RegistrationAPI.API.DoesServerHostGUIDExist(guid));
			Assert.False(RegistrationAPI.API.DoesServerHostGUIDExist(Guid.NewGuid()));
			var async = gw.AsyncProxy();
			Assert.True(async.EndDoesServerHostGUIDExist(async.BeginDoesServerHostGUIDExist(guid.ToString(), null, null)));
		}

		[Fact]
		public void StoredPractice_GetsNewAddressNameAndVersion()
		{
			StorePractice();
			var proxy = gw.Proxy();
			// Updating by host GUID succeeds only for a stored GUID.
			Assert.True(RegistrationAPI.API.UpdateServer(guid, "10.0.0.9", "127.0.0.2", 49002));
			Assert.False(RegistrationAPI.API.UpdateServer(Guid.NewGuid(), "10.0.0.9", "127.0.0.2", 49002));
			Assert.Equal(("10.0.0.9", 49002), (proxy.GetApiHostWifi(key).host, proxy.GetApiHostWifi(key).port));

			Assert.True(proxy.UpdatePracticeName2(key, "Elm St Clinic"));
			Assert.False(proxy.UpdatePracticeName2("$NOSUCHKEY#S", "Elm St Clinic"));
			Assert.Equal("Elm St Clinic", proxy.GetApiHostMobile(key).practiceName);

			proxy.ServerHasBeenUpdated(guid.ToString(), "2.1.0");
			// The version is read back from the api_key column.
			Assert.Equal("2.1.0", new DB(gw.Sql.Credential()).ExecuteScalar(string.Format("SELECT [api_key] FROM clients WHERE [uuid] = '{0}'", guid)).GetScalarRetVal());
		}

		[Fact]
		public void Reachability_OfListeningAndClosedPorts()
		{
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			uint open = (uint)((IPEndPoint)listener.LocalEndpoint).Port;
			StorePractice("127.0.0.1", open);
			try
			{
				Assert.True(RegistrationAPI.API.IsServerReachable("127.0.0.1", open));
				Assert.True(gw.Proxy().IsClientReachable(key));
				Assert.False(RegistrationAPI.API.IsServerReachable("127.0.0.1", 1));   // nothing listens on port 1
				Assert.False(RegistrationAPI.API.IsServerReachable("127.0.0.1", (uint)gw.Port));   // the gateway's own port
			}
			finally { listener.Stop(); }
		}

		[Fact]
		public void KeyAndPinOperations_AnswerEmptyWithoutTheAlphabet()
		{
			var proxy = gw.Proxy();
			var server = new Server { HostGUID = guid.ToString(), InternalIP = "10.0.0.5", ExternalIP = "127.0.0.1", Port = 49001 };
			// The key step fails and both out values come back empty, but the server record is
			// already stored.
			Assert.False(proxy.RegisterNewServerPractice("Main St Clinic", server, "S", out string userKey, out string pin));
			Assert.Equal(("", ""), (userKey, pin));
			Assert.True(proxy.DoesServerHostGUIDExist(guid.ToString()));   // stored before the key step failed
			Assert.Equal("", proxy.RegisterNewClient("ABCDE1234-5678-9012S", "123456"));
			Assert.Equal("", proxy.RetrieveNewClientPin("ABCDE1234-5678-9012S"));
			Assert.False(proxy.UpdatePracticeName("ABCDE1234-5678-9012S", "123456", "Elm St Clinic"));
		}

		[Fact]
		public void Channel_RefusesTheWrongPassword()
		{
			// Any exception passes, since the wrong password can fail the call in more than one
			// way.
			Assert.ThrowsAny<Exception>(() => gw.Proxy("wrong").DoesServerHostGUIDExist(guid.ToString()));
		}
	}
}
