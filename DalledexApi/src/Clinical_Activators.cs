/*
 * Defines four activators, each of which builds an instance of one type with that type's
 * parameterless constructor when RemObjects SDK calls the overridden CreateInstance. The
 * activators share no state, and each call returns a new object, so no two callers get the same
 * instance.
 */
namespace Dalledex.Api {
    using RemObjects.SDK;
    using System.Runtime.CompilerServices;
    
    /// <summary>
    /// The Activator attribute tags this class for RemObjects SDK as a type activator.
    /// </summary>
    [RemObjects.SDK.Activator()]
    public class VitalSignInfo1_Activator : RemObjects.SDK.TypeActivator {
        
        /// <summary>
        /// NoInlining keeps this empty constructor from being inlined into its callers; the body is
        /// empty because the activator has no fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public VitalSignInfo1_Activator() {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object CreateInstance() {
            // Returns a new VitalSignInfo1 on every call, typed as object to match the
            // TypeActivator override.
            return new VitalSignInfo1();
        }
    }
    
    [RemObjects.SDK.Activator()]
    public class PatientNoteInfo1_Activator : RemObjects.SDK.TypeActivator {
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PatientNoteInfo1_Activator() {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object CreateInstance() {
            return new PatientNoteInfo1();
        }
    }
    
    [RemObjects.SDK.Activator()]
    public class ProcedureInfo1_Activator : RemObjects.SDK.TypeActivator {
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProcedureInfo1_Activator() {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object CreateInstance() {
            return new ProcedureInfo1();
        }
    }
    
    [RemObjects.SDK.Activator()]
    public class TerminologyInfo1_Activator : RemObjects.SDK.TypeActivator {
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TerminologyInfo1_Activator() {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object CreateInstance() {
            // Same pattern as the activators above: one new TerminologyInfo1 per call, with
            // nothing cached.
            return new TerminologyInfo1();
        }
    }
}
