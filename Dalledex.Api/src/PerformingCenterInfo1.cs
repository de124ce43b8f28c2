/*
 * Holds seven text fields that travel as ANSI strings in RemObjects SDK messages. Each setter
 * stores the value and raises a property-changed notification with the property's name.
 * ReadComplex and WriteComplex move the fields in declaration order when the serializer's
 * RecordStrictOrder is set, and in alphabetical order otherwise. The activator supplies the empty
 * instance that ReadComplex fills during deserialization.
 */
namespace Dalledex.Api
{
  using System;
  using System.Linq;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;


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

    /// <summary>
    /// The AnsiString streaming format matches the ReadAnsiString and WriteAnsiString calls in
    /// ReadComplex and WriteComplex below.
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
        // The notification fires on every assignment, even when the value is unchanged, because
        // there is no equality check. Deserializing one record therefore raises seven
        // notifications.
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

    public override void ReadComplex(Serializer aSerializer)
    {
      // In strict mode the field order is positional, so it must match WriteComplex's strict
      // branch exactly: Name, Address1, Address2, City, State, Zip, Phone.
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
        // The non-strict order is alphabetical: Address1, Address2, City, Name, Phone, State, Zip.
        // A new field has to be inserted at its alphabetical position here and in WriteComplex's
        // matching branch.
        this.Address1 = aSerializer.ReadAnsiString("Address1");
        this.Address2 = aSerializer.ReadAnsiString("Address2");
        this.City = aSerializer.ReadAnsiString("City");
        this.Name = aSerializer.ReadAnsiString("Name");
        this.Phone = aSerializer.ReadAnsiString("Phone");
        this.State = aSerializer.ReadAnsiString("State");
        this.Zip = aSerializer.ReadAnsiString("Zip");
      }
    }

    public override void WriteComplex(Serializer aSerializer)
    {
      // Both branches must mirror ReadComplex. If a field is written in a different position than
      // it is read, values land in the wrong properties.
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
    /// <summary>
    /// Returns an instance with all seven fields null; ReadComplex then assigns each one through
    /// its setter.
    /// </summary>
    public override object CreateInstance()
    {
      return new PerformingCenterInfo1();
    }
  }
}
