/*
 * Serves the Patient interface on the server side. Each static Invoke_ method reads its named
 * parameters from the incoming message and casts the service instance to IPatient. It calls the
 * matching method, then reinitializes the same message as a "<Operation>Response" under library
 * "DalledexApi" and interface "Patient". It writes any result, finalizes the message and sets
 * Autoresponse. Objects read from the request or returned by the service go into an
 * ObjectDisposer, which a finally block disposes whether the call returns or throws.
 */
using System;
using System.ComponentModel;

using Dalledex.Api;

namespace Dalledex.Api
{
  [global::System.Reflection.Obfuscation( Exclude=true )]
  [global::RemObjects.SDK.Server.Invoker]
  public class Patient_Invoker : global::RemObjects.SDK.Server.Invoker
  {
    #region Constructors

    public Patient_Invoker() : base()
    {
    }
    #endregion


    public static void Invoke_GetMedications( global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      #pragma warning disable 168
      // The constructor argument equals the number of objects this method adds to the disposer:
      // one here, two in the invoker that also reads a complex parameter.
      global::RemObjects.SDK.ObjectDisposer __Disposer = new global::RemObjects.SDK.ObjectDisposer( 1	);
      #pragma warning restore 168
      try
      {
        // Both parameters must be read before InitializeResponseMessage below, because that call
        // turns this same message object into the response.
        string apiKey = __Message.ReadAnsiString( "apiKey" );
        int chartId = __Message.ReadInt32( "chartId" );
        
        // An instance that does not implement IPatient makes this cast throw InvalidCastException.
        // The exception then leaves the method after the finally block, with no response written
        // here.
        PrescribedMedicationInfo1[] MedicationList = ((IPatient)__Instance).GetMedications(apiKey, chartId);
        // The returned array is disposed in the finally block, after it has been serialized. A
        // service implementation should therefore not keep or reuse the objects it returns.
        __Disposer.Add( MedicationList );

        __Message.InitializeResponseMessage( __ServerChannelInfo, "DalledexApi", "Patient", "GetMedicationsResponse" );
        // "MedicationList" is the name the client must read the result under; renaming it on one
        // side only breaks the exchange.
        __Message.Write("MedicationList", MedicationList, typeof( PrescribedMedicationInfo1[] ), global::RemObjects.SDK.StreamingFormat.Auto );
        // All writes must happen before FinalizeMessage.
        __Message.FinalizeMessage();

        __oResponseOptions = global::RemObjects.SDK.Server.ResponseOptions.Autoresponse;
      }
      finally
      {
        // Runs on success and on failure, so the result array is released even if serialization
        // throws.
        __Disposer.Dispose();
      }
    }

    public static void Invoke_GetAllergies( global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      #pragma warning disable 168
      global::RemObjects.SDK.ObjectDisposer __Disposer = new global::RemObjects.SDK.ObjectDisposer( 1	);
      #pragma warning restore 168
      try
      {
        string apiKey = __Message.ReadAnsiString( "apiKey" );
        int chartId = __Message.ReadInt32( "chartId" );
        
        // Same pattern as GetMedications: only chartId identifies the record, and the array is
        // registered for disposal after the response is written.
        AllergyInfo1[] AllergyList = ((IPatient)__Instance).GetAllergies(apiKey, chartId);
        __Disposer.Add( AllergyList );

        __Message.InitializeResponseMessage( __ServerChannelInfo, "DalledexApi", "Patient", "GetAllergiesResponse" );
        __Message.Write("AllergyList", AllergyList, typeof( AllergyInfo1[] ), global::RemObjects.SDK.StreamingFormat.Auto );
        __Message.FinalizeMessage();

        __oResponseOptions = global::RemObjects.SDK.Server.ResponseOptions.Autoresponse;
      }
      finally
      {
        __Disposer.Dispose();
      }
    }

    public static void Invoke_GetProblems( global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      #pragma warning disable 168
      global::RemObjects.SDK.ObjectDisposer __Disposer = new global::RemObjects.SDK.ObjectDisposer( 1	);
      #pragma warning restore 168
      try
      {
        string apiKey = __Message.ReadAnsiString( "apiKey" );
        int chartId = __Message.ReadInt32( "chartId" );
        
        // Problems are looked up by chartId alone, with no patientId.
        ProblemInfo1[] ProblemList = ((IPatient)__Instance).GetProblems(apiKey, chartId);
        __Disposer.Add( ProblemList );

        __Message.InitializeResponseMessage( __ServerChannelInfo, "DalledexApi", "Patient", "GetProblemsResponse" );
        __Message.Write("ProblemList", ProblemList, typeof( ProblemInfo1[] ), global::RemObjects.SDK.StreamingFormat.Auto );
        __Message.FinalizeMessage();

        __oResponseOptions = global::RemObjects.SDK.Server.ResponseOptions.Autoresponse;
      }
      finally
      {
        __Disposer.Dispose();
      }
    }

    public static void Invoke_GetProcedures( global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      #pragma warning disable 168
      global::RemObjects.SDK.ObjectDisposer __Disposer = new global::RemObjects.SDK.ObjectDisposer( 1	);
      #pragma warning restore 168
      try
      {
        string apiKey = __Message.ReadAnsiString( "apiKey" );
        int chartId = __Message.ReadInt32( "chartId" );
        
        // The result is written under "Procedures", not a "...List" name, so a client must use
        // that exact name.
        ProcedureInfo1[] Procedures = ((IPatient)__Instance).GetProcedures(apiKey, chartId);
        __Disposer.Add( Procedures );

        __Message.InitializeResponseMessage( __ServerChannelInfo, "DalledexApi", "Patient", "GetProceduresResponse" );
        __Message.Write("Procedures", Procedures, typeof( ProcedureInfo1[] ), global::RemObjects.SDK.StreamingFormat.Auto );
        __Message.FinalizeMessage();

        __oResponseOptions = global::RemObjects.SDK.Server.ResponseOptions.Autoresponse;
      }
      finally
      {
        __Disposer.Dispose();
      }
    }

    public static void Invoke_GetChart( global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      #pragma warning disable 168
      global::RemObjects.SDK.ObjectDisposer __Disposer = new global::RemObjects.SDK.ObjectDisposer( 1	);
      #pragma warning restore 168
      try
      {
        string apiKey = __Message.ReadAnsiString( "apiKey" );
        // Unlike the list methods above, GetChart reads patientId before chartId. The caller must
        // send both, under these names.
        int patientId = __Message.ReadInt32( "patientId" );
        int chartId = __Message.ReadInt32( "chartId" );
        
        // Returns a single ChartInfo1 rather than an array; it is still registered for disposal
        // after it is written.
        ChartInfo1 chart = ((IPatient)__Instance).GetChart(apiKey, patientId, chartId);
        __Disposer.Add( chart );

        __Message.InitializeResponseMessage( __ServerChannelInfo, "DalledexApi", "Patient", "GetChartResponse" );
        __Message.Write("chart", chart, typeof( ChartInfo1 ), global::RemObjects.SDK.StreamingFormat.Auto );
        __Message.FinalizeMessage();

        __oResponseOptions = global::RemObjects.SDK.Server.ResponseOptions.Autoresponse;
      }
      finally
      {
        __Disposer.Dispose();
      }
    }

    public static void Invoke_GetVitalSigns( global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      #pragma warning disable 168
      global::RemObjects.SDK.ObjectDisposer __Disposer = new global::RemObjects.SDK.ObjectDisposer( 1	);
      #pragma warning restore 168
      try
      {
        string apiKey = __Message.ReadAnsiString( "apiKey" );
        int patientId = __Message.ReadInt32( "patientId" );
        int chartId = __Message.ReadInt32( "chartId" );
        
        // Takes apiKey, patientId and chartId, in the same order as GetChart.
        VitalSignInfo1[] VitalSigns = ((IPatient)__Instance).GetVitalSigns(apiKey, patientId, chartId);
        __Disposer.Add( VitalSigns );

        __Message.InitializeResponseMessage( __ServerChannelInfo, "DalledexApi", "Patient", "GetVitalSignsResponse" );
        __Message.Write("VitalSigns", VitalSigns, typeof( VitalSignInfo1[] ), global::RemObjects.SDK.StreamingFormat.Auto );
        __Message.FinalizeMessage();

        __oResponseOptions = global::RemObjects.SDK.Server.ResponseOptions.Autoresponse;
      }
      finally
      {
        __Disposer.Dispose();
      }
    }

    public static void Invoke_AddNote( global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      #pragma warning disable 168
      global::RemObjects.SDK.ObjectDisposer __Disposer = new global::RemObjects.SDK.ObjectDisposer( 1	);
      #pragma warning restore 168
      try
      {
        string apiKey = __Message.ReadAnsiString( "apiKey" );
        int patientId = __Message.ReadInt32( "patientId" );
        int chartId = __Message.ReadInt32( "chartId" );
        // A complex parameter is deserialized from the request; the cast assumes the stream holds
        // a PatientNoteInfo1.
        PatientNoteInfo1 patientNote = (PatientNoteInfo1)__Message.Read( "patientNote", typeof( PatientNoteInfo1 ), global::RemObjects.SDK.StreamingFormat.Auto );

        // Registered before AddNote runs, so the note is disposed even if AddNote throws.
        __Disposer.Add( patientNote );
        
        ((IPatient)__Instance).AddNote(apiKey, patientId, chartId, patientNote);

        // The response carries no parameters; only the response header is initialized and
        // finalized.
        __Message.InitializeResponseMessage( __ServerChannelInfo, "DalledexApi", "Patient", "AddNoteResponse" );
        __Message.FinalizeMessage();

        // The empty response is sent back like every other method's, so the waiting caller returns.
        __oResponseOptions = global::RemObjects.SDK.Server.ResponseOptions.Autoresponse;
      }
      finally
      {
        __Disposer.Dispose();
      }
    }

    public static void Invoke_GetNotes( global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      #pragma warning disable 168
      global::RemObjects.SDK.ObjectDisposer __Disposer = new global::RemObjects.SDK.ObjectDisposer( 1	);
      #pragma warning restore 168
      try
      {
        string apiKey = __Message.ReadAnsiString( "apiKey" );
        int patientId = __Message.ReadInt32( "patientId" );
        int chartId = __Message.ReadInt32( "chartId" );
        
        // Notes are written back under "Notes".
        PatientNoteInfo1[] Notes = ((IPatient)__Instance).GetNotes(apiKey, patientId, chartId);
        __Disposer.Add( Notes );

        __Message.InitializeResponseMessage( __ServerChannelInfo, "DalledexApi", "Patient", "GetNotesResponse" );
        __Message.Write("Notes", Notes, typeof( PatientNoteInfo1[] ), global::RemObjects.SDK.StreamingFormat.Auto );
        __Message.FinalizeMessage();

        __oResponseOptions = global::RemObjects.SDK.Server.ResponseOptions.Autoresponse;
      }
      finally
      {
        __Disposer.Dispose();
      }
    }
  }
}
