/*
 * Server-side dispatcher for the Medication service's Search call. Invoke_Search reads apiKey and
 * searchString from the incoming message and calls Search on the service instance cast to
 * IMedication. It then rewrites the same message as a SearchResponse that carries the result
 * array. Through an ObjectDisposer, the result is disposed whether or not any step throws.
 */
using System;
using System.ComponentModel;

using Dalledex.Api;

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
        // Registering the result here means the finally block disposes it even if writing the
        // response fails.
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
