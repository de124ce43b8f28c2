/*
 * Defines the problem record exchanged through the RemObjects SDK, along with its activator.
 * Property setters store the value and raise a named change notification. ReadComplex and
 * WriteComplex stream the nine fields in declaration order when the serializer's RecordStrictOrder
 * is set, and in name order otherwise. Both methods must list the fields in the same sequence per
 * branch.
 */
using System;
using RemObjects.SDK.Types;
using RemObjects.SDK;

namespace Dalledex.Api {

  [System.Reflection.Obfuscation(Exclude=true)][Remotable(ActivatorClass=typeof(ProblemInfo1_Activator))]
  public class ProblemInfo1 : RemObjects.SDK.Types.ComplexType {

    /// <summary>
    /// Id is 32-bit here (ReadInt32/WriteInt32), whereas PrescribedMedicationInfo1 uses a 64-bit
    /// Id.
    /// </summary>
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
    /// ResolvedDate, ActiveDate and InActiveDate are independent. No code here relates them to each
    /// other or to Status.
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
    
    /// <summary>
    /// Assigns through the setters, so each field that is read raises TriggerPropertyChanged.
    /// </summary>
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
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
        // Name order: ActiveDate first, then Code, Description, Id and InActiveDate ("Id" sorts
        // before "In"), and so on down to Type.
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

    /// <summary>
    /// Writes the same fields in the same per-branch order that ReadComplex reads them. Any
    /// reordering here has to be repeated there.
    /// </summary>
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

  /// <summary>
  /// Named by the Remotable attribute above. The SDK calls it to create a ProblemInfo1.
  /// </summary>
  [Activator]
  [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class ProblemInfo1_Activator : TypeActivator {
    public override object CreateInstance() {
      return new ProblemInfo1();
    }
  }
}
