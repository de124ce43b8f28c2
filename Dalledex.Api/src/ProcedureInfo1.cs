/*
 * Defines the procedure record carried through the RemObjects SDK and the activator that creates
 * it. The fields are private and are reached only through properties whose setters raise
 * TriggerPropertyChanged. ReadComplex and WriteComplex stream the eight fields either in
 * declaration order or in name order, depending on the serializer's RecordStrictOrder. Both
 * methods must keep identical sequences in each branch.
 */
namespace Dalledex.Api
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Reflection;
	using RemObjects.SDK;
	using RemObjects.SDK.Types;


	[System.Reflection.Obfuscation(Exclude=true)]
	[RemotableAttribute(ActivatorClass=typeof(ProcedureInfo1_Activator))]
	public class ProcedureInfo1 : ComplexType
	{
		/// <summary>
		/// Backing fields for the properties below. Serialization goes through the properties, not
		/// through these fields directly.
		/// </summary>
		private int __Id;
		private string __Description;
		private string __Code;
		private bool __IsPerformedElsewhere;
		/// <summary>
		/// There is a fixed set of four modifier slots, each streamed separately as an AnsiString.
		/// A fifth would need its own field, property and serializer calls.
		/// </summary>
		private string __Modifier1;
		private string __Modifier2;
		private string __Modifier3;
		private string __Modifier4;
		
		public virtual int Id
		{
			get { return __Id; }
			set
			{
				__Id = value;
				TriggerPropertyChanged("Id");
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
		public virtual string Code
		{
			get { return __Code; }
			set
			{
				__Code = value;
				TriggerPropertyChanged("Code");
			}
		}
		
		public virtual bool IsPerformedElsewhere
		{
			get { return __IsPerformedElsewhere; }
			set
			{
				__IsPerformedElsewhere = value;
				TriggerPropertyChanged("IsPerformedElsewhere");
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

		
		/// <summary>
		/// Populates the object by name through the property setters, so each field raises a change
		/// notification as it is read.
		/// </summary>
		public override void ReadComplex(Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				this.Id = aSerializer.ReadInt32("Id");
				this.Description = aSerializer.ReadAnsiString("Description");
				this.Code = aSerializer.ReadAnsiString("Code");
				this.IsPerformedElsewhere = aSerializer.ReadBoolean("IsPerformedElsewhere");
				this.Modifier1 = aSerializer.ReadAnsiString("Modifier1");
				this.Modifier2 = aSerializer.ReadAnsiString("Modifier2");
				this.Modifier3 = aSerializer.ReadAnsiString("Modifier3");
				this.Modifier4 = aSerializer.ReadAnsiString("Modifier4");
			}
			else
			{
				// In name order, Code comes before Description and Id. The four Modifier fields
				// end the list in both branches, so only the first four positions differ from
				// strict order.
				this.Code = aSerializer.ReadAnsiString("Code");
				this.Description = aSerializer.ReadAnsiString("Description");
				this.Id = aSerializer.ReadInt32("Id");
				this.IsPerformedElsewhere = aSerializer.ReadBoolean("IsPerformedElsewhere");
				this.Modifier1 = aSerializer.ReadAnsiString("Modifier1");
				this.Modifier2 = aSerializer.ReadAnsiString("Modifier2");
				this.Modifier3 = aSerializer.ReadAnsiString("Modifier3");
				this.Modifier4 = aSerializer.ReadAnsiString("Modifier4");
			}
		}
		
		/// <summary>
		/// Must mirror ReadComplex branch for branch. Otherwise a reader sees fields in positions
		/// it does not expect.
		/// </summary>
		public override void WriteComplex(Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				aSerializer.WriteInt32("Id", this.Id);
				aSerializer.WriteAnsiString("Description", this.Description);
				aSerializer.WriteAnsiString("Code", this.Code);
				aSerializer.WriteBoolean("IsPerformedElsewhere", this.IsPerformedElsewhere);
				aSerializer.WriteAnsiString("Modifier1", this.Modifier1);
				aSerializer.WriteAnsiString("Modifier2", this.Modifier2);
				aSerializer.WriteAnsiString("Modifier3", this.Modifier3);
				aSerializer.WriteAnsiString("Modifier4", this.Modifier4);
			}
			else
			{
				aSerializer.WriteAnsiString("Code", this.Code);
				aSerializer.WriteAnsiString("Description", this.Description);
				aSerializer.WriteInt32("Id", this.Id);
				aSerializer.WriteBoolean("IsPerformedElsewhere", this.IsPerformedElsewhere);
				aSerializer.WriteAnsiString("Modifier1", this.Modifier1);
				aSerializer.WriteAnsiString("Modifier2", this.Modifier2);
				aSerializer.WriteAnsiString("Modifier3", this.Modifier3);
				aSerializer.WriteAnsiString("Modifier4", this.Modifier4);
			}
		}

		/// <summary>
		/// The parameterless constructor is what ProcedureInfo1_Activator.CreateInstance calls.
		/// </summary>
		public ProcedureInfo1() : base()
		{}
	}
	
	[System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
	[ActivatorAttribute]
	public class ProcedureInfo1_Activator : TypeActivator
	{
		/// <summary>
		/// Returns an empty ProcedureInfo1 for the SDK to use.
		/// </summary>
		public override object CreateInstance()
		{
			return new ProcedureInfo1();
		}
	}
}
