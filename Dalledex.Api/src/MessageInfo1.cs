/*
 * Defines MessageInfo1, a serializable record of one message: header id, subject, body, sender,
 * recipient lists, patient and chart ids, sent date and send type. It also defines the activator
 * for that record. Each property setter stores the value and then passes the property's own name
 * to TriggerPropertyChanged on the ComplexType base. ReadComplex and WriteComplex move every
 * property through the given Serializer. They use declaration order when the serializer requires
 * strict record order and alphabetical order otherwise, and reading must mirror writing field by
 * field. MessageInfo1_Activator returns new instances to the framework.
 */
using System;
using System.Reflection;
using RemObjects.SDK;

namespace Dalledex.Api {
  /// <summary>
  /// The Remotable attribute names the activator class that the framework uses to create instances
  /// of this type.
  /// </summary>
  [Remotable(ActivatorClass=typeof(MessageInfo1_Activator))]
  [Obfuscation(Exclude=true)]
  public class MessageInfo1 : RemObjects.SDK.Types.ComplexType {
    /// <summary>
    /// Only the property setters write these fields, and ReadComplex assigns through the properties
    /// too, so deserializing raises one change notification per field.
    /// </summary>
    private long __HeaderId;
    private string __Subject;
    private string __Body;
    private int __SenderId;
    private bool __IsReceiptRequired;
    /// <summary>
    /// The three recipient lists are MessageRecipientInfo1 arrays that stay null until set or read.
    /// The setters accept any value, null included, without checking it.
    /// </summary>
    private MessageRecipientInfo1[] __ToList;
    private MessageRecipientInfo1[] __CcList;
    private MessageRecipientInfo1[] __BccList;
    private bool __IsRecorded;
    private int __PatientId;
    private string __From;
    /// <summary>
    /// DateTime is a struct, so an unset DateSent holds DateTime.MinValue, and WriteComplex still
    /// sends that value.
    /// </summary>
    private DateTime __DateSent;
    private int __ChartId;
    private MessageSendTypeEnum __MessageSendType;
    private MessageRecipientInfo1 __Sender;

    /// <summary>
    /// Each setter assigns before it notifies, so a listener that reads the property sees the new
    /// value. No setter compares against the old value, so assigning the same value still notifies.
    /// </summary>
    public virtual long HeaderId { get { return __HeaderId; } set { __HeaderId = value; base.TriggerPropertyChanged("HeaderId"); } }
    /// <summary>
    /// StreamAs AnsiString marks this string, like Body and From, to be streamed as an ANSI string.
    /// This matches the ReadAnsiString and WriteAnsiString calls in the serialization methods.
    /// </summary>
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
    /// <summary>
    /// Reads the fields in exactly the order that WriteComplex writes them for the same
    /// RecordStrictOrder setting. A field added to the class needs matching lines in both branches
    /// of both methods.
    /// </summary>
    public override void ReadComplex(Serializer aSerializer)  {
      // Strict order follows declaration order, from HeaderId first to Sender last.
      if (aSerializer.RecordStrictOrder) {
        HeaderId = aSerializer.ReadInt64("HeaderId");
        Subject = aSerializer.ReadAnsiString("Subject");
        Body = aSerializer.ReadAnsiString("Body");
        SenderId = aSerializer.ReadInt32("SenderId");
        IsReceiptRequired = aSerializer.ReadBoolean("IsReceiptRequired");
        // Arrays, the nested Sender record and the MessageSendType enum go through the general
        // Read with an explicit type, and the cast then narrows the object it returns.
        ToList = (MessageRecipientInfo1[])aSerializer.Read("ToList", typeof(MessageRecipientInfo1[]), StreamingFormat.Default);
        CcList = (MessageRecipientInfo1[])aSerializer.Read("CcList", typeof(MessageRecipientInfo1[]), StreamingFormat.Default);
        BccList = (MessageRecipientInfo1[])aSerializer.Read("BccList", typeof(MessageRecipientInfo1[]), StreamingFormat.Default);
        IsRecorded = aSerializer.ReadBoolean("IsRecorded");
        PatientId = aSerializer.ReadInt32("PatientId");
        From = aSerializer.ReadAnsiString("From");
        DateSent = aSerializer.ReadDateTime("DateSent");
        ChartId = aSerializer.ReadInt32("ChartId");
        MessageSendType = (MessageSendTypeEnum)aSerializer.Read("MessageSendType", typeof(MessageSendTypeEnum), StreamingFormat.Default);
        Sender = (MessageRecipientInfo1)aSerializer.Read("Sender", typeof(MessageRecipientInfo1), StreamingFormat.Default);
      }
      else {
        // Without strict order the fields are sorted alphabetically by name, from BccList to
        // ToList, so the sequence differs from the strict branch.
        BccList = (MessageRecipientInfo1[])aSerializer.Read("BccList", typeof(MessageRecipientInfo1[]), StreamingFormat.Default);
        Body = aSerializer.ReadAnsiString("Body");
        CcList = (MessageRecipientInfo1[])aSerializer.Read("CcList", typeof(MessageRecipientInfo1[]), StreamingFormat.Default);
        ChartId = aSerializer.ReadInt32("ChartId");
        DateSent = aSerializer.ReadDateTime("DateSent");
        From = aSerializer.ReadAnsiString("From");
        HeaderId = aSerializer.ReadInt64("HeaderId");
        IsReceiptRequired = aSerializer.ReadBoolean("IsReceiptRequired");
        IsRecorded = aSerializer.ReadBoolean("IsRecorded");
        MessageSendType = (MessageSendTypeEnum)aSerializer.Read("MessageSendType", typeof(MessageSendTypeEnum), StreamingFormat.Default);
        PatientId = aSerializer.ReadInt32("PatientId");
        Sender = (MessageRecipientInfo1)aSerializer.Read("Sender", typeof(MessageRecipientInfo1), StreamingFormat.Default);
        SenderId = aSerializer.ReadInt32("SenderId");
        Subject = aSerializer.ReadAnsiString("Subject");
        ToList = (MessageRecipientInfo1[])aSerializer.Read("ToList", typeof(MessageRecipientInfo1[]), StreamingFormat.Default);
      }
    }

    /// <summary>
    /// Mirror of ReadComplex, with the same field names, types and two orderings. A change to one
    /// method must be made in the other.
    /// </summary>
    public override void WriteComplex(Serializer aSerializer) {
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
        // Alphabetical order again, matching the non-strict branch of ReadComplex entry for entry.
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

  /// <summary>
  /// The activator named by MessageInfo1's Remotable attribute.
  /// </summary>
  [Obfuscation(Exclude=true, ApplyToMembers=false)]
  [Activator]
  public class MessageInfo1_Activator : TypeActivator {
    /// <summary>
    /// Returns a new MessageInfo1 with default values on each call, so no state is shared between
    /// the instances it creates.
    /// </summary>
    public override object CreateInstance() {
      return new MessageInfo1();
    }
  }
}
