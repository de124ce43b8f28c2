/*
 * Server-side implementation of the Provider service interface, registered through
 * ServiceAttribute under the name "Provider" with its invoker and activator classes. It uses the
 * standard class factory. It holds a component container that is released when the service is
 * disposed.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using RemObjects.SDK;
using RemObjects.SDK.Server;

namespace Dalledex.Api {
  [ServiceAttribute(Name="Provider", InvokerClass=typeof(Provider_Invoker), ActivatorClass=typeof(Provider_Activator))]
  [ClassFactories.StandardClassFactory()]
  
public class Provider : Service, IProvider {
    
	System.ComponentModel.Container components = null;
	
	/// <remarks/>
    public Provider() {
      // InitializeComponent has an empty body, so construction sets up nothing beyond the field
      // defaults.
      InitializeComponent();
    }

    private void InitializeComponent() {
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool aDisposing) {
      // Only an explicit dispose (aDisposing true) releases the container. The base class Dispose
      // runs in both cases.
      if (aDisposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(aDisposing);
    }

    #region WebService Support Methods
    /// <remarks/>
    public MailboxFolderInfo1[] GetMailboxFoldersInfo(String apiKey, int providerId) {
      return null;
    }

    /// <remarks/>
    public FolderItemInfo1[] GetMailboxItems(String apiKey, MailboxFolderTypeEnum folderType) {
      return null;
    }

    /// <remarks/>
    public MessageInfo1 GetMessage(String apiKey, long messageId) {
      return null;
    }

    /// <remarks/>
    public void SendMessage(String apiKey, MessageInfo1 message) {
    }
    #endregion
  }
}
