/*
 * Exposes the service's settings as static properties, each read from the application
 * configuration's appSettings section on every access, with no caching. A missing key gives null
 * for the string properties, and Port alone converts its value.
 */
using System;
using System.Configuration;

namespace Dalledex.Registration
{
    public static class Configuration
    {
        /// <summary>
        /// Returned as stored; GetRegistrationServer pairs it with Port to tell clients where this
        /// service is.
        /// </summary>
        static public String Url
        {
            get
            {
                return System.Configuration.ConfigurationManager.AppSettings["Url"];
            }
        }

        /// <summary>
        /// Int32.Parse throws when the setting is missing or not a whole number, for example "80a",
        /// so every caller of Port can fail this way.
        /// </summary>
        static public Int32 Port
        {
            get
            {
                return Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["Port"]);
            }
        }

        static public String SQLServer
        {
            get
            {
                return System.Configuration.ConfigurationManager.AppSettings["SQLServer"];
            }
        }
        static public String SQLInstance
        {
            get
            {
                return System.Configuration.ConfigurationManager.AppSettings["SQLInstance"];
            }
        }
        static public String SQLDatabaseName
        {
            get
            {
                return System.Configuration.ConfigurationManager.AppSettings["SQLDatabaseName"];
            }
        }
        static public String SQLUsername
        {
            get
            {
                return System.Configuration.ConfigurationManager.AppSettings["SQLUsername"];
            }
        }
        static public String SQLPassword
        {
            get
            {
                return System.Configuration.ConfigurationManager.AppSettings["SQLPassword"];
            }
        }
    }
}
