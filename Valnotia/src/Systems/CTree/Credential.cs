/*
 * Declares an empty internal class with no fields, members or behavior.
 */
namespace Valnotia.Systems.CTree
{
    class Credential
    {
    }
}
