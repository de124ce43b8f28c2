/*
 * Gives the RemObjects SDK an activator that returns a new ProcedureInfo1 on each CreateInstance
 * call.
 */
using System;

namespace Dalledex.Api
{
  [RemObjects.SDK.Activator]
  public class ProcedureInfo1_Activator : RemObjects.SDK.TypeActivator
  {
    public override object CreateInstance()
    {
      return new ProcedureInfo1();
    }
  }
}
