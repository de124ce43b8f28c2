/*
 * Describes one medication as a RemObjects SDK complex type made up of eleven string fields, each
 * streamed as an AnsiString. Every setter raises a property-changed notification. ReadComplex and
 * WriteComplex move the fields through a Serializer, in declaration order when RecordStrictOrder
 * is set and in name order otherwise, and reader and writer must agree on which order applies.
 * MedicationInfo1_Activator supplies the blank instance that ReadComplex fills.
 */
using System;
using RemObjects.SDK.Types;
using RemObjects.SDK;

namespace Dalledex.Api {

  [System.Reflection.Obfuscation(Exclude=true)][Remotable(ActivatorClass=typeof(MedicationInfo1_Activator))]
  public class MedicationInfo1 : RemObjects.SDK.Types.ComplexType {

    /// <summary>
    /// Each property is declared together with its backing field, just after the property body. The
    /// StreamAs attribute here agrees with the ReadAnsiString and WriteAnsiString calls for Id, and
    /// the same pattern holds for every other property below.
    /// </summary>
    [RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
    public virtual string Id {
      get { return __Id; }
      // Like every setter in this type, it assigns first and then notifies, and it accepts null
      // without a check.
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
    
    /// <summary>
    /// Every field is a string, so both branches use only ReadAnsiString. The branches differ only
    /// in order, and each branch must match its counterpart in WriteComplex.
    /// </summary>
    public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        // The strict order is declaration order, starting from Id and ending with
        // TherapeuticClass.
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
        // The name order here ignores letter case. DataProvider comes before DEAClassCode because
        // "da" sorts before "de". An ordinal comparison would put DEAClassCode first, since the
        // uppercase E sorts before the lowercase a, so a new field must be placed by the same
        // case-blind rule.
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

    /// <summary>
    /// Mirrors ReadComplex. A field added to this type must be inserted at matching positions in
    /// all four lists.
    /// </summary>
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
        // This list is identical in order to the else branch of ReadComplex, including the
        // placement of DataProvider before DEAClassCode.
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
    /// <summary>
    /// Each call returns a new MedicationInfo1 with all eleven strings null, ready for ReadComplex
    /// to fill.
    /// </summary>
    public override object CreateInstance() {
      return new MedicationInfo1();
    }
  }
}
