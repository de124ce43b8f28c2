using System;
using System.Linq;
using Dalledex.Api;
using RemObjects.SDK;
using RemObjects.SDK.Server;
using Xunit;

namespace Dalledex.Tests
{
  /// <summary>The Dalledex API proxies against their invokers and services over a 127.0.0.1 server channel.</summary>
  public class RemotingTests : IDisposable
  {
    readonly IpTcpServerChannel server = new IpTcpServerChannel();
    readonly int port;
    readonly string url;

    public RemotingTests()
    {
      // Each test instance takes its own port from GatewayFixture.FreePort.
      port = GatewayFixture.FreePort();
      // The dispatcher path "bin" must match the "/bin" suffix of url, and both sides use
      // BinMessage to encode calls.
      server.Dispatchers.Add(new MessageDispatcher("bin", new BinMessage()));
      // The port is set on both the channel and its TcpServer before Activate starts listening.
      server.Port = server.TcpServer.Port = port;
      server.Activate();
      url = "tcp://127.0.0.1:" + port + "/bin";
    }

    public void Dispose() => server.Deactivate();

    [Fact]
    public void ApiServicesAnswerTheirProxies()
    {
      // The Practice service is expected to answer null here, which proves the round trip without
      // depending on any data.
      Assert.Null(new Practice_Proxy(url).GetPracticeList1("key"));
      Assert.True(new Schedule_Proxy(url).AddAppointment1("key", new AppointmentInfo1 { Id = 3, Reason = "checkup" }));
      // methods with no result: the waiting proxy returns
      new Patient_Proxy(url).AddNote("key", 1, 2, new PatientNoteInfo1());
      new Provider_Proxy(url).SendMessage("key", new MessageInfo1());

      // The Begin/End pair must give the same true result as the synchronous call; with no
      // callback and no state, EndAddAppointment1 waits for the answer.
      var async = new Schedule_AsyncProxy(url);
      Assert.True(async.EndAddAppointment1(async.BeginAddAppointment1("key", new AppointmentInfo1(), null, null)));

      // The name "Nowhere" matches no declared service, so the call fails, and the test requires
      // that name in the exception message.
      var nowhere = new Practice_Proxy(new BinMessage(), new IpTcpClientChannel("127.0.0.1", port), "Nowhere");
      Assert.Contains("Nowhere", Assert.ThrowsAny<Exception>(() => nowhere.GetPracticeList1("key")).Message);
    }

    [Fact]
    public void EnumArgumentsReachTheServiceAndItsErrorsReachTheCaller()
    {
      var terms = new Terminology_Proxy(new BinMessage(), new IpTcpClientChannel("127.0.0.1", port), "TerminologyProbe");
      // The probe echoes the enums it received as "CodeSet/DiagnosesAll", so this fails if either
      // argument arrives as the wrong member or in the wrong position.
      Assert.Equal("CodeSet/DiagnosesAll", terms.SearchTerminology("key", "flu", TerminologySearchTypeEnum.CodeSet, TerminologyDomainEnum.DiagnosesAll).Single().Code);
      // ThrowsAny accepts any exception type; only the probe's message text has to reach the
      // caller.
      Assert.Equal("no API key", Assert.ThrowsAny<Exception>(() => terms.SearchTerminology(null, "flu", TerminologySearchTypeEnum.Code, TerminologyDomainEnum.ProceduresAll)).Message);
    }

    [Fact]
    public void RecordsWithRecordArraysComeBackIntact()
    {
      var m = new Provider_Proxy(new BinMessage(), new IpTcpClientChannel("127.0.0.1", port), "ProviderProbe").GetMessage("key", 7);
      // The probe never sets IsRecorded, so the expected false checks that a default field value
      // also survives.
      Assert.Equal((7L, "Lab results", "Values normal", 12, true, false, 30, "Dr. Vance", ProviderProbe.Sent, 4, MessageSendTypeEnum.ReplyAll),
        (m.HeaderId, m.Subject, m.Body, m.SenderId, m.IsReceiptRequired, m.IsRecorded, m.PatientId, m.From, m.DateSent, m.ChartId, m.MessageSendType));
      // The second recipient has no Name; the concatenation turns a null or an empty name into
      // "2:", so either form passes.
      Assert.Equal(new[] { "1:Ann", "2:" }, m.ToList.Select(r => r.Id + ":" + r.Name));
      Assert.Empty(m.CcList);
      // An empty CcList stays empty and an unset BccList stays null, so the two cases are kept
      // apart in transit.
      Assert.Null(m.BccList);
      Assert.Equal("12:Dr. Vance", m.Sender.Id + ":" + m.Sender.Name);
    }
  }

  /// <summary>Terminology under another name, answering with the enum values it received.</summary>
  [Service(Name = "TerminologyProbe", InvokerClass = typeof(Terminology_Invoker))]
  public class TerminologyProbe : Terminology
  {
    public override TerminologyInfo1[] SearchTerminology(string apiKey, string searchString, TerminologySearchTypeEnum searchType, TerminologyDomainEnum terminologyDomain)
    {
      if (apiKey == null) throw new UnauthorizedAccessException("no API key");
      // The code string is built from the enum names, so CodeSet and DiagnosesAll give
      // "CodeSet/DiagnosesAll".
      return new[] { new TerminologyInfo1 { Code = searchType + "/" + terminologyDomain } };
    }
  }

  /// <summary>Provider under another name, answering GetMessage with a filled record.</summary>
  [Service(Name = "ProviderProbe", InvokerClass = typeof(Provider_Invoker))]
  public class ProviderProbe : Provider, IProvider
  {
    /// <summary>
    /// The same UTC instant is used by the probe and by the assertion, so DateSent can be compared
    /// exactly.
    /// </summary>
    public static readonly DateTime Sent = new DateTime(2024, 5, 6, 7, 8, 9, DateTimeKind.Utc);

    /// <summary>
    /// The method is declared with new, not override, and the class lists IProvider again, so calls
    /// made through that interface bind to this method instead of the base one.
    /// </summary>
    public new MessageInfo1 GetMessage(string apiKey, long messageId) => new MessageInfo1
    {
      HeaderId = messageId, Subject = "Lab results", Body = "Values normal", SenderId = 12, IsReceiptRequired = true,
      PatientId = 30, From = "Dr. Vance", DateSent = Sent, ChartId = 4, MessageSendType = MessageSendTypeEnum.ReplyAll,
      ToList = new[] { new MessageRecipientInfo1 { Id = 1, Name = "Ann" }, new MessageRecipientInfo1 { Id = 2 } },
      CcList = new MessageRecipientInfo1[0],
      Sender = new MessageRecipientInfo1 { Id = 12, Name = "Dr. Vance" },
    };
  }
}
