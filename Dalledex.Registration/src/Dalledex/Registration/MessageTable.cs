// Stands in for the hidden string table (MessageTable) that the gateway's code reads by number: the
// strings are hidden from the reader and not in the tree, so every lookup returns nothing.
namespace Dalledex.Registration
{
    internal static class MessageTable
    {
        internal static string GetString(int id)
        {
            return string.Empty;
        }
    }
}
