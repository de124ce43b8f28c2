/*
 * Carries one set of vital-sign readings as a remotable complex type with thirty-four fields.
 * These are a 64-bit Id, a metric-mode flag, two dates, seven Int32 readings, a Double BMI and
 * twenty-two strings streamed as AnsiString. Every setter stores its value and raises a change
 * notification named after the property. WriteComplex and ReadComplex move all the fields through
 * a RemObjects SDK Serializer, in declaration order when RecordStrictOrder is set and in name
 * order otherwise. VitalSignInfo1_Activator creates the blank instance that ReadComplex fills, and
 * the class computes nothing from the values it holds.
 */
namespace Dalledex.Api
{
	using System;
	using System.Runtime.ExceptionServices;
	using RemObjects.SDK;
	using RemObjects.SDK.Types;
	using RemObjects.SDK.Server;

	#region Struct VitalSignInfo1
	/// <summary>
	/// A new instance has Id and every Int32 reading at 0, IsMetricMode false, BMI 0.0, both dates
	/// at DateTime.MinValue and every string null. A zero reading therefore cannot be told apart
	/// from one that was never set.
	/// </summary>
	[System.Reflection.Obfuscation(Exclude=true)]
	[RemObjects.SDK.Remotable(ActivatorClass=typeof(VitalSignInfo1_Activator))]
	public class VitalSignInfo1 : RemObjects.SDK.Types.ComplexType
	{
		private Int64 __Id;
		/// <summary>
		/// IsMetricMode is only stored and streamed. No member here reads it to choose between a
		/// value and its English twin.
		/// </summary>
		private Boolean __IsMetricMode;
		private DateTime __ExamDate;
		private DateTime __EncounterDate;
		/// <summary>
		/// Height, Weight, Temperature and HeadCircumference each have an English counterpart held
		/// as a separate string. This class does no conversion, so a pair can disagree if only one
		/// side is assigned.
		/// </summary>
		private String __Height;
		private String __HeightEnglish;
		private String __Weight;
		private String __WeightEnglish;
		private String __Temperature;
		private String __TemperatureEnglish;
		/// <summary>
		/// Systolic, Diastolic, O2Saturation, PainLevel, PulseRate, Respirations and Oximetry are
		/// plain Int32 values with no range check. Negative numbers and 0 are stored as given.
		/// </summary>
		private Int32 __Systolic;
		private Int32 __Diastolic;
		private Int32 __O2Saturation;
		private String __HeadCircumference;
		private String __HeadCircumferenceEnglish;
		private Int32 __PainLevel;
		private String __PosturalLaying;
		private String __PosturalSitting;
		private String __PosturalStanding;
		private Int32 __PulseRate;
		private Int32 __Respirations;
		private Int32 __Oximetry;
		private String __Comment;
		/// <summary>
		/// BMI is stored as assigned and is not derived from Height and Weight here. Setting Weight
		/// alone leaves BMI unchanged.
		/// </summary>
		private Double __BMI;
		private String __BPSite;
		private String __BPCuffSize;
		private String __PostureType;
		private String __TemperatureSite;
		private String __PluseRhythmType;
		private String __PulseSite;
		private String __PulseVolumeType;
		private String __RespirationsDepth;
		private String __RespirationRhythmType;
		private String __OxymetrySource;

		/// <summary>
		/// Id is 64-bit, so its serializer calls are ReadInt64 and WriteInt64. Both methods must
		/// agree on that width.
		/// </summary>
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
		/// <summary>
		/// This is the only Boolean field, streamed with ReadBoolean and WriteBoolean.
		/// </summary>
		public virtual Boolean IsMetricMode
		{
			get
			{
				return __IsMetricMode;
			}
			set
			{
				__IsMetricMode = value;
				TriggerPropertyChanged("IsMetricMode");
			}
		} 
		/// <summary>
		/// ExamDate and EncounterDate are independent fields, and nothing here checks their
		/// relative order.
		/// </summary>
		public virtual DateTime ExamDate
		{
			get
			{
				return __ExamDate;
			}
			set
			{
				__ExamDate = value;
				TriggerPropertyChanged("ExamDate");
			}
		} 
		public virtual DateTime EncounterDate
		{
			get
			{
				return __EncounterDate;
			}
			set
			{
				__EncounterDate = value;
				TriggerPropertyChanged("EncounterDate");
			}
		} 
		/// <summary>
		/// The name passed to TriggerPropertyChanged is a plain string. Renaming the property
		/// without editing it leaves listeners watching the old name, and the serializer literals
		/// would also need changing.
		/// </summary>
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String Height
		{
			get
			{
				return __Height;
			}
			set
			{
				__Height = value;
				TriggerPropertyChanged("Height");
			}
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String HeightEnglish
		{
			get
			{
				return __HeightEnglish;
			}
			set
			{
				__HeightEnglish = value;
				TriggerPropertyChanged("HeightEnglish");
			}
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String Weight
		{
			get
			{
				return __Weight;
			}
			set
			{
				__Weight = value;
				TriggerPropertyChanged("Weight");
			}
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String WeightEnglish
		{
			get
			{
				return __WeightEnglish;
			}
			set
			{
				__WeightEnglish = value;
				TriggerPropertyChanged("WeightEnglish");
			}
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String Temperature
		{
			get
			{
				return __Temperature;
			}
			set
			{
				__Temperature = value;
				TriggerPropertyChanged("Temperature");
			}
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String TemperatureEnglish
		{
			get
			{
				return __TemperatureEnglish;
			}
			set
			{
				__TemperatureEnglish = value;
				TriggerPropertyChanged("TemperatureEnglish");
			}
		}
		/// <summary>
		/// Like every setter here, this one raises its notification even when the assigned value
		/// equals the current one.
		/// </summary>
		public virtual Int32 Systolic
		{
			get
			{
				return __Systolic;
			}
			set
			{
				__Systolic = value;
				TriggerPropertyChanged("Systolic");
			}
		}
		public virtual Int32 Diastolic
		{
			get
			{
				return __Diastolic;
			}
			set
			{
				__Diastolic = value;
				TriggerPropertyChanged("Diastolic");
			}
		}
		/// <summary>
		/// O2Saturation and Oximetry further down are separate Int32 fields. Nothing links them,
		/// and assigning one leaves the other untouched.
		/// </summary>
		public virtual Int32 O2Saturation
		{
			get
			{
				return __O2Saturation;
			}
			set
			{
				__O2Saturation = value;
				TriggerPropertyChanged("O2Saturation");
			}
		} 
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String HeadCircumference
		{
			get
			{
				return __HeadCircumference;
			}
			set
			{
				__HeadCircumference = value;
				TriggerPropertyChanged("HeadCircumference");
			}
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String HeadCircumferenceEnglish
		{
			get
			{
				return __HeadCircumferenceEnglish;
			}
			set
			{
				__HeadCircumferenceEnglish = value;
				TriggerPropertyChanged("HeadCircumferenceEnglish");
			}
		}
		/// <summary>
		/// PainLevel accepts any Int32, and no scale is enforced here.
		/// </summary>
		public virtual Int32 PainLevel
		{
			get
			{
				return __PainLevel;
			}
			set
			{
				__PainLevel = value;
				TriggerPropertyChanged("PainLevel");
			}
		} 
		/// <summary>
		/// The three postural strings are separate from PostureType below, and assigning one does
		/// not touch the others.
		/// </summary>
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String PosturalLaying
		{
			get
			{
				return __PosturalLaying;
			}
			set
			{
				__PosturalLaying = value;
				TriggerPropertyChanged("PosturalLaying");
			}
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String PosturalSitting
		{
			get
			{
				return __PosturalSitting;
			}
			set
			{
				__PosturalSitting = value;
				TriggerPropertyChanged("PosturalSitting");
			}
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String PosturalStanding
		{
			get
			{
				return __PosturalStanding;
			}
			set
			{
				__PosturalStanding = value;
				TriggerPropertyChanged("PosturalStanding");
			}
		}
		/// <summary>
		/// PulseRate is an integer reading, while its related descriptors (PulseSite,
		/// PulseVolumeType and PluseRhythmType) are free strings with no link to it.
		/// </summary>
		public virtual Int32 PulseRate
		{
			get
			{
				return __PulseRate;
			}
			set
			{
				__PulseRate = value;
				TriggerPropertyChanged("PulseRate");
			}
		}
		public virtual Int32 Respirations
		{
			get
			{
				return __Respirations;
			}
			set
			{
				__Respirations = value;
				TriggerPropertyChanged("Respirations");
			}
		}
		public virtual Int32 Oximetry
		{
			get
			{
				return __Oximetry;
			}
			set
			{
				__Oximetry = value;
				TriggerPropertyChanged("Oximetry");
			}
		}
		/// <summary>
		/// Comment is free text streamed as AnsiString like the other strings. It has no length
		/// limit in this class.
		/// </summary>
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String Comment
		{
			get
			{
				return __Comment;
			}
			set
			{
				__Comment = value;
				TriggerPropertyChanged("Comment");
			}
		}
		/// <summary>
		/// This is the only floating-point field, streamed with ReadDouble and WriteDouble.
		/// </summary>
		public virtual Double BMI
		{
			get
			{
				return __BMI;
			}
			set
			{
				__BMI = value;
				TriggerPropertyChanged("BMI");
			}
		}
		/// <summary>
		/// BPSite and BPCuffSize are free strings, and nothing ties them to Systolic or Diastolic.
		/// </summary>
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String BPSite
		{
			get
			{
				return __BPSite;
			}
			set
			{
				__BPSite = value;
				TriggerPropertyChanged("BPSite");
			}
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String BPCuffSize
		{
			get
			{
				return __BPCuffSize;
			}
			set
			{
				__BPCuffSize = value;
				TriggerPropertyChanged("BPCuffSize");
			}
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String PostureType
		{
			get
			{
				return __PostureType;
			}
			set
			{
				__PostureType = value;
				TriggerPropertyChanged("PostureType");
			}
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String TemperatureSite
		{
			get
			{
				return __TemperatureSite;
			}
			set
			{
				__TemperatureSite = value;
				TriggerPropertyChanged("TemperatureSite");
			}
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String PluseRhythmType
		{
			get
			{
				return __PluseRhythmType;
			}
			set
			{
				__PluseRhythmType = value;
				TriggerPropertyChanged("PluseRhythmType");
			}
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String PulseSite
		{
			get
			{
				return __PulseSite;
			}
			set
			{
				__PulseSite = value;
				TriggerPropertyChanged("PulseSite");
			}
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String PulseVolumeType
		{
			get
			{
				return __PulseVolumeType;
			}
			set
			{
				__PulseVolumeType = value;
				TriggerPropertyChanged("PulseVolumeType");
			}
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String RespirationsDepth
		{
			get
			{
				return __RespirationsDepth;
			}
			set
			{
				__RespirationsDepth = value;
				TriggerPropertyChanged("RespirationsDepth");
			}
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String RespirationRhythmType
		{
			get
			{
				return __RespirationRhythmType;
			}
			set
			{
				__RespirationRhythmType = value;
				TriggerPropertyChanged("RespirationRhythmType");
			}
		}
		/// <summary>
		/// This is the last declared field, so it closes the strict order in both ReadComplex and
		/// WriteComplex.
		/// </summary>
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String OxymetrySource
		{
			get
			{
				return __OxymetrySource;
			}
			set
			{
				__OxymetrySource = value;
				TriggerPropertyChanged("OxymetrySource");
			}
		}
    
		/// <summary>
		/// This method assigns through the properties, so a full read raises thirty-four change
		/// notifications in the order of the chosen branch. Each branch must list the same names,
		/// types and order as its twin in WriteComplex.
		/// </summary>
		public override void ReadComplex(Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				// The strict order follows field declaration: Id, IsMetricMode, ExamDate and
				// EncounterDate, then the metric/English pairs, ending with OxymetrySource.
				this.Id = aSerializer.ReadInt64("Id");
				this.IsMetricMode = aSerializer.ReadBoolean("IsMetricMode");
				this.ExamDate = aSerializer.ReadDateTime("ExamDate");
				this.EncounterDate = aSerializer.ReadDateTime("EncounterDate");
				this.Height = aSerializer.ReadAnsiString("Height");
				this.HeightEnglish = aSerializer.ReadAnsiString("HeightEnglish");
				this.Weight = aSerializer.ReadAnsiString("Weight");
				this.WeightEnglish = aSerializer.ReadAnsiString("WeightEnglish");
				this.Temperature = aSerializer.ReadAnsiString("Temperature");
				this.TemperatureEnglish = aSerializer.ReadAnsiString("TemperatureEnglish");
				this.Systolic = aSerializer.ReadInt32("Systolic");
				this.Diastolic = aSerializer.ReadInt32("Diastolic");
				this.O2Saturation = aSerializer.ReadInt32("O2Saturation");
				this.HeadCircumference = aSerializer.ReadAnsiString("HeadCircumference");
				this.HeadCircumferenceEnglish = aSerializer.ReadAnsiString("HeadCircumferenceEnglish");
				this.PainLevel = aSerializer.ReadInt32("PainLevel");
				this.PosturalLaying = aSerializer.ReadAnsiString("PosturalLaying");
				this.PosturalSitting = aSerializer.ReadAnsiString("PosturalSitting");
				this.PosturalStanding = aSerializer.ReadAnsiString("PosturalStanding");
				this.PulseRate = aSerializer.ReadInt32("PulseRate");
				this.Respirations = aSerializer.ReadInt32("Respirations");
				this.Oximetry = aSerializer.ReadInt32("Oximetry");
				this.Comment = aSerializer.ReadAnsiString("Comment");
				// BMI is the 24th field in strict order, between Comment and BPSite, but it comes
				// first in name order. The same value moves from position 24 to position 1
				// depending on RecordStrictOrder.
				this.BMI = aSerializer.ReadDouble("BMI");
				this.BPSite = aSerializer.ReadAnsiString("BPSite");
				this.BPCuffSize = aSerializer.ReadAnsiString("BPCuffSize");
				this.PostureType = aSerializer.ReadAnsiString("PostureType");
				this.TemperatureSite = aSerializer.ReadAnsiString("TemperatureSite");
				this.PluseRhythmType = aSerializer.ReadAnsiString("PluseRhythmType");
				this.PulseSite = aSerializer.ReadAnsiString("PulseSite");
				this.PulseVolumeType = aSerializer.ReadAnsiString("PulseVolumeType");
				this.RespirationsDepth = aSerializer.ReadAnsiString("RespirationsDepth");
				this.RespirationRhythmType = aSerializer.ReadAnsiString("RespirationRhythmType");
				this.OxymetrySource = aSerializer.ReadAnsiString("OxymetrySource");
			}
			else
			{
				// This branch uses name-sorted order. A new field must go at its sorted spot here
				// and in WriteComplex's else branch. For example, a field named Note would sit
				// between IsMetricMode and O2Saturation.
				this.BMI = aSerializer.ReadDouble("BMI");
				this.BPCuffSize = aSerializer.ReadAnsiString("BPCuffSize");
				this.BPSite = aSerializer.ReadAnsiString("BPSite");
				this.Comment = aSerializer.ReadAnsiString("Comment");
				this.Diastolic = aSerializer.ReadInt32("Diastolic");
				this.EncounterDate = aSerializer.ReadDateTime("EncounterDate");
				this.ExamDate = aSerializer.ReadDateTime("ExamDate");
				this.HeadCircumference = aSerializer.ReadAnsiString("HeadCircumference");
				this.HeadCircumferenceEnglish = aSerializer.ReadAnsiString("HeadCircumferenceEnglish");
				this.Height = aSerializer.ReadAnsiString("Height");
				this.HeightEnglish = aSerializer.ReadAnsiString("HeightEnglish");
				// Id is read twelfth in this order, after HeightEnglish, because only name order
				// decides placement here.
				this.Id = aSerializer.ReadInt64("Id");
				this.IsMetricMode = aSerializer.ReadBoolean("IsMetricMode");
				this.O2Saturation = aSerializer.ReadInt32("O2Saturation");
				this.Oximetry = aSerializer.ReadInt32("Oximetry");
				this.OxymetrySource = aSerializer.ReadAnsiString("OxymetrySource");
				this.PainLevel = aSerializer.ReadInt32("PainLevel");
				this.PluseRhythmType = aSerializer.ReadAnsiString("PluseRhythmType");
				this.PosturalLaying = aSerializer.ReadAnsiString("PosturalLaying");
				this.PosturalSitting = aSerializer.ReadAnsiString("PosturalSitting");
				this.PosturalStanding = aSerializer.ReadAnsiString("PosturalStanding");
				this.PostureType = aSerializer.ReadAnsiString("PostureType");
				this.PulseRate = aSerializer.ReadInt32("PulseRate");
				this.PulseSite = aSerializer.ReadAnsiString("PulseSite");
				this.PulseVolumeType = aSerializer.ReadAnsiString("PulseVolumeType");
				this.RespirationRhythmType = aSerializer.ReadAnsiString("RespirationRhythmType");
				// Sorting compares character by character. At the first difference 'R' comes
				// before 's', and a name comes before any longer name that starts with it. That
				// gives RespirationRhythmType, then Respirations, then RespirationsDepth.
				this.Respirations = aSerializer.ReadInt32("Respirations");
				this.RespirationsDepth = aSerializer.ReadAnsiString("RespirationsDepth");
				this.Systolic = aSerializer.ReadInt32("Systolic");
				this.Temperature = aSerializer.ReadAnsiString("Temperature");
				this.TemperatureEnglish = aSerializer.ReadAnsiString("TemperatureEnglish");
				this.TemperatureSite = aSerializer.ReadAnsiString("TemperatureSite");
				this.Weight = aSerializer.ReadAnsiString("Weight");
				this.WeightEnglish = aSerializer.ReadAnsiString("WeightEnglish");
			}
		}
		/// <summary>
		/// Writes property values as they stand, nulls and default dates included, with no checks.
		/// The two branches cover the same thirty-four fields.
		/// </summary>
		public override void WriteComplex(Serializer aSerializer)
		{	
			if (aSerializer.RecordStrictOrder)
			{
				// This branch mirrors ReadComplex's strict branch line for line. Moving a write
				// here without moving the matching read breaks the pairing.
				aSerializer.WriteInt64("Id", this.Id);
				aSerializer.WriteBoolean("IsMetricMode", this.IsMetricMode);
				aSerializer.WriteDateTime("ExamDate", this.ExamDate);
				aSerializer.WriteDateTime("EncounterDate", this.EncounterDate);
				aSerializer.WriteAnsiString("Height", this.Height);
				aSerializer.WriteAnsiString("HeightEnglish", this.HeightEnglish);
				aSerializer.WriteAnsiString("Weight", this.Weight);
				aSerializer.WriteAnsiString("WeightEnglish", this.WeightEnglish);
				aSerializer.WriteAnsiString("Temperature", this.Temperature);
				aSerializer.WriteAnsiString("TemperatureEnglish", this.TemperatureEnglish);
				aSerializer.WriteInt32("Systolic", this.Systolic);
				aSerializer.WriteInt32("Diastolic", this.Diastolic);
				aSerializer.WriteInt32("O2Saturation", this.O2Saturation);
				aSerializer.WriteAnsiString("HeadCircumference", this.HeadCircumference);
				aSerializer.WriteAnsiString("HeadCircumferenceEnglish", this.HeadCircumferenceEnglish);
				aSerializer.WriteInt32("PainLevel", this.PainLevel);
				aSerializer.WriteAnsiString("PosturalLaying", this.PosturalLaying);
				aSerializer.WriteAnsiString("PosturalSitting", this.PosturalSitting);
				aSerializer.WriteAnsiString("PosturalStanding", this.PosturalStanding);
				aSerializer.WriteInt32("PulseRate", this.PulseRate);
				aSerializer.WriteInt32("Respirations", this.Respirations);
				aSerializer.WriteInt32("Oximetry", this.Oximetry);
				aSerializer.WriteAnsiString("Comment", this.Comment);
				// The Double write sits between the Comment and BPSite string writes here. It must
				// match ReadDouble at the same spot on the read side.
				aSerializer.WriteDouble("BMI", this.BMI);
				aSerializer.WriteAnsiString("BPSite", this.BPSite);
				aSerializer.WriteAnsiString("BPCuffSize", this.BPCuffSize);
				aSerializer.WriteAnsiString("PostureType", this.PostureType);
				aSerializer.WriteAnsiString("TemperatureSite", this.TemperatureSite);
				aSerializer.WriteAnsiString("PluseRhythmType", this.PluseRhythmType);
				aSerializer.WriteAnsiString("PulseSite", this.PulseSite);
				aSerializer.WriteAnsiString("PulseVolumeType", this.PulseVolumeType);
				aSerializer.WriteAnsiString("RespirationsDepth", this.RespirationsDepth);
				aSerializer.WriteAnsiString("RespirationRhythmType", this.RespirationRhythmType);
				aSerializer.WriteAnsiString("OxymetrySource", this.OxymetrySource);
			}
			else
			{
				// This branch mirrors ReadComplex's else branch: BMI leads and WeightEnglish
				// closes, matching the read side.
				aSerializer.WriteDouble("BMI", this.BMI);
				aSerializer.WriteAnsiString("BPCuffSize", this.BPCuffSize);
				aSerializer.WriteAnsiString("BPSite", this.BPSite);
				aSerializer.WriteAnsiString("Comment", this.Comment);
				aSerializer.WriteInt32("Diastolic", this.Diastolic);
				aSerializer.WriteDateTime("EncounterDate", this.EncounterDate);
				aSerializer.WriteDateTime("ExamDate", this.ExamDate);
				aSerializer.WriteAnsiString("HeadCircumference", this.HeadCircumference);
				aSerializer.WriteAnsiString("HeadCircumferenceEnglish", this.HeadCircumferenceEnglish);
				aSerializer.WriteAnsiString("Height", this.Height);
				aSerializer.WriteAnsiString("HeightEnglish", this.HeightEnglish);
				// Id comes twelfth here as on the read side, and it still uses the Int64 write.
				aSerializer.WriteInt64("Id", this.Id);
				aSerializer.WriteBoolean("IsMetricMode", this.IsMetricMode);
				aSerializer.WriteInt32("O2Saturation", this.O2Saturation);
				aSerializer.WriteInt32("Oximetry", this.Oximetry);
				aSerializer.WriteAnsiString("OxymetrySource", this.OxymetrySource);
				aSerializer.WriteInt32("PainLevel", this.PainLevel);
				aSerializer.WriteAnsiString("PluseRhythmType", this.PluseRhythmType);
				aSerializer.WriteAnsiString("PosturalLaying", this.PosturalLaying);
				aSerializer.WriteAnsiString("PosturalSitting", this.PosturalSitting);
				aSerializer.WriteAnsiString("PosturalStanding", this.PosturalStanding);
				aSerializer.WriteAnsiString("PostureType", this.PostureType);
				aSerializer.WriteInt32("PulseRate", this.PulseRate);
				aSerializer.WriteAnsiString("PulseSite", this.PulseSite);
				aSerializer.WriteAnsiString("PulseVolumeType", this.PulseVolumeType);
				aSerializer.WriteAnsiString("RespirationRhythmType", this.RespirationRhythmType);
				aSerializer.WriteInt32("Respirations", this.Respirations);
				aSerializer.WriteAnsiString("RespirationsDepth", this.RespirationsDepth);
				aSerializer.WriteInt32("Systolic", this.Systolic);
				aSerializer.WriteAnsiString("Temperature", this.Temperature);
				aSerializer.WriteAnsiString("TemperatureEnglish", this.TemperatureEnglish);
				aSerializer.WriteAnsiString("TemperatureSite", this.TemperatureSite);
				aSerializer.WriteAnsiString("Weight", this.Weight);
				aSerializer.WriteAnsiString("WeightEnglish", this.WeightEnglish);
			}
		}
	}

	/// <summary>
	/// This is the activator named by the Remotable attribute on VitalSignInfo1.
	/// </summary>
	[RemObjects.SDK.Activator()]
	[System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
	public class VitalSignInfo1_Activator : RemObjects.SDK.TypeActivator
	{
		/// <summary>
		/// Returns a new instance holding only default values, which ReadComplex or the setters
		/// fill afterward.
		/// </summary>
		public override object CreateInstance()
		{
			return new VitalSignInfo1();
		}
	}
	#endregion
}
