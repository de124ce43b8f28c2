/*
 * Unpacks SearchTerminology requests for the Terminology service. It reads the four parameters by
 * name, calls SearchTerminology on the instance through ITerminology, and writes the Terms array
 * into a SearchTerminologyResponse built on the same message. Objects registered with the
 * ObjectDisposer are disposed in the finally block whether or not the call throws.
 */
using System;
using System.ComponentModel;

using Dalledex.Api;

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
      // The argument equals the three Add calls below; the two strings apiKey and searchString are
      // not registered.
      global::RemObjects.SDK.ObjectDisposer __Disposer = new global::RemObjects.SDK.ObjectDisposer( 3	);
      #pragma warning restore 168
      try
      {
        string apiKey = __Message.ReadAnsiString( "apiKey" );
        string searchString = __Message.ReadAnsiString( "searchString" );
        Dalledex.Api.TerminologySearchTypeEnum searchType = (Dalledex.Api.TerminologySearchTypeEnum)__Message.Read( "searchType", typeof( Dalledex.Api.TerminologySearchTypeEnum ), global::RemObjects.SDK.StreamingFormat.Auto );
        Dalledex.Api.TerminologyDomainEnum terminologyDomain = (Dalledex.Api.TerminologyDomainEnum)__Message.Read( "terminologyDomain", typeof( Dalledex.Api.TerminologyDomainEnum ), global::RemObjects.SDK.StreamingFormat.Auto );

        __Disposer.Add( searchType );
        __Disposer.Add( terminologyDomain );
        
        // If the activated instance does not implement ITerminology, this cast throws
        // InvalidCastException before any response is written.
        TerminologyInfo1[] Terms = ((ITerminology)__Instance).SearchTerminology(apiKey, searchString, searchType, terminologyDomain);
        __Disposer.Add( Terms );

        __Message.InitializeResponseMessage( __ServerChannelInfo, "DalledexApi", "Terminology", "SearchTerminologyResponse" );
        __Message.Write("Terms", Terms, typeof( TerminologyInfo1[] ), global::RemObjects.SDK.StreamingFormat.Auto );
        __Message.FinalizeMessage();

        // This is assigned only after the response is finalized. An exception above leaves it
        // unset and propagates once the disposer has run.
        __oResponseOptions = global::RemObjects.SDK.Server.ResponseOptions.Autoresponse;
      }
      finally
      {
        __Disposer.Dispose();
      }
    }
  }
}
