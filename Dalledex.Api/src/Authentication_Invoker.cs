/*
 * Server-side dispatch for the Authentication service. Each static Invoke_ method reads the
 * request parameters by name and calls the matching IAuthentication method on the service
 * instance. It then writes the result into a response message. Objects that are read or returned
 * are registered with an ObjectDisposer, which a finally block disposes whether the call succeeds
 * or throws.
 */
using System;
using System.ComponentModel;

using Dalledex.Api;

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


    public static void Invoke_Login1( global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      #pragma warning disable 168
      // Capacity 2 covers the two objects added below, practiceInfo and userInfo.
      global::RemObjects.SDK.ObjectDisposer __Disposer = new global::RemObjects.SDK.ObjectDisposer( 2	);
      #pragma warning restore 168
      try
      {
        // Parameters are read under the same names and in the same order that
        // Authentication_Proxy.Login1 writes them: apiKey, practiceInfo, userId, password.
        string apiKey = __Message.ReadAnsiString( "apiKey" );
        PracticeInfo1 practiceInfo = (PracticeInfo1)__Message.Read( "practiceInfo", typeof( PracticeInfo1 ), global::RemObjects.SDK.StreamingFormat.Auto );
        string userId = __Message.ReadAnsiString( "userId" );
        string password = __Message.ReadAnsiString( "password" );

        __Disposer.Add( practiceInfo );
        
        UserInfo1 userInfo = ((IAuthentication)__Instance).Login1(apiKey, practiceInfo, userId, password);
        // userInfo is disposed only in the finally block, after it has been written into the
        // response.
        __Disposer.Add( userInfo );

        __Message.InitializeResponseMessage( __ServerChannelInfo, "DalledexApi", "Authentication", "Login1Response" );
        __Message.Write("userInfo", userInfo, typeof( UserInfo1 ), global::RemObjects.SDK.StreamingFormat.Auto );
        __Message.FinalizeMessage();

        // This is assigned only on the success path. If Login1 throws, the disposer still runs and
        // the exception propagates with no response written.
        __oResponseOptions = global::RemObjects.SDK.Server.ResponseOptions.Autoresponse;
      }
      finally
      {
        __Disposer.Dispose();
      }
    }

    public static void Invoke_GetPracticeList1( global::RemObjects.SDK.IROService __Instance, global::RemObjects.SDK.IMessage __Message, global::RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out global::RemObjects.SDK.Server.ResponseOptions __oResponseOptions )
    {
      #pragma warning disable 168
      global::RemObjects.SDK.ObjectDisposer __Disposer = new global::RemObjects.SDK.ObjectDisposer( 1	);
      #pragma warning restore 168
      try
      {
        string apiKey = __Message.ReadAnsiString( "apiKey" );
        
        PracticeInfo1[] PracticeList = ((IAuthentication)__Instance).GetPracticeList1(apiKey);
        __Disposer.Add( PracticeList );

        __Message.InitializeResponseMessage( __ServerChannelInfo, "DalledexApi", "Authentication", "GetPracticeList1Response" );
        // The name PracticeList must match the field that Authentication_Proxy.GetPracticeList1
        // reads back.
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
