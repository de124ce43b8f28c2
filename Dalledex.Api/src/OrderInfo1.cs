/*
 * Defines OrderInfo1, a serializable order record: id, name, order and completion dates, type,
 * status, provider name and a lab flag. It also defines the activator that the framework uses to
 * create it. Every property stores into its backing field and then passes its own name to
 * TriggerPropertyChanged. ReadComplex and WriteComplex stream all eight properties in declaration
 * order when RecordStrictOrder is set and in alphabetical order otherwise, and the two methods
 * must stay in step.
 */
namespace Dalledex.Api
{
  using System;
  using System.Linq;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;


  [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(OrderInfo1_Activator))]
  [System.Reflection.ObfuscationAttribute(Exclude=true)]
  public class OrderInfo1 : RemObjects.SDK.Types.ComplexType
  {
    /// <summary>
    /// Only the setters write these fields, and ReadComplex also goes through the setters, so
    /// deserializing raises one change notification per field.
    /// </summary>
    private int __Id;
    private string __Name;
    private System.DateTime __OrderDate;
    /// <summary>
    /// CompletedDate is a non-nullable DateTime, so it has no separate unset state. An unassigned
    /// one holds DateTime.MinValue and is still written.
    /// </summary>
    private System.DateTime __CompletedDate;
    private string __Type;
    private string __Status;
    private string __ProviderName;
    private bool __HasLabs;

    /// <summary>
    /// Declared as Int32 while the field is int; both name the same type.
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
    /// StreamAs sends this string as ANSI, matching ReadAnsiString and WriteAnsiString below. The
    /// same holds for Type, Status and ProviderName.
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
    /// Strict order reads Id, Name, OrderDate, CompletedDate, Type, Status, ProviderName and then
    /// HasLabs. Each branch must read exactly what the matching WriteComplex branch wrote.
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
        // Alphabetical order puts CompletedDate and HasLabs first and Type last.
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

    /// <summary>
    /// Mirror of ReadComplex. A new property needs a line here and a line there, in its declaration
    /// position in the strict branches and its alphabetical position in the others.
    /// </summary>
    public override void WriteComplex(Serializer aSerializer)
    {
      if (aSerializer.RecordStrictOrder)
      {
        aSerializer.WriteInt32("Id", this.Id);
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
    /// <summary>
    /// Returns a new OrderInfo1 with default values, as named by the Remotable attribute on
    /// OrderInfo1.
    /// </summary>
    public override object CreateInstance()
    {
      return new OrderInfo1();
    }
  }
}
