/*
 * Publishes a terminology search service through the RemObjects SDK server under the name
 * "Terminology", with its own invoker and activator classes; its components container is released
 * when the service is disposed.
 */
using System;
using System.ComponentModel;

using Dalledex.Api;

namespace Dalledex.Api
{
  [global::RemObjects.SDK.Server.ClassFactories.StandardClassFactory]
  [global::RemObjects.SDK.Server.Service( Name="Terminology", InvokerClass=typeof(Terminology_Invoker), ActivatorClass=typeof(Terminology_Activator) )]
  public class Terminology : global::RemObjects.SDK.Server.Service, ITerminology
  {
    /// <summary>
    /// InitializeComponent adds nothing, so this stays null and Dispose skips it.
    /// </summary>
    private System.ComponentModel.Container components = null;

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
    /// Components are released only on explicit disposal (aDisposing true), not from a finalizer;
    /// the base service always gets to clean up afterwards.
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

      public virtual TerminologyInfo1[] SearchTerminology( string apiKey, string searchString, Dalledex.Api.TerminologySearchTypeEnum searchType, Dalledex.Api.TerminologyDomainEnum terminologyDomain)
      {
          return null;
      }

  }
}
