/*
 * Declares an empty internal class in the CTree systems namespace.
 */
namespace Valnotia.Systems.CTree
{
    class General
    {
    }
}
