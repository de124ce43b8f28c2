/*
 * Describes one terminology record passed between client and server, such as an element of the
 * Terms array that SearchTerminology returns. Each of the twelve properties stores its value and
 * then calls TriggerPropertyChanged with its own name. ReadComplex and WriteComplex stream the
 * fields in one of two fixed orders, chosen by the serializer's RecordStrictOrder flag.
 * TerminologyInfo1_Activator, named in the RemotableAttribute, creates new empty instances.
 */
namespace Dalledex.Api
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Reflection;
	using RemObjects.SDK;
	using RemObjects.SDK.Types;


	[System.Reflection.Obfuscation(Exclude=true)]
	[RemotableAttribute(ActivatorClass=typeof(TerminologyInfo1_Activator))]
	public class TerminologyInfo1 : ComplexType
	{
		/// <summary>
		/// These are backing fields. Writing them directly instead of through the properties skips
		/// the property-changed notification.
		/// </summary>
		private string __Code;
		private string __Description;
		private string __Modifier1;
		private string __Modifier2;
		private string __Modifier3;
		private string __Modifier4;
		private string __Type;
		private TerminologyTypeEnum __TerminologyType;
		private string __NDCCode;
		private int __NDCQuantity;
		private string __NDCUnitOfMeasure;
		private bool __IsBillable;
		
		/// <summary>
		/// Every string property is streamed as an AnsiString; TerminologyType, NDCQuantity and
		/// IsBillable carry no StreamAs attribute.
		/// </summary>
		[StreamAsAttribute(StreamingFormat.AnsiString)]
		public virtual string Code
		{
			get { return __Code; }
			set
			{
				__Code = value;
				// Fires on every assignment, even when the new value equals the old one, because
				// nothing compares them first.
				TriggerPropertyChanged("Code");
			}
		}
		
		[StreamAsAttribute(StreamingFormat.AnsiString)]
		public virtual string Description
		{
			get { return __Description; }
			set
			{
				__Description = value;
				TriggerPropertyChanged("Description");
			}
		}
		
		[StreamAsAttribute(StreamingFormat.AnsiString)]
		public virtual string Modifier1
		{
			get { return __Modifier1; }
			set
			{
				__Modifier1 = value;
				TriggerPropertyChanged("Modifier1");
			}
		}
		
		[StreamAsAttribute(StreamingFormat.AnsiString)]
		public virtual string Modifier2
		{
			get { return __Modifier2; }
			set
			{
				__Modifier2 = value;
				TriggerPropertyChanged("Modifier2");
			}
		}
		
		[StreamAsAttribute(StreamingFormat.AnsiString)]
		public virtual string Modifier3
		{
			get { return __Modifier3; }
			set
			{
				__Modifier3 = value;
				TriggerPropertyChanged("Modifier3");
			}
		}
		
		[StreamAsAttribute(StreamingFormat.AnsiString)]
		public virtual string Modifier4
		{
			get { return __Modifier4; }
			set
			{
				__Modifier4 = value;
				TriggerPropertyChanged("Modifier4");
			}
		}
		
		[StreamAsAttribute(StreamingFormat.AnsiString)]
		public virtual string Type
		{
			get { return __Type; }
			set
			{
				__Type = value;
				TriggerPropertyChanged("Type");
			}
		}
		
		public virtual TerminologyTypeEnum TerminologyType
		{
			get { return __TerminologyType; }
			set
			{
				__TerminologyType = value;
				TriggerPropertyChanged("TerminologyType");
			}
		}
		
		[StreamAsAttribute(StreamingFormat.AnsiString)]
		public virtual string NDCCode
		{
			get { return __NDCCode; }
			set
			{
				__NDCCode = value;
				TriggerPropertyChanged("NDCCode");
			}
		}
		
		/// <summary>
		/// NDCQuantity is a plain int written with WriteInt32 and read with ReadInt32, so an unset
		/// value travels as 0 rather than null.
		/// </summary>
		public virtual int NDCQuantity
		{
			get { return __NDCQuantity; }
			set
			{
				__NDCQuantity = value;
				TriggerPropertyChanged("NDCQuantity");
			}
		}
		
		[StreamAsAttribute(StreamingFormat.AnsiString)]
		public virtual string NDCUnitOfMeasure
		{
			get { return __NDCUnitOfMeasure; }
			set
			{
				__NDCUnitOfMeasure = value;
				TriggerPropertyChanged("NDCUnitOfMeasure");
			}
		}
		
		public virtual bool IsBillable
		{
			get { return __IsBillable; }
			set
			{
				__IsBillable = value;
				TriggerPropertyChanged("IsBillable");
			}
		}

		
		/// <summary>
		/// Every field is assigned through its property, so reading one record raises twelve
		/// property-changed notifications, one per field.
		/// </summary>
		public override void ReadComplex(Serializer aSerializer)
		{
			// With RecordStrictOrder the fields follow declaration order; otherwise they follow
			// the alphabetical order of their names. For example, IsBillable comes third, between
			// Description and Modifier1, and TerminologyType comes just before Type.
			if (aSerializer.RecordStrictOrder)
			{
				this.Code = aSerializer.ReadAnsiString("Code");
				this.Description = aSerializer.ReadAnsiString("Description");
				this.Modifier1 = aSerializer.ReadAnsiString("Modifier1");
				this.Modifier2 = aSerializer.ReadAnsiString("Modifier2");
				this.Modifier3 = aSerializer.ReadAnsiString("Modifier3");
				this.Modifier4 = aSerializer.ReadAnsiString("Modifier4");
				this.Type = aSerializer.ReadAnsiString("Type");
				// The enum goes through the general Read with StreamingFormat.Default, matching
				// how WriteComplex writes it, and the returned object is cast back to
				// TerminologyTypeEnum.
				this.TerminologyType = (TerminologyTypeEnum)(aSerializer.Read("TerminologyType", typeof(TerminologyTypeEnum), StreamingFormat.Default));
				this.NDCCode = aSerializer.ReadAnsiString("NDCCode");
				this.NDCQuantity = aSerializer.ReadInt32("NDCQuantity");
				this.NDCUnitOfMeasure = aSerializer.ReadAnsiString("NDCUnitOfMeasure");
				this.IsBillable = aSerializer.ReadBoolean("IsBillable");
			}
			else
			{
				this.Code = aSerializer.ReadAnsiString("Code");
				this.Description = aSerializer.ReadAnsiString("Description");
				this.IsBillable = aSerializer.ReadBoolean("IsBillable");
				this.Modifier1 = aSerializer.ReadAnsiString("Modifier1");
				this.Modifier2 = aSerializer.ReadAnsiString("Modifier2");
				this.Modifier3 = aSerializer.ReadAnsiString("Modifier3");
				this.Modifier4 = aSerializer.ReadAnsiString("Modifier4");
				this.NDCCode = aSerializer.ReadAnsiString("NDCCode");
				this.NDCQuantity = aSerializer.ReadInt32("NDCQuantity");
				this.NDCUnitOfMeasure = aSerializer.ReadAnsiString("NDCUnitOfMeasure");
				this.TerminologyType = (TerminologyTypeEnum)(aSerializer.Read("TerminologyType", typeof(TerminologyTypeEnum), StreamingFormat.Default));
				this.Type = aSerializer.ReadAnsiString("Type");
			}
		}
		
		/// <summary>
		/// Each branch must list the fields in exactly the same order as the matching branch of
		/// ReadComplex. A new field has to go in at the same position in all four lists.
		/// </summary>
		public override void WriteComplex(Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				aSerializer.WriteAnsiString("Code", this.Code);
				aSerializer.WriteAnsiString("Description", this.Description);
				aSerializer.WriteAnsiString("Modifier1", this.Modifier1);
				aSerializer.WriteAnsiString("Modifier2", this.Modifier2);
				aSerializer.WriteAnsiString("Modifier3", this.Modifier3);
				aSerializer.WriteAnsiString("Modifier4", this.Modifier4);
				aSerializer.WriteAnsiString("Type", this.Type);
				aSerializer.Write("TerminologyType", this.TerminologyType, typeof(TerminologyTypeEnum), StreamingFormat.Default);
				aSerializer.WriteAnsiString("NDCCode", this.NDCCode);
				aSerializer.WriteInt32("NDCQuantity", this.NDCQuantity);
				aSerializer.WriteAnsiString("NDCUnitOfMeasure", this.NDCUnitOfMeasure);
				aSerializer.WriteBoolean("IsBillable", this.IsBillable);
			}
			else
			{
				aSerializer.WriteAnsiString("Code", this.Code);
				aSerializer.WriteAnsiString("Description", this.Description);
				// In alphabetical placement, IsBillable follows Description, as in the non-strict
				// branch of ReadComplex.
				aSerializer.WriteBoolean("IsBillable", this.IsBillable);
				aSerializer.WriteAnsiString("Modifier1", this.Modifier1);
				aSerializer.WriteAnsiString("Modifier2", this.Modifier2);
				aSerializer.WriteAnsiString("Modifier3", this.Modifier3);
				aSerializer.WriteAnsiString("Modifier4", this.Modifier4);
				aSerializer.WriteAnsiString("NDCCode", this.NDCCode);
				aSerializer.WriteInt32("NDCQuantity", this.NDCQuantity);
				aSerializer.WriteAnsiString("NDCUnitOfMeasure", this.NDCUnitOfMeasure);
				aSerializer.Write("TerminologyType", this.TerminologyType, typeof(TerminologyTypeEnum), StreamingFormat.Default);
				aSerializer.WriteAnsiString("Type", this.Type);
			}
		}

		public TerminologyInfo1() : base()
		{}
	}
	
	/// <summary>
	/// Creates empty TerminologyInfo1 objects; the RemotableAttribute on TerminologyInfo1 names
	/// this class as its activator.
	/// </summary>
	[System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
	[ActivatorAttribute]
	public class TerminologyInfo1_Activator : TypeActivator
	{
		public override object CreateInstance()
		{
			return new TerminologyInfo1();
		}
	}
}
