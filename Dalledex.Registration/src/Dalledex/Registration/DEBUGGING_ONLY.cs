/*
 * Sets up logging through Registration.ConfigureLogging and then calls DebugHook, whose body is
 * empty.
 */
namespace Dalledex.Registration
{
    public static class DEBUGGING_ONLY
    {
        internal static void Run()
        {
            Registration.ConfigureLogging();
            DebugHook();
        }

        internal static void DebugHook()
        {
        }
    }
}
