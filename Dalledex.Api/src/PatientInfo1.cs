/*
 * Carries one patient record as a streamable RemObjects SDK complex type. The record holds a
 * string id, three name parts, a DOB, a nested AddressInfo1, a chart id, and age, gender, weight
 * and phone as text. Each setter stores its value and then raises a change notification with the
 * property name. ReadComplex and WriteComplex stream the eleven fields in declaration order for
 * strict-order serializers, and alphabetically otherwise. The address is handed to the serializer
 * as a nested complex type, and AppointmentInfo1 embeds this class the same way.
 */
using System;

using RemObjects.SDK;
using RemObjects.SDK.Types;
using RemObjects.SDK.Server;

namespace Dalledex.Api
{
    /// <remarks/>
    [System.Reflection.Obfuscation(Exclude = true)]
    [Remotable(ActivatorClass = typeof(PatientInfo1_Activator))]
    public class PatientInfo1 : ComplexType
    {
        /// <summary>
        /// Id is a string here, unlike the long Id of AppointmentInfo1 and ProviderInfo1, so it
        /// uses the Ansi string calls.
        /// </summary>
        private string __Id;
        private string __LastName;
        private string __FirstName;
        private string __MiddleName;
        /// <summary>
        /// DOB is a plain DateTime; if it is never set it stays default(DateTime), and WriteComplex
        /// still writes it.
        /// </summary>
        private DateTime __DOB;
        /// <summary>
        /// A reference to an AddressInfo1 object, not a copy; it is streamed as its own nested
        /// complex type.
        /// </summary>
        private AddressInfo1 __PrimaryAddress;
        private string __ChartId;
        /// <summary>
        /// Age is stored apart from DOB, and nothing here derives one from the other, so the two
        /// can disagree.
        /// </summary>
        private string __Age;
        private string __Gender;
        /// <summary>
        /// Weight, like Age, is kept as a string, so this class does no number parsing or range
        /// check, and whatever text is set is written as is.
        /// </summary>
        private string __Weight;
        private string __PrimaryPhone;

        /// <summary>
        /// The AnsiString attribute on each string property pairs with the ReadAnsiString and
        /// WriteAnsiString calls below; the two must change together.
        /// </summary>
        [StreamAs(StreamingFormat.AnsiString)]
        public virtual string Id
        {
            get { return __Id; }
            set
            {
                __Id = value;
                TriggerPropertyChanged("Id");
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

        public virtual DateTime DOB
        {
            get { return __DOB; }
            set
            {
                __DOB = value;
                TriggerPropertyChanged("DOB");
            }
        }

        public virtual AddressInfo1 PrimaryAddress
        {
            get { return __PrimaryAddress; }
            set
            {
                __PrimaryAddress = value;
                TriggerPropertyChanged("PrimaryAddress");
            }
        }

        [StreamAs(StreamingFormat.AnsiString)]
        public virtual string ChartId
        {
            get { return __ChartId; }
            set
            {
                __ChartId = value;
                TriggerPropertyChanged("ChartId");
            }
        }

        [StreamAs(StreamingFormat.AnsiString)]
        public virtual string Age
        {
            get { return __Age; }
            set
            {
                __Age = value;
                TriggerPropertyChanged("Age");
            }
        }

        [StreamAs(StreamingFormat.AnsiString)]
        public virtual string Gender
        {
            get { return __Gender; }
            set
            {
                __Gender = value;
                TriggerPropertyChanged("Gender");
            }
        }

        [StreamAs(StreamingFormat.AnsiString)]
        public virtual string Weight
        {
            get { return __Weight; }
            set
            {
                __Weight = value;
                TriggerPropertyChanged("Weight");
            }
        }

        [StreamAs(StreamingFormat.AnsiString)]
        public virtual string PrimaryPhone
        {
            get { return __PrimaryPhone; }
            set
            {
                __PrimaryPhone = value;
                TriggerPropertyChanged("PrimaryPhone");
            }
        }

        /// <summary>
        /// All eleven values go through their setters, so one read raises eleven change
        /// notifications, including one for the nested address object.
        /// </summary>
        public override void ReadComplex(Serializer aSerializer)
        {
            if (aSerializer.RecordStrictOrder)
            {
                Id = aSerializer.ReadAnsiString("Id");
                LastName = aSerializer.ReadAnsiString("LastName");
                FirstName = aSerializer.ReadAnsiString("FirstName");
                MiddleName = aSerializer.ReadAnsiString("MiddleName");
                DOB = aSerializer.ReadDateTime("DOB");
                // The typeof argument tells the serializer which complex type to expect, and the
                // result is cast back to AddressInfo1.
                PrimaryAddress = (AddressInfo1)aSerializer.Read("PrimaryAddress", typeof(AddressInfo1), StreamingFormat.Default);
                ChartId = aSerializer.ReadAnsiString("ChartId");
                Age = aSerializer.ReadAnsiString("Age");
                Gender = aSerializer.ReadAnsiString("Gender");
                Weight = aSerializer.ReadAnsiString("Weight");
                PrimaryPhone = aSerializer.ReadAnsiString("PrimaryPhone");
            }
            else
            {
                // Alphabetical order: Age, ChartId, DOB, FirstName, Gender, Id, LastName,
                // MiddleName, PrimaryAddress, PrimaryPhone, Weight; PrimaryAddress precedes
                // PrimaryPhone because "A" sorts before "P".
                Age = aSerializer.ReadAnsiString("Age");
                ChartId = aSerializer.ReadAnsiString("ChartId");
                DOB = aSerializer.ReadDateTime("DOB");
                FirstName = aSerializer.ReadAnsiString("FirstName");
                Gender = aSerializer.ReadAnsiString("Gender");
                Id = aSerializer.ReadAnsiString("Id");
                LastName = aSerializer.ReadAnsiString("LastName");
                MiddleName = aSerializer.ReadAnsiString("MiddleName");
                PrimaryAddress = (AddressInfo1)aSerializer.Read("PrimaryAddress", typeof(AddressInfo1), StreamingFormat.Default);
                PrimaryPhone = aSerializer.ReadAnsiString("PrimaryPhone");
                Weight = aSerializer.ReadAnsiString("Weight");
            }
        }

        /// <summary>
        /// Mirror of ReadComplex; a strict-order reader consumes values in written order, so each
        /// branch here must keep the exact sequence of the matching branch there.
        /// </summary>
        public override void WriteComplex(Serializer aSerializer)
        {
            if (aSerializer.RecordStrictOrder)
            {
                aSerializer.WriteAnsiString("Id", Id);
                aSerializer.WriteAnsiString("LastName", LastName);
                aSerializer.WriteAnsiString("FirstName", FirstName);
                aSerializer.WriteAnsiString("MiddleName", MiddleName);
                aSerializer.WriteDateTime("DOB", DOB);
                // The address is written with its declared type AddressInfo1, matching the generic
                // Read above.
                aSerializer.Write("PrimaryAddress", PrimaryAddress, typeof(AddressInfo1), StreamingFormat.Default);
                aSerializer.WriteAnsiString("ChartId", ChartId);
                aSerializer.WriteAnsiString("Age", Age);
                aSerializer.WriteAnsiString("Gender", Gender);
                aSerializer.WriteAnsiString("Weight", Weight);
                aSerializer.WriteAnsiString("PrimaryPhone", PrimaryPhone);
            }
            else
            {
                aSerializer.WriteAnsiString("Age", Age);
                aSerializer.WriteAnsiString("ChartId", ChartId);
                aSerializer.WriteDateTime("DOB", DOB);
                aSerializer.WriteAnsiString("FirstName", FirstName);
                aSerializer.WriteAnsiString("Gender", Gender);
                aSerializer.WriteAnsiString("Id", Id);
                aSerializer.WriteAnsiString("LastName", LastName);
                aSerializer.WriteAnsiString("MiddleName", MiddleName);
                // This position pairs with the PrimaryAddress read in the alphabetical branch of
                // ReadComplex; moving only one of them puts the two branches out of step.
                aSerializer.Write("PrimaryAddress", PrimaryAddress, typeof(AddressInfo1), StreamingFormat.Default);
                aSerializer.WriteAnsiString("PrimaryPhone", PrimaryPhone);
                aSerializer.WriteAnsiString("Weight", Weight);
            }
        }
    }

    /// <summary>
    /// Creates instances of <see cref="Dalledex.Api.PatientInfo1"/>.
    /// you can safely ignore this class. It is used internally by the generated code.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = false)]
    [RemObjects.SDK.Activator()]
    public class PatientInfo1_Activator : TypeActivator
    {
        /// <summary>
        /// Called by the framework to create a instances of <see cref="Dalledex.Api.PatientInfo1"/>.
        /// you can safely ignore this method. It is used by the framework to create type instances.
        /// </summary>
        public override object CreateInstance()
        {
            // The new patient has every field at its default: null strings, a null PrimaryAddress
            // and default(DateTime) for DOB.
            return new Dalledex.Api.PatientInfo1();
        }
    }
}
