/*
 * Supplies the RemObjects SDK with MailboxFolderInfo1 objects by overriding
 * TypeActivator.CreateInstance, which builds a new instance on every call.
 */
namespace Dalledex.Api {
	using System.CodeDom.Compiler;
	using System.Runtime.CompilerServices;
	using System.Xml.Serialization;
	using RemObjects.SDK;

	[ActivatorAttribute()]
	public class MailboxFolderInfo1_Activator : TypeActivator {

		[MethodImpl(MethodImplOptions.NoInlining)]
public MailboxFolderInfo1_Activator() {
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object CreateInstance() {
			// Each call returns a separate object, so no state is shared between callers.
			return new MailboxFolderInfo1();
		}

	}
}
