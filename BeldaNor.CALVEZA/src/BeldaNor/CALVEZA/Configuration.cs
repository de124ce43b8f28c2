/*
 * Exposes app settings from the application's config file as static read-only properties. Each
 * getter reads ConfigurationManager.AppSettings again on every access, so nothing is cached, and a
 * missing key gives null for every string property.
 */
using System;
using System.Configuration;

namespace BeldaNor.CALVEZA
{
    /// <summary>
    /// This is just the class for easier access of all the appsettings
    /// </summary>
    public static partial class Configuration
    {
        public static string Url
        {
            get { return ConfigurationManager.AppSettings["Url"]; }
        }
        public static int Port
        {
            // Int32.Parse throws ArgumentNullException when the "Port" key is missing and
            // FormatException when its value is not an integer, unlike the string getters, which
            // just return null.
            get { return Int32.Parse(ConfigurationManager.AppSettings["Port"]); }
        }
        public static string RegistrySubKey
        {
            get { return ConfigurationManager.AppSettings["RegistrySubKey"]; }
        }
        public static string RegistryKeyValue
        {
            get { return ConfigurationManager.AppSettings["RegistryKeyValue"]; }
        }
        public static string RegistryInternalIPKeyValue
        {
            get { return ConfigurationManager.AppSettings["RegistryInternalIPKeyValue"]; }
        }
        public static string RegistryExternalIPKeyValue
        {
            get { return ConfigurationManager.AppSettings["RegistryExternalIPKeyValue"]; }
        }
        public static string RegistryExternalPortKeyValue
        {
            get { return ConfigurationManager.AppSettings["RegistryExternalPortKeyValue"]; }
        }
        /// <summary>
        /// The key name differs from the property name. The value comes back unparsed as a string,
        /// so callers must convert it themselves, and MaxPort works the same way.
        /// </summary>
        public static string MinPort
        {
            get { return ConfigurationManager.AppSettings["calvezaMinPort"]; }
        }
        public static string MaxPort
        {
            get { return ConfigurationManager.AppSettings["calvezaMaxPort"]; }
        }
        public static string PortMapDescription
        {
            get { return ConfigurationManager.AppSettings["mappingDescription"]; }
        }
    }
}
