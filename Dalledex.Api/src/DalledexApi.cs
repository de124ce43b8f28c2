using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using RemObjects.SDK;
using RemObjects.SDK.Server;

namespace Dalledex.Api {
  /// <remarks/>
public class Practice_AsyncProxy : AsyncProxy, IPractice_Async, IROService_Async, IROService {
  
  /// <remarks />
  public Practice_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel) : base(aMessage, aClientChannel) {
  }
  
  /// <remarks />
  public Practice_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName) {
  }

  /// <remarks />
  public Practice_AsyncProxy(IRemoteService aRemoteService) : base(aRemoteService) {
  }

  /// <remarks />
  public Practice_AsyncProxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName) {
  }

  /// <remarks />
  public Practice_AsyncProxy(System.Uri aUri) : base(aUri) {
  }

  /// <remarks />
  public Practice_AsyncProxy(string aUrl) : base(aUrl) {
  }

      /// <summary>
      /// This name picks the interface the request is addressed to unless a constructor supplied an
      /// override name. Keep it equal to the service name the server registers, or calls will not
      /// find the Patient, Provider and other services.
      /// </summary>
      protected override string __GetInterfaceName() {
          return "Practice";
      }

	/// <remarks />
    public virtual System.IAsyncResult BeginGetPracticeList1(String apiKey, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = __GetMessage();
      // "DalledexApi" is the service library name and "GetPracticeList1" the operation name. Both
      // must match the server's definition exactly, since the server dispatches on these strings
      // and not on the C# method.
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetPracticeList1");
      // Parameters are written by name and in the order the server's invoker reads them. Renaming
      // or reordering a Write call breaks the call even though the C# signature still compiles.
      __Message.WriteAnsiString("apiKey", apiKey);
      __Message.FinalizeMessage();
      // Returns at once. The reply is picked up in the matching End method through the
      // IAsyncResult, and the callback, if given, runs when the reply arrives.
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }

    /// <remarks />
    public virtual  PracticeInfo1[]  EndGetPracticeList1(System.IAsyncResult __AsyncResult) {
      // The cast only succeeds for the IAsyncResult returned by the paired Begin call on a client
      // channel. Passing any other result throws InvalidCastException.
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      		// "PracticeList" is the name the server gives the result in its reply. It has to match
      		// exactly, or the read fails instead of returning data.
      		PracticeInfo1[]  __Result = ((PracticeInfo1[] ) (__Message.Read("PracticeList", typeof(PracticeInfo1[]), StreamingFormat.Default)));
      // The message is cleared only after the result has been read out. Clearing earlier would
      // discard the reply before it is deserialized.
      __Message.Clear();
      // A service that returns null, as the placeholder services here do, reaches the caller as
      // null, not as an empty array, so callers must check for null.
      return __Result;
    }

	/// <remarks />
    public virtual System.IAsyncResult BeginGetProviderList1(String apiKey, PracticeInfo1 practiceInfo, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetProviderList1");
      __Message.WriteAnsiString("apiKey", apiKey);
      // Complex types are streamed with their declared type. A null practiceInfo is sent as a null
      // value and is not rejected on the client side.
      __Message.Write("practiceInfo", practiceInfo, typeof(PracticeInfo1), StreamingFormat.Default);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }

    /// <remarks />
    public virtual  ProviderInfo1[]  EndGetProviderList1(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      		ProviderInfo1[]  __Result = ((ProviderInfo1[] ) (__Message.Read("ProviderList", typeof(ProviderInfo1[]), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }

	/// <remarks />
    public virtual System.IAsyncResult BeginGetPatientList1(String apiKey, String lastName, String firstName, String dateOfBirth, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetPatientList1");
      // The four strings go out as ANSI strings. Characters outside the ANSI code page may not
      // arrive unchanged, which matters for names.
      __Message.WriteAnsiString("apiKey", apiKey);
      __Message.WriteAnsiString("lastName", lastName);
      __Message.WriteAnsiString("firstName", firstName);
      // The date of birth travels as a free-form string. No format is enforced on this side, so
      // the server alone decides what it accepts.
      __Message.WriteAnsiString("dateOfBirth", dateOfBirth);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }

    /// <remarks />
    public virtual  PatientInfo1[]  EndGetPatientList1(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      		PatientInfo1[]  __Result = ((PatientInfo1[] ) (__Message.Read("PatientList", typeof(PatientInfo1[]), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }

	/// <remarks />
    public virtual System.IAsyncResult BeginGetMessageRecipientList(String apiKey, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetMessageRecipientList");
      __Message.WriteAnsiString("apiKey", apiKey);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }

    /// <remarks />
    public virtual  MessageRecipientInfo1[]  EndGetMessageRecipientList(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      		MessageRecipientInfo1[]  __Result = ((MessageRecipientInfo1[] ) (__Message.Read("MessageRecipients", typeof(MessageRecipientInfo1[]), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }
  }
  
  /// <remarks/>
public class Patient_AsyncProxy : AsyncProxy, IPatient_Async, IROService_Async, IROService {
  
  /// <remarks />
  public Patient_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel) : base(aMessage, aClientChannel) {
  }
  
  /// <remarks />
  public Patient_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName) {
  }

  /// <remarks />
  public Patient_AsyncProxy(IRemoteService aRemoteService) : base(aRemoteService) {
  }

  /// <remarks />
  public Patient_AsyncProxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName) {
  }

  /// <remarks />
  public Patient_AsyncProxy(System.Uri aUri) : base(aUri) {
  }

  /// <remarks />
  public Patient_AsyncProxy(string aUrl) : base(aUrl) {
  }

      protected override string __GetInterfaceName() {
          return "Patient";
      }

	/// <remarks />
    public virtual System.IAsyncResult BeginGetMedications(String apiKey, int chartId, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetMedications");
      __Message.WriteAnsiString("apiKey", apiKey);
      // chartId is sent as a 32-bit integer. The server signature must keep the int type for the
      // value to be read back correctly.
      __Message.WriteInt32("chartId", chartId);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }

    /// <remarks />
    public virtual  PrescribedMedicationInfo1[]  EndGetMedications(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      		PrescribedMedicationInfo1[]  __Result = ((PrescribedMedicationInfo1[] ) (__Message.Read("MedicationList", typeof(PrescribedMedicationInfo1[]), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }

	/// <remarks />
    public virtual System.IAsyncResult BeginGetAllergies(String apiKey, int chartId, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetAllergies");
      __Message.WriteAnsiString("apiKey", apiKey);
      __Message.WriteInt32("chartId", chartId);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }

    /// <remarks />
    public virtual  AllergyInfo1[]  EndGetAllergies(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      		AllergyInfo1[]  __Result = ((AllergyInfo1[] ) (__Message.Read("AllergyList", typeof(AllergyInfo1[]), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }

	/// <remarks />
    public virtual System.IAsyncResult BeginGetProblems(String apiKey, int chartId, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetProblems");
      __Message.WriteAnsiString("apiKey", apiKey);
      __Message.WriteInt32("chartId", chartId);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }

    /// <remarks />
    public virtual  ProblemInfo1[]  EndGetProblems(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      		ProblemInfo1[]  __Result = ((ProblemInfo1[] ) (__Message.Read("ProblemList", typeof(ProblemInfo1[]), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }

	/// <remarks />
    public virtual System.IAsyncResult BeginGetProcedures(String apiKey, int chartId, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetProcedures");
      __Message.WriteAnsiString("apiKey", apiKey);
      __Message.WriteInt32("chartId", chartId);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }

    /// <remarks />
    public virtual  ProcedureInfo1[]  EndGetProcedures(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      		ProcedureInfo1[]  __Result = ((ProcedureInfo1[] ) (__Message.Read("Procedures", typeof(ProcedureInfo1[]), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }

	/// <remarks />
    public virtual System.IAsyncResult BeginGetChart(String apiKey, int patientId, int chartId, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetChart");
      __Message.WriteAnsiString("apiKey", apiKey);
      // patientId has to be written before chartId, because that is the order the server-side
      // GetChart expects.
      __Message.WriteInt32("patientId", patientId);
      __Message.WriteInt32("chartId", chartId);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }

    /// <remarks />
    public virtual  ChartInfo1  EndGetChart(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      		// The reply field here is "chart", in lower case, unlike the capitalized list names.
      		// It must keep exactly this spelling to match the server.
      		ChartInfo1  __Result = ((ChartInfo1 ) (__Message.Read("chart", typeof(ChartInfo1), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }

	/// <remarks />
    public virtual System.IAsyncResult BeginGetVitalSigns(String apiKey, int patientId, int chartId, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetVitalSigns");
      __Message.WriteAnsiString("apiKey", apiKey);
      __Message.WriteInt32("patientId", patientId);
      __Message.WriteInt32("chartId", chartId);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }

    /// <remarks />
    public virtual  VitalSignInfo1[]  EndGetVitalSigns(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      		VitalSignInfo1[]  __Result = ((VitalSignInfo1[] ) (__Message.Read("VitalSigns", typeof(VitalSignInfo1[]), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }

	/// <remarks />
    public virtual System.IAsyncResult BeginAddNote(String apiKey, int patientId, int chartId, PatientNoteInfo1 patientNote, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "AddNote");
      __Message.WriteAnsiString("apiKey", apiKey);
      __Message.WriteInt32("patientId", patientId);
      __Message.WriteInt32("chartId", chartId);
      // The note is the last parameter and is written after both ids, matching the server's
      // AddNote parameter order.
      __Message.Write("patientNote", patientNote, typeof(PatientNoteInfo1), StreamingFormat.Default);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
	/// <remarks />
	public virtual void EndAddNote(System.IAsyncResult __AsyncResult) {
      // AddNote has no result, but End must still be called so that a server-side error raised for
      // the call reaches the caller and the message is released.
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      // Nothing is read here because AddNote returns void.
      __Message.Clear();
	}

	/// <remarks />
    public virtual System.IAsyncResult BeginGetNotes(String apiKey, int patientId, int chartId, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetNotes");
      __Message.WriteAnsiString("apiKey", apiKey);
      __Message.WriteInt32("patientId", patientId);
      __Message.WriteInt32("chartId", chartId);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }

    /// <remarks />
    public virtual  PatientNoteInfo1[]  EndGetNotes(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      		PatientNoteInfo1[]  __Result = ((PatientNoteInfo1[] ) (__Message.Read("Notes", typeof(PatientNoteInfo1[]), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }
  }
  
  /// <remarks/>
public class Medication_AsyncProxy : AsyncProxy, IMedication_Async, IROService_Async, IROService {
  
  /// <remarks />
  public Medication_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel) : base(aMessage, aClientChannel) {
  }
  
  /// <remarks />
  public Medication_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName) {
  }

  /// <remarks />
  public Medication_AsyncProxy(IRemoteService aRemoteService) : base(aRemoteService) {
  }

  /// <remarks />
  public Medication_AsyncProxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName) {
  }

  /// <remarks />
  public Medication_AsyncProxy(System.Uri aUri) : base(aUri) {
  }

  /// <remarks />
  public Medication_AsyncProxy(string aUrl) : base(aUrl) {
  }

      protected override string __GetInterfaceName() {
          return "Medication";
      }

	/// <remarks />
    public virtual System.IAsyncResult BeginSearch(String apiKey, String searchString, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "Search");
      __Message.WriteAnsiString("apiKey", apiKey);
      __Message.WriteAnsiString("searchString", searchString);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }

    /// <remarks />
    public virtual  MedicationInfo1[]  EndSearch(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      		MedicationInfo1[]  __Result = ((MedicationInfo1[] ) (__Message.Read("MedicationSearchResults", typeof(MedicationInfo1[]), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }
  }
  
  /// <remarks/>
public class Terminology_AsyncProxy : AsyncProxy, ITerminology_Async, IROService_Async, IROService {
  
  /// <remarks />
  public Terminology_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel) : base(aMessage, aClientChannel) {
  }
  
  /// <remarks />
  public Terminology_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName) {
  }

  /// <remarks />
  public Terminology_AsyncProxy(IRemoteService aRemoteService) : base(aRemoteService) {
  }

  /// <remarks />
  public Terminology_AsyncProxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName) {
  }

  /// <remarks />
  public Terminology_AsyncProxy(System.Uri aUri) : base(aUri) {
  }

  /// <remarks />
  public Terminology_AsyncProxy(string aUrl) : base(aUrl) {
  }

      protected override string __GetInterfaceName() {
          return "Terminology";
      }

	/// <remarks />
    public virtual System.IAsyncResult BeginSearchTerminology(String apiKey, String searchString, TerminologySearchTypeEnum searchType, TerminologyDomainEnum terminologyDomain, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "SearchTerminology");
      __Message.WriteAnsiString("apiKey", apiKey);
      __Message.WriteAnsiString("searchString", searchString);
      // Enum values go through the generic Write with their enum type. Adding or reordering enum
      // members must happen on both sides at once, or values map to the wrong member.
      __Message.Write("searchType", searchType, typeof(TerminologySearchTypeEnum), StreamingFormat.Default);
      __Message.Write("terminologyDomain", terminologyDomain, typeof(TerminologyDomainEnum), StreamingFormat.Default);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }

    /// <remarks />
    public virtual  TerminologyInfo1[]  EndSearchTerminology(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      		TerminologyInfo1[]  __Result = ((TerminologyInfo1[] ) (__Message.Read("Terms", typeof(TerminologyInfo1[]), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }
  }
  
  /// <remarks/>
public class Provider_AsyncProxy : AsyncProxy, IProvider_Async, IROService_Async, IROService {
  
  /// <remarks />
  public Provider_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel) : base(aMessage, aClientChannel) {
  }
  
  /// <remarks />
  public Provider_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName) {
  }

  /// <remarks />
  public Provider_AsyncProxy(IRemoteService aRemoteService) : base(aRemoteService) {
  }

  /// <remarks />
  public Provider_AsyncProxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName) {
  }

  /// <remarks />
  public Provider_AsyncProxy(System.Uri aUri) : base(aUri) {
  }

  /// <remarks />
  public Provider_AsyncProxy(string aUrl) : base(aUrl) {
  }

      protected override string __GetInterfaceName() {
          return "Provider";
      }

	/// <remarks />
    public virtual System.IAsyncResult BeginGetMailboxFoldersInfo(String apiKey, int providerId, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetMailboxFoldersInfo");
      __Message.WriteAnsiString("apiKey", apiKey);
      __Message.WriteInt32("providerId", providerId);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }

    /// <remarks />
    public virtual  MailboxFolderInfo1[]  EndGetMailboxFoldersInfo(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      		MailboxFolderInfo1[]  __Result = ((MailboxFolderInfo1[] ) (__Message.Read("MailboxFoldersInfo", typeof(MailboxFolderInfo1[]), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }

	/// <remarks />
    public virtual System.IAsyncResult BeginGetMailboxItems(String apiKey, MailboxFolderTypeEnum folderType, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetMailboxItems");
      __Message.WriteAnsiString("apiKey", apiKey);
      // The folder is chosen only by folderType and the apiKey. No provider id is sent, unlike
      // GetMailboxFoldersInfo.
      __Message.Write("folderType", folderType, typeof(MailboxFolderTypeEnum), StreamingFormat.Default);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }

    /// <remarks />
    public virtual  FolderItemInfo1[]  EndGetMailboxItems(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      		FolderItemInfo1[]  __Result = ((FolderItemInfo1[] ) (__Message.Read("FolderItems", typeof(FolderItemInfo1[]), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }

	/// <remarks />
    public virtual System.IAsyncResult BeginGetMessage(String apiKey, long messageId, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetMessage");
      __Message.WriteAnsiString("apiKey", apiKey);
      // messageId is a 64-bit value. Writing it with WriteInt32 would truncate ids above
      // int.MaxValue, for example 4294967296 would not survive.
      __Message.WriteInt64("messageId", messageId);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }

    /// <remarks />
    public virtual  MessageInfo1  EndGetMessage(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      		MessageInfo1  __Result = ((MessageInfo1 ) (__Message.Read("MessageInfo", typeof(MessageInfo1), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }

	/// <remarks />
    public virtual System.IAsyncResult BeginSendMessage(String apiKey, MessageInfo1 message, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "SendMessage");
      __Message.WriteAnsiString("apiKey", apiKey);
      __Message.Write("message", message, typeof(MessageInfo1), StreamingFormat.Default);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
	/// <remarks />
	public virtual void EndSendMessage(System.IAsyncResult __AsyncResult) {
      // As with EndAddNote, this call exists to complete the async operation and surface any
      // remote error. No return value is read.
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      __Message.Clear();
	}
  }

  /// <summary>
  /// The invoker and activator classes named here tie this class to the "Patient" service name. The
  /// name must match the proxy's __GetInterfaceName value.
  /// </summary>
  [ServiceAttribute(Name="Patient", InvokerClass=typeof(Patient_Invoker), ActivatorClass=typeof(Patient_Activator))]
  [ClassFactories.StandardClassFactory()]
  
public class Patient : Service, IPatient {
    
	/// <summary>
	/// Nothing ever assigns this container, so the null check in Dispose always skips it. It exists
	/// for the designer pattern.
	/// </summary>
	System.ComponentModel.Container components = null;
	
	/// <remarks/>
    public Patient() {
      InitializeComponent();
    }

    private void InitializeComponent() {
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool aDisposing) {
      // Managed components are disposed only on an explicit Dispose, never from a finalizer path.
      if (aDisposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      // The base class is disposed in every case, whether or not aDisposing is set.
      base.Dispose(aDisposing);
    }

    #region WebService Support Methods
    /// <remarks/>
    public virtual  PrescribedMedicationInfo1[]  GetMedications(String apiKey, int chartId) {
      // This placeholder returns null rather than an empty array. Clients receive null and must
      // not enumerate the result without checking.
      return null;
    }

    /// <remarks/>
    public virtual  AllergyInfo1[]  GetAllergies(String apiKey, int chartId) {
      return null;
    }

    /// <remarks/>
    public ProblemInfo1[] GetProblems(String apiKey, int chartId) {
      return null;
    }

    /// <remarks/>
    public ChartInfo1 GetChart(String apiKey, int patientId, int chartId) {
      return null;
    }

    /// <remarks/>
    public VitalSignInfo1[] GetVitalSigns(String apiKey, int patientId, int chartId) {
      return null;
    }

    /// <remarks/>
    public void AddNote(String apiKey, int personId, int chartId, PatientNoteInfo1 patientNote) {
    }

    /// <remarks/>
    public PatientNoteInfo1[] GetNotes(String apiKey, int patientId, int chartId) {
      return null;
    }

    /// <remarks/>
    public ProcedureInfo1[] GetProcedures(String apiKey, int chartId) {
      return null;
    }
    #endregion
  }
  
  [ServiceAttribute(Name="Provider", InvokerClass=typeof(Provider_Invoker), ActivatorClass=typeof(Provider_Activator))]
  [ClassFactories.StandardClassFactory()]
  
public class Provider : Service, IProvider {
    
	System.ComponentModel.Container components = null;
	
	/// <remarks/>
    public Provider() {
      InitializeComponent();
    }

    private void InitializeComponent() {
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool aDisposing) {
      if (aDisposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(aDisposing);
    }

    #region WebService Support Methods
    /// <remarks/>
    public MailboxFolderInfo1[] GetMailboxFoldersInfo(String apiKey, int providerId) {
      // Like every method in this service, this placeholder returns null for any input, including
      // an unknown providerId.
      return null;
    }

    /// <remarks/>
    public FolderItemInfo1[] GetMailboxItems(String apiKey, MailboxFolderTypeEnum folderType) {
      return null;
    }

    /// <remarks/>
    public MessageInfo1 GetMessage(String apiKey, long messageId) {
      return null;
    }

    /// <remarks/>
    public void SendMessage(String apiKey, MessageInfo1 message) {
    }
    #endregion
  }
  
  [ServiceAttribute(Name="Schedule", InvokerClass=typeof(Schedule_Invoker), ActivatorClass=typeof(Schedule_Activator))]
  [ClassFactories.StandardClassFactory()]
  
public class Schedule : Service, ISchedule {
    
	System.ComponentModel.Container components = null;
	
	/// <remarks/>
    public Schedule() {
      InitializeComponent();
    }

    private void InitializeComponent() {
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool aDisposing) {
      if (aDisposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(aDisposing);
    }

    #region WebService Support Methods
    /// <remarks/>
    public virtual  AppointmentInfo1[]  GetAppointments1(String apiKey, ProviderInfo1 providerInfo, DateTime startDate, DateTime endDate) {
      return null;
    }

    /// <remarks/>
    public bool AddAppointment1(String apiKey, AppointmentInfo1 appointmentInfo) {
      // Always reports success, although nothing is stored. Callers cannot tell from this value
      // whether the appointment exists.
      return true;
    }
    #endregion
  }

  /// <remarks/>
  [EventSinkProxy(Name="MailboxEvents", EventSink=typeof(IMailboxEvents))]
public class MailboxEvents_EventSinkProxy : EventSinkProxy, IMailboxEvents {

  /// <remarks/>
  public MailboxEvents_EventSinkProxy(IMessage aMessage, IServerEventChannel aServerEventChannel, IEventTargets aEventTargets) : base(aMessage, aServerEventChannel, aEventTargets) {
  }

    
      /// <summary>
      /// The interface name and sink type must match what clients register for "MailboxEvents", or
      /// the event is never routed to them.
      /// </summary>
      protected override string __GetInterfaceName() {
          return "MailboxEvents";
      }

      protected override Type __GetEventSinkType() {
          return typeof(IMailboxEvents);
      }

	/// <remarks />
	public virtual void OnMailboxItemsReady() {
      // The event carries no parameters. Listeners learn only that items are ready and must fetch
      // them, for example through GetMailboxItems.
      __Message.InitializeEventMessage(__ServerEventChannel, __GetInterfaceName(), "OnMailboxItemsReady");
      __Message.FinalizeMessage();
      // Delivery goes only to the targets passed in at construction. With an empty target set,
      // nothing is sent.
      __ServerEventChannel.DispatchEvent(__Message, __GetEventSinkType(), __EventTargets);
    }
  }
  
	/// <summary>
	/// Both attributes sit in one bracket here. This is equivalent to the separate brackets used on
	/// the other services.
	/// </summary>
	[ClassFactories.StandardClassFactory(), ServiceAttribute(Name="Medication", InvokerClass=typeof(Medication_Invoker), ActivatorClass=typeof(Medication_Activator))]
  
public class Medication : Service, IMedication {
    
	System.ComponentModel.Container components = null;
	
	/// <remarks/>
    public Medication() {
      InitializeComponent();
    }

    private void InitializeComponent() {
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool aDisposing) {
      if (aDisposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(aDisposing);
    }

    #region WebService Support Methods
    /// <remarks/>
    public virtual  MedicationInfo1[]  Search(String apiKey, String searchString) {
      // Returns null for every search string, including an empty one.
      return null;
    }
    #endregion
  }

  /// <summary>
  ///  An interface to authenticate user
  /// </summary>
  
  public interface IAuthentication : IROService {
    /// <summary>
    /// Login1 takes the practice together with the credentials, so the same userId may belong to
    /// different practices.
    /// </summary>
    UserInfo1 Login1(String apiKey, PracticeInfo1 practiceInfo, String userId, String password);
    /// <summary>
    /// This matches the operation name the Practice proxy sends. Implementations must keep
    /// "GetPracticeList1" unchanged.
    /// </summary>
    PracticeInfo1[] GetPracticeList1(String apiKey);
  }
}
