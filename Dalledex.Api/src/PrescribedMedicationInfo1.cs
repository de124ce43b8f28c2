/*
 * Defines the prescribed-medication record that RemObjects SDK services exchange, together with
 * the activator the SDK uses to create it. Each property keeps its value in a private field and
 * reports changes through TriggerPropertyChanged. ReadComplex and WriteComplex move every field
 * through a Serializer, with one of two fixed field orders chosen by the serializer's
 * RecordStrictOrder flag. Read and write must use the same order in each branch, and the two sides
 * of a connection must agree on it, or values land in the wrong fields.
 */
using System;
using RemObjects.SDK.Types;
using RemObjects.SDK;

namespace Dalledex.Api {

  /// <summary>
  /// The Remotable attribute names PrescribedMedicationInfo1_Activator as the class that creates
  /// instances of this type, so the two classes must stay in step.
  /// </summary>
  [System.Reflection.Obfuscation(Exclude=true)][Remotable(ActivatorClass=typeof(PrescribedMedicationInfo1_Activator))]
  public class PrescribedMedicationInfo1 : RemObjects.SDK.Types.ComplexType {

    /// <summary>
    /// Id is 64-bit and goes over the wire through ReadInt64/WriteInt64. If its type changes, all
    /// four serializer calls below must change with it.
    /// </summary>
    public virtual long Id {
      get { return __Id; }
      // Each setter stores the value first and then passes the property's name as a string to
      // TriggerPropertyChanged. Renaming a property therefore also means editing this string.
      set { __Id = value; TriggerPropertyChanged("Id"); }
    } private long __Id;
    
    /// <summary>
    /// The AnsiString streaming attribute matches the ReadAnsiString/WriteAnsiString calls used for
    /// this property. Keep the attribute and the serializer calls consistent.
    /// </summary>
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string Name {
      get { return __Name; }
      set { __Name = value; TriggerPropertyChanged("Name"); }
    } private string __Name;
    
    /// <summary>
    /// Nothing here checks StartDate against StopDate. An unset DateTime keeps its default value.
    /// </summary>
    public virtual DateTime StartDate {
      get { return __StartDate; }
      set { __StartDate = value; TriggerPropertyChanged("StartDate"); }
    } private DateTime __StartDate;
    
    public virtual DateTime StopDate {
      get { return __StopDate; }
      set { __StopDate = value; TriggerPropertyChanged("StopDate"); }
    } private DateTime __StopDate;
    
    /// <summary>
    /// IsActive is stored separately from the Status string, and no code in this class keeps the
    /// two consistent.
    /// </summary>
    public virtual bool IsActive {
      get { return __IsActive; }
      set { __IsActive = value; TriggerPropertyChanged("IsActive"); }
    } private bool __IsActive;
    
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string Status {
      get { return __Status; }
      set { __Status = value; TriggerPropertyChanged("Status"); }
    } private string __Status;
    
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string Mode {
      get { return __Mode; }
      set { __Mode = value; TriggerPropertyChanged("Mode"); }
    } private string __Mode;
    
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string Quantity {
      get { return __Quantity; }
      set { __Quantity = value; TriggerPropertyChanged("Quantity"); }
    } private string __Quantity;
    
    /// <summary>
    /// NumberOfRefills is a plain int with no range check, so negative values are accepted.
    /// Quantity, by contrast, is free text.
    /// </summary>
    public virtual int NumberOfRefills {
      get { return __NumberOfRefills; }
      set { __NumberOfRefills = value; TriggerPropertyChanged("NumberOfRefills"); }
    } private int __NumberOfRefills;
    
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string Unit {
      get { return __Unit; }
      set { __Unit = value; TriggerPropertyChanged("Unit"); }
    } private string __Unit;
    
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string SIG {
      get { return __SIG; }
      set { __SIG = value; TriggerPropertyChanged("SIG"); }
    } private string __SIG;

    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string PharmacyName {
      get { return __PharmacyName; }
      set { __PharmacyName = value; TriggerPropertyChanged("PharmacyName"); }
    } private string __PharmacyName;
    
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string PharmacyAddress {
      get { return __PharmacyAddress; }
      set { __PharmacyAddress = value; TriggerPropertyChanged("PharmacyAddress"); }
    } private string __PharmacyAddress;
    
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string PharmacyPhone {
      get { return __PharmacyPhone; }
      set { __PharmacyPhone = value; TriggerPropertyChanged("PharmacyPhone"); }
    } private string __PharmacyPhone;
    
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string PharmacyFax {
      get { return __PharmacyFax; }
      set { __PharmacyFax = value; TriggerPropertyChanged("PharmacyFax"); }
    } private string __PharmacyFax;
    
    /// <summary>
    /// ProviderId is 32-bit (ReadInt32/WriteInt32), unlike the 64-bit Id of this record.
    /// </summary>
    public virtual int ProviderId {
      get { return __ProviderId; }
      set { __ProviderId = value; TriggerPropertyChanged("ProviderId"); }
    } private int __ProviderId;
    
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string ProviderName {
      get { return __ProviderName; }
      set { __ProviderName = value; TriggerPropertyChanged("ProviderName"); }
    } private string __ProviderName;

    /// <summary>
    /// Fills the object from aSerializer by assigning through the public setters, so every field
    /// read also raises a change notification. Each field is read by name with a call that matches
    /// its declared type.
    /// </summary>
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
      // Strict order reads the fields in the order the properties are declared. WriteComplex's
      // strict branch must match it exactly.
      if (aSerializer.RecordStrictOrder) {
        Id = aSerializer.ReadInt64("Id");
        Name = aSerializer.ReadAnsiString("Name");
        StartDate = aSerializer.ReadDateTime("StartDate");
        StopDate = aSerializer.ReadDateTime("StopDate");
        IsActive = aSerializer.ReadBoolean("IsActive");
        Status = aSerializer.ReadAnsiString("Status");
        Mode = aSerializer.ReadAnsiString("Mode");
        Quantity = aSerializer.ReadAnsiString("Quantity");
        NumberOfRefills = aSerializer.ReadInt32("NumberOfRefills");
        Unit = aSerializer.ReadAnsiString("Unit");
        SIG = aSerializer.ReadAnsiString("SIG");
        PharmacyName = aSerializer.ReadAnsiString("PharmacyName");
        PharmacyAddress = aSerializer.ReadAnsiString("PharmacyAddress");
        PharmacyPhone = aSerializer.ReadAnsiString("PharmacyPhone");
        PharmacyFax = aSerializer.ReadAnsiString("PharmacyFax");
        ProviderId = aSerializer.ReadInt32("ProviderId");
        ProviderName = aSerializer.ReadAnsiString("ProviderName");
      }
      else {
        // Non-strict order is by field name, alphabetically. For example, IsActive follows Id, SIG
        // comes before StartDate, and Unit is last. A new field must be slotted into its sorted
        // place here and in WriteComplex.
        Id = aSerializer.ReadInt64("Id");
        IsActive = aSerializer.ReadBoolean("IsActive");
        Mode = aSerializer.ReadAnsiString("Mode");
        Name = aSerializer.ReadAnsiString("Name");
        NumberOfRefills = aSerializer.ReadInt32("NumberOfRefills");
        PharmacyAddress = aSerializer.ReadAnsiString("PharmacyAddress");
        PharmacyFax = aSerializer.ReadAnsiString("PharmacyFax");
        PharmacyName = aSerializer.ReadAnsiString("PharmacyName");
        PharmacyPhone = aSerializer.ReadAnsiString("PharmacyPhone");
        ProviderId = aSerializer.ReadInt32("ProviderId");
        ProviderName = aSerializer.ReadAnsiString("ProviderName");
        Quantity = aSerializer.ReadAnsiString("Quantity");
        SIG = aSerializer.ReadAnsiString("SIG");
        StartDate = aSerializer.ReadDateTime("StartDate");
        Status = aSerializer.ReadAnsiString("Status");
        StopDate = aSerializer.ReadDateTime("StopDate");
        Unit = aSerializer.ReadAnsiString("Unit");
      }
    }

    /// <summary>
    /// Mirrors ReadComplex. Adding a property therefore means four edits: both branches here and
    /// both branches in ReadComplex.
    /// </summary>
    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteInt64("Id", Id);
        aSerializer.WriteAnsiString("Name", Name);
        aSerializer.WriteDateTime("StartDate", StartDate);
        aSerializer.WriteDateTime("StopDate", StopDate);
        aSerializer.WriteBoolean("IsActive", IsActive);
        aSerializer.WriteAnsiString("Status", Status);
        aSerializer.WriteAnsiString("Mode", Mode);
        aSerializer.WriteAnsiString("Quantity", Quantity);
        aSerializer.WriteInt32("NumberOfRefills", NumberOfRefills);
        aSerializer.WriteAnsiString("Unit", Unit);
        aSerializer.WriteAnsiString("SIG", SIG);
        aSerializer.WriteAnsiString("PharmacyName", PharmacyName);
        aSerializer.WriteAnsiString("PharmacyAddress", PharmacyAddress);
        aSerializer.WriteAnsiString("PharmacyPhone", PharmacyPhone);
        aSerializer.WriteAnsiString("PharmacyFax", PharmacyFax);
        aSerializer.WriteInt32("ProviderId", ProviderId);
        aSerializer.WriteAnsiString("ProviderName", ProviderName);
      }
      else {
        // Same sorted-by-name sequence as the non-strict branch of ReadComplex.
        aSerializer.WriteInt64("Id", Id);
        aSerializer.WriteBoolean("IsActive", IsActive);
        aSerializer.WriteAnsiString("Mode", Mode);
        aSerializer.WriteAnsiString("Name", Name);
        aSerializer.WriteInt32("NumberOfRefills", NumberOfRefills);
        aSerializer.WriteAnsiString("PharmacyAddress", PharmacyAddress);
        aSerializer.WriteAnsiString("PharmacyFax", PharmacyFax);
        aSerializer.WriteAnsiString("PharmacyName", PharmacyName);
        aSerializer.WriteAnsiString("PharmacyPhone", PharmacyPhone);
        aSerializer.WriteInt32("ProviderId", ProviderId);
        aSerializer.WriteAnsiString("ProviderName", ProviderName);
        aSerializer.WriteAnsiString("Quantity", Quantity);
        aSerializer.WriteAnsiString("SIG", SIG);
        aSerializer.WriteDateTime("StartDate", StartDate);
        aSerializer.WriteAnsiString("Status", Status);
        aSerializer.WriteDateTime("StopDate", StopDate);
        aSerializer.WriteAnsiString("Unit", Unit);
      }
    }
  }

  /// <summary>
  /// The activator the SDK calls to obtain a new PrescribedMedicationInfo1 without knowing its
  /// constructor.
  /// </summary>
  [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  [Activator]
  public class PrescribedMedicationInfo1_Activator : TypeActivator {
    /// <summary>
    /// Returns a fresh instance with all fields at their defaults: null strings, zero numbers,
    /// false and default dates.
    /// </summary>
    public override object CreateInstance() {
      return new PrescribedMedicationInfo1();
    }
  }
}
