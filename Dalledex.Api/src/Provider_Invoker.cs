/*
 * Turns incoming remote calls for the Provider service into calls on IProvider and writes each
 * result back into the same message as the reply. Each Invoke_ method reads its arguments from the
 * message by name, casts the service instance to IProvider, and calls the matching method. It then
 * turns the message into a response named after the call, under "DalledexApi" and "Provider",
 * writes any result, and finalizes it. Objects read or returned are collected in an
 * ObjectDisposer, which is disposed in a finally block whether or not the call throws.
 */
namespace Dalledex.Api {
    using System;
    using RemObjects.SDK;
    using RemObjects.SDK.Server;
    
    
    /// <summary>
    ///Internal (hidden) type Provider_Invoker
    ///</summary>
    [System.Reflection.ObfuscationAttribute(Exclude=true)]
    [RemObjects.SDK.Server.InvokerAttribute()]
    public class Provider_Invoker : RemObjects.SDK.Server.Invoker {
        
        /// <summary>
        ///Internal (hidden) constructor Provider_Invoker
        ///</summary>
        public Provider_Invoker() {
        }
        
        /// <summary>
        ///Internal (hidden) method Provider_Invoker.Invoke_GetMailboxFoldersInfo
        ///</summary>
        public static void Invoke_GetMailboxFoldersInfo(RemObjects.SDK.IROService __Instance, RemObjects.SDK.IMessage __Message, RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out RemObjects.SDK.Server.ResponseOptions __oResponseOptions) {
            // The constructor argument matches the number of objects added below, here only the
            // result array.
            RemObjects.SDK.ObjectDisposer __disposer = new RemObjects.SDK.ObjectDisposer(1);
            try {
                // Arguments are looked up by the names the caller wrote, so renaming a parameter
                // on one side breaks the call.
                System.String apiKey = __Message.ReadAnsiString("apiKey");
                System.Int32 providerId = __Message.ReadInt32("providerId");
                // The cast throws InvalidCastException if the activated service does not implement
                // IProvider, and no response is built.
                Dalledex.Api.MailboxFolderInfo1[] __Result = ((Dalledex.Api.IProvider)(__Instance)).GetMailboxFoldersInfo(apiKey, providerId);
                // The result is added only after it has been computed, so if the call throws, the
                // disposer is still empty when the finally block disposes it.
                __disposer.Add(__Result);
                // Every read happens above this line, because the same message object is reused to
                // carry the response.
                __Message.InitializeResponseMessage(__ServerChannelInfo, "DalledexApi", "Provider", "GetMailboxFoldersInfoResponse");
                __Message.Write("MailboxFoldersInfo", __Result, typeof(Dalledex.Api.MailboxFolderInfo1[]), RemObjects.SDK.StreamingFormat.Default);
                __Message.FinalizeMessage();
                // roDefault is assigned only on the success path; an exception leaves the out
                // value unset and propagates to the caller.
                __oResponseOptions = RemObjects.SDK.Server.ResponseOptions.roDefault;
            }
            finally {
                // Runs on both success and failure, so objects read or returned for this call are
                // released either way.
                __disposer.Dispose();
            }
        }
        
        /// <summary>
        ///Internal (hidden) method Provider_Invoker.Invoke_GetMailboxItems
        ///</summary>
        public static void Invoke_GetMailboxItems(RemObjects.SDK.IROService __Instance, RemObjects.SDK.IMessage __Message, RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out RemObjects.SDK.Server.ResponseOptions __oResponseOptions) {
            // Two objects are added here, the enum argument and the result array, so the count is
            // 2 rather than 1.
            RemObjects.SDK.ObjectDisposer __disposer = new RemObjects.SDK.ObjectDisposer(2);
            try {
                System.String apiKey = __Message.ReadAnsiString("apiKey");
                Dalledex.Api.MailboxFolderTypeEnum folderType = ((Dalledex.Api.MailboxFolderTypeEnum)(__Message.Read("folderType", typeof(Dalledex.Api.MailboxFolderTypeEnum), RemObjects.SDK.StreamingFormat.Default)));
                // The enum value is added to the disposer just as the complex values are.
                __disposer.Add(folderType);
                Dalledex.Api.FolderItemInfo1[] __Result = ((Dalledex.Api.IProvider)(__Instance)).GetMailboxItems(apiKey, folderType);
                __disposer.Add(__Result);
                __Message.InitializeResponseMessage(__ServerChannelInfo, "DalledexApi", "Provider", "GetMailboxItemsResponse");
                __Message.Write("FolderItems", __Result, typeof(Dalledex.Api.FolderItemInfo1[]), RemObjects.SDK.StreamingFormat.Default);
                __Message.FinalizeMessage();
                __oResponseOptions = RemObjects.SDK.Server.ResponseOptions.roDefault;
            }
            finally {
                __disposer.Dispose();
            }
        }
        
        /// <summary>
        ///Internal (hidden) method Provider_Invoker.Invoke_GetMessage
        ///</summary>
        public static void Invoke_GetMessage(RemObjects.SDK.IROService __Instance, RemObjects.SDK.IMessage __Message, RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out RemObjects.SDK.Server.ResponseOptions __oResponseOptions) {
            RemObjects.SDK.ObjectDisposer __disposer = new RemObjects.SDK.ObjectDisposer(1);
            try {
                System.String apiKey = __Message.ReadAnsiString("apiKey");
                // The message id is read as a 64-bit integer, so ids above Int32.MaxValue pass
                // through intact.
                System.Int64 messageId = __Message.ReadInt64("messageId");
                Dalledex.Api.MessageInfo1 __Result = ((Dalledex.Api.IProvider)(__Instance)).GetMessage(apiKey, messageId);
                __disposer.Add(__Result);
                __Message.InitializeResponseMessage(__ServerChannelInfo, "DalledexApi", "Provider", "GetMessageResponse");
                __Message.Write("MessageInfo", __Result, typeof(Dalledex.Api.MessageInfo1), RemObjects.SDK.StreamingFormat.Default);
                __Message.FinalizeMessage();
                __oResponseOptions = RemObjects.SDK.Server.ResponseOptions.roDefault;
            }
            finally {
                __disposer.Dispose();
            }
        }
        
        /// <summary>
        ///Internal (hidden) method Provider_Invoker.Invoke_SendMessage
        ///</summary>
        public static void Invoke_SendMessage(RemObjects.SDK.IROService __Instance, RemObjects.SDK.IMessage __Message, RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out RemObjects.SDK.Server.ResponseOptions __oResponseOptions) {
            RemObjects.SDK.ObjectDisposer __disposer = new RemObjects.SDK.ObjectDisposer(1);
            try {
                System.String apiKey = __Message.ReadAnsiString("apiKey");
                Dalledex.Api.MessageInfo1 message = ((Dalledex.Api.MessageInfo1)(__Message.Read("message", typeof(Dalledex.Api.MessageInfo1), RemObjects.SDK.StreamingFormat.Default)));
                // The incoming message object is disposed when the call ends, so SendMessage must
                // not keep a reference to it past its return.
                __disposer.Add(message);
                ((Dalledex.Api.IProvider)(__Instance)).SendMessage(apiKey, message);
                __Message.InitializeResponseMessage(__ServerChannelInfo, "DalledexApi", "Provider", "SendMessageResponse");
                // No result is written, because SendMessage returns nothing.
                __Message.FinalizeMessage();
                // The empty response finalized above goes back, so the waiting caller returns.
                __oResponseOptions = RemObjects.SDK.Server.ResponseOptions.roDefault;
            }
            finally {
                // Disposes the message argument even if SendMessage throws.
                __disposer.Dispose();
            }
        }
    }
}
