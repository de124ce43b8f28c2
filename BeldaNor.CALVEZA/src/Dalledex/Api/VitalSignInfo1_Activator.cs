/*
 * Gives the RemObjects SDK an activator that returns a new VitalSignInfo1 on each CreateInstance
 * call.
 */
using System;

namespace Dalledex.Api
{
  [RemObjects.SDK.Activator]
  public class VitalSignInfo1_Activator : RemObjects.SDK.TypeActivator
  {
    public override object CreateInstance()
    {
      return new VitalSignInfo1();
    }
  }
}
