/*
 * Defines MessageRecipientInfo1 and its activator. MessageRecipientInfo1 is a serializable record
 * with an Id and an ANSI-streamed Name, and MessageInfo1 uses it for its sender and its three
 * recipient lists. ReadComplex and WriteComplex move Id and then Name through the Serializer.
 */
using System;
using System.Reflection;
using RemObjects.SDK;

namespace Dalledex.Api {
  [Remotable(ActivatorClass=typeof(MessageRecipientInfo1_Activator))]
  [Obfuscation(Exclude=true)]
  public class MessageRecipientInfo1 : RemObjects.SDK.Types.ComplexType {
    private int __Id;
    private string __Name;

    public virtual int Id { get { return __Id; } set { __Id = value; base.TriggerPropertyChanged("Id"); } }
    [StreamAs(StreamingFormat.AnsiString)]
    public virtual string Name { get { return __Name; } set { __Name = value; base.TriggerPropertyChanged("Name"); } }

    #region Serialization 
    public override void ReadComplex(Serializer aSerializer)  {
      // Both branches use the same order because Id sorts before Name alphabetically, so
      // declaration order and name order are the same here.
      if (aSerializer.RecordStrictOrder) {
        Id = aSerializer.ReadInt32("Id");
        Name = aSerializer.ReadAnsiString("Name");
      }
      else {
        Id = aSerializer.ReadInt32("Id");
        Name = aSerializer.ReadAnsiString("Name");
      }
    }

    public override void WriteComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteInt32("Id", Id);
        aSerializer.WriteAnsiString("Name", Name);
      }
      else {
        aSerializer.WriteInt32("Id", Id);
        aSerializer.WriteAnsiString("Name", Name);
      }
    }
    #endregion
  }

  [Obfuscation(Exclude=true, ApplyToMembers=false)]
  [Activator]
  public class MessageRecipientInfo1_Activator : TypeActivator {
    /// <summary>
    /// Creates a new instance for the framework on each call.
    /// </summary>
    public override object CreateInstance() {
      return new MessageRecipientInfo1();
    }
  }
}
