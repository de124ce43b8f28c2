/*
 * Declares an empty internal class whose constructor does nothing.
 */
namespace BeldaNor.CALVEZA.Connectors
{
    class QuaderoConnector
    {
        public QuaderoConnector()
        {
        }
    }
}
