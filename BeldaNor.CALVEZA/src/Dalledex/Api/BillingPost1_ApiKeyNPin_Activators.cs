/*
 * Two RemObjects SDK type activators, each tagged with ActivatorAttribute, give the framework a
 * factory whose CreateInstance builds a new BillingPost1 or ApiKeyNPin.
 */
namespace Dalledex.Api {
    
    
    [RemObjects.SDK.ActivatorAttribute()]
    public class BillingPost1_Activator : RemObjects.SDK.TypeActivator {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BillingPost1_Activator() {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object CreateInstance() {
            // Each call constructs a new BillingPost1 with its parameterless constructor, so
            // callers never share an instance.
            return new BillingPost1();
        }
    }

    [RemObjects.SDK.ActivatorAttribute()]
    public class ApiKeyNPin_Activator : RemObjects.SDK.TypeActivator {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ApiKeyNPin_Activator() {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object CreateInstance() {
            // Works like the BillingPost1 activator, but for ApiKeyNPin.
            return new ApiKeyNPin();
        }
    }
}
