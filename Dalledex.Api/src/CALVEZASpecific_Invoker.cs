/*
 * Server-side dispatch for the CALVEZASpecific service, which reads no request parameters. Each
 * Invoke_ method calls one IMSLSpecific method on the service instance. It then uses StartResponse
 * to open a response named after that method and set auto-response. Finally it writes the value
 * under the field name Result, using the writer for its type, and finalizes the message. The
 * method names and the Result field must match what CALVEZASpecific_Proxy sends and reads.
 */
namespace Dalledex.Api
{
  [global::System.Reflection.Obfuscation( Exclude=true )]
  [global::RemObjects.SDK.Server.Invoker]
  public class CALVEZASpecific_Invoker : global::RemObjects.SDK.Server.Invoker
  {
    public CALVEZASpecific_Invoker() : base()
    {
    }

    /// <summary>
    /// Starts the response to aMethod; the caller writes the "Result" field and finalizes it.
    /// </summary>
    private static void StartResponse( global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, string aMethod, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      // The response name is the method name with Response appended, so GetHostGUID answers as
      // GetHostGUIDResponse.
      __Message.InitializeResponseMessage( __ServerChannelInfo, "DalledexApi", "CALVEZASpecific", aMethod + "Response" );
      __oResponseOptions = global::RemObjects.SDK.Server.ResponseOptions.Autoresponse;
    }

    public static void Invoke_GetHostGUID( global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      // The service call runs before the response is started. If it throws, the message is never
      // reinitialized and the exception propagates.
      string Result = ((IMSLSpecific)__Instance).GetHostGUID();
      StartResponse( __Message, __ServerChannelInfo, "GetHostGUID", out __oResponseOptions );
      __Message.WriteAnsiString( "Result", Result );
      __Message.FinalizeMessage();
    }

    public static void Invoke_GetLocalIP( global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      // Every GetLocalIP call also stores the address it reports in the registry, so this is not a
      // pure read.
      string Result = ((IMSLSpecific)__Instance).GetLocalIP();
      StartResponse( __Message, __ServerChannelInfo, "GetLocalIP", out __oResponseOptions );
      __Message.WriteAnsiString( "Result", Result );
      __Message.FinalizeMessage();
    }

    public static void Invoke_GetExternalIP( global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      string Result = ((IMSLSpecific)__Instance).GetExternalIP();
      StartResponse( __Message, __ServerChannelInfo, "GetExternalIP", out __oResponseOptions );
      __Message.WriteAnsiString( "Result", Result );
      __Message.FinalizeMessage();
    }

    public static void Invoke_GetExternalPort( global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      // CALVEZASpecific returns -1 when no external port is stored, and that -1 is sent as an
      // ordinary Int32.
      int Result = ((IMSLSpecific)__Instance).GetExternalPort();
      StartResponse( __Message, __ServerChannelInfo, "GetExternalPort", out __oResponseOptions );
      // WriteInt32 here must agree with ReadInt32 in the proxy; string results use WriteAnsiString
      // instead.
      __Message.WriteInt32( "Result", Result );
      __Message.FinalizeMessage();
    }

    public static void Invoke_GetAPIVersion( global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      string Result = ((IMSLSpecific)__Instance).GetAPIVersion();
      StartResponse( __Message, __ServerChannelInfo, "GetAPIVersion", out __oResponseOptions );
      __Message.WriteAnsiString( "Result", Result );
      __Message.FinalizeMessage();
    }

    public static void Invoke_GetNumberOfPracticesLoaded( global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      // The count leaves out the four host values kept under the same registry key, so a host that
      // holds only those values reports 0.
      int Result = ((IMSLSpecific)__Instance).GetNumberOfPracticesLoaded();
      StartResponse( __Message, __ServerChannelInfo, "GetNumberOfPracticesLoaded", out __oResponseOptions );
      __Message.WriteInt32( "Result", Result );
      __Message.FinalizeMessage();
    }

    public static void Invoke_ClearAndDeleteAllPracticeKeys( global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      // CALVEZASpecific catches its own deletion errors and returns false, so a failed delete
      // still yields a normal response carrying false.
      bool Result = ((IMSLSpecific)__Instance).ClearAndDeleteAllPracticeKeys();
      StartResponse( __Message, __ServerChannelInfo, "ClearAndDeleteAllPracticeKeys", out __oResponseOptions );
      __Message.WriteBoolean( "Result", Result );
      __Message.FinalizeMessage();
    }
  }
}
