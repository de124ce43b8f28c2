namespace Valnotia.Systems {
    using System;
    using System.Linq;


    /// <summary>
    /// All functions to work with a connection string.
    /// </summary>
    public static class ConnStr {

        /// <summary>
        /// Determine if the Connection String is self-contained, and only needs 1 parameter ("Data Source").
        /// </summary>
        /// <param name="ConnectionString">The value or <see cref="string.Empty"/>.</param>
        /// <returns>True or false</returns>
        public static bool IsConnectionString(string ConnectionString) {
            // A cheap pre-filter before splitting: the text must mention "data source" in any case
            // and hold at least one '='.
            if(!string.IsNullOrEmpty(ConnectionString) &&
                ConnectionString.ToUpper().Contains("DATA SOURCE") && 
                ConnectionString.Contains("=")) {
                // Find the key we want.
                string[] NameValuePairs = ConnectionString.Split(';');
                // Pairs are separated by ';', so an empty segment after a trailing ';' is also
                // visited.
                foreach(string nvp in NameValuePairs) {
                    // Every '=' splits, so only the text up to a second '=' counts as the value,
                    // e.g. "Password=a=b" yields "a".
                    string[] KeyValue = nvp.Split('=');
                    // A segment without '=' has no index 1 and throws; the catch skips that
                    // segment and the loop goes on.
                    try {
                        string Value = KeyValue[1];
                        // Keys are trimmed and matched ignoring case, so " data source " also
                        // matches.
                        if(string.Compare(KeyValue[0].ToUpper().Trim(), "DATA SOURCE", true) == 0) {
                            // Found it.
                            return !string.IsNullOrEmpty(Value);
                        }
                    }
                    catch(Exception) {
                    }
                }
                // Not found.
                return false;
            }
            return false;
        }


        /// <summary>
        /// Determine if the Connection String contains the given Key.
        /// </summary>
        /// <param name="Key">The key, or <see cref="string.Empty"/>.</param>
        /// <param name="ConnectionString">The value or <see cref="string.Empty"/>.</param>
        /// <returns>True or false</returns>
        public static bool ContainsKey(string Key, string ConnectionString) {
            // A null or empty key or string always gives false.
            if(!string.IsNullOrEmpty(Key) && !string.IsNullOrEmpty(ConnectionString)) {
                // Find the key we want.
                string[] NameValuePairs = ConnectionString.Split(';');
                foreach(string nvp in NameValuePairs) {
                    string[] KeyValue = nvp.Split('=');
                    try {
                        string TheValue = KeyValue[1];
                        // Both sides are trimmed and matched ignoring case, so "user id" finds
                        // "User ID".
                        if(string.Compare(KeyValue[0].ToUpper().Trim(), Key.ToUpper().Trim(), true) == 0) {
                            // Found it.
                            return true;
                        }
                    }
                    catch(Exception) {
                    }
                }
            }
            
            // Not found.
            return false;
        }
        
        
        /// <summary>
        /// Retrieve the Value from a NVP KeyValue set.
        /// Eg. Data Source=SERVER;User ID=user;Initial Catalog=DATABASE;Password=password
        /// </summary>
        /// <param name="Key">The key, or <see cref="string.Empty"/>.</param>
        /// <param name="ConnectionString">The value or <see cref="string.Empty"/>.</param>
        /// <returns>The value or <see cref="string.Empty"/>.</returns>
        public static string RetrieveValue(string Key, string ConnectionString) {
            // A null or empty key or string always gives an empty result.
            if(!string.IsNullOrEmpty(Key) && !string.IsNullOrEmpty(ConnectionString)) {
                // Find the key we want.
                string[] NameValuePairs = ConnectionString.Split(';');
                foreach(string nvp in NameValuePairs) {
                    string[] KeyValue = nvp.Split('=');
                    try {
                        string TheValue = KeyValue[1];
                        // A matching key with an empty value is passed over, so the first matching
                        // pair with a non-empty value wins, e.g. "A=;A=x" gives "x".
                        if(string.Compare(KeyValue[0].ToUpper().Trim(), Key.ToUpper().Trim(), true) == 0 && !string.IsNullOrEmpty(TheValue)) {
                            // Found it.
                            return TheValue.Trim();
                        }
                    }
                    catch(Exception) {                        
                    }
                }
            }
            return string.Empty;
        }


        /// <summary>
        /// Retrieve the Data Source.
        /// </summary>
        /// <param name="ConnectionString">The value or <see cref="string.Empty"/>.</param>
        /// <returns>The value or <see cref="string.Empty"/>.</returns>
        public static string GetDataSource(string ConnectionString) {
            // The pair is only looked for when the text passes the same checks as
            // IsConnectionString.
            if(IsConnectionString(ConnectionString)) {
                // Find the key we want.
                string[] NameValuePairs = ConnectionString.Split(';');
                foreach(string nvp in NameValuePairs) {
                    string[] KeyValue = nvp.Split('=');
                    try {
                        string TheValue = KeyValue[1];
                        if(string.Compare(KeyValue[0].ToUpper().Trim(), "DATA SOURCE", true) == 0 && !string.IsNullOrEmpty(TheValue)) {
                            // Found it.
                            return TheValue.Trim();
                        }
                    }
                    catch(Exception) {
                    }
                }
            }

            // Text that is not a connection string, or has no usable Data Source value, is treated
            // as the data source itself, trimmed, e.g. "  SERVER " gives "SERVER".
            if(!string.IsNullOrEmpty(ConnectionString)) {
                return ConnectionString.Trim();
            }

            return string.Empty;
        }

    }
}
