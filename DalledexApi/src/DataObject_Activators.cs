/*
 * Three activator classes, each overriding CreateInstance to return a new default-constructed
 * object of one Dalledex.Api data type, so code holding only a TypeActivator can build that type.
 */
using System;
using Dalledex.Api;
using RemObjects.SDK;

namespace Dalledex.Api
{
  /// <summary>
  /// The Activator attribute marks this class as an activator for RemObjects SDK.
  /// </summary>
  [Activator]
  public class BillingDetail1_Activator: TypeActivator
  {
    public BillingDetail1_Activator()
    {
    }

    public override object CreateInstance()
    {
      // Every call builds a separate instance and keeps no reference to it.
      return new Dalledex.Api.BillingDetail1();
    }
  }
  [Activator]
  public class PatientBillingInfo1_Activator: TypeActivator
  {
    public PatientBillingInfo1_Activator()
    {
    }

    public override object CreateInstance()
    {
      return new Dalledex.Api.PatientBillingInfo1();
    }
  }
  [Activator]
  public class PatientDetail1_Activator: TypeActivator
  {
    public PatientDetail1_Activator()
    {
    }

    public override object CreateInstance()
    {
      return new Dalledex.Api.PatientDetail1();
    }
  }
}
