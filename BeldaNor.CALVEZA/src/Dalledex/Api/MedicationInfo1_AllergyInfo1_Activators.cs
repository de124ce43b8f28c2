/*
 * Two activators, each marked with ActivatorAttribute, derive from the RemObjects SDK
 * TypeActivator so that the SDK can create a new, empty MedicationInfo1 or AllergyInfo1 through
 * CreateInstance without reflection.
 */
namespace Dalledex.Api {
	using System;
	using RemObjects.SDK;

	[ActivatorAttribute]
	public class MedicationInfo1_Activator : RemObjects.SDK.TypeActivator {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MedicationInfo1_Activator() {
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override Object CreateInstance() {
			// Returns a fresh object on every call, so no instance is shared between callers.
			return new MedicationInfo1();
		}
	}

	[ActivatorAttribute]
	public class AllergyInfo1_Activator : RemObjects.SDK.TypeActivator {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public AllergyInfo1_Activator() {
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override Object CreateInstance() {
			// Like the activator above, every call builds a separate instance.
			return new AllergyInfo1();
		}
	}

}
