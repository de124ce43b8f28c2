/*
 * Carries one patient note as a remotable complex type with six fields. Each field sits behind a
 * property whose setter stores the value and raises a change notification by name. WriteComplex
 * pushes the fields into a RemObjects SDK Serializer, and ReadComplex pulls them back through the
 * same setters. Both pick one of two field orders from the serializer's RecordStrictOrder flag.
 * PatientNoteInfo1_Activator supplies the blank instance that ReadComplex fills.
 */
namespace Dalledex.Api
{
	using System;
	using System.Runtime.ExceptionServices;
	using RemObjects.SDK;
	using RemObjects.SDK.Types;
	using RemObjects.SDK.Server;

	#region Struct PatientNoteInfo1
	/// <summary>
	/// The Remotable attribute ties this type to PatientNoteInfo1_Activator below. A new instance
	/// starts with Id and ChartId at 0 and all four strings null until ReadComplex or the setters
	/// assign them.
	/// </summary>
	[System.Reflection.Obfuscation(Exclude=true)]
	[RemObjects.SDK.Remotable(ActivatorClass=typeof(PatientNoteInfo1_Activator))]
	public class PatientNoteInfo1 : RemObjects.SDK.Types.ComplexType
	{
		private Int32 __Id;
		private Int32 __ChartId;
		private String __Title;
		private String __NoteText;
		private String __Type;
		private String __Status;

		public virtual Int32 Id
		{
			get
			{
				return __Id;
			}
			set
			{
				__Id = value;
				// The notification fires on every assignment, even when the new value equals the
				// old one, because the setter has no equality check.
				TriggerPropertyChanged("Id");
			}
		}
		public virtual Int32 ChartId
		{
			get
			{
				return __ChartId;
			}
			set
			{
				__ChartId = value;
				TriggerPropertyChanged("ChartId");
			}
		} 
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String Title
		{
			get
			{
				return __Title;
			}
			set
			{
				__Title = value;
				TriggerPropertyChanged("Title");
			}
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String NoteText
		{
			get
			{
				return __NoteText;
			}
			set
			{
				__NoteText = value;
				TriggerPropertyChanged("NoteText");
			}
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
		public virtual String Type
		{
			get
			{
				return __Type;
			}
			set
			{
				__Type = value;
				TriggerPropertyChanged("Type");
			}
		}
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
		/// Each branch must read the same names, types and order that the matching WriteComplex
		/// branch writes. Because it assigns through the properties, a full read raises six change
		/// notifications.
		/// </summary>
		public override void ReadComplex(Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				this.Id = aSerializer.ReadInt32("Id");
				this.ChartId = aSerializer.ReadInt32("ChartId");
				this.Title = aSerializer.ReadAnsiString("Title");
				this.NoteText = aSerializer.ReadAnsiString("NoteText");
				this.Type = aSerializer.ReadAnsiString("Type");
				this.Status = aSerializer.ReadAnsiString("Status");
			}
			else
			{
				// The non-strict order is sorted by name. With Id 5 and ChartId 9, ChartId 9 is
				// handled before Id 5, so Id comes second here.
				this.ChartId = aSerializer.ReadInt32("ChartId");
				this.Id = aSerializer.ReadInt32("Id");
				this.NoteText = aSerializer.ReadAnsiString("NoteText");
				this.Status = aSerializer.ReadAnsiString("Status");
				this.Title = aSerializer.ReadAnsiString("Title");
				this.Type = aSerializer.ReadAnsiString("Type");
			}
		}
		public override void WriteComplex(Serializer aSerializer)
		{	
			if (aSerializer.RecordStrictOrder)
			{
				// The strict order follows field declaration. A field added to the class goes at
				// the same spot here and in ReadComplex's strict branch.
				aSerializer.WriteInt32("Id", this.Id);
				aSerializer.WriteInt32("ChartId", this.ChartId);
				aSerializer.WriteAnsiString("Title", this.Title);
				aSerializer.WriteAnsiString("NoteText", this.NoteText);
				aSerializer.WriteAnsiString("Type", this.Type);
				aSerializer.WriteAnsiString("Status", this.Status);
			}
			else
			{
				aSerializer.WriteInt32("ChartId", this.ChartId);
				aSerializer.WriteInt32("Id", this.Id);
				aSerializer.WriteAnsiString("NoteText", this.NoteText);
				aSerializer.WriteAnsiString("Status", this.Status);
				aSerializer.WriteAnsiString("Title", this.Title);
				aSerializer.WriteAnsiString("Type", this.Type);
			}
		}
	}

	[System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
	[RemObjects.SDK.Activator()]
	public class PatientNoteInfo1_Activator : RemObjects.SDK.TypeActivator
	{
		public override object CreateInstance()
		{
			return new PatientNoteInfo1();
		}
	}
	#endregion
}
