/*
 * Registers with the RemObjects SDK, through the Activator attribute, a type activator that builds
 * MailboxFolderInfo1 objects in CreateInstance.
 */
#pragma warning disable 1591
#pragma warning restore 1591

namespace Dalledex.Api {
  using System;
  using RemObjects.SDK;
  
  #region Activators
  [RemObjects.SDK.Activator()]
  public class MailboxFolderInfo1_Activator : RemObjects.SDK.TypeActivator {
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public MailboxFolderInfo1_Activator() {
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

    public override object CreateInstance() {
      // A new MailboxFolderInfo1 is made with its parameterless constructor on every call, so no
      // two callers receive the same instance.
      return new MailboxFolderInfo1();
    }
  }
  
  #endregion
}
