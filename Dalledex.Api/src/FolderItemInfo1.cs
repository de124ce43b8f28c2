/*
 * Carries one mailbox folder entry as a RemObjects SDK complex type. Each property setter stores
 * its value and then raises a property-changed notification. ReadComplex and WriteComplex move all
 * fourteen fields through a Serializer, in one of two fixed orders picked by the serializer's
 * RecordStrictOrder flag, so a writer and reader with the same setting agree on the layout.
 * FolderItemInfo1_Activator gives the SDK a way to create a blank instance, which ReadComplex then
 * fills.
 */
using System;
using System.Reflection;
using RemObjects.SDK;

namespace Dalledex.Api {
  /// <summary>
  /// ActivatorClass must name an activator whose CreateInstance returns this exact type, because
  /// that instance is what ReadComplex fills.
  /// </summary>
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
    /// <summary>
    /// Sender is a nested complex type and is the only reference-type field that is not a string;
    /// it stays null until a setter or ReadComplex assigns it.
    /// </summary>
    private MessageRecipientInfo1 __Sender;
    private DateTime __SentDate;
    private string __To;

    /// <summary>
    /// Every setter assigns the field first and then calls TriggerPropertyChanged with the
    /// property's own name. A listener that reads the property inside the notification therefore
    /// sees the new value. If the property is renamed, the name string must be renamed with it.
    /// </summary>
    public virtual long Id { get { return __Id; } set { __Id = value; base.TriggerPropertyChanged("Id"); } }
    public virtual int ChartId { get { return __ChartId; } set { __ChartId = value; base.TriggerPropertyChanged("ChartId"); } }
    public virtual MessageCategoryEnum CategoryType { get { return __CategoryType; } set { __CategoryType = value; base.TriggerPropertyChanged("CategoryType"); } }
    public virtual DateTime DateTransceived { get { return __DateTransceived; } set { __DateTransceived = value; base.TriggerPropertyChanged("DateTransceived"); } }
    public virtual MailboxFolderTypeEnum FolderType { get { return __FolderType; } set { __FolderType = value; base.TriggerPropertyChanged("FolderType"); } }
    /// <summary>
    /// StreamAs AnsiString agrees with the ReadAnsiString and WriteAnsiString calls used for From;
    /// the attribute and those calls should change together.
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
    /// <summary>
    /// Each branch must read exactly the fields that the matching branch of WriteComplex writes, in
    /// the same order. Every assignment goes through a setter, so a full read raises fourteen
    /// property-changed notifications.
    /// </summary>
    public override void ReadComplex(Serializer aSerializer)  {
      // The strict order follows field declaration order, so Subject is read before Sender even
      // though Sender sorts first by name.
      if (aSerializer.RecordStrictOrder) {
        Id = aSerializer.ReadInt64("Id");
        ChartId = aSerializer.ReadInt32("ChartId");
        CategoryType = (MessageCategoryEnum)aSerializer.Read("CategoryType", typeof(MessageCategoryEnum), StreamingFormat.Default);
        DateTransceived = aSerializer.ReadDateTime("DateTransceived");
        FolderType = (MailboxFolderTypeEnum)aSerializer.Read("FolderType", typeof(MailboxFolderTypeEnum), StreamingFormat.Default);
        From = aSerializer.ReadAnsiString("From");
        IsRead = aSerializer.ReadBoolean("IsRead");
        PatientId = aSerializer.ReadInt32("PatientId");
        PatientName = aSerializer.ReadAnsiString("PatientName");
        Priority = aSerializer.ReadAnsiString("Priority");
        Subject = aSerializer.ReadAnsiString("Subject");
        // The nested Sender goes through the generic Read with its type given explicitly, and the
        // result is cast back, just as the two enum fields are.
        Sender = (MessageRecipientInfo1)aSerializer.Read("Sender", typeof(MessageRecipientInfo1), StreamingFormat.Default);
        SentDate = aSerializer.ReadDateTime("SentDate");
        To = aSerializer.ReadAnsiString("To");
      }
      else {
        // The non-strict order is alphabetical by field name: CategoryType, ChartId,
        // DateTransceived, and so on to To. A new field must be placed by name here and in the
        // else branch of WriteComplex.
        CategoryType = (MessageCategoryEnum)aSerializer.Read("CategoryType", typeof(MessageCategoryEnum), StreamingFormat.Default);
        ChartId = aSerializer.ReadInt32("ChartId");
        DateTransceived = aSerializer.ReadDateTime("DateTransceived");
        FolderType = (MailboxFolderTypeEnum)aSerializer.Read("FolderType", typeof(MailboxFolderTypeEnum), StreamingFormat.Default);
        From = aSerializer.ReadAnsiString("From");
        Id = aSerializer.ReadInt64("Id");
        IsRead = aSerializer.ReadBoolean("IsRead");
        PatientId = aSerializer.ReadInt32("PatientId");
        PatientName = aSerializer.ReadAnsiString("PatientName");
        Priority = aSerializer.ReadAnsiString("Priority");
        Sender = (MessageRecipientInfo1)aSerializer.Read("Sender", typeof(MessageRecipientInfo1), StreamingFormat.Default);
        SentDate = aSerializer.ReadDateTime("SentDate");
        Subject = aSerializer.ReadAnsiString("Subject");
        To = aSerializer.ReadAnsiString("To");
      }
    }

    /// <summary>
    /// Mirrors ReadComplex. Adding, removing or renaming a field means editing all four lists
    /// together, with the strict lists in declaration order and the other lists sorted by name.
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
        // Matches the else branch of ReadComplex field for field; Id falls sixth because "Id"
        // sorts after "From".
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

  /// <summary>
  /// Marked as an activator for the SDK; each call to CreateInstance returns a new FolderItemInfo1
  /// with every field at its default value.
  /// </summary>
  [Obfuscation(Exclude=true, ApplyToMembers=false)]
  [Activator]
  public class FolderItemInfo1_Activator : TypeActivator {
    public override object CreateInstance() {
      return new FolderItemInfo1();
    }
  }
}
