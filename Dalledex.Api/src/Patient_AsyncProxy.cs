/*
 * Client-side asynchronous proxy for the remote Patient interface, with a Begin and End pair for
 * each of its eight operations. Every Begin method takes a message from the AsyncProxy base and
 * initializes it as a request to the named operation. It writes apiKey and the integer ids under
 * fixed parameter names, plus the note object for AddNote, then finalizes the message and returns
 * the IAsyncResult from the channel's AsyncDispatch. The matching End method must receive that
 * same result. It takes the reply message, reads the value under the operation's reply field name,
 * clears the message and returns the value.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using RemObjects.SDK;
using RemObjects.SDK.Server;

namespace Dalledex.Api {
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

      /// <summary>
      /// The interface name that this proxy reports to its base. The Begin methods address requests
      /// through __GetActiveInterfaceName rather than calling this method directly.
      /// </summary>
      protected override string __GetInterfaceName() {
          return "Patient";
      }

	/// <remarks />
    public virtual System.IAsyncResult BeginGetMedications(String apiKey, int chartId, System.AsyncCallback __Callback, object __UserData) {
      IMessage __Message = __GetMessage();
      // apiKey is sent as an ANSI string and chartId as a 32-bit integer, under those names and in
      // this order. All writes must come between InitializeRequestMessage and FinalizeMessage.
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetMedications");
      __Message.WriteAnsiString("apiKey", apiKey);
      __Message.WriteInt32("chartId", chartId);
      __Message.FinalizeMessage();
      // The IAsyncResult from AsyncDispatch is what EndGetMedications later expects. __Callback
      // and __UserData are handed to the channel unchanged.
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }

    /// <remarks />
    public virtual  PrescribedMedicationInfo1[]  EndGetMedications(System.IAsyncResult __AsyncResult) {
      // An IAsyncResult that does not implement IClientAsyncResult makes this cast throw
      // InvalidCastException.
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      		// The reply field for this operation is MedicationList, not the method name. Each End
      		// method reads its own fixed name: AllergyList, ProblemList, Procedures, chart,
      		// VitalSigns or Notes.
      		PrescribedMedicationInfo1[]  __Result = ((PrescribedMedicationInfo1[] ) (__Message.Read("MedicationList", typeof(PrescribedMedicationInfo1[]), StreamingFormat.Default)));
      // The result has already been read out by this point, because it comes from this message.
      __Message.Clear();
      return __Result;
    }

	/// <remarks />
    public virtual System.IAsyncResult BeginGetAllergies(String apiKey, int chartId, System.AsyncCallback __Callback, object __UserData) {
      // Same request shape as GetMedications; only the operation name and the reply field differ.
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
      // Same request shape again, with the reply read from ProblemList.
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
      // Same request shape again, with the reply read from Procedures.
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
      		// The cast matches the type argument passed to Read, ProcedureInfo1[].
      		ProcedureInfo1[]  __Result = ((ProcedureInfo1[] ) (__Message.Read("Procedures", typeof(ProcedureInfo1[]), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }

	/// <remarks />
    public virtual System.IAsyncResult BeginGetChart(String apiKey, int patientId, int chartId, System.AsyncCallback __Callback, object __UserData) {
      // GetChart, GetVitalSigns, AddNote and GetNotes also send patientId, written before chartId
      // to follow the method's parameter order.
      IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", __GetActiveInterfaceName(), "GetChart");
      __Message.WriteAnsiString("apiKey", apiKey);
      __Message.WriteInt32("patientId", patientId);
      __Message.WriteInt32("chartId", chartId);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }

    /// <remarks />
    public virtual  ChartInfo1  EndGetChart(System.IAsyncResult __AsyncResult) {
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      		// The reply field name here is the lowercase chart, and the result is a single
      		// ChartInfo1 rather than an array.
      		ChartInfo1  __Result = ((ChartInfo1 ) (__Message.Read("chart", typeof(ChartInfo1), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }

	/// <remarks />
    public virtual System.IAsyncResult BeginGetVitalSigns(String apiKey, int patientId, int chartId, System.AsyncCallback __Callback, object __UserData) {
      // Same three simple arguments as GetChart; only the operation name differs.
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
      // The note is written after the three simple arguments, as a complex value of the declared
      // type PatientNoteInfo1.
      __Message.Write("patientNote", patientNote, typeof(PatientNoteInfo1), StreamingFormat.Default);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
	/// <remarks />
	public virtual void EndAddNote(System.IAsyncResult __AsyncResult) {
      // Nothing is read from the reply, because AddNote returns no value; the message is only
      // cleared.
      IMessage __Message = ((IClientAsyncResult)__AsyncResult).Message;
      __Message.Clear();
	}

	/// <remarks />
    public virtual System.IAsyncResult BeginGetNotes(String apiKey, int patientId, int chartId, System.AsyncCallback __Callback, object __UserData) {
      // Same arguments as GetChart and GetVitalSigns, sent under the operation name GetNotes.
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
      		// The Notes reply field holds an array of PatientNoteInfo1, the same type of which
      		// AddNote sends one.
      		PatientNoteInfo1[]  __Result = ((PatientNoteInfo1[] ) (__Message.Read("Notes", typeof(PatientNoteInfo1[]), StreamingFormat.Default)));
      __Message.Clear();
      return __Result;
    }
  }
}
