/*
 * Defines the patient chart record streamed by the Dalledex API, plus its activator. A chart holds
 * an Int32 Id, one PatientInfo1 and arrays of allergies, problems, medications, orders, results,
 * vital signs and notes. Each setter stores the value and raises TriggerPropertyChanged with the
 * property's name. ReadComplex and WriteComplex move the nine members in either declaration or
 * alphabetical order, depending on RecordStrictOrder. Nested records and arrays go through the
 * serializer's general Read and Write with their declared types.
 */
namespace Dalledex.Api
{
  using System;
  using System.Linq;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;


  [System.Reflection.ObfuscationAttribute(Exclude=true)]
  [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(ChartInfo1_Activator))]
  public class ChartInfo1 : RemObjects.SDK.Types.ComplexType
  {
    /// <summary>
    /// The array fields start as null, not empty, until a setter or ReadComplex assigns them.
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

    /// <summary>
    /// Streamed with ReadInt32 and WriteInt32, so the Id is limited to the Int32 range, unlike the
    /// Int64 Id of AllergyInfo1.
    /// </summary>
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
    /// Patient is a single nested record rather than an array, so it is read and written with the
    /// type PatientInfo1.
    /// </summary>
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

    /// <summary>
    /// Notification fires only when the array reference is replaced. Changing an element inside the
    /// existing array goes through no setter and raises nothing; the same holds for every array
    /// property here.
    /// </summary>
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
      // Strict order follows declaration order: Id, Patient, then the seven arrays. It must stay
      // identical to the strict branch of WriteComplex.
      if (aSerializer.RecordStrictOrder)
      {
        this.Id = aSerializer.ReadInt32("Id");
        this.Patient = (PatientInfo1)aSerializer.Read("Patient", typeof(PatientInfo1), StreamingFormat.Default);
        // Each array is read with its array type, such as AllergyInfo1[], and cast back to it;
        // WriteComplex gives the same type to Write.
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
        // Non-strict order is alphabetical by member name, so Allergies comes before Id and
        // Patient sits between Orders and Problems. A new member must go at its alphabetical place
        // both here and in WriteComplex.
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
    /// Writes the same nine members with the same types that ReadComplex reads, in the order the
    /// matching read branch expects.
    /// </summary>
    public override void WriteComplex(Serializer aSerializer)
    {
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
        // Same sequence as the non-strict read: Allergies, Id, Medications, Notes, Orders,
        // Patient, Problems, Results, VitalSigns.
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
    /// The new chart has Id 0 and every reference member null, including all the arrays.
    /// </summary>
    public override object CreateInstance()
    {
      return new ChartInfo1();
    }
  }
}
