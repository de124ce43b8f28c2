/*
 * Carries one mail message's header data as a RemObjects SDK complex type: dates, a subject,
 * folder and category enums, and a set of receipt and priority flags. Each property setter stores
 * its value and then raises a property-changed notification. ReadComplex and WriteComplex move all
 * sixteen fields through a Serializer in one of two fixed orders, chosen by RecordStrictOrder, and
 * each order must be the same on both sides. MailItemInfo1_Activator supplies blank instances for
 * the SDK to fill.
 */
namespace Dalledex.Api
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Reflection;
	using RemObjects.SDK;
	using RemObjects.SDK.Types;


	/// <summary>
	/// The activator named here must build this exact type so that deserialization has an instance
	/// to fill.
	/// </summary>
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
		/// <summary>
		/// IsPastDue, IsUrgent and IsRoutine are stored independently. Nothing here derives
		/// IsPastDue from DueDate or keeps urgent and routine exclusive, so the values carried are
		/// whatever the sender set.
		/// </summary>
		private bool __IsPastDue;
		private bool __IsUrgent;
		private bool __IsRoutine;
		
		/// <summary>
		/// Like every property here, the setter assigns the value before it notifies, and it
		/// notifies even when the new value equals the old one.
		/// </summary>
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
		
		/// <summary>
		/// Subject is the only string in this type, and StreamAs AnsiString agrees with the
		/// ReadAnsiString and WriteAnsiString calls used for it.
		/// </summary>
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
		/// Reads each field through its property setter, so a full read raises sixteen
		/// property-changed notifications. The field order in each branch must match the same
		/// branch of WriteComplex exactly.
		/// </summary>
		public override void ReadComplex(Serializer aSerializer)
		{
			// The strict order is declaration order: Id, CategoryType, DateCreated, SentDate, and
			// so on down to IsRoutine.
			if (aSerializer.RecordStrictOrder)
			{
				this.Id = aSerializer.ReadInt64("Id");
				// Enums go through the generic Read with their type given explicitly, and the
				// result is cast back to the enum type.
				this.CategoryType = (MessageCategoryEnum)(aSerializer.Read("CategoryType", typeof(MessageCategoryEnum), StreamingFormat.Default));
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
				this.IsPastDue = aSerializer.ReadBoolean("IsPastDue");
				this.IsUrgent = aSerializer.ReadBoolean("IsUrgent");
				this.IsRoutine = aSerializer.ReadBoolean("IsRoutine");
			}
			else
			{
				// The non-strict order sorts fields by name. For example, IsRead comes before
				// IsReadReceipt because a name sorts before any longer name it begins, and
				// IsRoutine comes before IsUrgent because R precedes U.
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
		/// Mirrors ReadComplex branch for branch. A new field must be added to both branches here
		/// and to both branches there, in declaration order for the strict branches and name order
		/// for the others.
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
				// This list must stay identical in order to the else branch of ReadComplex,
				// beginning with CategoryType and ending with Subject.
				aSerializer.Write("CategoryType", this.CategoryType, typeof(MessageCategoryEnum), StreamingFormat.Default);
				aSerializer.WriteDateTime("DateCreated", this.DateCreated);
				aSerializer.WriteDateTime("DueDate", this.DueDate);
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

		/// <summary>
		/// The parameterless constructor leaves every field at its default (zero dates, false
		/// flags, null Subject); the activator relies on it.
		/// </summary>
		public MailItemInfo1() : base()
		{}
	}
	
	[System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
	[ActivatorAttribute]
	public class MailItemInfo1_Activator : TypeActivator
	{
		/// <summary>
		/// Returns a new default-valued MailItemInfo1 on each call; the SDK then fills it through
		/// ReadComplex.
		/// </summary>
		public override object CreateInstance()
		{
			return new MailItemInfo1();
		}
	}
}
