/*
 * Classifies a system API key by the product-type character SystemAccessVerifier reads from it:
 * 'L' means Lytec, 'M' means Quadero.
 */
using BeldaNor.CALVEZA.Connectors;

namespace BeldaNor.CALVEZA.Connectors
{
    internal static class DBType
    {
        /// <summary>
        /// Other characters make both checks return false.
        /// </summary>
        internal static bool IsKeyLytec(string SystemApiKey)
        {
            return SystemAccessVerifier.GetProductTypeFromSystemApiKey(SystemApiKey) == 'L';
        }
        internal static bool IsKeyQuadero(string SystemApiKey)
        {
            return SystemAccessVerifier.GetProductTypeFromSystemApiKey(SystemApiKey) == 'M';
        }
    }

}
