/*
 * Serves the Practice interface on the server side. Each static Invoke_ method reads its
 * parameters from the request, casts the service instance to IPractice and calls the matching
 * method. It then reuses the same message to build "<Operation>Response" under
 * "DalledexApi"/"Practice", writes the result by name, finalizes the message and sets
 * Autoresponse. Deserialized parameters and returned results are added to an ObjectDisposer, whose
 * disposal in finally releases them whether the call succeeds or throws.
 */
using System;
using System.ComponentModel;

using Dalledex.Api;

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
      // One object, the result array, is added to this disposer.
      global::RemObjects.SDK.ObjectDisposer __Disposer = new global::RemObjects.SDK.ObjectDisposer( 1	);
      #pragma warning restore 168
      try
      {
        // The request must be read fully before InitializeResponseMessage below, since that call
        // reuses this message for the response.
        string apiKey = __Message.ReadAnsiString( "apiKey" );
        
        // The returned array is disposed in finally after it is written, so the service should not
        // keep it for later use.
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
      // The argument is two here because this method adds two objects: the practiceInfo parameter
      // and the returned provider array.
      global::RemObjects.SDK.ObjectDisposer __Disposer = new global::RemObjects.SDK.ObjectDisposer( 2	);
      #pragma warning restore 168
      try
      {
        string apiKey = __Message.ReadAnsiString( "apiKey" );
        // Reads the complex parameter written by the client proxy under "practiceInfo".
        PracticeInfo1 practiceInfo = (PracticeInfo1)__Message.Read( "practiceInfo", typeof( PracticeInfo1 ), global::RemObjects.SDK.StreamingFormat.Auto );

        // Added before the service call, so the parameter is disposed even if GetProviderList1
        // throws.
        __Disposer.Add( practiceInfo );
        
        // Both the parameter and the result are disposed after the response has been serialized.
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
      global::RemObjects.SDK.ObjectDisposer __Disposer = new global::RemObjects.SDK.ObjectDisposer( 1	);
      #pragma warning restore 168
      try
      {
        string apiKey = __Message.ReadAnsiString( "apiKey" );
        // Read in the order the proxy writes them: lastName, firstName, then dateOfBirth, all as
        // ANSI strings.
        string lastName = __Message.ReadAnsiString( "lastName" );
        string firstName = __Message.ReadAnsiString( "firstName" );
        string dateOfBirth = __Message.ReadAnsiString( "dateOfBirth" );
        
        // The three search strings are forwarded unchanged; no filtering or validation is done
        // here.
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
        // The result name "MessageRecipients" must match what the proxy's
        // EndGetMessageRecipientList reads.
        __Message.Write("MessageRecipients", MessageRecipients, typeof( MessageRecipientInfo1[] ), global::RemObjects.SDK.StreamingFormat.Auto );
        __Message.FinalizeMessage();

        __oResponseOptions = global::RemObjects.SDK.Server.ResponseOptions.Autoresponse;
      }
      finally
      {
        // Releases the recipient array once the response is finalized, or if any step above
        // throws.
        __Disposer.Dispose();
      }
    }
  }
}
