/*
 * Defines the allergy record that the Dalledex API streams between client and server, plus the
 * activator that creates empty instances of it. Each of the eight property setters stores the
 * value in its backing field and then raises TriggerPropertyChanged with the property's own name.
 * ReadComplex and WriteComplex move the same eight fields in one of two fixed orders, chosen by
 * the serializer's RecordStrictOrder flag.
 */
using System;
using RemObjects.SDK.Types;
using RemObjects.SDK;

namespace Dalledex.Api {

  [System.Reflection.Obfuscation(Exclude=true)][Remotable(ActivatorClass=typeof(AllergyInfo1_Activator))]
  public class AllergyInfo1 : RemObjects.SDK.Types.ComplexType {

    /// <summary>
    /// Id is read and written as Int64, so it covers the full long range, unlike the Int32 Id of
    /// ChartInfo1.
    /// </summary>
    public virtual long Id {
      get { return __Id; }
      set { __Id = value; TriggerPropertyChanged("Id"); }
    } private long __Id;
    
    /// <summary>
    /// Streamed as an Ansi string, which matches the ReadAnsiString and WriteAnsiString calls
    /// below; Type, Reaction and Severity work the same way.
    /// </summary>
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
    /// StartDate and EndDate are plain DateTime values, so an unset date holds DateTime's default
    /// value rather than null.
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
      // Strict order follows declaration order, Id through Severity; it must stay identical to the
      // strict branch of WriteComplex.
      if (aSerializer.RecordStrictOrder) {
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
        // Non-strict order is alphabetical by name, from EndDate to Type. A new property must go
        // at its alphabetical place both here and in WriteComplex.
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

    /// <summary>
    /// Each branch writes the same fields with the same formats, in the order the matching
    /// ReadComplex branch reads them.
    /// </summary>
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
    /// <summary>
    /// The new instance has Id 0, null strings, DateTime.MinValue dates and IsActive false.
    /// </summary>
    public override object CreateInstance() {
      return new AllergyInfo1();
    }
  }
}
