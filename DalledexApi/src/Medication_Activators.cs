/*
 * Supplies two activators, marked with ActivatorAttribute, through which the RemObjects SDK can
 * obtain new PrescribedMedicationInfo1 and MedicationInfo1 objects; each overrides CreateInstance
 * to return a fresh instance typed as object, taking no arguments and keeping no state.
 */
using System;using RemObjects.SDK.Types;using RemObjects.SDK;using System.Collections.Generic;using System.Linq;

namespace Dalledex.Api {
  [RemObjects.SDK.ActivatorAttribute]
  public class PrescribedMedicationInfo1_Activator : RemObjects.SDK.TypeActivator {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public PrescribedMedicationInfo1_Activator() {
    }

    /// <summary>
    /// NoInlining stops the JIT from inlining this method into its callers.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override object CreateInstance() {
      // A new object is built on every call, so no two callers share an instance.
      return new PrescribedMedicationInfo1();
    }
  }

  [RemObjects.SDK.ActivatorAttribute]
  public class MedicationInfo1_Activator : RemObjects.SDK.TypeActivator {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public MedicationInfo1_Activator() {
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override object CreateInstance() {
      // Same pattern: a default-constructed object, returned as object for the caller to cast.
      return new MedicationInfo1();
    }
  }

}
