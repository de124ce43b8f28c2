/*
 * Gives RemObjects SDK a type activator whose only job is building ProblemInfo1 objects.
 */
using System.Windows.Forms; 
using System.Xml.Schema; 
using System.Xml.Serialization; 
using RemObjects.SDK; 
 
namespace Dalledex.Api { 
  [ActivatorAttribute()] public class ProblemInfo1_Activator : RemObjects.SDK.TypeActivator {
    [System.Diagnostics.DebuggerStepThrough()]
    public ProblemInfo1_Activator() {
    }
    [System.Diagnostics.DebuggerStepThrough()]
    public override object CreateInstance() {
      // Every call returns a new object made with the parameterless constructor; nothing is cached
      // or shared.
      return new Dalledex.Api.ProblemInfo1();
    }
  }
}
