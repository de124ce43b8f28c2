/*
 * Reads application settings from the configuration file of a fixed executable name beside the
 * running assembly, and exposes each setting as a static property with a built-in fallback. Load
 * must succeed before any setting can be read, because every lookup first checks the cached
 * configuration object. Until then, or when a key is missing or blank, each property returns its
 * default.
 */
using System;
using System.Diagnostics;
using System.Configuration;
using Yaulw.Console;
using Yaulw.Tools;
using Yaulw.File;
using static Yaulw.Assembly.AssemblyW;

namespace BeldaNor.CALVEZA
{
    public static partial class Configuration
    {
        #region Constant And Constant Variables
        /// <summary>
        /// These defaults are returned whenever the matching appSettings key is absent or has an
        /// empty value.
        /// </summary>
        private const string DEFAULT_REGISTRATION_HOST_N_PORT_URL = "http://mobile.vendor.example/mobile2/REGURL.htm";
        private const string DEFAULT_REGISTRATION_HOST_URL = "mobile.vendor.example";
        private const int DEFAULT_REGISTRATION_CHANNEL_PORT = 443;
        private const string DEFAULT_CHECK_VERSION_URL = "http://mobile.vendor.example/mobile2/PUBLISH.htm";
        private const string DEFAULT_DOWNLOAD_SETUP_URL = "http://mobile.vendor.example/mobile2/Setup.exe";
        private const string DEFAULT_DOWNLOAD_MINISETUP_URL = "http://mobile.vendor.example/mobile2/SetupMini.exe";
        private const string DEFAULT_DETERMINE_EXTERNAL_IP_ADDRESS_URL = "http://mobile.vendor.example/GetIP/default.aspx";
        public const string AUTORUN_REG_LOC = "SOFTWARE\\SynoLin\\CALVEZA\\AutoRun";
        #endregion
        #region Constructors
        #endregion
        #region Properties


        /// <summary>
        /// Cached configuration shared by every property. It stays null until Load succeeds, and a
        /// failed reload leaves the earlier instance in place.
        /// </summary>
        private static System.Configuration.Configuration _Configuration = null;
        #endregion
        #region Load
        /// <summary>
        /// Returns true only when this call opened the configuration. It returns false both on
        /// failure and when a cached instance exists and bReload is false, so callers cannot treat
        /// false as "nothing loaded".
        /// </summary>
        public static Boolean Load(Boolean bReload)
        {
            try
            {
                if (_Configuration == null || bReload)
                {
                    // Get the full path of the assembly (with .exe at the end)
                    String sPathExecutingAssembly = SpecializedAssemblyInfo.GetAssemblyPath(AssemblyST.Executing);
                    // The config is always opened for the fixed file name BeldaNor.CALVEZA.exe in
                    // the executing assembly's folder, whatever the running executable is called.
                    String sPath = PathNaming.PathEndsWithSlash(sPathExecutingAssembly) + "BeldaNor.CALVEZA.exe";
                    _Configuration = ConfigurationManager.OpenExeConfiguration(sPath);
                    return (_Configuration != null);
                }
            }
            catch (Exception)
            {
            }
            // Exceptions from path lookup or opening the file are swallowed, so a bad or missing
            // file shows up only as false here and as defaults in the properties.
            return false;
        }
        #endregion
        #region Private Functions
        /// <summary>
        /// Uses the object's string form, so a value of only spaces counts as present and is not
        /// trimmed.
        /// </summary>
        private static Boolean IsNotNullAndNotEmpty(object oToValidate)
        {
            if (oToValidate != null && oToValidate.ToString() != String.Empty)
                return true;
            return false;
        }
        /// <summary>
        /// Two checks are needed: the key lookup yields null for an unknown key, and a key that
        /// exists may still have an empty value. Both cases return false.
        /// </summary>
        private static Boolean IsValidSetting(String setting)
        {
            if (_Configuration != null && !String.IsNullOrEmpty(setting))
                if (IsNotNullAndNotEmpty(_Configuration.AppSettings.Settings[setting]))
                {
                    KeyValueConfigurationElement kvce = _Configuration.AppSettings.Settings[setting];
                    return IsNotNullAndNotEmpty(kvce.Value);
                }
            return false;
        }
        /// <summary>
        /// Returns String.Empty instead of null for a missing setting, which lets callers such as
        /// LogLevel call string methods on the result without a null check.
        /// </summary>
        private static String RetrieveSetting(String setting)
        {
            if (IsValidSetting(setting))
            {
                KeyValueConfigurationElement kvce = _Configuration.AppSettings.Settings[setting];
                return kvce.Value.ToString();
            }
            return String.Empty;
        }

        #endregion

        #region Public Access Functions

        #region REGISTRATION_HOST_N_PORT_URL
        /// <summary>
        /// Same pattern as the other URL properties: a configured non-empty value wins verbatim,
        /// with no URL format check, otherwise the default is used.
        /// </summary>
        public static String REGISTRATION_HOST_N_PORT_URL
        {
            get
            {
                if (IsValidSetting("REGISTRATION_HOST_N_PORT_URL"))
                    return RetrieveSetting("REGISTRATION_HOST_N_PORT_URL");
                return DEFAULT_REGISTRATION_HOST_N_PORT_URL;
            }
        }
        #endregion
        #region REGISTRATION_HOST_URL
        public static String REGISTRATION_HOST_URL
        {
            get
            {
                if (IsValidSetting("REGISTRATION_HOST_URL"))
                    return RetrieveSetting("REGISTRATION_HOST_URL");
                return DEFAULT_REGISTRATION_HOST_URL;
            }
        }
        #endregion
        #region REGISTRATION_CHANNEL_PORT
        /// <summary>
        /// Falls back to the default for non-numeric, zero or negative values: "8080" gives 8080,
        /// while "0", "-5" or "abc" give 443. There is no upper bound, so "70000" is returned as
        /// is.
        /// </summary>
        public static int REGISTRATION_CHANNEL_PORT
        {
            get
            {
                if (IsValidSetting("REGISTRATION_CHANNEL_PORT"))
                {
                    int nValue = 0;
                    if (int.TryParse(RetrieveSetting("REGISTRATION_CHANNEL_PORT"), out nValue) && nValue > 0)
                        return nValue;
                }
                return DEFAULT_REGISTRATION_CHANNEL_PORT;
            }
        }
        #endregion

        #region CHECK_VERSION_URL
        public static String CHECK_VERSION_URL
        {
            get
            {
                if (IsValidSetting("CHECK_VERSION_URL"))
                    return RetrieveSetting("CHECK_VERSION_URL");
                return DEFAULT_CHECK_VERSION_URL;
            }
        }
        #endregion
        #region DOWNLOAD_SETUP_URL
        public static String DOWNLOAD_SETUP_URL
        {
            get
            {
                if (IsValidSetting("DOWNLOAD_SETUP_URL"))
                    return RetrieveSetting("DOWNLOAD_SETUP_URL");
                return DEFAULT_DOWNLOAD_SETUP_URL;
            }
        }
        #endregion
        #region DOWNLOAD_MINISETUP_URL
        public static String DOWNLOAD_MINISETUP_URL
        {
            get
            {
                if (IsValidSetting("DOWNLOAD_MINISETUP_URL"))
                    return RetrieveSetting("DOWNLOAD_MINISETUP_URL");
                return DEFAULT_DOWNLOAD_MINISETUP_URL;
            }
        }
        #endregion
        #region DETERMINE_EXTERNAL_IP_ADDRESS_URL
        public static String DETERMINE_EXTERNAL_IP_ADDRESS_URL
        {
            get
            {
                if (IsValidSetting("DETERMINE_EXTERNAL_IP_ADDRESS_URL"))
                    return RetrieveSetting("DETERMINE_EXTERNAL_IP_ADDRESS_URL");
                return DEFAULT_DETERMINE_EXTERNAL_IP_ADDRESS_URL;
            }
        }
        #endregion
        #region LogLevel
        /// <summary>
        /// Matching is case-insensitive through ToLower, so "ERROR" gives Error. A missing key
        /// yields an empty string, and that, like any unknown text such as "warn", falls to Info.
        /// </summary>
        public static Logging_Detail LogLevel
        {
            get
            {
                String sLoggingLevel = RetrieveSetting("LogLevel").ToLower();
                switch(sLoggingLevel)
                {
                    case "error" : return Logging_Detail.Error;
                    case "info": return Logging_Detail.Info;
                    case "debug": return Logging_Detail.Debug;
                    default: return Logging_Detail.Info;
                }
            }
        }
        #endregion

        #endregion
    }
}
