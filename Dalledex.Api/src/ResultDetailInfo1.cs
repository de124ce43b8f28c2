/*
 * Carries one result detail line as a remotable complex type with twelve fields: a 64-bit Id, an
 * Int32 Sequence, an ObservationDate and nine strings streamed as AnsiString. Every setter stores
 * its value and raises a change notification named after the property. WriteComplex and
 * ReadComplex move all twelve fields through a RemObjects SDK Serializer. They use declaration
 * order when RecordStrictOrder is set and name order otherwise. ResultDetailInfo1_Activator
 * creates the blank instance that ReadComplex fills.
 */
namespace Dalledex.Api
{
	using System;
	using System.Runtime.ExceptionServices;
	using RemObjects.SDK;
	using RemObjects.SDK.Types;
	using RemObjects.SDK.Server;

	#region Struct ResultDetailInfo1
	/// <summary>
	/// A fresh instance holds Id and Sequence at 0, ObservationDate at the default
	/// DateTime.MinValue and null in all nine strings. Nothing here validates or normalizes any
	/// field.
	/// </summary>
	[System.Reflection.Obfuscation(Exclude=true)]
	[RemObjects.SDK.Remotable(ActivatorClass=typeof(ResultDetailInfo1_Activator))]
	public class ResultDetailInfo1 : RemObjects.SDK.Types.ComplexType
	{
		/// <summary>
		/// Id is 64-bit, so it stays paired with ReadInt64 and WriteInt64. Both methods have to
		/// agree on that width.
		/// </summary>
		private Int64 __Id;
		private Int32 __Sequence;
		private String __ObservationId;
		private String __ObservationText;
		private DateTime __ObservationDate;
		private String __CodingSystem;
		private String __ObservationValue;
		private String __AbnormalFlag;
		private String __Units;
		private String __ReferenceRange;
		private String __Note;
		private String __Status;

		public virtual Int64 Id
		{
			get
			{
				return __Id;
			}
			set
			{
				__Id = value;
				TriggerPropertyChanged("Id");
			}
		}
		public virtual Int32 Sequence
		{
			get
			{
				return __Sequence;
			}
			set
			{
				__Sequence = value;
				TriggerPropertyChanged("Sequence");
			}
		} 
		/// <summary>
		/// Each string property is marked to stream as AnsiString, matching the ReadAnsiString and
		/// WriteAnsiString calls used for it below. Keep the attribute and the calls in step if the
		/// format changes.
		/// </summary>
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String ObservationId
		{
			get
			{
				return __ObservationId;
			}
			set
			{
				__ObservationId = value;
				TriggerPropertyChanged("ObservationId");
			}
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String ObservationText
		{
			get
			{
				return __ObservationText;
			}
			set
			{
				__ObservationText = value;
				TriggerPropertyChanged("ObservationText");
			}
		}
		/// <summary>
		/// This is the only date field. It goes through ReadDateTime and WriteDateTime and keeps
		/// its default value if never assigned.
		/// </summary>
		public virtual DateTime ObservationDate
		{
			get
			{
				return __ObservationDate;
			}
			set
			{
				__ObservationDate = value;
				TriggerPropertyChanged("ObservationDate");
			}
		} 
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String CodingSystem
		{
			get
			{
				return __CodingSystem;
			}
			set
			{
				__CodingSystem = value;
				TriggerPropertyChanged("CodingSystem");
			}
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String ObservationValue
		{
			get
			{
				return __ObservationValue;
			}
			set
			{
				__ObservationValue = value;
				TriggerPropertyChanged("ObservationValue");
			}
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String AbnormalFlag
		{
			get
			{
				return __AbnormalFlag;
			}
			set
			{
				__AbnormalFlag = value;
				TriggerPropertyChanged("AbnormalFlag");
			}
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String Units
		{
			get
			{
				return __Units;
			}
			set
			{
				__Units = value;
				TriggerPropertyChanged("Units");
			}
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String ReferenceRange
		{
			get
			{
				return __ReferenceRange;
			}
			set
			{
				__ReferenceRange = value;
				TriggerPropertyChanged("ReferenceRange");
			}
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String Note
		{
			get
			{
				return __Note;
			}
			set
			{
				__Note = value;
				TriggerPropertyChanged("Note");
			}
		}
		/// <summary>
		/// The setter raises the notification with the literal "Status", and the serializer calls
		/// use their own literals. Renaming the property therefore changes neither the notified
		/// name nor the streamed name unless those strings are edited too.
		/// </summary>
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String Status
		{
			get
			{
				return __Status;
			}
			set
			{
				__Status = value;
				TriggerPropertyChanged("Status");
			}
		}
    
		/// <summary>
		/// This method assigns through the properties, so a full read raises twelve change
		/// notifications in the order of the chosen branch.
		/// </summary>
		public override void ReadComplex(Serializer aSerializer)
		{
			// The strict order follows field declaration and must match what WriteComplex wrote:
			// Id, then Sequence, then ObservationId, and so on to Status.
			if (aSerializer.RecordStrictOrder)
			{
				this.Id = aSerializer.ReadInt64("Id");
				this.Sequence = aSerializer.ReadInt32("Sequence");
				this.ObservationId = aSerializer.ReadAnsiString("ObservationId");
				this.ObservationText = aSerializer.ReadAnsiString("ObservationText");
				this.ObservationDate = aSerializer.ReadDateTime("ObservationDate");
				this.CodingSystem = aSerializer.ReadAnsiString("CodingSystem");
				this.ObservationValue = aSerializer.ReadAnsiString("ObservationValue");
				this.AbnormalFlag = aSerializer.ReadAnsiString("AbnormalFlag");
				this.Units = aSerializer.ReadAnsiString("Units");
				this.ReferenceRange = aSerializer.ReadAnsiString("ReferenceRange");
				this.Note = aSerializer.ReadAnsiString("Note");
				this.Status = aSerializer.ReadAnsiString("Status");
			}
			else
			{
				// In name-sorted order, AbnormalFlag comes first and Units last, and Id lands
				// third between CodingSystem and Note. A new field must go at its sorted spot in
				// this branch and in WriteComplex's else branch.
				this.AbnormalFlag = aSerializer.ReadAnsiString("AbnormalFlag");
				this.CodingSystem = aSerializer.ReadAnsiString("CodingSystem");
				this.Id = aSerializer.ReadInt64("Id");
				this.Note = aSerializer.ReadAnsiString("Note");
				this.ObservationDate = aSerializer.ReadDateTime("ObservationDate");
				this.ObservationId = aSerializer.ReadAnsiString("ObservationId");
				this.ObservationText = aSerializer.ReadAnsiString("ObservationText");
				this.ObservationValue = aSerializer.ReadAnsiString("ObservationValue");
				this.ReferenceRange = aSerializer.ReadAnsiString("ReferenceRange");
				this.Sequence = aSerializer.ReadInt32("Sequence");
				this.Status = aSerializer.ReadAnsiString("Status");
				this.Units = aSerializer.ReadAnsiString("Units");
			}
		}
		/// <summary>
		/// Writes the current property values as they stand, including nulls and a default
		/// ObservationDate. The two branches list the same twelve fields in different orders.
		/// </summary>
		public override void WriteComplex(Serializer aSerializer)
		{	
			if (aSerializer.RecordStrictOrder)
			{
				aSerializer.WriteInt64("Id", this.Id);
				aSerializer.WriteInt32("Sequence", this.Sequence);
				aSerializer.WriteAnsiString("ObservationId", this.ObservationId);
				aSerializer.WriteAnsiString("ObservationText", this.ObservationText);
				aSerializer.WriteDateTime("ObservationDate", this.ObservationDate);
				aSerializer.WriteAnsiString("CodingSystem", this.CodingSystem);
				aSerializer.WriteAnsiString("ObservationValue", this.ObservationValue);
				aSerializer.WriteAnsiString("AbnormalFlag", this.AbnormalFlag);
				aSerializer.WriteAnsiString("Units", this.Units);
				aSerializer.WriteAnsiString("ReferenceRange", this.ReferenceRange);
				aSerializer.WriteAnsiString("Note", this.Note);
				aSerializer.WriteAnsiString("Status", this.Status);
			}
			else
			{
				// This branch mirrors ReadComplex's else branch line for line. Moving one write
				// without moving the matching read breaks the pairing.
				aSerializer.WriteAnsiString("AbnormalFlag", this.AbnormalFlag);
				aSerializer.WriteAnsiString("CodingSystem", this.CodingSystem);
				aSerializer.WriteInt64("Id", this.Id);
				aSerializer.WriteAnsiString("Note", this.Note);
				aSerializer.WriteDateTime("ObservationDate", this.ObservationDate);
				aSerializer.WriteAnsiString("ObservationId", this.ObservationId);
				aSerializer.WriteAnsiString("ObservationText", this.ObservationText);
				aSerializer.WriteAnsiString("ObservationValue", this.ObservationValue);
				aSerializer.WriteAnsiString("ReferenceRange", this.ReferenceRange);
				aSerializer.WriteInt32("Sequence", this.Sequence);
				aSerializer.WriteAnsiString("Status", this.Status);
				aSerializer.WriteAnsiString("Units", this.Units);
			}
		}
	}

	/// <summary>
	/// This is the activator named by the Remotable attribute on ResultDetailInfo1.
	/// </summary>
	[System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
	[RemObjects.SDK.Activator()]
	public class ResultDetailInfo1_Activator : RemObjects.SDK.TypeActivator
	{
		/// <summary>
		/// Returns a new instance holding only default values. It takes no input and shares no
		/// state.
		/// </summary>
		public override object CreateInstance()
		{
			return new ResultDetailInfo1();
		}
	}
	#endregion
}
