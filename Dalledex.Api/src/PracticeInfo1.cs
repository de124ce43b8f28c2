using System;

using RemObjects.SDK;
using RemObjects.SDK.Types;
using RemObjects.SDK.Server;

namespace Dalledex.Api
{
    /// <remarks/>
    [Remotable(ActivatorClass = typeof(PracticeInfo1_Activator))]
    [System.Reflection.Obfuscation(Exclude = true)]
    public class PracticeInfo1 : ComplexType
    {
        /// <summary>
        /// Practice record. Its Id is a 32-bit int, streamed with ReadInt32 and WriteInt32, unlike
        /// the 64-bit Ids of appointments and providers.
        /// </summary>
        private int __Id;
        private string __Name;

        public virtual int Id
        {
            get { return __Id; }
            set
            {
                __Id = value;
                TriggerPropertyChanged("Id");
            }
        }

        /// <summary>
        /// Name is streamed as an ANSI string.
        /// </summary>
        [StreamAs(StreamingFormat.AnsiString)]
        public virtual string Name
        {
            get { return __Name; }
            set
            {
                __Name = value;
                TriggerPropertyChanged("Name");
            }
        }

        public override void ReadComplex(Serializer aSerializer)
        {
            // Both branches are identical only because Id and Name are already in alphabetical
            // order. A new field must still go at its declaration position in the strict branch
            // and its alphabetical position in the other.
            if (aSerializer.RecordStrictOrder)
            {
                Id = aSerializer.ReadInt32("Id");
                Name = aSerializer.ReadAnsiString("Name");
            }
            else
            {
                Id = aSerializer.ReadInt32("Id");
                Name = aSerializer.ReadAnsiString("Name");
            }
        }

        public override void WriteComplex(Serializer aSerializer)
        {
            if (aSerializer.RecordStrictOrder)
            {
                aSerializer.WriteInt32("Id", Id);
                aSerializer.WriteAnsiString("Name", Name);
            }
            else
            {
                aSerializer.WriteInt32("Id", Id);
                aSerializer.WriteAnsiString("Name", Name);
            }
        }
    }

    /// <summary>
    /// Creates instances of <see cref="Dalledex.Api.PracticeInfo1"/>.
    /// you can safely ignore this class. It is used internally by the generated code.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = false)]
    [RemObjects.SDK.Activator()]
    public class PracticeInfo1_Activator : TypeActivator
    {
        /// <summary>
        /// Called by the framework to create a instances of <see cref="Dalledex.Api.PracticeInfo1"/>.
        /// you can safely ignore this method. It is used by the framework to create type instances.
        /// </summary>
        public override object CreateInstance()
        {
            return new Dalledex.Api.PracticeInfo1();
        }
    }
}
