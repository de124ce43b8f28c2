/*
 * Describes one appointment as a streamable RemObjects SDK complex type: a 64-bit id, start and
 * end DateTime, an Ansi-streamed reason, and the PatientInfo1 it belongs to. Each setter stores
 * the value and then raises a change notification carrying the property name. ReadComplex and
 * WriteComplex stream the fields in declaration order when the serializer records strict order,
 * and alphabetically otherwise. The nested patient goes through the serializer's generic Read and
 * Write with its type, so the patient and the address inside it are streamed as their own complex
 * types.
 */
using System;

using RemObjects.SDK;
using RemObjects.SDK.Types;
using RemObjects.SDK.Server;

namespace Dalledex.Api
{
    /// <remarks/>
    [Remotable(ActivatorClass = typeof(AppointmentInfo1_Activator))]
    [System.Reflection.Obfuscation(Exclude = true)]
    public class AppointmentInfo1 : ComplexType
    {
        /// <summary>
        /// Id is a long here, while PatientInfo1 carries its Id as a string; the Int64 read and
        /// write calls below depend on this type.
        /// </summary>
        private long __Id;
        /// <summary>
        /// Start and end are independent values; nothing in this class checks that EndDateTime
        /// falls after StartDateTime.
        /// </summary>
        private DateTime __StartDateTime;
        private DateTime __EndDateTime;
        private string __Reason;
        /// <summary>
        /// Holds a reference to a PatientInfo1 object, not a copy, so later changes to that patient
        /// object show through this appointment.
        /// </summary>
        private PatientInfo1 __Patient;

        public virtual long Id
        {
            get { return __Id; }
            set
            {
                __Id = value;
                TriggerPropertyChanged("Id");
            }
        }

        public virtual DateTime StartDateTime
        {
            get { return __StartDateTime; }
            set
            {
                __StartDateTime = value;
                TriggerPropertyChanged("StartDateTime");
            }
        }

        public virtual DateTime EndDateTime
        {
            get { return __EndDateTime; }
            set
            {
                __EndDateTime = value;
                TriggerPropertyChanged("EndDateTime");
            }
        }

        /// <summary>
        /// Only Reason carries the AnsiString attribute; Id, the two DateTimes and Patient are
        /// streamed by their own typed serializer calls.
        /// </summary>
        [StreamAs(StreamingFormat.AnsiString)]
        public virtual string Reason
        {
            get { return __Reason; }
            set
            {
                __Reason = value;
                TriggerPropertyChanged("Reason");
            }
        }

        public virtual PatientInfo1 Patient
        {
            get { return __Patient; }
            set
            {
                __Patient = value;
                TriggerPropertyChanged("Patient");
            }
        }

        /// <summary>
        /// Every value is assigned through its setter, so one read raises five change
        /// notifications, one of them for the whole Patient object.
        /// </summary>
        public override void ReadComplex(Serializer aSerializer)
        {
            if (aSerializer.RecordStrictOrder)
            {
                Id = aSerializer.ReadInt64("Id");
                StartDateTime = aSerializer.ReadDateTime("StartDateTime");
                EndDateTime = aSerializer.ReadDateTime("EndDateTime");
                Reason = aSerializer.ReadAnsiString("Reason");
                // The type argument tells the serializer which complex type to expect for this
                // field, and the untyped result is cast back to PatientInfo1.
                Patient = (PatientInfo1)aSerializer.Read("Patient", typeof(PatientInfo1), StreamingFormat.Default);
            }
            else
            {
                // Non-strict order is alphabetical (EndDateTime, Id, Patient, Reason,
                // StartDateTime), so EndDateTime is read first and StartDateTime last.
                EndDateTime = aSerializer.ReadDateTime("EndDateTime");
                Id = aSerializer.ReadInt64("Id");
                Patient = (PatientInfo1)aSerializer.Read("Patient", typeof(PatientInfo1), StreamingFormat.Default);
                Reason = aSerializer.ReadAnsiString("Reason");
                StartDateTime = aSerializer.ReadDateTime("StartDateTime");
            }
        }

        public override void WriteComplex(Serializer aSerializer)
        {
            // A strict-order reader takes values in the order they were written, so any reordering
            // here has to be made in ReadComplex too.
            if (aSerializer.RecordStrictOrder)
            {
                aSerializer.WriteInt64("Id", Id);
                aSerializer.WriteDateTime("StartDateTime", StartDateTime);
                aSerializer.WriteDateTime("EndDateTime", EndDateTime);
                aSerializer.WriteAnsiString("Reason", Reason);
                aSerializer.Write("Patient", Patient, typeof(PatientInfo1), StreamingFormat.Default);
            }
            else
            {
                aSerializer.WriteDateTime("EndDateTime", EndDateTime);
                aSerializer.WriteInt64("Id", Id);
                // Writes the nested patient with its declared type, matching the generic Read in
                // ReadComplex.
                aSerializer.Write("Patient", Patient, typeof(PatientInfo1), StreamingFormat.Default);
                aSerializer.WriteAnsiString("Reason", Reason);
                aSerializer.WriteDateTime("StartDateTime", StartDateTime);
            }
        }
    }

    /// <summary>
    /// Creates instances of <see cref="Dalledex.Api.AppointmentInfo1"/>.
    /// you can safely ignore this class. It is used internally by the generated code.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = false)]
    [RemObjects.SDK.Activator()]
    public class AppointmentInfo1_Activator : TypeActivator
    {
        /// <summary>
        /// Called by the framework to create a instances of <see cref="Dalledex.Api.AppointmentInfo1"/>.
        /// you can safely ignore this method. It is used by the framework to create type instances.
        /// </summary>
        public override object CreateInstance()
        {
            return new Dalledex.Api.AppointmentInfo1();
        }
    }
}
