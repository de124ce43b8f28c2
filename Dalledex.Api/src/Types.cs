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
		private int __Id;
		private string __Description;
		private string __Code;
		private bool __IsPerformedElsewhere;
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
		
		/// <summary>
		/// The value is streamed as an ANSI string, so characters outside the ANSI code page may
		/// not come through unchanged. The same applies to every property marked this way.
		/// </summary>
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
		/// Both branches must read the same fields with the same types that WriteComplex writes, in
		/// the same order, or every later field is read from the wrong position. Adding a field
		/// means adding it to all four branches of ReadComplex and WriteComplex.
		/// </summary>
		public override void ReadComplex(Serializer aSerializer)
		{
			// With strict ordering, fields come in declaration order. Otherwise they come sorted
			// by name (Code, Description, Id, IsPerformedElsewhere, Modifier1..4), so a new field
			// has to go into its alphabetical slot in that branch.
			if (aSerializer.RecordStrictOrder)
			{
				// Each assignment goes through a property setter, so reading one record raises one
				// change notification per field, here eight.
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
		/// This must mirror ReadComplex branch for branch. A writer using one ordering and a reader
		/// using the other only agree if the serializer matches fields by name.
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
				// The non-strict order is alphabetical by field name, not declaration order, so
				// Code comes before Id.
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

		public ProcedureInfo1() : base()
		{}
	}
	
	[System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
	[ActivatorAttribute]
	public class ProcedureInfo1_Activator : TypeActivator
	{
		/// <summary>
		/// The remoting layer uses this to build an empty instance before calling ReadComplex, so
		/// the parameterless constructor must stay.
		/// </summary>
		public override object CreateInstance()
		{
			return new ProcedureInfo1();
		}
	}
	
	[System.Reflection.Obfuscation(Exclude=true)]
	[RemotableAttribute(ActivatorClass=typeof(TerminologyInfo1_Activator))]
	public class TerminologyInfo1 : ComplexType
	{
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
		/// The strict branch follows declaration order. The other branch is alphabetical: Code,
		/// Description, IsBillable, Modifier1..4, NDCCode, NDCQuantity, NDCUnitOfMeasure,
		/// TerminologyType, Type. Under ordinal sorting TerminologyType precedes Type.
		/// </summary>
		public override void ReadComplex(Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				this.Code = aSerializer.ReadAnsiString("Code");
				this.Description = aSerializer.ReadAnsiString("Description");
				this.Modifier1 = aSerializer.ReadAnsiString("Modifier1");
				this.Modifier2 = aSerializer.ReadAnsiString("Modifier2");
				this.Modifier3 = aSerializer.ReadAnsiString("Modifier3");
				this.Modifier4 = aSerializer.ReadAnsiString("Modifier4");
				this.Type = aSerializer.ReadAnsiString("Type");
				// The enum goes through the generic Read with its type, because there is no typed
				// reader for it. The cast assumes the serializer returns a boxed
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
				// In the name-sorted order IsBillable sits third here, although it is written last
				// in strict order.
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
		/// The field order must stay identical to ReadComplex in each branch. Moving IsBillable in
		/// only one method breaks every following field.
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
				// The enum is written with its type and the default format, and must be read back
				// the same way.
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
	
	[System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
	[ActivatorAttribute]
	public class TerminologyInfo1_Activator : TypeActivator
	{
		/// <summary>
		/// This supplies the empty instance the deserializer fills, so the parameterless
		/// constructor has to remain.
		/// </summary>
		public override object CreateInstance()
		{
			return new TerminologyInfo1();
		}
	}
	
	[System.Reflection.Obfuscation(Exclude=true)]
	[RemotableAttribute(ActivatorClass=typeof(MailboxFolderInfo1_Activator))]
	public class MailboxFolderInfo1 : ComplexType
	{
		private string __Name;
		private MailboxFolderTypeEnum __Type;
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
		/// The strict order is Name, Type, ReadCount, TotalCount. The name-sorted order moves Type
		/// last.
		/// </summary>
		public override void ReadComplex(Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				this.Name = aSerializer.ReadAnsiString("Name");
				this.Type = (MailboxFolderTypeEnum)(aSerializer.Read("Type", typeof(MailboxFolderTypeEnum), StreamingFormat.Default));
				// ReadCount and TotalCount are taken as sent, and nothing here checks that
				// ReadCount does not exceed TotalCount.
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
		/// This must match ReadComplex. Type is second in strict order but last in the name-sorted
		/// order.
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
		/// This creates the empty folder record the deserializer then fills through the property
		/// setters.
		/// </summary>
		public override object CreateInstance()
		{
			return new MailboxFolderInfo1();
		}
	}
	
	[RemotableAttribute(ActivatorClass=typeof(MailItemInfo1_Activator))]
	[System.Reflection.Obfuscation(Exclude=true)]
	public class MailItemInfo1 : ComplexType
	{
		private long __Id;
		private MessageCategoryEnum __CategoryType;
		private DateTime __DateCreated;
		private DateTime __SentDate;
		private string __Subject;
		private bool __IsCompleteReceipt;
		private bool __IsRead;
		private bool __IsReadReceipt;
		private bool __ReadReceiptRequired;
		private bool __ReadReceiptSent;
		private MailboxFolderTypeEnum __MailboxFolderType;
		private DateTime __ReceivedDate;
		private DateTime __DueDate;
		private bool __IsPastDue;
		private bool __IsUrgent;
		private bool __IsRoutine;
		
		public virtual long Id
		{
			get { return __Id; }
			set
			{
				__Id = value;
				TriggerPropertyChanged("Id");
			}
		}
		
		public virtual MessageCategoryEnum CategoryType
		{
			get { return __CategoryType; }
			set
			{
				__CategoryType = value;
				TriggerPropertyChanged("CategoryType");
			}
		}
		
		public virtual DateTime DateCreated
		{
			get { return __DateCreated; }
			set
			{
				__DateCreated = value;
				TriggerPropertyChanged("DateCreated");
			}
		}
		
		public virtual DateTime SentDate
		{
			get { return __SentDate; }
			set
			{
				__SentDate = value;
				TriggerPropertyChanged("SentDate");
			}
		}
		
		[StreamAsAttribute(StreamingFormat.AnsiString)]
		public virtual string Subject
		{
			get { return __Subject; }
			set
			{
				__Subject = value;
				TriggerPropertyChanged("Subject");
			}
		}
		
		public virtual bool IsCompleteReceipt
		{
			get { return __IsCompleteReceipt; }
			set
			{
				__IsCompleteReceipt = value;
				TriggerPropertyChanged("IsCompleteReceipt");
			}
		}
		
		public virtual bool IsRead
		{
			get { return __IsRead; }
			set
			{
				__IsRead = value;
				TriggerPropertyChanged("IsRead");
			}
		}
		
		public virtual bool IsReadReceipt
		{
			get { return __IsReadReceipt; }
			set
			{
				__IsReadReceipt = value;
				TriggerPropertyChanged("IsReadReceipt");
			}
		}
		
		public virtual bool ReadReceiptRequired
		{
			get { return __ReadReceiptRequired; }
			set
			{
				__ReadReceiptRequired = value;
				TriggerPropertyChanged("ReadReceiptRequired");
			}
		}
		
		public virtual bool ReadReceiptSent
		{
			get { return __ReadReceiptSent; }
			set
			{
				__ReadReceiptSent = value;
				TriggerPropertyChanged("ReadReceiptSent");
			}
		}
		
		public virtual MailboxFolderTypeEnum MailboxFolderType
		{
			get { return __MailboxFolderType; }
			set
			{
				__MailboxFolderType = value;
				TriggerPropertyChanged("MailboxFolderType");
			}
		}
		
		public virtual DateTime ReceivedDate
		{
			get { return __ReceivedDate; }
			set
			{
				__ReceivedDate = value;
				TriggerPropertyChanged("ReceivedDate");
			}
		}
		
		public virtual DateTime DueDate
		{
			get { return __DueDate; }
			set
			{
				__DueDate = value;
				TriggerPropertyChanged("DueDate");
			}
		}
		
		public virtual bool IsPastDue
		{
			get { return __IsPastDue; }
			set
			{
				__IsPastDue = value;
				TriggerPropertyChanged("IsPastDue");
			}
		}
		
		public virtual bool IsUrgent
		{
			get { return __IsUrgent; }
			set
			{
				__IsUrgent = value;
				TriggerPropertyChanged("IsUrgent");
			}
		}
		
		public virtual bool IsRoutine
		{
			get { return __IsRoutine; }
			set
			{
				__IsRoutine = value;
				TriggerPropertyChanged("IsRoutine");
			}
		}

		
		/// <summary>
		/// Sixteen fields are read. In the non-strict branch they are name-sorted (CategoryType,
		/// DateCreated, DueDate, Id, IsCompleteReceipt, IsPastDue, IsRead, IsReadReceipt,
		/// IsRoutine, IsUrgent, MailboxFolderType, ReadReceiptRequired, ReadReceiptSent,
		/// ReceivedDate, SentDate, Subject), so Id comes fourth, not first.
		/// </summary>
		public override void ReadComplex(Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				// Id is a 64-bit value here, unlike the 32-bit Id of ProcedureInfo1. Reading it
				// with ReadInt32 would shift every following field.
				this.Id = aSerializer.ReadInt64("Id");
				this.CategoryType = (MessageCategoryEnum)(aSerializer.Read("CategoryType", typeof(MessageCategoryEnum), StreamingFormat.Default));
				// DateTime fields are not nullable, so an unset date travels as DateTime.MinValue
				// rather than as an absent value.
				this.DateCreated = aSerializer.ReadDateTime("DateCreated");
				this.SentDate = aSerializer.ReadDateTime("SentDate");
				this.Subject = aSerializer.ReadAnsiString("Subject");
				this.IsCompleteReceipt = aSerializer.ReadBoolean("IsCompleteReceipt");
				this.IsRead = aSerializer.ReadBoolean("IsRead");
				this.IsReadReceipt = aSerializer.ReadBoolean("IsReadReceipt");
				this.ReadReceiptRequired = aSerializer.ReadBoolean("ReadReceiptRequired");
				this.ReadReceiptSent = aSerializer.ReadBoolean("ReadReceiptSent");
				this.MailboxFolderType = (MailboxFolderTypeEnum)(aSerializer.Read("MailboxFolderType", typeof(MailboxFolderTypeEnum), StreamingFormat.Default));
				this.ReceivedDate = aSerializer.ReadDateTime("ReceivedDate");
				this.DueDate = aSerializer.ReadDateTime("DueDate");
				// IsPastDue, IsUrgent and IsRoutine are independent flags carried as sent. Nothing
				// here keeps them consistent with DueDate or with each other.
				this.IsPastDue = aSerializer.ReadBoolean("IsPastDue");
				this.IsUrgent = aSerializer.ReadBoolean("IsUrgent");
				this.IsRoutine = aSerializer.ReadBoolean("IsRoutine");
			}
			else
			{
				this.CategoryType = (MessageCategoryEnum)(aSerializer.Read("CategoryType", typeof(MessageCategoryEnum), StreamingFormat.Default));
				this.DateCreated = aSerializer.ReadDateTime("DateCreated");
				this.DueDate = aSerializer.ReadDateTime("DueDate");
				this.Id = aSerializer.ReadInt64("Id");
				this.IsCompleteReceipt = aSerializer.ReadBoolean("IsCompleteReceipt");
				this.IsPastDue = aSerializer.ReadBoolean("IsPastDue");
				this.IsRead = aSerializer.ReadBoolean("IsRead");
				this.IsReadReceipt = aSerializer.ReadBoolean("IsReadReceipt");
				this.IsRoutine = aSerializer.ReadBoolean("IsRoutine");
				this.IsUrgent = aSerializer.ReadBoolean("IsUrgent");
				this.MailboxFolderType = (MailboxFolderTypeEnum)(aSerializer.Read("MailboxFolderType", typeof(MailboxFolderTypeEnum), StreamingFormat.Default));
				this.ReadReceiptRequired = aSerializer.ReadBoolean("ReadReceiptRequired");
				this.ReadReceiptSent = aSerializer.ReadBoolean("ReadReceiptSent");
				this.ReceivedDate = aSerializer.ReadDateTime("ReceivedDate");
				this.SentDate = aSerializer.ReadDateTime("SentDate");
				this.Subject = aSerializer.ReadAnsiString("Subject");
			}
		}
		
		/// <summary>
		/// The write order must match ReadComplex in each branch. In the name-sorted branch DueDate
		/// follows DateCreated, and SentDate and Subject come last.
		/// </summary>
		public override void WriteComplex(Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				aSerializer.WriteInt64("Id", this.Id);
				aSerializer.Write("CategoryType", this.CategoryType, typeof(MessageCategoryEnum), StreamingFormat.Default);
				aSerializer.WriteDateTime("DateCreated", this.DateCreated);
				aSerializer.WriteDateTime("SentDate", this.SentDate);
				aSerializer.WriteAnsiString("Subject", this.Subject);
				aSerializer.WriteBoolean("IsCompleteReceipt", this.IsCompleteReceipt);
				aSerializer.WriteBoolean("IsRead", this.IsRead);
				aSerializer.WriteBoolean("IsReadReceipt", this.IsReadReceipt);
				aSerializer.WriteBoolean("ReadReceiptRequired", this.ReadReceiptRequired);
				aSerializer.WriteBoolean("ReadReceiptSent", this.ReadReceiptSent);
				aSerializer.Write("MailboxFolderType", this.MailboxFolderType, typeof(MailboxFolderTypeEnum), StreamingFormat.Default);
				aSerializer.WriteDateTime("ReceivedDate", this.ReceivedDate);
				aSerializer.WriteDateTime("DueDate", this.DueDate);
				aSerializer.WriteBoolean("IsPastDue", this.IsPastDue);
				aSerializer.WriteBoolean("IsUrgent", this.IsUrgent);
				aSerializer.WriteBoolean("IsRoutine", this.IsRoutine);
			}
			else
			{
				aSerializer.Write("CategoryType", this.CategoryType, typeof(MessageCategoryEnum), StreamingFormat.Default);
				aSerializer.WriteDateTime("DateCreated", this.DateCreated);
				aSerializer.WriteDateTime("DueDate", this.DueDate);
				// Id is written as Int64 to match ReadInt64 on the reading side.
				aSerializer.WriteInt64("Id", this.Id);
				aSerializer.WriteBoolean("IsCompleteReceipt", this.IsCompleteReceipt);
				aSerializer.WriteBoolean("IsPastDue", this.IsPastDue);
				aSerializer.WriteBoolean("IsRead", this.IsRead);
				aSerializer.WriteBoolean("IsReadReceipt", this.IsReadReceipt);
				aSerializer.WriteBoolean("IsRoutine", this.IsRoutine);
				aSerializer.WriteBoolean("IsUrgent", this.IsUrgent);
				aSerializer.Write("MailboxFolderType", this.MailboxFolderType, typeof(MailboxFolderTypeEnum), StreamingFormat.Default);
				aSerializer.WriteBoolean("ReadReceiptRequired", this.ReadReceiptRequired);
				aSerializer.WriteBoolean("ReadReceiptSent", this.ReadReceiptSent);
				aSerializer.WriteDateTime("ReceivedDate", this.ReceivedDate);
				aSerializer.WriteDateTime("SentDate", this.SentDate);
				aSerializer.WriteAnsiString("Subject", this.Subject);
			}
		}

		public MailItemInfo1() : base()
		{}
	}
	
	[System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
	[ActivatorAttribute]
	public class MailItemInfo1_Activator : TypeActivator
	{
		public override object CreateInstance()
		{
			// This creates the empty mail item the deserializer fills field by field.
			return new MailItemInfo1();
		}
	}
}
