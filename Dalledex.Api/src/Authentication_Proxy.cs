/*
 * Client-side calls to the Authentication service, plus a factory for them. Each proxy method
 * builds a request message, writes its parameters by name and dispatches it over the client
 * channel. It then reads the named result from the same message and clears it. Names and order
 * must match Authentication_Invoker. CoAuthentication's Create overloads mirror four of the
 * constructors and return the proxy typed as IAuthentication.
 */
using System;
using System.Reflection;
using RemObjects.SDK;

namespace Dalledex.Api {
  public class Authentication_Proxy : RemObjects.SDK.Proxy, IAuthentication {
    public Authentication_Proxy(IMessage aMessage, IClientChannel aClientChannel) : base(aMessage, aClientChannel) {
    }

    public Authentication_Proxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName) {
    }

    public Authentication_Proxy(RemObjects.SDK.IRemoteService aRemoteService) : base(aRemoteService) {
    }

    public Authentication_Proxy(RemObjects.SDK.IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName) {
    }

    public Authentication_Proxy(System.Uri aUri) : base(aUri) {
    }

    public Authentication_Proxy(string aUrl) : base(aUrl) {
    }

    protected override string __GetInterfaceName() {
      // Must equal the service name that Authentication_Invoker writes into its responses.
      return "Authentication";
    }

    public virtual UserInfo1 Login1(string apiKey, PracticeInfo1 practiceInfo, string userId, string password) {
      IMessage __Message = __GetMessage();
      // "DalledexApi" is the library name and "Login1" the method name the server dispatches on; both
      // must match the server definition.
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", this.__GetActiveInterfaceName(), "Login1");
      __Message.WriteAnsiString("apiKey", apiKey);
      // practiceInfo is a complex type, so it goes through the general Write with its declared
      // type instead of a typed helper.
      __Message.Write("practiceInfo", practiceInfo, typeof(PracticeInfo1), StreamingFormat.Default);
      __Message.WriteAnsiString("userId", userId);
      __Message.WriteAnsiString("password", password);
      __Message.FinalizeMessage();
      __ClientChannel.Dispatch(__Message);
      // userInfo is the field name Invoke_Login1 writes. The result is read before Clear empties
      // the message.
      UserInfo1 __Result = (UserInfo1)__Message.Read("userInfo", typeof(UserInfo1), StreamingFormat.Default);
      __Message.Clear();
      return __Result;
    }

    public virtual PracticeInfo1[] GetPracticeList1(string apiKey) {
      IMessage __Message = __GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "DalledexApi", this.__GetActiveInterfaceName(), "GetPracticeList1");
      __Message.WriteAnsiString("apiKey", apiKey);
      __Message.FinalizeMessage();
      __ClientChannel.Dispatch(__Message);
      PracticeInfo1[] __Result = (PracticeInfo1[])__Message.Read("PracticeList", typeof(PracticeInfo1[]), StreamingFormat.Default);
      __Message.Clear();
      return __Result;
    }
  }
  /// <summary>
  /// These factory methods use the plain constructors only; none of them passes an override
  /// interface name.
  /// </summary>
  public class CoAuthentication {
    public static IAuthentication Create(IMessage aMessage, IClientChannel aClientChannel) {
      return new Authentication_Proxy(aMessage, aClientChannel);
    }

    public static IAuthentication Create(IRemoteService aRemoteService) {
      return new Authentication_Proxy(aRemoteService);
    }

    public static IAuthentication Create(Uri aUri) {
      return new Authentication_Proxy(aUri);
    }

    public static IAuthentication Create(string aUrl) {
      return new Authentication_Proxy(aUrl);
    }
  }
}
