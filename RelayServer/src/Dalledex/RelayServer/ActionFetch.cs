using System.Reflection;
using RemObjects.SDK;

namespace Dalledex.RelayServer {
    /// <summary>
    /// Kinds of actions and fetches relayed to the mobile devices
    /// </summary>
    [Remotable()]
    [Obfuscation(Exclude=true)]
    public enum ActionFetch {
        /// <summary>
        /// These numbers go over the wire, so changing them breaks both ends at once.
        /// </summary>
        CustomQuery = 0,
        Patient = 1,
        Appointment = 2,
    }
}
