/*
 * Supplies three RemObjects SDK type activators, each of which returns a new default-constructed
 * instance of one Dalledex.Api type from CreateInstance, and the Activator attribute marks each
 * class for the SDK.
 */
using System;

using RemObjects.SDK;
using RemObjects.SDK.Server;

namespace Dalledex.Api
{
    [Activator]
    public class BillingDetail1_Activator : TypeActivator
    {
        public BillingDetail1_Activator() {
        }

        /// <summary>
        /// Each call builds a separate object, so no two callers ever share an instance.
        /// </summary>
        public override object CreateInstance()
        {
            return new Dalledex.Api.BillingDetail1();
        }
    }
}
namespace Dalledex.Api
{
    [Activator]
    public class PatientBillingInfo1_Activator : TypeActivator
    {
        public PatientBillingInfo1_Activator() {
        }

        public override object CreateInstance()
        {
            return new Dalledex.Api.PatientBillingInfo1();
        }
    }
}
namespace Dalledex.Api
{
    [Activator]
    public class PatientDetail1_Activator : TypeActivator
    {
        public PatientDetail1_Activator() {
        }

        public override object CreateInstance()
        {
            return new Dalledex.Api.PatientDetail1();
        }
    }
}
