using System;
using System.ComponentModel;

using Dalledex.Api;

namespace Dalledex.Api
{
  /// <summary>
  /// The standard class factory creates a new instance for each request, so fields on this service
  /// never carry state from one call to the next.
  /// </summary>
  [global::RemObjects.SDK.Server.ClassFactories.StandardClassFactory]
  [global::RemObjects.SDK.Server.Service( Name="Terminology", InvokerClass=typeof(Terminology_Invoker), ActivatorClass=typeof(Terminology_Activator) )]
  public class Terminology : global::RemObjects.SDK.Server.Service, ITerminology
  {
    /// <summary>
    /// Stays null unless components are added, which is why Dispose checks it before use.
    /// </summary>
    private System.ComponentModel.Container components = null;

    /// <summary>
    /// The service registration above names the activator that calls this constructor for each
    /// request.
    /// </summary>
    public Terminology()
      : base()
    {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();
    }


    private void InitializeComponent()
    {
    }

    /// <summary>
    /// Standard dispose pattern: managed components are released only on an explicit Dispose, never
    /// from a finalizer, and the base class is always released last.
    /// </summary>
    protected override void Dispose( bool aDisposing )
    {
      if( aDisposing == true )
      {
        if( components != null )
          components.Dispose();
      }
      base.Dispose( aDisposing );
    }

      /// <summary>
      /// The invoker passes the values it read from the request straight through; any value this
      /// returns goes back to the client in the "Terms" field.
      /// </summary>
      public virtual TerminologyInfo1[] SearchTerminology( string apiKey, string searchString, Dalledex.Api.TerminologySearchTypeEnum searchType, Dalledex.Api.TerminologyDomainEnum terminologyDomain)
      {
          return null;
      }

  }
}

namespace Dalledex.Api
{
  [global::System.Reflection.Obfuscation( Exclude=true )]
  [global::RemObjects.SDK.Server.Invoker]
  public class Authentication_Invoker : global::RemObjects.SDK.Server.Invoker
  {
    #region Constructors

    public Authentication_Invoker() : base()
    {
    }
    #endregion


    /// <summary>
    /// Reads the four Login1 arguments, calls the service, and writes "userInfo" into a
    /// Login1Response. An exception from the service skips the response and goes back to the
    /// channel after the finally block has run.
    /// </summary>
    public static void Invoke_Login1( global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      #pragma warning disable 168
      // The capacity of 2 matches the objects added below: practiceInfo and userInfo.
      global::RemObjects.SDK.ObjectDisposer __Disposer = new global::RemObjects.SDK.ObjectDisposer( 2	);
      #pragma warning restore 168
      try
      {
        // Arguments are read by the names and in the order set by the service definition. Keep
        // that order, because binary messages are read by position.
        string apiKey = __Message.ReadAnsiString( "apiKey" );
        PracticeInfo1 practiceInfo = (PracticeInfo1)__Message.Read( "practiceInfo", typeof( PracticeInfo1 ), global::RemObjects.SDK.StreamingFormat.Auto );
        string userId = __Message.ReadAnsiString( "userId" );
        string password = __Message.ReadAnsiString( "password" );

        // Registered before the service call, so the finally block disposes the request object
        // even if Login1 throws.
        __Disposer.Add( practiceInfo );
        
        UserInfo1 userInfo = ((IAuthentication)__Instance).Login1(apiKey, practiceInfo, userId, password);
        // The result is disposed only after it has been written into the response message, so the
        // write still sees live data.
        __Disposer.Add( userInfo );

        // The namespace, service and message names must match the service definition exactly, or
        // clients cannot match the response.
        __Message.InitializeResponseMessage( __ServerChannelInfo, "DalledexApi", "Authentication", "Login1Response" );
        __Message.Write("userInfo", userInfo, typeof( UserInfo1 ), global::RemObjects.SDK.StreamingFormat.Auto );
        __Message.FinalizeMessage();

        // Autoresponse tells the channel to send the finalized message back to the caller.
        __oResponseOptions = global::RemObjects.SDK.Server.ResponseOptions.Autoresponse;
      }
      finally
      {
        __Disposer.Dispose();
      }
    }

    /// <summary>
    /// Same flow as the Practice service's GetPracticeList1, but cast to IAuthentication, so a
    /// client can list practices before it signs in.
    /// </summary>
    public static void Invoke_GetPracticeList1( global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      #pragma warning disable 168
      // One slot, for the returned list; apiKey is a string and is not disposed.
      global::RemObjects.SDK.ObjectDisposer __Disposer = new global::RemObjects.SDK.ObjectDisposer( 1	);
      #pragma warning restore 168
      try
      {
        string apiKey = __Message.ReadAnsiString( "apiKey" );
        
        PracticeInfo1[] PracticeList = ((IAuthentication)__Instance).GetPracticeList1(apiKey);
        __Disposer.Add( PracticeList );

        __Message.InitializeResponseMessage( __ServerChannelInfo, "DalledexApi", "Authentication", "GetPracticeList1Response" );
        __Message.Write("PracticeList", PracticeList, typeof( PracticeInfo1[] ), global::RemObjects.SDK.StreamingFormat.Auto );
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

namespace Dalledex.Api
{
  [global::System.Reflection.Obfuscation( Exclude=true, ApplyToMembers=false )]
  [global::RemObjects.SDK.Activator]
  public class Authentication_Activator : global::RemObjects.SDK.Server.ServiceActivator
  {
      public override global::RemObjects.SDK.IROService CreateInstance()
      {
 		  return new Authentication();
      }
  }
}

namespace Dalledex.Api
{
  [global::System.Reflection.Obfuscation( Exclude=true )]
  [global::RemObjects.SDK.Server.Invoker]
  public class Schedule_Invoker : global::RemObjects.SDK.Server.Invoker
  {
    #region Constructors

    public Schedule_Invoker() : base()
    {
    }
    #endregion


    public static void Invoke_GetAppointments1( global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      #pragma warning disable 168
      // Two slots: the incoming providerInfo and the returned appointment list.
      global::RemObjects.SDK.ObjectDisposer __Disposer = new global::RemObjects.SDK.ObjectDisposer( 2	);
      #pragma warning restore 168
      try
      {
        string apiKey = __Message.ReadAnsiString( "apiKey" );
        ProviderInfo1 providerInfo = (ProviderInfo1)__Message.Read( "providerInfo", typeof( ProviderInfo1 ), global::RemObjects.SDK.StreamingFormat.Auto );
        // Dates are read as DateTime values, and the range is passed to the service without being
        // checked here.
        DateTime startDate = __Message.ReadDateTime( "startDate" );
        DateTime endDate = __Message.ReadDateTime( "endDate" );

        __Disposer.Add( providerInfo );
        
        AppointmentInfo1[] AppointmentList = ((ISchedule)__Instance).GetAppointments1(apiKey, providerInfo, startDate, endDate);
        __Disposer.Add( AppointmentList );

        __Message.InitializeResponseMessage( __ServerChannelInfo, "DalledexApi", "Schedule", "GetAppointments1Response" );
        __Message.Write("AppointmentList", AppointmentList, typeof( AppointmentInfo1[] ), global::RemObjects.SDK.StreamingFormat.Auto );
        __Message.FinalizeMessage();

        __oResponseOptions = global::RemObjects.SDK.Server.ResponseOptions.Autoresponse;
      }
      finally
      {
        __Disposer.Dispose();
      }
    }

    public static void Invoke_AddAppointment1( global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      #pragma warning disable 168
      // One slot, for appointmentInfo. The bool result is a value type and needs no disposal.
      global::RemObjects.SDK.ObjectDisposer __Disposer = new global::RemObjects.SDK.ObjectDisposer( 1	);
      #pragma warning restore 168
      try
      {
        string apiKey = __Message.ReadAnsiString( "apiKey" );
        AppointmentInfo1 appointmentInfo = (AppointmentInfo1)__Message.Read( "appointmentInfo", typeof( AppointmentInfo1 ), global::RemObjects.SDK.StreamingFormat.Auto );

        __Disposer.Add( appointmentInfo );
        
        // The service reports success as a bool, and that value is written back as "Result".
        bool Result = ((ISchedule)__Instance).AddAppointment1(apiKey, appointmentInfo);

        __Message.InitializeResponseMessage( __ServerChannelInfo, "DalledexApi", "Schedule", "AddAppointment1Response" );
        // Written as a plain boolean field instead of through the Auto streaming path used for
        // objects.
        __Message.WriteBoolean( "Result", Result );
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

namespace Dalledex.Api
{
  [global::System.Reflection.Obfuscation( Exclude=true, ApplyToMembers=false )]
  [global::RemObjects.SDK.Activator]
  public class Schedule_Activator : global::RemObjects.SDK.Server.ServiceActivator
  {
      public override global::RemObjects.SDK.IROService CreateInstance()
      {
 		  return new Schedule();
      }
  }
}

namespace Dalledex.Api
{
  [global::System.Reflection.Obfuscation( Exclude=true )]
  [global::RemObjects.SDK.Server.Invoker]
  public class Practice_Invoker : global::RemObjects.SDK.Server.Invoker
  {
    #region Constructors

    public Practice_Invoker() : base()
    {
    }
    #endregion


    public static void Invoke_GetPracticeList1( global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      #pragma warning disable 168
      global::RemObjects.SDK.ObjectDisposer __Disposer = new global::RemObjects.SDK.ObjectDisposer( 1	);
      #pragma warning restore 168
      try
      {
        string apiKey = __Message.ReadAnsiString( "apiKey" );
        
        PracticeInfo1[] PracticeList = ((IPractice)__Instance).GetPracticeList1(apiKey);
        __Disposer.Add( PracticeList );

        __Message.InitializeResponseMessage( __ServerChannelInfo, "DalledexApi", "Practice", "GetPracticeList1Response" );
        __Message.Write("PracticeList", PracticeList, typeof( PracticeInfo1[] ), global::RemObjects.SDK.StreamingFormat.Auto );
        __Message.FinalizeMessage();

        __oResponseOptions = global::RemObjects.SDK.Server.ResponseOptions.Autoresponse;
      }
      finally
      {
        __Disposer.Dispose();
      }
    }

    public static void Invoke_GetProviderList1( global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      #pragma warning disable 168
      // Two slots: practiceInfo read from the request and the returned provider list.
      global::RemObjects.SDK.ObjectDisposer __Disposer = new global::RemObjects.SDK.ObjectDisposer( 2	);
      #pragma warning restore 168
      try
      {
        string apiKey = __Message.ReadAnsiString( "apiKey" );
        PracticeInfo1 practiceInfo = (PracticeInfo1)__Message.Read( "practiceInfo", typeof( PracticeInfo1 ), global::RemObjects.SDK.StreamingFormat.Auto );

        __Disposer.Add( practiceInfo );
        
        ProviderInfo1[] ProviderList = ((IPractice)__Instance).GetProviderList1(apiKey, practiceInfo);
        __Disposer.Add( ProviderList );

        __Message.InitializeResponseMessage( __ServerChannelInfo, "DalledexApi", "Practice", "GetProviderList1Response" );
        __Message.Write("ProviderList", ProviderList, typeof( ProviderInfo1[] ), global::RemObjects.SDK.StreamingFormat.Auto );
        __Message.FinalizeMessage();

        __oResponseOptions = global::RemObjects.SDK.Server.ResponseOptions.Autoresponse;
      }
      finally
      {
        __Disposer.Dispose();
      }
    }

    public static void Invoke_GetPatientList1( global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      #pragma warning disable 168
      // Only the result is tracked, because all four inputs are strings.
      global::RemObjects.SDK.ObjectDisposer __Disposer = new global::RemObjects.SDK.ObjectDisposer( 1	);
      #pragma warning restore 168
      try
      {
        string apiKey = __Message.ReadAnsiString( "apiKey" );
        string lastName = __Message.ReadAnsiString( "lastName" );
        string firstName = __Message.ReadAnsiString( "firstName" );
        // The date of birth travels as a string and is not parsed here, so its format is whatever
        // the service implementation accepts.
        string dateOfBirth = __Message.ReadAnsiString( "dateOfBirth" );
        
        PatientInfo1[] PatientList = ((IPractice)__Instance).GetPatientList1(apiKey, lastName, firstName, dateOfBirth);
        __Disposer.Add( PatientList );

        __Message.InitializeResponseMessage( __ServerChannelInfo, "DalledexApi", "Practice", "GetPatientList1Response" );
        __Message.Write("PatientList", PatientList, typeof( PatientInfo1[] ), global::RemObjects.SDK.StreamingFormat.Auto );
        __Message.FinalizeMessage();

        __oResponseOptions = global::RemObjects.SDK.Server.ResponseOptions.Autoresponse;
      }
      finally
      {
        __Disposer.Dispose();
      }
    }

    /// <summary>
    /// The only Practice method without a version suffix. Its name must still match the service
    /// definition and the response message name.
    /// </summary>
    public static void Invoke_GetMessageRecipientList( global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      #pragma warning disable 168
      global::RemObjects.SDK.ObjectDisposer __Disposer = new global::RemObjects.SDK.ObjectDisposer( 1	);
      #pragma warning restore 168
      try
      {
        string apiKey = __Message.ReadAnsiString( "apiKey" );
        
        MessageRecipientInfo1[] MessageRecipients = ((IPractice)__Instance).GetMessageRecipientList(apiKey);
        __Disposer.Add( MessageRecipients );

        __Message.InitializeResponseMessage( __ServerChannelInfo, "DalledexApi", "Practice", "GetMessageRecipientListResponse" );
        __Message.Write("MessageRecipients", MessageRecipients, typeof( MessageRecipientInfo1[] ), global::RemObjects.SDK.StreamingFormat.Auto );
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

namespace Dalledex.Api
{
  [global::System.Reflection.Obfuscation( Exclude=true, ApplyToMembers=false )]
  [global::RemObjects.SDK.Activator]
  public class Practice_Activator : global::RemObjects.SDK.Server.ServiceActivator
  {
      public override global::RemObjects.SDK.IROService CreateInstance()
      {
 		  return new Practice();
      }
  }
}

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
      global::RemObjects.SDK.ObjectDisposer __Disposer = new global::RemObjects.SDK.ObjectDisposer( 1	);
      #pragma warning restore 168
      try
      {
        string apiKey = __Message.ReadAnsiString( "apiKey" );
        // Chart ids are 32-bit integers on the wire, and no range check is made before the call.
        int chartId = __Message.ReadInt32( "chartId" );
        
        PrescribedMedicationInfo1[] MedicationList = ((IPatient)__Instance).GetMedications(apiKey, chartId);
        __Disposer.Add( MedicationList );

        __Message.InitializeResponseMessage( __ServerChannelInfo, "DalledexApi", "Patient", "GetMedicationsResponse" );
        __Message.Write("MedicationList", MedicationList, typeof( PrescribedMedicationInfo1[] ), global::RemObjects.SDK.StreamingFormat.Auto );
        __Message.FinalizeMessage();

        __oResponseOptions = global::RemObjects.SDK.Server.ResponseOptions.Autoresponse;
      }
      finally
      {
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

    /// <summary>
    /// Takes both patientId and chartId. The list methods above take only chartId.
    /// </summary>
    public static void Invoke_GetChart( global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      #pragma warning disable 168
      global::RemObjects.SDK.ObjectDisposer __Disposer = new global::RemObjects.SDK.ObjectDisposer( 1	);
      #pragma warning restore 168
      try
      {
        string apiKey = __Message.ReadAnsiString( "apiKey" );
        int patientId = __Message.ReadInt32( "patientId" );
        int chartId = __Message.ReadInt32( "chartId" );
        
        // A single object is returned, not an array, and it is registered for disposal once the
        // response is written.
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

    /// <summary>
    /// The only call here with no return value, so the response carries no fields.
    /// </summary>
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
        PatientNoteInfo1 patientNote = (PatientNoteInfo1)__Message.Read( "patientNote", typeof( PatientNoteInfo1 ), global::RemObjects.SDK.StreamingFormat.Auto );

        // The note is disposed after AddNote returns. The service must not keep a reference to it
        // for later use.
        __Disposer.Add( patientNote );
        
        ((IPatient)__Instance).AddNote(apiKey, patientId, chartId, patientNote);

        __Message.InitializeResponseMessage( __ServerChannelInfo, "DalledexApi", "Patient", "AddNoteResponse" );
        // The empty response message is still initialized and finalized, so the message name is on
        // record even without a body.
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

namespace Dalledex.Api
{
  [global::System.Reflection.Obfuscation( Exclude=true, ApplyToMembers=false )]
  [global::RemObjects.SDK.Activator]
  public class Patient_Activator : global::RemObjects.SDK.Server.ServiceActivator
  {
      public override global::RemObjects.SDK.IROService CreateInstance()
      {
 		  return new Patient();
      }
  }
}

namespace Dalledex.Api
{
  [global::System.Reflection.Obfuscation( Exclude=true )]
  [global::RemObjects.SDK.Server.Invoker]
  public class Medication_Invoker : global::RemObjects.SDK.Server.Invoker
  {
    #region Constructors

    public Medication_Invoker() : base()
    {
    }
    #endregion


    /// <summary>
    /// Only the free-text search string is passed on. Any filtering or limit on the results is left
    /// to the service.
    /// </summary>
    public static void Invoke_Search( global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      #pragma warning disable 168
      global::RemObjects.SDK.ObjectDisposer __Disposer = new global::RemObjects.SDK.ObjectDisposer( 1	);
      #pragma warning restore 168
      try
      {
        string apiKey = __Message.ReadAnsiString( "apiKey" );
        string searchString = __Message.ReadAnsiString( "searchString" );
        
        MedicationInfo1[] MedicationSearchResults = ((IMedication)__Instance).Search(apiKey, searchString);
        __Disposer.Add( MedicationSearchResults );

        __Message.InitializeResponseMessage( __ServerChannelInfo, "DalledexApi", "Medication", "SearchResponse" );
        __Message.Write("MedicationSearchResults", MedicationSearchResults, typeof( MedicationInfo1[] ), global::RemObjects.SDK.StreamingFormat.Auto );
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

namespace Dalledex.Api
{
  [global::System.Reflection.Obfuscation( Exclude=true, ApplyToMembers=false )]
  [global::RemObjects.SDK.Activator]
  public class Medication_Activator : global::RemObjects.SDK.Server.ServiceActivator
  {
      public override global::RemObjects.SDK.IROService CreateInstance()
      {
 		  return new Medication();
      }
  }
}

namespace Dalledex.Api
{
  [global::System.Reflection.Obfuscation( Exclude=true )]
  [global::RemObjects.SDK.Server.Invoker]
  public class Terminology_Invoker : global::RemObjects.SDK.Server.Invoker
  {
    #region Constructors

    public Terminology_Invoker() : base()
    {
    }
    #endregion


    public static void Invoke_SearchTerminology( global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      #pragma warning disable 168
      // Three slots: the two enum arguments and the returned terms.
      global::RemObjects.SDK.ObjectDisposer __Disposer = new global::RemObjects.SDK.ObjectDisposer( 3	);
      #pragma warning restore 168
      try
      {
        string apiKey = __Message.ReadAnsiString( "apiKey" );
        string searchString = __Message.ReadAnsiString( "searchString" );
        // The enums are read through the generic Read path with an explicit type, not through a
        // typed helper.
        Dalledex.Api.TerminologySearchTypeEnum searchType = (Dalledex.Api.TerminologySearchTypeEnum)__Message.Read( "searchType", typeof( Dalledex.Api.TerminologySearchTypeEnum ), global::RemObjects.SDK.StreamingFormat.Auto );
        Dalledex.Api.TerminologyDomainEnum terminologyDomain = (Dalledex.Api.TerminologyDomainEnum)__Message.Read( "terminologyDomain", typeof( Dalledex.Api.TerminologyDomainEnum ), global::RemObjects.SDK.StreamingFormat.Auto );

        // The enum values are registered with the disposer just like the objects. Keep the
        // capacity above in step with the number of Add calls.
        __Disposer.Add( searchType );
        __Disposer.Add( terminologyDomain );
        
        // If this returns null, the null is written into "Terms" as it is. The invoker does not
        // replace it with an empty array.
        TerminologyInfo1[] Terms = ((ITerminology)__Instance).SearchTerminology(apiKey, searchString, searchType, terminologyDomain);
        __Disposer.Add( Terms );

        __Message.InitializeResponseMessage( __ServerChannelInfo, "DalledexApi", "Terminology", "SearchTerminologyResponse" );
        __Message.Write("Terms", Terms, typeof( TerminologyInfo1[] ), global::RemObjects.SDK.StreamingFormat.Auto );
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

namespace Dalledex.Api
{
  [global::System.Reflection.Obfuscation( Exclude=true, ApplyToMembers=false )]
  [global::RemObjects.SDK.Activator]
  public class Terminology_Activator : global::RemObjects.SDK.Server.ServiceActivator
  {
      /// <summary>
      /// A new Terminology is created for every request, matching the per-call lifetime of the
      /// other activators.
      /// </summary>
      public override global::RemObjects.SDK.IROService CreateInstance()
      {
 		  return new Terminology();
      }
  }
}
