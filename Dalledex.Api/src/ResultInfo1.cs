/*
 * Defines the result record exchanged through the RemObjects SDK. It holds scalar fields plus a
 * nested PerformingCenterInfo1 object and an array of ResultDetailInfo1, and comes with an
 * activator that creates it. Each setter stores the value and raises TriggerPropertyChanged with
 * the property's name. ReadComplex and WriteComplex stream all seventeen fields in declaration
 * order when the serializer's RecordStrictOrder is set. Otherwise they use name order, ignoring
 * case. The nested members go through the serializer's general Read/Write with their types, while
 * the other fields use typed calls. Read and write sequences must match in each branch.
 */
namespace Dalledex.Api
{
  using System;
  using System.Linq;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;


  /// <summary>
  /// The Remotable attribute links this type to ResultInfo1_Activator, which the SDK uses to create
  /// instances.
  /// </summary>
  [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(ResultInfo1_Activator))]
  [System.Reflection.ObfuscationAttribute(Exclude=true)]
  public class ResultInfo1 : RemObjects.SDK.Types.ComplexType
  {
    /// <summary>
    /// Private storage for each property. Nothing outside the setters writes these fields, so every
    /// change made through the class raises a notification.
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
    private System.DateTime __DateReviewed;
    private bool __IsSigned;
    private System.DateTime __DateSigned;
    private string __Note;
    private string __Type;
    /// <summary>
    /// The two nested members hold references: a single complex object and an array of complex
    /// objects. Either can be null.
    /// </summary>
    private PerformingCenterInfo1 __PerformingCenter;
    private ResultDetailInfo1[] __ResultDetails;

    /// <summary>
    /// Id is Int64 and uses ReadInt64/WriteInt64 on the wire.
    /// </summary>
    public virtual Int64 Id
    {
      get
      {
        return __Id;
      }
      set
      {
        __Id = value;
        // The string passed here must match the property name, because it is the only link between
        // the change notification and the property.
        this.TriggerPropertyChanged("Id");
      }
    }

    /// <summary>
    /// String properties carry the AnsiString streaming attribute, matching the
    /// ReadAnsiString/WriteAnsiString calls used for them.
    /// </summary>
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

    /// <summary>
    /// ResultDate, DateReviewed and DateSigned are not checked against each other.
    /// </summary>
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

    /// <summary>
    /// IsReviewed and DateReviewed are stored independently, as are IsSigned and DateSigned.
    /// Setting a flag does not set its date.
    /// </summary>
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

    /// <summary>
    /// The setter stores the reference it receives. Later changes inside that object do not raise a
    /// notification on this property.
    /// </summary>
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

    /// <summary>
    /// Only replacing the whole array goes through this setter. Changing an element in place raises
    /// no notification here.
    /// </summary>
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
    /// Reads each field by name and assigns it through the setters. The typed Read calls handle
    /// scalars, and the general Read with a type handles the nested members.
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
        // The general Read returns object, so the result is cast to the declared type. A
        // mismatched type would throw InvalidCastException.
        this.PerformingCenter = (PerformingCenterInfo1)aSerializer.Read("PerformingCenter", typeof(PerformingCenterInfo1), StreamingFormat.Default);
        this.ResultDetails = (ResultDetailInfo1[])aSerializer.Read("ResultDetails", typeof(ResultDetailInfo1[]), StreamingFormat.Default);
      }
      else
      {
        // Name order ignores case. For example, OrderedBy ("Ordere…") comes before OrderName
        // ("OrderN…") because 'e' sorts before 'n'. A case-sensitive sort would reverse them. New
        // fields must follow the same rule here and in WriteComplex.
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
    /// Writes fields in the same two orders ReadComplex reads them. Changing one method without the
    /// other shifts every later field.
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
        // The nested object and the array are written with their declared types, which must match
        // the typeof arguments in ReadComplex.
        aSerializer.Write("PerformingCenter", this.PerformingCenter, typeof(PerformingCenterInfo1), StreamingFormat.Default);
        aSerializer.Write("ResultDetails", this.ResultDetails, typeof(ResultDetailInfo1[]), StreamingFormat.Default);
      }
      else
      {
        // Same case-insensitive name order as the non-strict branch of ReadComplex, ending with
        // Status, TestId, TestName and Type.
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


  /// <summary>
  /// The activator the Remotable attribute refers to. The SDK calls it to create a ResultInfo1.
  /// </summary>
  [System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
  [RemObjects.SDK.ActivatorAttribute()]
  public class ResultInfo1_Activator : RemObjects.SDK.TypeActivator
  {
    /// <summary>
    /// Returns a new ResultInfo1 with null strings, a null PerformingCenter, a null ResultDetails
    /// array, and default dates and numbers.
    /// </summary>
    public override object CreateInstance()
    {
      return new ResultInfo1();
    }
  }
}
