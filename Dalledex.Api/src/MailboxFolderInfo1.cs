/*
 * Describes one mailbox folder as a RemObjects SDK complex type: its name, its folder type, and
 * its read and total item counts. Each setter raises a property-changed notification. ReadComplex
 * and WriteComplex stream the four fields in declaration order when RecordStrictOrder is set and
 * in name order otherwise. The activator supplies blank instances for deserialization.
 */
namespace Dalledex.Api
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Reflection;
	using RemObjects.SDK;
	using RemObjects.SDK.Types;


	[System.Reflection.Obfuscation(Exclude=true)]
	[RemotableAttribute(ActivatorClass=typeof(MailboxFolderInfo1_Activator))]
	public class MailboxFolderInfo1 : ComplexType
	{
		private string __Name;
		private MailboxFolderTypeEnum __Type;
		/// <summary>
		/// ReadCount and TotalCount are plain stored integers; nothing here checks that ReadCount
		/// stays at or below TotalCount.
		/// </summary>
		private int __ReadCount;
		private int __TotalCount;
		
		[StreamAsAttribute(StreamingFormat.AnsiString)]
		public virtual string Name
		{
			get { return __Name; }
			set
			{
				__Name = value;
				TriggerPropertyChanged("Name");
			}
		}
		
		public virtual MailboxFolderTypeEnum Type
		{
			get { return __Type; }
			set
			{
				__Type = value;
				TriggerPropertyChanged("Type");
			}
		}
		
		public virtual int ReadCount
		{
			get { return __ReadCount; }
			set
			{
				__ReadCount = value;
				TriggerPropertyChanged("ReadCount");
			}
		}
		
		public virtual int TotalCount
		{
			get { return __TotalCount; }
			set
			{
				__TotalCount = value;
				TriggerPropertyChanged("TotalCount");
			}
		}

		
		/// <summary>
		/// In both branches Name comes first; in the name-sorted branch Type moves to the end
		/// because it sorts after TotalCount.
		/// </summary>
		public override void ReadComplex(Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				this.Name = aSerializer.ReadAnsiString("Name");
				this.Type = (MailboxFolderTypeEnum)(aSerializer.Read("Type", typeof(MailboxFolderTypeEnum), StreamingFormat.Default));
				this.ReadCount = aSerializer.ReadInt32("ReadCount");
				this.TotalCount = aSerializer.ReadInt32("TotalCount");
			}
			else
			{
				this.Name = aSerializer.ReadAnsiString("Name");
				this.ReadCount = aSerializer.ReadInt32("ReadCount");
				this.TotalCount = aSerializer.ReadInt32("TotalCount");
				this.Type = (MailboxFolderTypeEnum)(aSerializer.Read("Type", typeof(MailboxFolderTypeEnum), StreamingFormat.Default));
			}
		}
		
		/// <summary>
		/// Must keep the same two field orders as ReadComplex; changing either order on only one
		/// side makes the values land in the wrong fields.
		/// </summary>
		public override void WriteComplex(Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				aSerializer.WriteAnsiString("Name", this.Name);
				aSerializer.Write("Type", this.Type, typeof(MailboxFolderTypeEnum), StreamingFormat.Default);
				aSerializer.WriteInt32("ReadCount", this.ReadCount);
				aSerializer.WriteInt32("TotalCount", this.TotalCount);
			}
			else
			{
				aSerializer.WriteAnsiString("Name", this.Name);
				aSerializer.WriteInt32("ReadCount", this.ReadCount);
				aSerializer.WriteInt32("TotalCount", this.TotalCount);
				aSerializer.Write("Type", this.Type, typeof(MailboxFolderTypeEnum), StreamingFormat.Default);
			}
		}

		public MailboxFolderInfo1() : base()
		{}
	}
	
	[ActivatorAttribute]
	[System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
	public class MailboxFolderInfo1_Activator : TypeActivator
	{
		/// <summary>
		/// Returns a new MailboxFolderInfo1 with a null Name, a default Type and zero counts.
		/// </summary>
		public override object CreateInstance()
		{
			return new MailboxFolderInfo1();
		}
	}
}
