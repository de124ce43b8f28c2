namespace Dalledex.Api
{
  using System;
  using System.Linq;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;


  /// <summary>
  /// Whole chart sent in one call; Patient and every array may arrive null, because each is read as
  /// a separate object and no default is filled in.
  /// </summary>
  [System.Reflection.ObfuscationAttribute(Exclude=true)]
  [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(ChartInfo1_Activator))]
  public class ChartInfo1 : RemObjects.SDK.Types.ComplexType
  {
    /// <summary>
    /// Field order here fixes the strict-order wire layout used by ReadComplex and WriteComplex.
    /// </summary>
    private int __Id;
    private PatientInfo1 __Patient;
    private AllergyInfo1[] __Allergies;
    private ProblemInfo1[] __Problems;
    private PrescribedMedicationInfo1[] __Medications;
    private OrderInfo1[] __Orders;
    private ResultInfo1[] __Results;
    private VitalSignInfo1[] __VitalSigns;
    private PatientNoteInfo1[] __Notes;

    public virtual Int32 Id
    {
      get
      {
        return __Id;
      }
      set
      {
        __Id = value;
        this.TriggerPropertyChanged("Id");
      }
    }

    public virtual PatientInfo1 Patient
    {
      get
      {
        return __Patient;
      }
      set
      {
        __Patient = value;
        this.TriggerPropertyChanged("Patient");
      }
    }

    public virtual AllergyInfo1[] Allergies
    {
      get
      {
        return __Allergies;
      }
      set
      {
        __Allergies = value;
        this.TriggerPropertyChanged("Allergies");
      }
    }

    public virtual ProblemInfo1[] Problems
    {
      get
      {
        return __Problems;
      }
      set
      {
        __Problems = value;
        this.TriggerPropertyChanged("Problems");
      }
    }

    public virtual PrescribedMedicationInfo1[] Medications
    {
      get
      {
        return __Medications;
      }
      set
      {
        __Medications = value;
        this.TriggerPropertyChanged("Medications");
      }
    }

    public virtual OrderInfo1[] Orders
    {
      get
      {
        return __Orders;
      }
      set
      {
        __Orders = value;
        this.TriggerPropertyChanged("Orders");
      }
    }

    public virtual ResultInfo1[] Results
    {
      get
      {
        return __Results;
      }
      set
      {
        __Results = value;
        this.TriggerPropertyChanged("Results");
      }
    }

    public virtual VitalSignInfo1[] VitalSigns
    {
      get
      {
        return __VitalSigns;
      }
      set
      {
        __VitalSigns = value;
        this.TriggerPropertyChanged("VitalSigns");
      }
    }

    public virtual PatientNoteInfo1[] Notes
    {
      get
      {
        return __Notes;
      }
      set
      {
        __Notes = value;
        this.TriggerPropertyChanged("Notes");
      }
    }

    public override void ReadComplex(Serializer aSerializer)
    {
      // The branch and the order of fields inside it must match WriteComplex exactly; reading one
      // field out of place shifts every field after it in a positional stream.
      if (aSerializer.RecordStrictOrder)
      {
        this.Id = aSerializer.ReadInt32("Id");
        // Nested records and arrays go through the generic Read with a type argument; the cast
        // must name the same type passed to Read.
        this.Patient = (PatientInfo1)aSerializer.Read("Patient", typeof(PatientInfo1), StreamingFormat.Default);
        this.Allergies = (AllergyInfo1[])aSerializer.Read("Allergies", typeof(AllergyInfo1[]), StreamingFormat.Default);
        this.Problems = (ProblemInfo1[])aSerializer.Read("Problems", typeof(ProblemInfo1[]), StreamingFormat.Default);
        this.Medications = (PrescribedMedicationInfo1[])aSerializer.Read("Medications", typeof(PrescribedMedicationInfo1[]), StreamingFormat.Default);
        this.Orders = (OrderInfo1[])aSerializer.Read("Orders", typeof(OrderInfo1[]), StreamingFormat.Default);
        this.Results = (ResultInfo1[])aSerializer.Read("Results", typeof(ResultInfo1[]), StreamingFormat.Default);
        this.VitalSigns = (VitalSignInfo1[])aSerializer.Read("VitalSigns", typeof(VitalSignInfo1[]), StreamingFormat.Default);
        this.Notes = (PatientNoteInfo1[])aSerializer.Read("Notes", typeof(PatientNoteInfo1[]), StreamingFormat.Default);
      }
      else
      {
        this.Allergies = (AllergyInfo1[])aSerializer.Read("Allergies", typeof(AllergyInfo1[]), StreamingFormat.Default);
        this.Id = aSerializer.ReadInt32("Id");
        this.Medications = (PrescribedMedicationInfo1[])aSerializer.Read("Medications", typeof(PrescribedMedicationInfo1[]), StreamingFormat.Default);
        this.Notes = (PatientNoteInfo1[])aSerializer.Read("Notes", typeof(PatientNoteInfo1[]), StreamingFormat.Default);
        this.Orders = (OrderInfo1[])aSerializer.Read("Orders", typeof(OrderInfo1[]), StreamingFormat.Default);
        this.Patient = (PatientInfo1)aSerializer.Read("Patient", typeof(PatientInfo1), StreamingFormat.Default);
        this.Problems = (ProblemInfo1[])aSerializer.Read("Problems", typeof(ProblemInfo1[]), StreamingFormat.Default);
        this.Results = (ResultInfo1[])aSerializer.Read("Results", typeof(ResultInfo1[]), StreamingFormat.Default);
        this.VitalSigns = (VitalSignInfo1[])aSerializer.Read("VitalSigns", typeof(VitalSignInfo1[]), StreamingFormat.Default);
      }
    }

    /// <summary>
    /// Mirror of ReadComplex: both branches must list the same fields in the same order as the
    /// reader's matching branch, or the receiving side decodes garbage.
    /// </summary>
    public override void WriteComplex(Serializer aSerializer)
    {
      // With strict order, fields go out in declaration order: Id, Patient, then the seven arrays.
      // Adding a field means adding it at the same spot in all four lists.
      if (aSerializer.RecordStrictOrder)
      {
        aSerializer.WriteInt32("Id", this.Id);
        aSerializer.Write("Patient", this.Patient, typeof(PatientInfo1), StreamingFormat.Default);
        aSerializer.Write("Allergies", this.Allergies, typeof(AllergyInfo1[]), StreamingFormat.Default);
        aSerializer.Write("Problems", this.Problems, typeof(ProblemInfo1[]), StreamingFormat.Default);
        aSerializer.Write("Medications", this.Medications, typeof(PrescribedMedicationInfo1[]), StreamingFormat.Default);
        aSerializer.Write("Orders", this.Orders, typeof(OrderInfo1[]), StreamingFormat.Default);
        aSerializer.Write("Results", this.Results, typeof(ResultInfo1[]), StreamingFormat.Default);
        aSerializer.Write("VitalSigns", this.VitalSigns, typeof(VitalSignInfo1[]), StreamingFormat.Default);
        aSerializer.Write("Notes", this.Notes, typeof(PatientNoteInfo1[]), StreamingFormat.Default);
      }
      else
      {
        aSerializer.Write("Allergies", this.Allergies, typeof(AllergyInfo1[]), StreamingFormat.Default);
        aSerializer.WriteInt32("Id", this.Id);
        aSerializer.Write("Medications", this.Medications, typeof(PrescribedMedicationInfo1[]), StreamingFormat.Default);
        aSerializer.Write("Notes", this.Notes, typeof(PatientNoteInfo1[]), StreamingFormat.Default);
        aSerializer.Write("Orders", this.Orders, typeof(OrderInfo1[]), StreamingFormat.Default);
        aSerializer.Write("Patient", this.Patient, typeof(PatientInfo1), StreamingFormat.Default);
        aSerializer.Write("Problems", this.Problems, typeof(ProblemInfo1[]), StreamingFormat.Default);
        aSerializer.Write("Results", this.Results, typeof(ResultInfo1[]), StreamingFormat.Default);
        aSerializer.Write("VitalSigns", this.VitalSigns, typeof(VitalSignInfo1[]), StreamingFormat.Default);
      }
    }
  }


  [System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
  [RemObjects.SDK.ActivatorAttribute()]
  public class ChartInfo1_Activator : RemObjects.SDK.TypeActivator
  {
    /// <summary>
    /// Called by the SDK to build an empty instance before ReadComplex fills it; the class must
    /// keep a public parameterless constructor.
    /// </summary>
    public override object CreateInstance()
    {
      return new ChartInfo1();
    }
  }


  [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(OrderInfo1_Activator))]
  [System.Reflection.ObfuscationAttribute(Exclude=true)]
  public class OrderInfo1 : RemObjects.SDK.Types.ComplexType
  {
    private int __Id;
    private string __Name;
    private System.DateTime __OrderDate;
    /// <summary>
    /// A DateTime cannot be null, so an order with no completion still carries a date value; the
    /// shown code gives no marker for "not completed".
    /// </summary>
    private System.DateTime __CompletedDate;
    private string __Type;
    private string __Status;
    private string __ProviderName;
    private bool __HasLabs;

    public virtual Int32 Id
    {
      get
      {
        return __Id;
      }
      set
      {
        __Id = value;
        this.TriggerPropertyChanged("Id");
      }
    }

    /// <summary>
    /// Streamed as an ANSI string, so characters outside the code page may not survive the round
    /// trip; the reader uses ReadAnsiString to match.
    /// </summary>
    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual System.String Name
    {
      get
      {
        return __Name;
      }
      set
      {
        __Name = value;
        this.TriggerPropertyChanged("Name");
      }
    }

    public virtual System.DateTime OrderDate
    {
      get
      {
        return __OrderDate;
      }
      set
      {
        __OrderDate = value;
        this.TriggerPropertyChanged("OrderDate");
      }
    }

    public virtual System.DateTime CompletedDate
    {
      get
      {
        return __CompletedDate;
      }
      set
      {
        __CompletedDate = value;
        this.TriggerPropertyChanged("CompletedDate");
      }
    }

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual System.String Type
    {
      get
      {
        return __Type;
      }
      set
      {
        __Type = value;
        this.TriggerPropertyChanged("Type");
      }
    }

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual System.String Status
    {
      get
      {
        return __Status;
      }
      set
      {
        __Status = value;
        this.TriggerPropertyChanged("Status");
      }
    }

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual System.String ProviderName
    {
      get
      {
        return __ProviderName;
      }
      set
      {
        __ProviderName = value;
        this.TriggerPropertyChanged("ProviderName");
      }
    }

    public virtual bool HasLabs
    {
      get
      {
        return __HasLabs;
      }
      set
      {
        __HasLabs = value;
        this.TriggerPropertyChanged("HasLabs");
      }
    }

    /// <summary>
    /// Same pairing rule as the chart: each branch must read exactly the fields, order and kinds
    /// that the matching branch of WriteComplex writes.
    /// </summary>
    public override void ReadComplex(Serializer aSerializer)
    {
      if (aSerializer.RecordStrictOrder)
      {
        this.Id = aSerializer.ReadInt32("Id");
        this.Name = aSerializer.ReadAnsiString("Name");
        this.OrderDate = aSerializer.ReadDateTime("OrderDate");
        this.CompletedDate = aSerializer.ReadDateTime("CompletedDate");
        this.Type = aSerializer.ReadAnsiString("Type");
        this.Status = aSerializer.ReadAnsiString("Status");
        this.ProviderName = aSerializer.ReadAnsiString("ProviderName");
        this.HasLabs = aSerializer.ReadBoolean("HasLabs");
      }
      else
      {
        // Alphabetical order puts CompletedDate and HasLabs ahead of Id.
        this.CompletedDate = aSerializer.ReadDateTime("CompletedDate");
        this.HasLabs = aSerializer.ReadBoolean("HasLabs");
        this.Id = aSerializer.ReadInt32("Id");
        this.Name = aSerializer.ReadAnsiString("Name");
        this.OrderDate = aSerializer.ReadDateTime("OrderDate");
        this.ProviderName = aSerializer.ReadAnsiString("ProviderName");
        this.Status = aSerializer.ReadAnsiString("Status");
        this.Type = aSerializer.ReadAnsiString("Type");
      }
    }

    public override void WriteComplex(Serializer aSerializer)
    {
      if (aSerializer.RecordStrictOrder)
      {
        aSerializer.WriteInt32("Id", this.Id);
        // WriteAnsiString must pair with ReadAnsiString in ReadComplex; switching one side to a
        // wide string changes the bytes and breaks the other.
        aSerializer.WriteAnsiString("Name", this.Name);
        aSerializer.WriteDateTime("OrderDate", this.OrderDate);
        aSerializer.WriteDateTime("CompletedDate", this.CompletedDate);
        aSerializer.WriteAnsiString("Type", this.Type);
        aSerializer.WriteAnsiString("Status", this.Status);
        aSerializer.WriteAnsiString("ProviderName", this.ProviderName);
        aSerializer.WriteBoolean("HasLabs", this.HasLabs);
      }
      else
      {
        aSerializer.WriteDateTime("CompletedDate", this.CompletedDate);
        aSerializer.WriteBoolean("HasLabs", this.HasLabs);
        aSerializer.WriteInt32("Id", this.Id);
        aSerializer.WriteAnsiString("Name", this.Name);
        aSerializer.WriteDateTime("OrderDate", this.OrderDate);
        aSerializer.WriteAnsiString("ProviderName", this.ProviderName);
        aSerializer.WriteAnsiString("Status", this.Status);
        aSerializer.WriteAnsiString("Type", this.Type);
      }
    }
  }


  [RemObjects.SDK.ActivatorAttribute()]
  [System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
  public class OrderInfo1_Activator : RemObjects.SDK.TypeActivator
  {
    public override object CreateInstance()
    {
      return new OrderInfo1();
    }
  }


  /// <summary>
  /// One test result, carrying the center that performed it and the per-item details as nested
  /// records.
  /// </summary>
  [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(ResultInfo1_Activator))]
  [System.Reflection.ObfuscationAttribute(Exclude=true)]
  public class ResultInfo1 : RemObjects.SDK.Types.ComplexType
  {
    /// <summary>
    /// Unlike the chart and order Id, this one is 64-bit and is read and written with ReadInt64 and
    /// WriteInt64; changing one side alone misaligns the stream.
    /// </summary>
    private long __Id;
    private string __TestId;
    private string __TestName;
    private string __CodingSystem;
    private string __OrderName;
    private System.DateTime __ResultDate;
    private string __OrderedBy;
    private string __Status;
    private string __LabName;
    private bool __IsReviewed;
    /// <summary>
    /// DateReviewed and DateSigned are always sent, even when IsReviewed or IsSigned is false,
    /// since DateTime has no null.
    /// </summary>
    private System.DateTime __DateReviewed;
    private bool __IsSigned;
    private System.DateTime __DateSigned;
    private string __Note;
    private string __Type;
    private PerformingCenterInfo1 __PerformingCenter;
    private ResultDetailInfo1[] __ResultDetails;

    public virtual Int64 Id
    {
      get
      {
        return __Id;
      }
      set
      {
        __Id = value;
        this.TriggerPropertyChanged("Id");
      }
    }

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual System.String TestId
    {
      get
      {
        return __TestId;
      }
      set
      {
        __TestId = value;
        this.TriggerPropertyChanged("TestId");
      }
    }

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual System.String TestName
    {
      get
      {
        return __TestName;
      }
      set
      {
        __TestName = value;
        this.TriggerPropertyChanged("TestName");
      }
    }

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual System.String CodingSystem
    {
      get
      {
        return __CodingSystem;
      }
      set
      {
        __CodingSystem = value;
        this.TriggerPropertyChanged("CodingSystem");
      }
    }

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual System.String OrderName
    {
      get
      {
        return __OrderName;
      }
      set
      {
        __OrderName = value;
        this.TriggerPropertyChanged("OrderName");
      }
    }

    public virtual System.DateTime ResultDate
    {
      get
      {
        return __ResultDate;
      }
      set
      {
        __ResultDate = value;
        this.TriggerPropertyChanged("ResultDate");
      }
    }

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual System.String OrderedBy
    {
      get
      {
        return __OrderedBy;
      }
      set
      {
        __OrderedBy = value;
        this.TriggerPropertyChanged("OrderedBy");
      }
    }

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual System.String Status
    {
      get
      {
        return __Status;
      }
      set
      {
        __Status = value;
        this.TriggerPropertyChanged("Status");
      }
    }

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual System.String LabName
    {
      get
      {
        return __LabName;
      }
      set
      {
        __LabName = value;
        this.TriggerPropertyChanged("LabName");
      }
    }

    public virtual bool IsReviewed
    {
      get
      {
        return __IsReviewed;
      }
      set
      {
        __IsReviewed = value;
        this.TriggerPropertyChanged("IsReviewed");
      }
    }

    public virtual System.DateTime DateReviewed
    {
      get
      {
        return __DateReviewed;
      }
      set
      {
        __DateReviewed = value;
        this.TriggerPropertyChanged("DateReviewed");
      }
    }

    public virtual bool IsSigned
    {
      get
      {
        return __IsSigned;
      }
      set
      {
        __IsSigned = value;
        this.TriggerPropertyChanged("IsSigned");
      }
    }

    public virtual System.DateTime DateSigned
    {
      get
      {
        return __DateSigned;
      }
      set
      {
        __DateSigned = value;
        this.TriggerPropertyChanged("DateSigned");
      }
    }

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual System.String Note
    {
      get
      {
        return __Note;
      }
      set
      {
        __Note = value;
        this.TriggerPropertyChanged("Note");
      }
    }

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual System.String Type
    {
      get
      {
        return __Type;
      }
      set
      {
        __Type = value;
        this.TriggerPropertyChanged("Type");
      }
    }

    public virtual PerformingCenterInfo1 PerformingCenter
    {
      get
      {
        return __PerformingCenter;
      }
      set
      {
        __PerformingCenter = value;
        this.TriggerPropertyChanged("PerformingCenter");
      }
    }

    public virtual ResultDetailInfo1[] ResultDetails
    {
      get
      {
        return __ResultDetails;
      }
      set
      {
        __ResultDetails = value;
        this.TriggerPropertyChanged("ResultDetails");
      }
    }

    /// <summary>
    /// Seventeen fields in each branch; the strict branch follows declaration order and the other
    /// follows alphabetical order, which must match WriteComplex.
    /// </summary>
    public override void ReadComplex(Serializer aSerializer)
    {
      if (aSerializer.RecordStrictOrder)
      {
        this.Id = aSerializer.ReadInt64("Id");
        this.TestId = aSerializer.ReadAnsiString("TestId");
        this.TestName = aSerializer.ReadAnsiString("TestName");
        this.CodingSystem = aSerializer.ReadAnsiString("CodingSystem");
        this.OrderName = aSerializer.ReadAnsiString("OrderName");
        this.ResultDate = aSerializer.ReadDateTime("ResultDate");
        this.OrderedBy = aSerializer.ReadAnsiString("OrderedBy");
        this.Status = aSerializer.ReadAnsiString("Status");
        this.LabName = aSerializer.ReadAnsiString("LabName");
        this.IsReviewed = aSerializer.ReadBoolean("IsReviewed");
        this.DateReviewed = aSerializer.ReadDateTime("DateReviewed");
        this.IsSigned = aSerializer.ReadBoolean("IsSigned");
        this.DateSigned = aSerializer.ReadDateTime("DateSigned");
        this.Note = aSerializer.ReadAnsiString("Note");
        this.Type = aSerializer.ReadAnsiString("Type");
        this.PerformingCenter = (PerformingCenterInfo1)aSerializer.Read("PerformingCenter", typeof(PerformingCenterInfo1), StreamingFormat.Default);
        this.ResultDetails = (ResultDetailInfo1[])aSerializer.Read("ResultDetails", typeof(ResultDetailInfo1[]), StreamingFormat.Default);
      }
      else
      {
        // Alphabetical by name with an ordinal-style sort: OrderedBy comes before OrderName
        // because 'e' sorts before 'N' ignoring case.
        this.CodingSystem = aSerializer.ReadAnsiString("CodingSystem");
        this.DateReviewed = aSerializer.ReadDateTime("DateReviewed");
        this.DateSigned = aSerializer.ReadDateTime("DateSigned");
        this.Id = aSerializer.ReadInt64("Id");
        this.IsReviewed = aSerializer.ReadBoolean("IsReviewed");
        this.IsSigned = aSerializer.ReadBoolean("IsSigned");
        this.LabName = aSerializer.ReadAnsiString("LabName");
        this.Note = aSerializer.ReadAnsiString("Note");
        this.OrderedBy = aSerializer.ReadAnsiString("OrderedBy");
        this.OrderName = aSerializer.ReadAnsiString("OrderName");
        // PerformingCenter sits between OrderName and ResultDate alphabetically, and ResultDetails
        // follows ResultDate.
        this.PerformingCenter = (PerformingCenterInfo1)aSerializer.Read("PerformingCenter", typeof(PerformingCenterInfo1), StreamingFormat.Default);
        this.ResultDate = aSerializer.ReadDateTime("ResultDate");
        this.ResultDetails = (ResultDetailInfo1[])aSerializer.Read("ResultDetails", typeof(ResultDetailInfo1[]), StreamingFormat.Default);
        this.Status = aSerializer.ReadAnsiString("Status");
        this.TestId = aSerializer.ReadAnsiString("TestId");
        this.TestName = aSerializer.ReadAnsiString("TestName");
        this.Type = aSerializer.ReadAnsiString("Type");
      }
    }

    /// <summary>
    /// Writer side of ReadComplex; keep both branches in step with the reader when adding or
    /// renaming a field.
    /// </summary>
    public override void WriteComplex(Serializer aSerializer)
    {
      if (aSerializer.RecordStrictOrder)
      {
        aSerializer.WriteInt64("Id", this.Id);
        aSerializer.WriteAnsiString("TestId", this.TestId);
        aSerializer.WriteAnsiString("TestName", this.TestName);
        aSerializer.WriteAnsiString("CodingSystem", this.CodingSystem);
        aSerializer.WriteAnsiString("OrderName", this.OrderName);
        aSerializer.WriteDateTime("ResultDate", this.ResultDate);
        aSerializer.WriteAnsiString("OrderedBy", this.OrderedBy);
        aSerializer.WriteAnsiString("Status", this.Status);
        aSerializer.WriteAnsiString("LabName", this.LabName);
        aSerializer.WriteBoolean("IsReviewed", this.IsReviewed);
        aSerializer.WriteDateTime("DateReviewed", this.DateReviewed);
        aSerializer.WriteBoolean("IsSigned", this.IsSigned);
        aSerializer.WriteDateTime("DateSigned", this.DateSigned);
        aSerializer.WriteAnsiString("Note", this.Note);
        aSerializer.WriteAnsiString("Type", this.Type);
        // Nested record and array are written last in strict order; a null center or details array
        // is passed straight to the serializer.
        aSerializer.Write("PerformingCenter", this.PerformingCenter, typeof(PerformingCenterInfo1), StreamingFormat.Default);
        aSerializer.Write("ResultDetails", this.ResultDetails, typeof(ResultDetailInfo1[]), StreamingFormat.Default);
      }
      else
      {
        aSerializer.WriteAnsiString("CodingSystem", this.CodingSystem);
        aSerializer.WriteDateTime("DateReviewed", this.DateReviewed);
        aSerializer.WriteDateTime("DateSigned", this.DateSigned);
        aSerializer.WriteInt64("Id", this.Id);
        aSerializer.WriteBoolean("IsReviewed", this.IsReviewed);
        aSerializer.WriteBoolean("IsSigned", this.IsSigned);
        aSerializer.WriteAnsiString("LabName", this.LabName);
        aSerializer.WriteAnsiString("Note", this.Note);
        aSerializer.WriteAnsiString("OrderedBy", this.OrderedBy);
        aSerializer.WriteAnsiString("OrderName", this.OrderName);
        aSerializer.Write("PerformingCenter", this.PerformingCenter, typeof(PerformingCenterInfo1), StreamingFormat.Default);
        aSerializer.WriteDateTime("ResultDate", this.ResultDate);
        aSerializer.Write("ResultDetails", this.ResultDetails, typeof(ResultDetailInfo1[]), StreamingFormat.Default);
        aSerializer.WriteAnsiString("Status", this.Status);
        aSerializer.WriteAnsiString("TestId", this.TestId);
        aSerializer.WriteAnsiString("TestName", this.TestName);
        aSerializer.WriteAnsiString("Type", this.Type);
      }
    }
  }


  [System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
  [RemObjects.SDK.ActivatorAttribute()]
  public class ResultInfo1_Activator : RemObjects.SDK.TypeActivator
  {
    public override object CreateInstance()
    {
      return new ResultInfo1();
    }
  }


  /// <summary>
  /// Address and contact block of the center that ran a test; every field is an ANSI string.
  /// </summary>
  [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(PerformingCenterInfo1_Activator))]
  [System.Reflection.ObfuscationAttribute(Exclude=true)]
  public class PerformingCenterInfo1 : RemObjects.SDK.Types.ComplexType
  {
    private string __Name;
    private string __Address1;
    private string __Address2;
    private string __City;
    private string __State;
    private string __Zip;
    private string __Phone;

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual System.String Name
    {
      get
      {
        return __Name;
      }
      set
      {
        __Name = value;
        this.TriggerPropertyChanged("Name");
      }
    }

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual System.String Address1
    {
      get
      {
        return __Address1;
      }
      set
      {
        __Address1 = value;
        this.TriggerPropertyChanged("Address1");
      }
    }

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual System.String Address2
    {
      get
      {
        return __Address2;
      }
      set
      {
        __Address2 = value;
        this.TriggerPropertyChanged("Address2");
      }
    }

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual System.String City
    {
      get
      {
        return __City;
      }
      set
      {
        __City = value;
        this.TriggerPropertyChanged("City");
      }
    }

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual System.String State
    {
      get
      {
        return __State;
      }
      set
      {
        __State = value;
        this.TriggerPropertyChanged("State");
      }
    }

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual System.String Zip
    {
      get
      {
        return __Zip;
      }
      set
      {
        __Zip = value;
        this.TriggerPropertyChanged("Zip");
      }
    }

    [RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual System.String Phone
    {
      get
      {
        return __Phone;
      }
      set
      {
        __Phone = value;
        this.TriggerPropertyChanged("Phone");
      }
    }

    /// <summary>
    /// All seven fields are ANSI strings, so an out-of-order read would not fail on type but would
    /// silently put values in the wrong fields.
    /// </summary>
    public override void ReadComplex(Serializer aSerializer)
    {
      if (aSerializer.RecordStrictOrder)
      {
        this.Name = aSerializer.ReadAnsiString("Name");
        this.Address1 = aSerializer.ReadAnsiString("Address1");
        this.Address2 = aSerializer.ReadAnsiString("Address2");
        this.City = aSerializer.ReadAnsiString("City");
        this.State = aSerializer.ReadAnsiString("State");
        this.Zip = aSerializer.ReadAnsiString("Zip");
        this.Phone = aSerializer.ReadAnsiString("Phone");
      }
      else
      {
        // Alphabetical order: Name falls between City and Phone, while Zip comes last in both
        // orders.
        this.Address1 = aSerializer.ReadAnsiString("Address1");
        this.Address2 = aSerializer.ReadAnsiString("Address2");
        this.City = aSerializer.ReadAnsiString("City");
        this.Name = aSerializer.ReadAnsiString("Name");
        this.Phone = aSerializer.ReadAnsiString("Phone");
        this.State = aSerializer.ReadAnsiString("State");
        this.Zip = aSerializer.ReadAnsiString("Zip");
      }
    }

    /// <summary>
    /// Must write the same order as ReadComplex for each branch; the strict branch follows
    /// declaration order starting with Name.
    /// </summary>
    public override void WriteComplex(Serializer aSerializer)
    {
      if (aSerializer.RecordStrictOrder)
      {
        aSerializer.WriteAnsiString("Name", this.Name);
        aSerializer.WriteAnsiString("Address1", this.Address1);
        aSerializer.WriteAnsiString("Address2", this.Address2);
        aSerializer.WriteAnsiString("City", this.City);
        aSerializer.WriteAnsiString("State", this.State);
        aSerializer.WriteAnsiString("Zip", this.Zip);
        aSerializer.WriteAnsiString("Phone", this.Phone);
      }
      else
      {
        aSerializer.WriteAnsiString("Address1", this.Address1);
        aSerializer.WriteAnsiString("Address2", this.Address2);
        aSerializer.WriteAnsiString("City", this.City);
        aSerializer.WriteAnsiString("Name", this.Name);
        aSerializer.WriteAnsiString("Phone", this.Phone);
        aSerializer.WriteAnsiString("State", this.State);
        aSerializer.WriteAnsiString("Zip", this.Zip);
      }
    }
  }


  [System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
  [RemObjects.SDK.ActivatorAttribute()]
  public class PerformingCenterInfo1_Activator : RemObjects.SDK.TypeActivator
  {
    public override object CreateInstance()
    {
      return new PerformingCenterInfo1();
    }
  }


}
