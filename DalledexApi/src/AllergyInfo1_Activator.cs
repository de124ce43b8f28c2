/*
 * Gives RemObjects SDK a type activator whose only job is building AllergyInfo1 objects.
 */
using System.Windows.Forms; 
using System.Xml.Schema; 
using System.Xml.Serialization; 
using RemObjects.SDK; 
 
namespace Dalledex.Api { 
  [ActivatorAttribute()] public class AllergyInfo1_Activator : RemObjects.SDK.TypeActivator {
    [System.Diagnostics.DebuggerStepThrough()]
    public AllergyInfo1_Activator() {
    }
    [System.Diagnostics.DebuggerStepThrough()]
    public override object CreateInstance() {
      // Every call returns a new object made with the parameterless constructor; nothing is cached
      // or shared.
      return new Dalledex.Api.AllergyInfo1();
    }
  }
}
