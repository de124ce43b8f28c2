/*
 * Factory, marked with the RemObjects SDK activator attribute, that builds PracticeInfo1 objects.
 */
using RemObjects.SDK.Server;

namespace Dalledex.Api {
  [RemObjects.SDK.ActivatorAttribute()]
  public class PracticeInfo1_Activator : RemObjects.SDK.TypeActivator {

    public PracticeInfo1_Activator() : base() {
    }



    public override object CreateInstance() {
      // Each call returns a new object; none is cached or reused.
      return new PracticeInfo1();
    }

  }
}
