/*
 * Gives the RemObjects SDK an activator that returns a new PatientNoteInfo1 on each CreateInstance
 * call.
 */
using System;

namespace Dalledex.Api
{
  [RemObjects.SDK.Activator]
  public class PatientNoteInfo1_Activator : RemObjects.SDK.TypeActivator
  {
    public override object CreateInstance()
    {
      return new PatientNoteInfo1();
    }
  }
}
