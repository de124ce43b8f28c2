/*
 * Represents a care provider as a streamable RemObjects SDK complex type, with a 64-bit Id, a
 * string UserId and three name parts. Each setter stores the value and then raises a change
 * notification named after the property. ReadComplex and WriteComplex stream the five fields in
 * declaration order when the serializer records strict order, and alphabetically otherwise.
 * ProviderInfo1_Activator supplies the framework with new empty instances.
 */
using System;

using RemObjects.SDK;
using RemObjects.SDK.Types;
using RemObjects.SDK.Server;

namespace Dalledex.Api
{
    /// <remarks/>
    [System.Reflection.Obfuscation(Exclude = true)]
    [Remotable(ActivatorClass = typeof(ProviderInfo1_Activator))]
    public class ProviderInfo1 : ComplexType
    {
        /// <summary>
        /// Numeric id, streamed with the Int64 calls; it is a separate value from UserId, and
        /// nothing here ties the two together.
        /// </summary>
        private long __Id;
        /// <summary>
        /// UserId is a string, like the Id of UserInfo1, while the provider's own Id is a long.
        /// </summary>
        private string __UserId;
        private string __LastName;
        private string __FirstName;
        private string __MiddleName;

        public virtual long Id
        {
            get { return __Id; }
            set
            {
                __Id = value;
                TriggerPropertyChanged("Id");
            }
        }

        /// <summary>
        /// Each AnsiString attribute pairs with a ReadAnsiString and WriteAnsiString call below;
        /// change them together.
        /// </summary>
        [StreamAs(StreamingFormat.AnsiString)]
        public virtual string UserId
        {
            get { return __UserId; }
            set
            {
                __UserId = value;
                TriggerPropertyChanged("UserId");
            }
        }

        [StreamAs(StreamingFormat.AnsiString)]
        public virtual string LastName
        {
            get { return __LastName; }
            set
            {
                __LastName = value;
                TriggerPropertyChanged("LastName");
            }
        }

        [StreamAs(StreamingFormat.AnsiString)]
        public virtual string FirstName
        {
            get { return __FirstName; }
            set
            {
                __FirstName = value;
                TriggerPropertyChanged("FirstName");
            }
        }

        [StreamAs(StreamingFormat.AnsiString)]
        public virtual string MiddleName
        {
            get { return __MiddleName; }
            set
            {
                __MiddleName = value;
                TriggerPropertyChanged("MiddleName");
            }
        }

        /// <summary>
        /// Assigns through the setters, so a read raises five change notifications, in whichever
        /// order the branch uses.
        /// </summary>
        public override void ReadComplex(Serializer aSerializer)
        {
            if (aSerializer.RecordStrictOrder)
            {
                Id = aSerializer.ReadInt64("Id");
                UserId = aSerializer.ReadAnsiString("UserId");
                LastName = aSerializer.ReadAnsiString("LastName");
                FirstName = aSerializer.ReadAnsiString("FirstName");
                MiddleName = aSerializer.ReadAnsiString("MiddleName");
            }
            else
            {
                // Alphabetical order (FirstName, Id, LastName, MiddleName, UserId) puts FirstName
                // first and UserId last, while the strict branch begins with Id and UserId.
                FirstName = aSerializer.ReadAnsiString("FirstName");
                Id = aSerializer.ReadInt64("Id");
                LastName = aSerializer.ReadAnsiString("LastName");
                MiddleName = aSerializer.ReadAnsiString("MiddleName");
                UserId = aSerializer.ReadAnsiString("UserId");
            }
        }

        /// <summary>
        /// Mirror of ReadComplex; each branch must keep the same sequence as its counterpart there,
        /// because a strict-order reader consumes values in written order.
        /// </summary>
        public override void WriteComplex(Serializer aSerializer)
        {
            if (aSerializer.RecordStrictOrder)
            {
                aSerializer.WriteInt64("Id", Id);
                aSerializer.WriteAnsiString("UserId", UserId);
                aSerializer.WriteAnsiString("LastName", LastName);
                aSerializer.WriteAnsiString("FirstName", FirstName);
                aSerializer.WriteAnsiString("MiddleName", MiddleName);
            }
            else
            {
                aSerializer.WriteAnsiString("FirstName", FirstName);
                aSerializer.WriteInt64("Id", Id);
                aSerializer.WriteAnsiString("LastName", LastName);
                aSerializer.WriteAnsiString("MiddleName", MiddleName);
                aSerializer.WriteAnsiString("UserId", UserId);
            }
        }
    }

    /// <summary>
    /// Creates instances of <see cref="Dalledex.Api.ProviderInfo1"/>.
    /// you can safely ignore this class. It is used internally by the generated code.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = false)]
    [RemObjects.SDK.Activator()]
    public class ProviderInfo1_Activator : TypeActivator
    {
        /// <summary>
        /// Called by the framework to create a instances of <see cref="Dalledex.Api.ProviderInfo1"/>.
        /// you can safely ignore this method. It is used by the framework to create type instances.
        /// </summary>
        public override object CreateInstance()
        {
            // The new provider has Id 0 and null strings.
            return new Dalledex.Api.ProviderInfo1();
        }
    }
}
