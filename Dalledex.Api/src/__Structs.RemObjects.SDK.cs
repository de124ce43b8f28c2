using System;
using RemObjects.SDK.Types;
using RemObjects.SDK;

namespace Dalledex.Api {

  [System.Reflection.Obfuscation(Exclude=true)][Remotable(ActivatorClass=typeof(PrescribedMedicationInfo1_Activator))]
  public class PrescribedMedicationInfo1 : RemObjects.SDK.Types.ComplexType {

    public virtual long Id {
      get { return __Id; }
      // Every setter raises a change notification even when the new value equals the old one, so
      // bound listeners will also fire during ReadComplex.
      set { __Id = value; TriggerPropertyChanged("Id"); }
    } private long __Id;
    
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string Name {
      get { return __Name; }
      set { __Name = value; TriggerPropertyChanged("Name"); }
    } private string __Name;
    
    /// <summary>
    /// StartDate and StopDate are plain DateTime rather than nullable, so an unset date travels as
    /// the type's default value and peers must treat that value as "no date".
    /// </summary>
    public virtual DateTime StartDate {
      get { return __StartDate; }
      set { __StartDate = value; TriggerPropertyChanged("StartDate"); }
    } private DateTime __StartDate;
    
    public virtual DateTime StopDate {
      get { return __StopDate; }
      set { __StopDate = value; TriggerPropertyChanged("StopDate"); }
    } private DateTime __StopDate;
    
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
    
    public virtual int ProviderId {
      get { return __ProviderId; }
      set { __ProviderId = value; TriggerPropertyChanged("ProviderId"); }
    } private int __ProviderId;
    
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string ProviderName {
      get { return __ProviderName; }
      set { __ProviderName = value; TriggerPropertyChanged("ProviderName"); }
    } private string __ProviderName;

    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        // Strict order follows declaration order and has to match the strict branch of
        // WriteComplex line for line, and the peer on the other side of the wire, because a
        // positional serializer ignores the names and relies only on sequence.
        Id = aSerializer.ReadInt64("Id");
        // Strings marked AnsiString are streamed as single-byte text, so characters outside the
        // code page in use may not survive the round trip.
        Name = aSerializer.ReadAnsiString("Name");
        StartDate = aSerializer.ReadDateTime("StartDate");
        StopDate = aSerializer.ReadDateTime("StopDate");
        IsActive = aSerializer.ReadBoolean("IsActive");
        Status = aSerializer.ReadAnsiString("Status");
        Mode = aSerializer.ReadAnsiString("Mode");
        // Quantity is carried as text, not a number, so values with units or fractions pass
        // through unchanged and are not checked here.
        Quantity = aSerializer.ReadAnsiString("Quantity");
        // NumberOfRefills and ProviderId are 32-bit while Id is 64-bit; the read and write calls
        // must keep these widths matched per field.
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
        // Outside strict order the fields are read in ordinal name order (Id, IsActive, Mode,
        // Name, ...), not declaration order; this list must stay in step with the non-strict
        // branch of WriteComplex, or a reader that consumes values by position would assign them
        // to the wrong properties.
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

    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        // Id goes out as a 64-bit integer, so a peer must read it with ReadInt64; reading it as
        // 32-bit would shift every field after it.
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
        // Must list exactly the same fields in exactly the same order as the non-strict branch of
        // ReadComplex; adding a property means inserting it into both alphabetical lists at the
        // same spot.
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

  [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  [Activator]
  public class PrescribedMedicationInfo1_Activator : TypeActivator {
    /// <summary>
    /// Called by the SDK to get an empty instance before ReadComplex fills it; it must return a new
    /// object each time.
    /// </summary>
    public override object CreateInstance() {
      return new PrescribedMedicationInfo1();
    }
  }

  /// <summary>
  /// Drug catalogue entry. Unlike the prescribed record, its Id is a string, so the two Id fields
  /// cannot be used interchangeably.
  /// </summary>
  [System.Reflection.Obfuscation(Exclude=true)][Remotable(ActivatorClass=typeof(MedicationInfo1_Activator))]
  public class MedicationInfo1 : RemObjects.SDK.Types.ComplexType {

    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string Id {
      get { return __Id; }
      set { __Id = value; TriggerPropertyChanged("Id"); }
    } private string __Id;
    
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string DataProvider {
      get { return __DataProvider; }
      set { __DataProvider = value; TriggerPropertyChanged("DataProvider"); }
    } private string __DataProvider;
    
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string FullName {
      get { return __FullName; }
      set { __FullName = value; TriggerPropertyChanged("FullName"); }
    } private string __FullName;
    
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string Name {
      get { return __Name; }
      set { __Name = value; TriggerPropertyChanged("Name"); }
    } private string __Name;
    
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string GenericName {
      get { return __GenericName; }
      set { __GenericName = value; TriggerPropertyChanged("GenericName"); }
    } private string __GenericName;
    
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string DEAClassCode {
      get { return __DEAClassCode; }
      set { __DEAClassCode = value; TriggerPropertyChanged("DEAClassCode"); }
    } private string __DEAClassCode;
    
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string Dosage {
      get { return __Dosage; }
      set { __Dosage = value; TriggerPropertyChanged("Dosage"); }
    } private string __Dosage;
    
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string DosageForm {
      get { return __DosageForm; }
      set { __DosageForm = value; TriggerPropertyChanged("DosageForm"); }
    } private string __DosageForm;
    
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string Route {
      get { return __Route; }
      set { __Route = value; TriggerPropertyChanged("Route"); }
    } private string __Route;
    
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string Status {
      get { return __Status; }
      set { __Status = value; TriggerPropertyChanged("Status"); }
    } private string __Status;
    
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string TherapeuticClass {
      get { return __TherapeuticClass; }
      set { __TherapeuticClass = value; TriggerPropertyChanged("TherapeuticClass"); }
    } private string __TherapeuticClass;
    
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        // Strict order is declaration order, Id first; it must match the strict branch of
        // WriteComplex.
        Id = aSerializer.ReadAnsiString("Id");
        DataProvider = aSerializer.ReadAnsiString("DataProvider");
        FullName = aSerializer.ReadAnsiString("FullName");
        Name = aSerializer.ReadAnsiString("Name");
        GenericName = aSerializer.ReadAnsiString("GenericName");
        DEAClassCode = aSerializer.ReadAnsiString("DEAClassCode");
        Dosage = aSerializer.ReadAnsiString("Dosage");
        DosageForm = aSerializer.ReadAnsiString("DosageForm");
        Route = aSerializer.ReadAnsiString("Route");
        Status = aSerializer.ReadAnsiString("Status");
        TherapeuticClass = aSerializer.ReadAnsiString("TherapeuticClass");
      }
      else {
        // In name order DataProvider and DEAClassCode come ahead of Dosage because the comparison
        // ignores case; Id, which was first in strict order, lands seventh here.
        DataProvider = aSerializer.ReadAnsiString("DataProvider");
        DEAClassCode = aSerializer.ReadAnsiString("DEAClassCode");
        Dosage = aSerializer.ReadAnsiString("Dosage");
        DosageForm = aSerializer.ReadAnsiString("DosageForm");
        FullName = aSerializer.ReadAnsiString("FullName");
        GenericName = aSerializer.ReadAnsiString("GenericName");
        Id = aSerializer.ReadAnsiString("Id");
        Name = aSerializer.ReadAnsiString("Name");
        Route = aSerializer.ReadAnsiString("Route");
        Status = aSerializer.ReadAnsiString("Status");
        TherapeuticClass = aSerializer.ReadAnsiString("TherapeuticClass");
      }
    }

    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteAnsiString("Id", Id);
        aSerializer.WriteAnsiString("DataProvider", DataProvider);
        aSerializer.WriteAnsiString("FullName", FullName);
        aSerializer.WriteAnsiString("Name", Name);
        aSerializer.WriteAnsiString("GenericName", GenericName);
        aSerializer.WriteAnsiString("DEAClassCode", DEAClassCode);
        aSerializer.WriteAnsiString("Dosage", Dosage);
        aSerializer.WriteAnsiString("DosageForm", DosageForm);
        aSerializer.WriteAnsiString("Route", Route);
        aSerializer.WriteAnsiString("Status", Status);
        aSerializer.WriteAnsiString("TherapeuticClass", TherapeuticClass);
      }
      else {
        // Mirrors the non-strict read order above; both lists have to change together.
        aSerializer.WriteAnsiString("DataProvider", DataProvider);
        aSerializer.WriteAnsiString("DEAClassCode", DEAClassCode);
        aSerializer.WriteAnsiString("Dosage", Dosage);
        aSerializer.WriteAnsiString("DosageForm", DosageForm);
        aSerializer.WriteAnsiString("FullName", FullName);
        aSerializer.WriteAnsiString("GenericName", GenericName);
        aSerializer.WriteAnsiString("Id", Id);
        aSerializer.WriteAnsiString("Name", Name);
        aSerializer.WriteAnsiString("Route", Route);
        aSerializer.WriteAnsiString("Status", Status);
        aSerializer.WriteAnsiString("TherapeuticClass", TherapeuticClass);
      }
    }
  }

  [Activator]
  [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class MedicationInfo1_Activator : TypeActivator {
    public override object CreateInstance() {
      return new MedicationInfo1();
    }
  }

  /// <summary>
  /// Patient allergy entry with a 64-bit Id and active and end dates.
  /// </summary>
  [System.Reflection.Obfuscation(Exclude=true)][Remotable(ActivatorClass=typeof(AllergyInfo1_Activator))]
  public class AllergyInfo1 : RemObjects.SDK.Types.ComplexType {

    public virtual long Id {
      get { return __Id; }
      set { __Id = value; TriggerPropertyChanged("Id"); }
    } private long __Id;
    
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string Name {
      get { return __Name; }
      set { __Name = value; TriggerPropertyChanged("Name"); }
    } private string __Name;
    
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string Type {
      get { return __Type; }
      set { __Type = value; TriggerPropertyChanged("Type"); }
    } private string __Type;
    
    /// <summary>
    /// StartDate and EndDate are non-nullable, so a missing date is sent as DateTime's default
    /// value.
    /// </summary>
    public virtual DateTime StartDate {
      get { return __StartDate; }
      set { __StartDate = value; TriggerPropertyChanged("StartDate"); }
    } private DateTime __StartDate;
    
    public virtual DateTime EndDate {
      get { return __EndDate; }
      set { __EndDate = value; TriggerPropertyChanged("EndDate"); }
    } private DateTime __EndDate;
    
    public virtual bool IsActive {
      get { return __IsActive; }
      set { __IsActive = value; TriggerPropertyChanged("IsActive"); }
    } private bool __IsActive;
    
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string Reaction {
      get { return __Reaction; }
      set { __Reaction = value; TriggerPropertyChanged("Reaction"); }
    } private string __Reaction;
    
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string Severity {
      get { return __Severity; }
      set { __Severity = value; TriggerPropertyChanged("Severity"); }
    } private string __Severity;
    
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        // Declaration order, which must match the strict write branch.
        Id = aSerializer.ReadInt64("Id");
        Name = aSerializer.ReadAnsiString("Name");
        Type = aSerializer.ReadAnsiString("Type");
        StartDate = aSerializer.ReadDateTime("StartDate");
        EndDate = aSerializer.ReadDateTime("EndDate");
        IsActive = aSerializer.ReadBoolean("IsActive");
        Reaction = aSerializer.ReadAnsiString("Reaction");
        Severity = aSerializer.ReadAnsiString("Severity");
      }
      else {
        // In name order EndDate comes first and Id second, so this branch does not start with Id
        // as the strict branch does.
        EndDate = aSerializer.ReadDateTime("EndDate");
        Id = aSerializer.ReadInt64("Id");
        IsActive = aSerializer.ReadBoolean("IsActive");
        Name = aSerializer.ReadAnsiString("Name");
        Reaction = aSerializer.ReadAnsiString("Reaction");
        Severity = aSerializer.ReadAnsiString("Severity");
        StartDate = aSerializer.ReadDateTime("StartDate");
        Type = aSerializer.ReadAnsiString("Type");
      }
    }

    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteInt64("Id", Id);
        aSerializer.WriteAnsiString("Name", Name);
        aSerializer.WriteAnsiString("Type", Type);
        aSerializer.WriteDateTime("StartDate", StartDate);
        aSerializer.WriteDateTime("EndDate", EndDate);
        aSerializer.WriteBoolean("IsActive", IsActive);
        aSerializer.WriteAnsiString("Reaction", Reaction);
        aSerializer.WriteAnsiString("Severity", Severity);
      }
      else {
        // Must mirror the non-strict read sequence above exactly.
        aSerializer.WriteDateTime("EndDate", EndDate);
        aSerializer.WriteInt64("Id", Id);
        aSerializer.WriteBoolean("IsActive", IsActive);
        aSerializer.WriteAnsiString("Name", Name);
        aSerializer.WriteAnsiString("Reaction", Reaction);
        aSerializer.WriteAnsiString("Severity", Severity);
        aSerializer.WriteDateTime("StartDate", StartDate);
        aSerializer.WriteAnsiString("Type", Type);
      }
    }
  }

  [Activator]
  [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class AllergyInfo1_Activator : TypeActivator {
    public override object CreateInstance() {
      return new AllergyInfo1();
    }
  }


  /// <summary>
  /// Problem-list entry. Its Id is 32-bit, unlike the 64-bit Ids of the allergy and prescribed
  /// medication records, so the read and write calls use Int32.
  /// </summary>
  [System.Reflection.Obfuscation(Exclude=true)][Remotable(ActivatorClass=typeof(ProblemInfo1_Activator))]
  public class ProblemInfo1 : RemObjects.SDK.Types.ComplexType {

    public virtual int Id {
      get { return __Id; }
      set { __Id = value; TriggerPropertyChanged("Id"); }
    } private int __Id;
    
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string Type {
      get { return __Type; }
      set { __Type = value; TriggerPropertyChanged("Type"); }
    } private string __Type;
    
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string Description {
      get { return __Description; }
      set { __Description = value; TriggerPropertyChanged("Description"); }
    } private string __Description;
    
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string Code {
      get { return __Code; }
      set { __Code = value; TriggerPropertyChanged("Code"); }
    } private string __Code;
    
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string Relevance {
      get { return __Relevance; }
      set { __Relevance = value; TriggerPropertyChanged("Relevance"); }
    } private string __Relevance;
    
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string Status {
      get { return __Status; }
      set { __Status = value; TriggerPropertyChanged("Status"); }
    } private string __Status;
    
    /// <summary>
    /// The three dates are non-nullable, so a problem that has not been resolved or deactivated
    /// still carries a default DateTime value.
    /// </summary>
    public virtual DateTime ResolvedDate {
      get { return __ResolvedDate; }
      set { __ResolvedDate = value; TriggerPropertyChanged("ResolvedDate"); }
    } private DateTime __ResolvedDate;
    
    public virtual DateTime ActiveDate {
      get { return __ActiveDate; }
      set { __ActiveDate = value; TriggerPropertyChanged("ActiveDate"); }
    } private DateTime __ActiveDate;
    
    public virtual DateTime InActiveDate {
      get { return __InActiveDate; }
      set { __InActiveDate = value; TriggerPropertyChanged("InActiveDate"); }
    } private DateTime __InActiveDate;
    
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        // Declaration order, which must match the strict write branch.
        Id = aSerializer.ReadInt32("Id");
        Type = aSerializer.ReadAnsiString("Type");
        Description = aSerializer.ReadAnsiString("Description");
        Code = aSerializer.ReadAnsiString("Code");
        Relevance = aSerializer.ReadAnsiString("Relevance");
        Status = aSerializer.ReadAnsiString("Status");
        ResolvedDate = aSerializer.ReadDateTime("ResolvedDate");
        ActiveDate = aSerializer.ReadDateTime("ActiveDate");
        InActiveDate = aSerializer.ReadDateTime("InActiveDate");
      }
      else {
        // In name order ActiveDate comes first, and InActiveDate sorts after Id because capital A
        // is compared after d in ordinal order.
        ActiveDate = aSerializer.ReadDateTime("ActiveDate");
        Code = aSerializer.ReadAnsiString("Code");
        Description = aSerializer.ReadAnsiString("Description");
        Id = aSerializer.ReadInt32("Id");
        InActiveDate = aSerializer.ReadDateTime("InActiveDate");
        Relevance = aSerializer.ReadAnsiString("Relevance");
        ResolvedDate = aSerializer.ReadDateTime("ResolvedDate");
        Status = aSerializer.ReadAnsiString("Status");
        Type = aSerializer.ReadAnsiString("Type");
      }
    }

    public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteInt32("Id", Id);
        aSerializer.WriteAnsiString("Type", Type);
        aSerializer.WriteAnsiString("Description", Description);
        aSerializer.WriteAnsiString("Code", Code);
        aSerializer.WriteAnsiString("Relevance", Relevance);
        aSerializer.WriteAnsiString("Status", Status);
        aSerializer.WriteDateTime("ResolvedDate", ResolvedDate);
        aSerializer.WriteDateTime("ActiveDate", ActiveDate);
        aSerializer.WriteDateTime("InActiveDate", InActiveDate);
      }
      else {
        // Must mirror the non-strict read order field for field.
        aSerializer.WriteDateTime("ActiveDate", ActiveDate);
        aSerializer.WriteAnsiString("Code", Code);
        aSerializer.WriteAnsiString("Description", Description);
        aSerializer.WriteInt32("Id", Id);
        aSerializer.WriteDateTime("InActiveDate", InActiveDate);
        aSerializer.WriteAnsiString("Relevance", Relevance);
        aSerializer.WriteDateTime("ResolvedDate", ResolvedDate);
        aSerializer.WriteAnsiString("Status", Status);
        aSerializer.WriteAnsiString("Type", Type);
      }
    }
  }

  [Activator]
  [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class ProblemInfo1_Activator : TypeActivator {
    public override object CreateInstance() {
      return new ProblemInfo1();
    }
  }

}
