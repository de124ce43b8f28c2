namespace Valnotia {
    /// <summary>
    /// Clears the connection pool.
    /// </summary>
    public interface IClearConnectionPool {
        /// <summary>
        /// Clear the connection pool of all existing connections.
        /// </summary>
        void ClearConnectionPool(IConnectDb cn);
    }
}
