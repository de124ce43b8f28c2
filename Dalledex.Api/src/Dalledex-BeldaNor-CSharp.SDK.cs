using System;
using System.Reflection;
using RemObjects.SDK;

namespace Dalledex.Api {
  [Remotable(ActivatorClass=typeof(FolderItemInfo1_Activator))]
  [Obfuscation(Exclude=true)]
  public class FolderItemInfo1 : RemObjects.SDK.Types.ComplexType {
    private long __Id;
    private int __ChartId;
    private MessageCategoryEnum __CategoryType;
    private DateTime __DateTransceived;
    private MailboxFolderTypeEnum __FolderType;
    private string __From;
    private bool __IsRead;
    private int __PatientId;
    private string __PatientName;
    private string __Priority;
    private string __Subject;
    private MessageRecipientInfo1 __Sender;
    private DateTime __SentDate;
    private string __To;

    public virtual long Id { get { return __Id; } set { __Id = value; base.TriggerPropertyChanged("Id"); } }
    public virtual int ChartId { get { return __ChartId; } set { __ChartId = value; base.TriggerPropertyChanged("ChartId"); } }
    public virtual MessageCategoryEnum CategoryType { get { return __CategoryType; } set { __CategoryType = value; base.TriggerPropertyChanged("CategoryType"); } }
    public virtual DateTime DateTransceived { get { return __DateTransceived; } set { __DateTransceived = value; base.TriggerPropertyChanged("DateTransceived"); } }
    public virtual MailboxFolderTypeEnum FolderType { get { return __FolderType; } set { __FolderType = value; base.TriggerPropertyChanged("FolderType"); } }
    /// <summary>
    /// Strings in these types are streamed as ANSI rather than UTF-16; characters outside the ANSI
    /// code page may not round-trip, which matters for PatientName, Subject and similar free text.
    /// </summary>
    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string From { get { return __From; } set { __From = value; base.TriggerPropertyChanged("From"); } }
    public virtual bool IsRead { get { return __IsRead; } set { __IsRead = value; base.TriggerPropertyChanged("IsRead"); } }
    public virtual int PatientId { get { return __PatientId; } set { __PatientId = value; base.TriggerPropertyChanged("PatientId"); } }
    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string PatientName { get { return __PatientName; } set { __PatientName = value; base.TriggerPropertyChanged("PatientName"); } }
    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string Priority { get { return __Priority; } set { __Priority = value; base.TriggerPropertyChanged("Priority"); } }
    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string Subject { get { return __Subject; } set { __Subject = value; base.TriggerPropertyChanged("Subject"); } }
    public virtual MessageRecipientInfo1 Sender { get { return __Sender; } set { __Sender = value; base.TriggerPropertyChanged("Sender"); } }
    public virtual DateTime SentDate { get { return __SentDate; } set { __SentDate = value; base.TriggerPropertyChanged("SentDate"); } }
    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string To { get { return __To; } set { __To = value; base.TriggerPropertyChanged("To"); } }

    #region Serialization 
    public override void ReadComplex(Serializer aSerializer)  {
      // Two field orders exist on purpose: when the serializer records strict order, fields follow
      // declaration order; otherwise they follow alphabetical order by name. The read order in
      // each branch must match the write order in the same branch of WriteComplex, or every later
      // field is read from the wrong position.
      if (aSerializer.RecordStrictOrder) {
        Id = aSerializer.ReadInt64("Id");
        ChartId = aSerializer.ReadInt32("ChartId");
        // Enums go through the generic Read with the enum type and are cast via object, because
        // the serializer returns an untyped value.
        CategoryType = (MessageCategoryEnum)(object)aSerializer.Read("CategoryType", typeof(MessageCategoryEnum), StreamingFormat.Default);
        DateTransceived = aSerializer.ReadDateTime("DateTransceived");
        FolderType = (MailboxFolderTypeEnum)(object)aSerializer.Read("FolderType", typeof(MailboxFolderTypeEnum), StreamingFormat.Default);
        From = aSerializer.ReadAnsiString("From");
        IsRead = aSerializer.ReadBoolean("IsRead");
        PatientId = aSerializer.ReadInt32("PatientId");
        PatientName = aSerializer.ReadAnsiString("PatientName");
        Priority = aSerializer.ReadAnsiString("Priority");
        Subject = aSerializer.ReadAnsiString("Subject");
        // Sender is a nested complex type; a null Sender is passed to the serializer as is, so
        // readers must allow it to come back null.
        Sender = (MessageRecipientInfo1)(object)aSerializer.Read("Sender", typeof(MessageRecipientInfo1), StreamingFormat.Default);
        SentDate = aSerializer.ReadDateTime("SentDate");
        To = aSerializer.ReadAnsiString("To");
      }
      else {
        CategoryType = (MessageCategoryEnum)(object)aSerializer.Read("CategoryType", typeof(MessageCategoryEnum), StreamingFormat.Default);
        ChartId = aSerializer.ReadInt32("ChartId");
        DateTransceived = aSerializer.ReadDateTime("DateTransceived");
        FolderType = (MailboxFolderTypeEnum)(object)aSerializer.Read("FolderType", typeof(MailboxFolderTypeEnum), StreamingFormat.Default);
        From = aSerializer.ReadAnsiString("From");
        Id = aSerializer.ReadInt64("Id");
        IsRead = aSerializer.ReadBoolean("IsRead");
        PatientId = aSerializer.ReadInt32("PatientId");
        PatientName = aSerializer.ReadAnsiString("PatientName");
        Priority = aSerializer.ReadAnsiString("Priority");
        Sender = (MessageRecipientInfo1)(object)aSerializer.Read("Sender", typeof(MessageRecipientInfo1), StreamingFormat.Default);
        SentDate = aSerializer.ReadDateTime("SentDate");
        Subject = aSerializer.ReadAnsiString("Subject");
        To = aSerializer.ReadAnsiString("To");
      }
    }

    /// <summary>
    /// Must mirror ReadComplex branch for branch and field for field. Adding a property means
    /// adding it to both branches of both methods: declaration position in the strict branch,
    /// alphabetical position in the other.
    /// </summary>
    public override void WriteComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteInt64("Id", Id);
        aSerializer.WriteInt32("ChartId", ChartId);
        aSerializer.Write("CategoryType", CategoryType, typeof(MessageCategoryEnum), StreamingFormat.Default);
        aSerializer.WriteDateTime("DateTransceived", DateTransceived);
        aSerializer.Write("FolderType", FolderType, typeof(MailboxFolderTypeEnum), StreamingFormat.Default);
        aSerializer.WriteAnsiString("From", From);
        aSerializer.WriteBoolean("IsRead", IsRead);
        aSerializer.WriteInt32("PatientId", PatientId);
        aSerializer.WriteAnsiString("PatientName", PatientName);
        aSerializer.WriteAnsiString("Priority", Priority);
        aSerializer.WriteAnsiString("Subject", Subject);
        aSerializer.Write("Sender", Sender, typeof(MessageRecipientInfo1), StreamingFormat.Default);
        aSerializer.WriteDateTime("SentDate", SentDate);
        aSerializer.WriteAnsiString("To", To);
      }
      else {
        // Same alphabetical order as the non-strict read branch; a field moved here without moving
        // it there shifts every later value.
        aSerializer.Write("CategoryType", CategoryType, typeof(MessageCategoryEnum), StreamingFormat.Default);
        aSerializer.WriteInt32("ChartId", ChartId);
        aSerializer.WriteDateTime("DateTransceived", DateTransceived);
        aSerializer.Write("FolderType", FolderType, typeof(MailboxFolderTypeEnum), StreamingFormat.Default);
        aSerializer.WriteAnsiString("From", From);
        aSerializer.WriteInt64("Id", Id);
        aSerializer.WriteBoolean("IsRead", IsRead);
        aSerializer.WriteInt32("PatientId", PatientId);
        aSerializer.WriteAnsiString("PatientName", PatientName);
        aSerializer.WriteAnsiString("Priority", Priority);
        aSerializer.Write("Sender", Sender, typeof(MessageRecipientInfo1), StreamingFormat.Default);
        aSerializer.WriteDateTime("SentDate", SentDate);
        aSerializer.WriteAnsiString("Subject", Subject);
        aSerializer.WriteAnsiString("To", To);
      }
    }
    #endregion
  }

  [Obfuscation(Exclude=true, ApplyToMembers=false)]
  [Activator]
  public class FolderItemInfo1_Activator : TypeActivator {
    public override object CreateInstance() {
      return new FolderItemInfo1();
    }
  }

  [Remotable(ActivatorClass=typeof(MessageInfo1_Activator))]
  [Obfuscation(Exclude=true)]
  public class MessageInfo1 : RemObjects.SDK.Types.ComplexType {
    private long __HeaderId;
    private string __Subject;
    private string __Body;
    private int __SenderId;
    private bool __IsReceiptRequired;
    private MessageRecipientInfo1[] __ToList;
    private MessageRecipientInfo1[] __CcList;
    private MessageRecipientInfo1[] __BccList;
    private bool __IsRecorded;
    private int __PatientId;
    private string __From;
    private DateTime __DateSent;
    private int __ChartId;
    private MessageSendTypeEnum __MessageSendType;
    private MessageRecipientInfo1 __Sender;

    public virtual long HeaderId { get { return __HeaderId; } set { __HeaderId = value; base.TriggerPropertyChanged("HeaderId"); } }
    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string Subject { get { return __Subject; } set { __Subject = value; base.TriggerPropertyChanged("Subject"); } }
    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string Body { get { return __Body; } set { __Body = value; base.TriggerPropertyChanged("Body"); } }
    public virtual int SenderId { get { return __SenderId; } set { __SenderId = value; base.TriggerPropertyChanged("SenderId"); } }
    public virtual bool IsReceiptRequired { get { return __IsReceiptRequired; } set { __IsReceiptRequired = value; base.TriggerPropertyChanged("IsReceiptRequired"); } }
    public virtual MessageRecipientInfo1[] ToList { get { return __ToList; } set { __ToList = value; base.TriggerPropertyChanged("ToList"); } }
    public virtual MessageRecipientInfo1[] CcList { get { return __CcList; } set { __CcList = value; base.TriggerPropertyChanged("CcList"); } }
    public virtual MessageRecipientInfo1[] BccList { get { return __BccList; } set { __BccList = value; base.TriggerPropertyChanged("BccList"); } }
    public virtual bool IsRecorded { get { return __IsRecorded; } set { __IsRecorded = value; base.TriggerPropertyChanged("IsRecorded"); } }
    public virtual int PatientId { get { return __PatientId; } set { __PatientId = value; base.TriggerPropertyChanged("PatientId"); } }
    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string From { get { return __From; } set { __From = value; base.TriggerPropertyChanged("From"); } }
    public virtual DateTime DateSent { get { return __DateSent; } set { __DateSent = value; base.TriggerPropertyChanged("DateSent"); } }
    public virtual int ChartId { get { return __ChartId; } set { __ChartId = value; base.TriggerPropertyChanged("ChartId"); } }
    public virtual MessageSendTypeEnum MessageSendType { get { return __MessageSendType; } set { __MessageSendType = value; base.TriggerPropertyChanged("MessageSendType"); } }
    public virtual MessageRecipientInfo1 Sender { get { return __Sender; } set { __Sender = value; base.TriggerPropertyChanged("Sender"); } }

    #region Serialization 
    public override void ReadComplex(Serializer aSerializer)  {
      // Strict order follows declaration order, HeaderId first; the else branch is alphabetical,
      // BccList first and ToList last. Both must stay in step with WriteComplex.
      if (aSerializer.RecordStrictOrder) {
        HeaderId = aSerializer.ReadInt64("HeaderId");
        Subject = aSerializer.ReadAnsiString("Subject");
        Body = aSerializer.ReadAnsiString("Body");
        SenderId = aSerializer.ReadInt32("SenderId");
        IsReceiptRequired = aSerializer.ReadBoolean("IsReceiptRequired");
        // Recipient arrays are read by array type through the generic Read, so each element is
        // built through MessageRecipientInfo1's activator.
        ToList = (MessageRecipientInfo1[])(object)aSerializer.Read("ToList", typeof(MessageRecipientInfo1[]), StreamingFormat.Default);
        CcList = (MessageRecipientInfo1[])(object)aSerializer.Read("CcList", typeof(MessageRecipientInfo1[]), StreamingFormat.Default);
        BccList = (MessageRecipientInfo1[])(object)aSerializer.Read("BccList", typeof(MessageRecipientInfo1[]), StreamingFormat.Default);
        IsRecorded = aSerializer.ReadBoolean("IsRecorded");
        PatientId = aSerializer.ReadInt32("PatientId");
        From = aSerializer.ReadAnsiString("From");
        DateSent = aSerializer.ReadDateTime("DateSent");
        ChartId = aSerializer.ReadInt32("ChartId");
        MessageSendType = (MessageSendTypeEnum)(object)aSerializer.Read("MessageSendType", typeof(MessageSendTypeEnum), StreamingFormat.Default);
        Sender = (MessageRecipientInfo1)(object)aSerializer.Read("Sender", typeof(MessageRecipientInfo1), StreamingFormat.Default);
      }
      else {
        BccList = (MessageRecipientInfo1[])(object)aSerializer.Read("BccList", typeof(MessageRecipientInfo1[]), StreamingFormat.Default);
        Body = aSerializer.ReadAnsiString("Body");
        CcList = (MessageRecipientInfo1[])(object)aSerializer.Read("CcList", typeof(MessageRecipientInfo1[]), StreamingFormat.Default);
        ChartId = aSerializer.ReadInt32("ChartId");
        DateSent = aSerializer.ReadDateTime("DateSent");
        From = aSerializer.ReadAnsiString("From");
        HeaderId = aSerializer.ReadInt64("HeaderId");
        IsReceiptRequired = aSerializer.ReadBoolean("IsReceiptRequired");
        IsRecorded = aSerializer.ReadBoolean("IsRecorded");
        MessageSendType = (MessageSendTypeEnum)(object)aSerializer.Read("MessageSendType", typeof(MessageSendTypeEnum), StreamingFormat.Default);
        PatientId = aSerializer.ReadInt32("PatientId");
        Sender = (MessageRecipientInfo1)(object)aSerializer.Read("Sender", typeof(MessageRecipientInfo1), StreamingFormat.Default);
        SenderId = aSerializer.ReadInt32("SenderId");
        Subject = aSerializer.ReadAnsiString("Subject");
        ToList = (MessageRecipientInfo1[])(object)aSerializer.Read("ToList", typeof(MessageRecipientInfo1[]), StreamingFormat.Default);
      }
    }

    public override void WriteComplex(Serializer aSerializer) {
      // Must mirror ReadComplex exactly in both branches; adding a recipient list or any other
      // field needs four edits, two reads and two writes.
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteInt64("HeaderId", HeaderId);
        aSerializer.WriteAnsiString("Subject", Subject);
        aSerializer.WriteAnsiString("Body", Body);
        aSerializer.WriteInt32("SenderId", SenderId);
        aSerializer.WriteBoolean("IsReceiptRequired", IsReceiptRequired);
        aSerializer.Write("ToList", ToList, typeof(MessageRecipientInfo1[]), StreamingFormat.Default);
        aSerializer.Write("CcList", CcList, typeof(MessageRecipientInfo1[]), StreamingFormat.Default);
        aSerializer.Write("BccList", BccList, typeof(MessageRecipientInfo1[]), StreamingFormat.Default);
        aSerializer.WriteBoolean("IsRecorded", IsRecorded);
        aSerializer.WriteInt32("PatientId", PatientId);
        aSerializer.WriteAnsiString("From", From);
        aSerializer.WriteDateTime("DateSent", DateSent);
        aSerializer.WriteInt32("ChartId", ChartId);
        aSerializer.Write("MessageSendType", MessageSendType, typeof(MessageSendTypeEnum), StreamingFormat.Default);
        aSerializer.Write("Sender", Sender, typeof(MessageRecipientInfo1), StreamingFormat.Default);
      }
      else {
        aSerializer.Write("BccList", BccList, typeof(MessageRecipientInfo1[]), StreamingFormat.Default);
        aSerializer.WriteAnsiString("Body", Body);
        aSerializer.Write("CcList", CcList, typeof(MessageRecipientInfo1[]), StreamingFormat.Default);
        aSerializer.WriteInt32("ChartId", ChartId);
        aSerializer.WriteDateTime("DateSent", DateSent);
        aSerializer.WriteAnsiString("From", From);
        aSerializer.WriteInt64("HeaderId", HeaderId);
        aSerializer.WriteBoolean("IsReceiptRequired", IsReceiptRequired);
        aSerializer.WriteBoolean("IsRecorded", IsRecorded);
        aSerializer.Write("MessageSendType", MessageSendType, typeof(MessageSendTypeEnum), StreamingFormat.Default);
        aSerializer.WriteInt32("PatientId", PatientId);
        aSerializer.Write("Sender", Sender, typeof(MessageRecipientInfo1), StreamingFormat.Default);
        aSerializer.WriteInt32("SenderId", SenderId);
        aSerializer.WriteAnsiString("Subject", Subject);
        aSerializer.Write("ToList", ToList, typeof(MessageRecipientInfo1[]), StreamingFormat.Default);
      }
    }
    #endregion
  }

  [Obfuscation(Exclude=true, ApplyToMembers=false)]
  [Activator]
  public class MessageInfo1_Activator : TypeActivator {
    public override object CreateInstance() {
      return new MessageInfo1();
    }
  }

  [Remotable(ActivatorClass=typeof(MessageRecipientInfo1_Activator))]
  [Obfuscation(Exclude=true)]
  public class MessageRecipientInfo1 : RemObjects.SDK.Types.ComplexType {
    private int __Id;
    private string __Name;

    public virtual int Id { get { return __Id; } set { __Id = value; base.TriggerPropertyChanged("Id"); } }
    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string Name { get { return __Name; } set { __Name = value; base.TriggerPropertyChanged("Name"); } }

    #region Serialization 
    public override void ReadComplex(Serializer aSerializer)  {
      // The two branches are identical only while declaration and alphabetical order coincide.
      if (aSerializer.RecordStrictOrder) {
        Id = aSerializer.ReadInt32("Id");
        Name = aSerializer.ReadAnsiString("Name");
      }
      else {
        Id = aSerializer.ReadInt32("Id");
        Name = aSerializer.ReadAnsiString("Name");
      }
    }

    public override void WriteComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteInt32("Id", Id);
        aSerializer.WriteAnsiString("Name", Name);
      }
      else {
        aSerializer.WriteInt32("Id", Id);
        aSerializer.WriteAnsiString("Name", Name);
      }
    }
    #endregion
  }

  [Obfuscation(Exclude=true, ApplyToMembers=false)]
  [Activator]
  public class MessageRecipientInfo1_Activator : TypeActivator {
    public override object CreateInstance() {
      return new MessageRecipientInfo1();
    }
  }

  [Obfuscation(Exclude=true)]
  public class MailboxEvents_EventSinkInvoker : RemObjects.SDK.EventSinkInvoker {
    [Obfuscation(Exclude=true)]
    public static void Invoke_OnMailboxItemsReady(IROEventSinkHandlers __Handlers, IMessage __Message) {
      // Handlers are called in registration order on the calling thread. An exception from one
      // handler stops the loop, so later handlers are not called.
      for (int __Index = 0; __Index < __Handlers.Count; __Index++) {
        ((IMailboxEvents)__Handlers[__Index]).OnMailboxItemsReady();
      }
    }
  }

  /// <summary>
  /// Client proxy for the Authentication interface. Each call builds a request, dispatches it
  /// synchronously on the client channel and reads the reply from the same message object.
  /// </summary>
  public class Authentication_Proxy : RemObjects.SDK.Proxy, IAuthentication {
    public Authentication_Proxy(IMessage aMessage, IClientChannel aClientChannel) : base(aMessage, aClientChannel) {
    }

    public Authentication_Proxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName) {
    }

    public Authentication_Proxy(RemObjects.SDK.IRemoteService aRemoteService) : base(aRemoteService) {
    }

    public Authentication_Proxy(RemObjects.SDK.IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName) {
    }

    public Authentication_Proxy(System.Uri aUri) : base(aUri) {
    }

    public Authentication_Proxy(string aUrl) : base(aUrl) {
    }

    /// <summary>
    /// The interface name sent on the wire must match the server's service name exactly, or the
    /// calls are not routed.
    /// </summary>
    protected override string __GetInterfaceName() {
      return "Authentication";
    }

    public virtual UserInfo1 Login1(string apiKey, PracticeInfo1 practiceInfo, string userId, string password) {
      IMessage __Message = __GetMessage();
      // "DalledexApi" is the library name and "Login1" the method name the server dispatches on; both
      // must match the server definition.
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", this.__GetActiveInterfaceName(), "Login1");
      // Parameter names and write order form the wire contract. Reordering or renaming them breaks
      // calls against an unchanged server.
      __Message.WriteAnsiString("apiKey", apiKey);
      __Message.Write("practiceInfo", practiceInfo, typeof(PracticeInfo1), StreamingFormat.Default);
      __Message.WriteAnsiString("userId", userId);
      // The password is written as an ANSI string parameter like the others.
      __Message.WriteAnsiString("password", password);
      __Message.FinalizeMessage();
      // Dispatch blocks until the reply arrives or the channel fails; on failure an exception
      // propagates, and the message is not cleared on that path.
      __ClientChannel.Dispatch(__Message);
      // The reply field name "userInfo" must match the server's out-parameter name, not the method
      // name.
      UserInfo1 __Result = (UserInfo1)(object)__Message.Read("userInfo", typeof(UserInfo1), StreamingFormat.Default);
      // Clear releases request and response data so the message object can be reused by the next
      // call; the result was already read, so clearing after reading is required.
      __Message.Clear();
      return __Result;
    }

    public virtual PracticeInfo1[] GetPracticeList1(string apiKey) {
      IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", this.__GetActiveInterfaceName(), "GetPracticeList1");
      __Message.WriteAnsiString("apiKey", apiKey);
      __Message.FinalizeMessage();
      __ClientChannel.Dispatch(__Message);
      // The reply name is "PracticeList" here, unlike the parameter-style name used by Login1. The
      // server may return null as well as an empty array.
      PracticeInfo1[] __Result = (PracticeInfo1[])(object)__Message.Read("PracticeList", typeof(PracticeInfo1[]), StreamingFormat.Default);
      __Message.Clear();
      return __Result;
    }
  }
  /// <summary>
  /// Factory helpers that return the proxy typed as the interface, so callers need not refer to the
  /// proxy class.
  /// </summary>
  public class CoAuthentication {
    public static IAuthentication Create(IMessage aMessage, IClientChannel aClientChannel) {
      return new Authentication_Proxy(aMessage, aClientChannel);
    }

    public static IAuthentication Create(IRemoteService aRemoteService) {
      return new Authentication_Proxy(aRemoteService);
    }

    public static IAuthentication Create(Uri aUri) {
      return new Authentication_Proxy(aUri);
    }

    public static IAuthentication Create(string aUrl) {
      return new Authentication_Proxy(aUrl);
    }
  }
  public class Schedule_Proxy : RemObjects.SDK.Proxy, ISchedule {
    public Schedule_Proxy(IMessage aMessage, IClientChannel aClientChannel) : base(aMessage, aClientChannel) {
    }

    public Schedule_Proxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName) {
    }

    public Schedule_Proxy(RemObjects.SDK.IRemoteService aRemoteService) : base(aRemoteService) {
    }

    public Schedule_Proxy(RemObjects.SDK.IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName) {
    }

    public Schedule_Proxy(System.Uri aUri) : base(aUri) {
    }

    public Schedule_Proxy(string aUrl) : base(aUrl) {
    }

    protected override string __GetInterfaceName() {
      return "Schedule";
    }

    /// <summary>
    /// Sends the provider and a start/end pair as DateTimes. Whether the range is inclusive and how
    /// DateTime kinds are handled is left to the server; the proxy passes the values unchanged.
    /// </summary>
    public virtual AppointmentInfo1[] GetAppointments1(string apiKey, ProviderInfo1 providerInfo, DateTime startDate, DateTime endDate) {
      IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", this.__GetActiveInterfaceName(), "GetAppointments1");
      __Message.WriteAnsiString("apiKey", apiKey);
      __Message.Write("providerInfo", providerInfo, typeof(ProviderInfo1), StreamingFormat.Default);
      __Message.WriteDateTime("startDate", startDate);
      __Message.WriteDateTime("endDate", endDate);
      __Message.FinalizeMessage();
      __ClientChannel.Dispatch(__Message);
      // The reply is read under "AppointmentList"; the result may be null.
      AppointmentInfo1[] __Result = (AppointmentInfo1[])(object)__Message.Read("AppointmentList", typeof(AppointmentInfo1[]), StreamingFormat.Default);
      __Message.Clear();
      return __Result;
    }

    public virtual bool AddAppointment1(string apiKey, AppointmentInfo1 appointmentInfo) {
      IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", this.__GetActiveInterfaceName(), "AddAppointment1");
      __Message.WriteAnsiString("apiKey", apiKey);
      __Message.Write("appointmentInfo", appointmentInfo, typeof(AppointmentInfo1), StreamingFormat.Default);
      __Message.FinalizeMessage();
      __ClientChannel.Dispatch(__Message);
      // The boolean comes back under "Result". A false value is a normal reply, distinct from a
      // transport failure, which raises an exception at Dispatch instead.
      bool __Result = (bool)__Message.ReadBoolean("Result");
      __Message.Clear();
      return __Result;
    }
  }
  public class CoSchedule {
    public static ISchedule Create(IMessage aMessage, IClientChannel aClientChannel) {
      return new Schedule_Proxy(aMessage, aClientChannel);
    }

    public static ISchedule Create(IRemoteService aRemoteService) {
      return new Schedule_Proxy(aRemoteService);
    }

    public static ISchedule Create(Uri aUri) {
      return new Schedule_Proxy(aUri);
    }

    public static ISchedule Create(string aUrl) {
      return new Schedule_Proxy(aUrl);
    }
  }
}
