/*
 * Holds a six-part postal address as a RemObjects SDK complex type that can be streamed between
 * client and server. Each property setter stores its value and then raises a change notification
 * named after the property. ReadComplex and WriteComplex move all six strings through a Serializer
 * in one of two orders. Declaration order is used when the serializer records strict order, and
 * alphabetical order otherwise, which puts Country ahead of State. AddressInfo1_Activator supplies
 * new empty instances to the framework, and PatientInfo1 embeds this type as its PrimaryAddress.
 */
using System;

using RemObjects.SDK;
using RemObjects.SDK.Types;
using RemObjects.SDK.Server;

namespace Dalledex.Api
{
    /// <remarks/>
    [System.Reflection.Obfuscation(Exclude = true)]
    [Remotable(ActivatorClass = typeof(AddressInfo1_Activator))]
    public class AddressInfo1 : ComplexType
    {
        /// <summary>
        /// Backing fields; in this class only the matching property touches each one, so every
        /// change made through the public API raises a notification.
        /// </summary>
        private string __Address1;
        private string __Address2;
        private string __City;
        private string __State;
        private string __Zip;
        private string __Country;

        /// <summary>
        /// Marks the value for the SDK's Ansi string format; ReadComplex and WriteComplex use the
        /// matching ReadAnsiString and WriteAnsiString calls, so a change to the attribute needs
        /// the same change to those calls.
        /// </summary>
        [StreamAs(StreamingFormat.AnsiString)]
        public virtual string Address1
        {
            get { return __Address1; }
            set
            {
                // The value is stored before TriggerPropertyChanged runs, so a listener that reads
                // Address1 inside the notification sees the new value; there is no equality check,
                // so assigning the same value notifies again.
                __Address1 = value;
                TriggerPropertyChanged("Address1");
            }
        }

        [StreamAs(StreamingFormat.AnsiString)]
        public virtual string Address2
        {
            get { return __Address2; }
            set
            {
                __Address2 = value;
                TriggerPropertyChanged("Address2");
            }
        }

        [StreamAs(StreamingFormat.AnsiString)]
        public virtual string City
        {
            get { return __City; }
            set
            {
                __City = value;
                TriggerPropertyChanged("City");
            }
        }

        [StreamAs(StreamingFormat.AnsiString)]
        public virtual string State
        {
            get { return __State; }
            set
            {
                __State = value;
                TriggerPropertyChanged("State");
            }
        }

        [StreamAs(StreamingFormat.AnsiString)]
        public virtual string Zip
        {
            get { return __Zip; }
            set
            {
                __Zip = value;
                TriggerPropertyChanged("Zip");
            }
        }

        [StreamAs(StreamingFormat.AnsiString)]
        public virtual string Country
        {
            get { return __Country; }
            set
            {
                __Country = value;
                TriggerPropertyChanged("Country");
            }
        }

        /// <summary>
        /// Assigns through the properties rather than the fields, so reading one address raises six
        /// change notifications.
        /// </summary>
        public override void ReadComplex(Serializer aSerializer)
        {
            // A strict-order reader takes values in exactly the sequence WriteComplex emits them,
            // so the two branches here must match the two branches in WriteComplex one for one.
            if (aSerializer.RecordStrictOrder)
            {
                Address1 = aSerializer.ReadAnsiString("Address1");
                Address2 = aSerializer.ReadAnsiString("Address2");
                City = aSerializer.ReadAnsiString("City");
                State = aSerializer.ReadAnsiString("State");
                Zip = aSerializer.ReadAnsiString("Zip");
                Country = aSerializer.ReadAnsiString("Country");
            }
            else
            {
                // Alphabetical order: Country comes between City and State here, unlike the strict
                // branch.
                Address1 = aSerializer.ReadAnsiString("Address1");
                Address2 = aSerializer.ReadAnsiString("Address2");
                City = aSerializer.ReadAnsiString("City");
                Country = aSerializer.ReadAnsiString("Country");
                State = aSerializer.ReadAnsiString("State");
                Zip = aSerializer.ReadAnsiString("Zip");
            }
        }

        /// <summary>
        /// Mirror of ReadComplex that reads each value through its getter; any new field must be
        /// added to all four sequences at the matching position.
        /// </summary>
        public override void WriteComplex(Serializer aSerializer)
        {
            if (aSerializer.RecordStrictOrder)
            {
                aSerializer.WriteAnsiString("Address1", Address1);
                aSerializer.WriteAnsiString("Address2", Address2);
                aSerializer.WriteAnsiString("City", City);
                aSerializer.WriteAnsiString("State", State);
                aSerializer.WriteAnsiString("Zip", Zip);
                aSerializer.WriteAnsiString("Country", Country);
            }
            else
            {
                aSerializer.WriteAnsiString("Address1", Address1);
                aSerializer.WriteAnsiString("Address2", Address2);
                aSerializer.WriteAnsiString("City", City);
                aSerializer.WriteAnsiString("Country", Country);
                aSerializer.WriteAnsiString("State", State);
                aSerializer.WriteAnsiString("Zip", Zip);
            }
        }
    }

    /// <summary>
    /// Creates instances of <see cref="Dalledex.Api.AddressInfo1"/>.
    /// you can safely ignore this class. It is used internally by the generated code.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = false)]
    [RemObjects.SDK.Activator()]
    public class AddressInfo1_Activator : TypeActivator
    {
        /// <summary>
        /// Called by the framework to create a instances of <see cref="Dalledex.Api.AddressInfo1"/>.
        /// you can safely ignore this method. It is used by the framework to create type instances.
        /// </summary>
        public override object CreateInstance()
        {
            return new Dalledex.Api.AddressInfo1();
        }
    }
}
