/*
 * Holds the shared parts of the component installer: the embedded and installed component configs
 * plus logging and system helpers in Common, the serializable config model, the setup event hub,
 * and the install and uninstall drivers. GenericInstall runs each pass on a separate thread and
 * reports progress through static flags. For the binary and the setup manager it uses a
 * GenericInstaller, which first asks its manager which components need work and then runs each
 * component's before, main and after steps. Components that succeed are added to or removed from
 * the installed config, which Common writes back after each pass.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using Microsoft.Win32;
using Yaulw.Assembly;
using Yaulw.File;
using Yaulw.Process;
using Yaulw.Tools;
using Yaulw.Thread;
using Yaulw.Xml;

namespace Installables.All
{
    #region "Common"
    public static class Common
    {
        public const String INSTALLED_COMPONENT_CONFIG_XML_FILENAME = "InstalledComponentConfig.xml";
        public const String EMBEDDED_COMPONENT_CONFIG_XML_FILENAME = "EmbeddedComponentConfig.xml";

        /// <summary>
        /// Reads and writes the installed config under INSTALLED_COMPONENT_CONFIG_XML_FILENAME.
        /// </summary>
        static ISReadWrite s_isrw = null;
        static XSerializer s_serializer = null;
        static ComponentConfig s_EmbeddedComponentConfig = null;
        static ComponentConfig s_InstalledComponentConfig = null;
        static Logging s_Log = null;
        /// <summary>
        /// Setting null is ignored. Log stays null until a value is assigned, and GenericInstaller
        /// calls Common.Log without a check, so it must be set before any install or uninstall
        /// pass.
        /// </summary>
        public static Logging Log
        {
            get { return s_Log; }
            set { if (value != null) s_Log = value; }
        }


        /// <summary>
        /// Runs once, on first use of Common. If the embedded config cannot be read, the thrown
        /// exception leaves Common unusable, and every later access throws
        /// TypeInitializationException.
        /// </summary>
        static Common()
        {
            s_isrw = new ISReadWrite(Common.INSTALLED_COMPONENT_CONFIG_XML_FILENAME);
            s_serializer = new XSerializer();
            // GetManifestResourceStream returns null when no resource with this name exists in the
            // executing assembly.
            s_EmbeddedComponentConfig
                = s_serializer.ReadFromResource<ComponentConfig>(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("Installables.All.EmbeddedComponentConfig.xml"));
            if (s_EmbeddedComponentConfig == null)
                throw new Exception("Could not read in EmbeddedComponentConfig");
            // When ReadFromIS returns null, an empty ComponentConfig takes its place, so
            // InstalledConfig is not null after construction.
            s_InstalledComponentConfig = s_isrw.ReadFromIS<ComponentConfig>();
            if (s_InstalledComponentConfig == null)
                s_InstalledComponentConfig = new ComponentConfig();
        }

        public static ComponentConfig EmbeddedConfig
        {
            get { return s_EmbeddedComponentConfig; }
        }
        public static ComponentConfig InstalledConfig
        {
            get { return s_InstalledComponentConfig; }
        }
        /// <summary>
        /// Saves the in-memory installed config. Edits made through InstalledConfig or a manager's
        /// wrapper are lost unless this runs.
        /// </summary>
        public static void WriteOutChangesToInstalledConfig()
        {
            s_isrw.WriteToIS(s_InstalledComponentConfig);
        }

        /// <summary>
        /// True when either the binary list or the setup list has at least one entry.
        /// </summary>
        public static Boolean AreAnyComponentsInstalled()
        {
            Boolean bAreAnyComponentsInstalled = (InstalledConfig != null) && (InstalledConfig.BinaryComponents.Components.Length > 0 || InstalledConfig.SetupComponents.Components.Length > 0);
            return bAreAnyComponentsInstalled;
        }

        /// <summary>
        /// Linear, case-insensitive search that returns the first matching index. It returns -1 for
        /// an empty label, a null or empty array, or no match.
        /// </summary>
        public static Int32 GetIndexForComponentUniqueLabel(String UniqueLabel, ComponentConfig.Component[] components)
        {
            if (String.IsNullOrEmpty(UniqueLabel) || components == null || components.Length <= 0)
                return -1;
            for (Int32 i = 0; i < components.Length; i++)
            {
                if (String.Compare(components[i].UniqueLabel, UniqueLabel, true) == 0)
                    return i;
            }
            return -1;
        }
        #region "PSetup Executions"
        public static void PSetupSpwan(String SetupFileNameNPath, String param_s)
        {
            // Runs the given setup file with param_s as its arguments and a hidden window.
            PStartInfo psetupInfo = PStartInfo.CreateProcess(SetupFileNameNPath, param_s, "", true, ProcessWindowStyle.Hidden, false);
            PStarter.StartProcess(psetupInfo, true, false);
        }
        public static void PSetupMSIEXEC(String param_s)
        {
            // msiexec.exe is taken from the Windows system folder, so param_s carries only the
            // msiexec arguments.
            String filename = System.Environment.GetFolderPath(System.Environment.SpecialFolder.System) + @"\msiexec.exe";
            PStartInfo psetupInfo = PStartInfo.CreateProcess(filename, param_s, "", true, ProcessWindowStyle.Hidden, false);
            PStarter.StartProcess(psetupInfo, true, false);
        }
        public static String RunCmdLine(String cmdline)
        {
            String StdOutput = PStarter.RunDosCommand(cmdline);
            return StdOutput;
        }
        #endregion

        /// <summary>
        /// Looks for UtilFileName in the framework folders under the machine-level windir, then in
        /// the temp folder, and returns the first full path found or an empty string. The 2.0 and
        /// 4.0 folders are tried before the older ones. Example: a file present in both v2.0.50727
        /// and v4.0.30319 resolves to the v2.0.50727 copy.
        /// </summary>
        public static String GetNetFrameworkUtilFileNameNPathFile(String UtilFileName)
        {
            String Windir = Environment.GetEnvironmentVariable("windir", EnvironmentVariableTarget.Machine);
            String NetFramework10Dir = Windir + @"\Microsoft.Net\Framework\v1.0.3705";
            String NetFramework11Dir = Windir + @"\Microsoft.Net\Framework\v1.1.4322";
            String NetFramework20Dir = Windir + @"\Microsoft.Net\Framework\v2.0.50727";
            String NetFramework30Dir = Windir + @"\Microsoft.Net\Framework\v3.0";
            String NetFramework35Dir = Windir + @"\Microsoft.Net\Framework\v3.5";
            String NetFramework40Dir = Windir + @"\Microsoft.Net\Framework\v4.0.30319";
            // The trailing slash is removed so the same "\" join below also works for the temp
            // folder.
            String TempNetFrameworkDir = PathNaming.PathEndsWithNoSlash(System.IO.Path.GetTempPath());

            String[] PotentialDirs = new String[]{
                NetFramework20Dir
                ,NetFramework40Dir
                ,NetFramework10Dir
                ,NetFramework11Dir
                ,NetFramework30Dir
                ,NetFramework35Dir
                ,TempNetFrameworkDir
            };

            String UtilsFileNameNPathFile = "";
            foreach (String PotentialDir in PotentialDirs)
            {
                // File.Exists is also false when the folder itself is missing, so absent framework
                // versions are passed over without error.
                if (File.Exists(PotentialDir + @"\" + UtilFileName))
                {
                    UtilsFileNameNPathFile = PotentialDir + @"\" + UtilFileName;
                    return UtilsFileNameNPathFile;
                }
            }
            return UtilsFileNameNPathFile;
        }

        public static String GetProgramFilesPathOnSystemWithEndSlash()
        {
            // ProgramFiles(x86) is defined only on 64-bit Windows, where it names the 32-bit
            // program folder. Elsewhere it is empty, and ProgramFiles is used instead.
            String PFOn86 = Environment.GetEnvironmentVariable("ProgramFiles(x86)");
            if (String.IsNullOrEmpty(PFOn86))
                PFOn86 = Environment.GetEnvironmentVariable("ProgramFiles");
            return PathNaming.PathEndsWithSlash(PFOn86);
        }

        #region "Administrative Tasks"
        public static String SetOwnership()
        {
            return String.Empty;
        }

        /// <summary>
        /// Returns false when the folder does not exist, without running cacls.
        /// </summary>
        public static Boolean GrantFullPermissionToFolderForUserOrGroup(String FolderNPath, String UserOrGroup)
        {
            if (Directory.Exists(FolderNPath))
            {
                String cacls_output;
                // cacls with /t /e /g grants the user or group full control (:f) on the folder and
                // everything below it, editing the existing ACL rather than replacing it. Standard
                // output is read to the end before the process is disposed.
                using (Process cacls = Process.Start(new ProcessStartInfo("cacls", String.Format("\"{0}\" /t /e /g \"{1}\":f", FolderNPath, UserOrGroup)) { UseShellExecute = false, RedirectStandardOutput = true }))
                    cacls_output = cacls.StandardOutput.ReadToEnd();
                // Success is judged only by the absence of this text in the output; the exit code
                // is not read.
                if (cacls_output.Contains("Invalid arguments."))
                    return false;
                return true;
            }
            return false;
        }

        /// <summary>
        /// A service that does not exist counts as stopped, so this returns true for it.
        /// </summary>
        public static Boolean StopService(String ServiceName)
        {
            Boolean bServiceStop = true;
            if (ServiceW.DoesServiceExist(ServiceName))
                bServiceStop = ServiceW.StopService(ServiceName, true, 120);
            return bServiceStop;
        }
        /// <summary>
        /// As with StopService, a missing service yields true.
        /// </summary>
        public static Boolean StartService(String ServiceName)
        {
            Boolean bServiceStart = true;
            if (ServiceW.DoesServiceExist(ServiceName))
                bServiceStart = ServiceW.StartService(ServiceName, 120);
            return bServiceStart;
        }

        public static Boolean ServiceExists(String ServiceName)
        {
            return ServiceW.DoesServiceExist(ServiceName);
        }
        #endregion
    }

    public static class Common_ObnoNor
    {
        /// <summary>
        /// Selects the product by the presence of the registry key, checking the native view and
        /// then the 32-bit Wow6432Node view. Any registry error falls back to QuaderoClinical.
        /// </summary>
        public static InstallConfig RetrieveInstallConfigFromRegistry()
        {
            //If I read HKLM\Software\Welnenix, then product = Welnenix MD else QuaderoClinical:
            Boolean bHasWelnenixRegistryKey = false;
            try
            {
                // The native path is tried first and the Wow6432Node path second; Wow6432Node is
                // where 32-bit registrations appear on 64-bit Windows.
                RegistryKey rgKey = Registry.LocalMachine.OpenSubKey(@"Software\Welnenix", false);
                bHasWelnenixRegistryKey = (rgKey != null);
                if (!bHasWelnenixRegistryKey)
                {
                    rgKey = Registry.LocalMachine.OpenSubKey(@"Software\Wow6432Node\Welnenix", false);
                    bHasWelnenixRegistryKey = (rgKey != null);
                }
                // Only existence matters, so the key is closed at once. When the first lookup
                // found nothing, rgKey holds the second lookup's result.
                if (rgKey != null)
                    rgKey.Close();
            }
            catch (Exception)
            {
            }

            if (bHasWelnenixRegistryKey)
                return InstallConfig.WelnenixMD;
            else
                return InstallConfig.QuaderoClinical;
        }

        public static class ObnoNorPoundDef
        {
            //bridge::service attributes.
            public const String BRIDGE_SERVICE_TITLE = "BridgeService";
            public const String BRIDGE_SERVICE_ASSEMBLY = "BridgeService.exe";
            public const String BRIDGE_SERVICE_NAME = "SynoLin Bridge Service";

            //mirth::service attribute.
            public const String MIRTH_SERVICE_NAME = "Mirth Connect Service";

            //postgresql::postgres service attributes.
            public const String POSTGRE_SERVICE_NAME = "Mirth_Connect_PostgreSQL_Server";
            public const String POSTGRE_SERVER_PORT = "5432";
        }
    }
    #endregion

    #region "ComponentConfig"
    /// <summary>
    /// Serialized as root element ComponentConfig in XML namespace BridgeConnect. The same shape is
    /// read for both the embedded resource and the installed config.
    /// </summary>
    [XmlRoot("ComponentConfig", Namespace = "BridgeConnect", IsNullable = false)]
    public class ComponentConfig
    {
        public ComponentW BinaryComponents = null;
        public ComponentW SetupComponents = null;

        /// <summary>
        /// Both lists start empty, so a new config, such as the fallback in Common, has no null
        /// lists.
        /// </summary>
        public ComponentConfig()
        {
            BinaryComponents = new ComponentW();
            SetupComponents = new ComponentW();
        }

        /// <summary>
        /// One component entry: FileName is the element text, while UniqueLabel and Version are
        /// attributes.
        /// </summary>
        public class Component : IComparable
        {
            [XmlText]
            public String FileName = "";
            [XmlAttribute("UniqueLabel")]
            public String UniqueLabel = "";
            [XmlAttribute("Version")]
            public String Version = "";

            public Component()
            {
            }

            public Component(String UniqueLabel, String Version, String FileName)
            {
                this.UniqueLabel = UniqueLabel;
                this.Version = Version;
                this.FileName = FileName;
            }

            /// <summary>
            /// Splits FileName on ';'. Example: "a.dll;b.dll" gives two names, "a.dll" gives one,
            /// and an empty FileName gives an empty array. Empty pieces are kept, so "a.dll;" gives
            /// "a.dll" and "".
            /// </summary>
            public String[] FileNames
            {
                get
                {
                    if (!String.IsNullOrEmpty(FileName))
                    {
                        if (FileName.Contains(';'))
                            return FileName.Split(new Char[] { ';' });
                        else
                            return new String[] { FileName };
                    }
                    return new String[0];
                }
            }

            /// <summary>
            /// Prefixes each name from FileNames with the temp folder path, after giving that path
            /// a trailing slash. Example: with temp folder C:\Temp, "a.dll" becomes C:\Temp\a.dll.
            /// </summary>
            public String[] TempFileNamesNPath
            {
                get
                {
                    String[] FileNames = this.FileNames;
                    if (FileNames != null)
                    {
                        List<String> filenamespath = new List<string>();
                        String sTempPath = PathNaming.PathEndsWithSlash(Path.GetTempPath());
                        foreach (String filename in FileNames)
                        {
                            filenamespath.Add(sTempPath + filename);
                        }
                        return filenamespath.ToArray();
                    }
                    return new String[0];
                }
            }
            #region "IComparable"
            /// <summary>
            /// Orders by UniqueLabel, then by Version, both compared as case-insensitive text, not
            /// as numbers. For example, "1.10" sorts before "1.9" because '1' precedes '9'. Callers
            /// here only test for zero, which means the same label and the same version text.
            /// Throws ArgumentException for anything that is not a Component, including null.
            /// </summary>
            public Int32 CompareTo(Object obj)
            {
                if (obj is Component)
                {
                    Component temp = (Component)obj;

                    Int32 index = String.Compare(UniqueLabel, temp.UniqueLabel, true);
                    if (index == 0)
                        index = String.Compare(Version, temp.Version, true);
                    return index;
                }
                else
                {
                    throw new ArgumentException("object is not a Component");
                }
            }
            #endregion
        }

        #region "ComponentW - A ArrayList Wrapper"
        /// <summary>
        /// Keeps components in an ArrayList, one per UniqueLabel compared case-insensitively. It
        /// exposes them as an array so XmlSerializer reads and writes them as repeated Component
        /// elements.
        /// </summary>
        public class ComponentW
        {
            ArrayList m_ArrayList;

            public ComponentW()
            {
                m_ArrayList = new ArrayList();
            }

            [XmlElement("Component")]
            public Component[] Components
            {
                // Returns a new array on each call. Replacing its slots does not change the list,
                // though the Component objects themselves are shared with it.
                get
                {
                    ComponentConfig.Component[] ArrayList2Array = new Component[m_ArrayList.Count];
                    m_ArrayList.CopyTo(ArrayList2Array);
                    return ArrayList2Array;
                }
                // Null is ignored and leaves the list as it was. Otherwise the list is rebuilt
                // through AddUpdateComponent, so entries whose labels match case-insensitively
                // collapse into one. Example: [A 1.0, a 2.0] becomes a single entry in the first
                // position, with label a and version 2.0.
                set
                {
                    if (value == null)
                        return;
                    ComponentConfig.Component[] components = value;
                    m_ArrayList.Clear();
                    foreach (ComponentConfig.Component component in components)
                    {
                        AddUpdateComponent(component.UniqueLabel, component.Version, component.FileName);
                    }
                }
            }

            #region "ArrayList methods shuffled into the Collection class"
            /// <summary>
            /// When the label already exists, the entry is updated in place, including its letter
            /// case, so list order is kept; otherwise a new entry is appended.
            /// </summary>
            public void AddUpdateComponent(String UniqueLabel, String Version, String FileName)
            {
                Int32 Index = GetIndexForComponent(UniqueLabel);
                if (Index != -1)
                {
                    Component temp = (Component)m_ArrayList[Index];
                    temp.UniqueLabel = UniqueLabel;
                    temp.Version = Version;
                    temp.FileName = FileName;
                }
                else
                {
                    m_ArrayList.Add(new Component(UniqueLabel, Version, FileName));
                }
            }

            /// <summary>
            /// Removing a label that is not present does nothing.
            /// </summary>
            public void RemoveComponent(String UniqueLabel)
            {
                Int32 Index = GetIndexForComponent(UniqueLabel);
                if (Index != -1)
                    m_ArrayList.RemoveAt(Index);
            }

            public Boolean ComponentExists(String UniqueLabel)
            {
                return (GetIndexForComponent(UniqueLabel) != -1);
            }

            /// <summary>
            /// Returns the stored object itself, so changing it changes the list; returns null when
            /// the label is absent.
            /// </summary>
            public Component GetComponent(String UniqueLabel)
            {
                int Index = GetIndexForComponent(UniqueLabel);
                if (Index != -1)
                    return (Component)m_ArrayList[Index];
                else
                    return null;
            }

            /// <summary>
            /// Case-insensitive linear search. Every lookup in this wrapper goes through it, which
            /// is what keeps one entry per label.
            /// </summary>
            private Int32 GetIndexForComponent(String UniqueLabel)
            {
                for (Int32 i = 0; i < m_ArrayList.Count; i++)
                {
                    Component c = (Component)m_ArrayList[i];
                    if (String.Compare(c.UniqueLabel, UniqueLabel, true) == 0)
                        return i;
                }
                return -1;
            }
            #endregion
        }
        #endregion
    }
    #endregion

    #region "SetupEvents"
    /// <summary>
    /// Event hub for one setup run. Components that implement ISetup receive this object when they
    /// are loaded.
    /// </summary>
    public class SetupEvents
    {
        #region "delegates"
        public delegate void SetupEvent();
        #endregion
        #region events
        public event SetupEvent Ending_Setup;

        public event SetupEvent Before_Install;
        public event SetupEvent After_Install;

        public event SetupEvent Before_Uninstall;
        public event SetupEvent After_Uninstall;
        #endregion
        #region "Raising Events Method"
        /// <summary>
        /// Each Raise method calls the handlers only when at least one is attached, since invoking
        /// a null event would throw.
        /// </summary>
        public void Raise_Ending_Setup_Event()
        {
            if (Ending_Setup != null)
                Ending_Setup();
        }

        public void Raise_Before_Install_Event()
        {
            if (Before_Install != null)
                Before_Install();
        }
        public void Raise_After_Install_Event()
        {
            if (After_Install != null)
                After_Install();
        }

        public void Raise_Before_Uninstall_Event()
        {
            if (Before_Uninstall != null)
                Before_Uninstall();
        }
        public void Raise_After_Uninstall_Event()
        {
            if (After_Uninstall != null)
                After_Uninstall();
        }
        #endregion
    }
    #endregion

    #region "GenericInstall"
    /// <summary>
    /// Static driver for install and uninstall passes. The work runs on a separate thread, and the
    /// caller reads the s_Perform* flags to learn when a pass finished and whether it succeeded.
    /// </summary>
    public class GenericInstall
    {
        /// <summary>
        /// A Completed flag turns true when a pass ends. CompletedSuccessfully is true only if work
        /// was needed and every installer involved succeeded. A pass with nothing to do therefore
        /// ends with Completed true and CompletedSuccessfully false.
        /// </summary>
        public static Boolean s_PerformInstallCompleted = false;
        public static Boolean s_PerformInstallCompletedSuccessfully = false;
        public static Boolean s_PerformUninstallCompleted = false;
        public static Boolean s_PerformUninstallCompletedSuccessfully = false;

        /// <summary>
        /// Installers are created on first use and kept until SetupMainCompleted, so the list
        /// chosen by IsInstallNeeded is still there for Install. The binary manager is checked and
        /// installed before the setup manager.
        /// </summary>
        private static TStarter.ThreadMethod PerformInstallCallBack = new TStarter.ThreadMethod(
            () =>
            {
                s_PerformInstallCompleted = false;
                s_PerformInstallCompletedSuccessfully = false;
                Boolean p_bBinaryIsInstallNeeded = false;
                Boolean p_bSetupIsInstallNeeded = false;

                //Get Components thats need installing:
                if (s_binaryInstaller == null)
                    s_binaryInstaller = new GenericInstaller<Component_Binary_Manager>();
                // IsInstallNeeded also loads and instantiates the components, passing the shared
                // s_SetupEvents to them.
                p_bBinaryIsInstallNeeded = s_binaryInstaller.IsInstallNeeded(ref s_SetupEvents);

                if (s_setupInstaller == null)
                    s_setupInstaller = new GenericInstaller<Component_Setup_Manager>();
                p_bSetupIsInstallNeeded = s_setupInstaller.IsInstallNeeded(ref s_SetupEvents);

                //Info that we need to install something
                if (p_bBinaryIsInstallNeeded || p_bSetupIsInstallNeeded)
                {
                    //Raise Before_Event
                    s_SetupEvents.Raise_Before_Install_Event();

                    // Both start as true, so an installer with nothing to do does not count as a
                    // failure.
                    Boolean bBinarySecC = true;
                    Boolean bSetupSecC = true;
                    // Install runs only when its own check found work; otherwise
                    // _ComponentsToPerformWorkOn may still hold the list from an earlier check.
                    if (p_bBinaryIsInstallNeeded)
                        bBinarySecC = s_binaryInstaller.Install();

                    if (p_bSetupIsInstallNeeded)
                        bSetupSecC = s_setupInstaller.Install();

                    //Raise After_Event
                    if (p_bBinaryIsInstallNeeded || p_bSetupIsInstallNeeded)
                        s_SetupEvents.Raise_After_Install_Event();

                    // Same as bBinarySecC && bSetupSecC; for example, true and false gives false.
                    s_PerformInstallCompletedSuccessfully = (bBinarySecC) ? (bSetupSecC) : (false);
                }
                s_PerformInstallCompleted = true;
            }
        );

        /// <summary>
        /// Returns at once; completion is reported only through the static flags.
        /// </summary>
        public static void PerformInstall()
        {
            TStarter.StartThread(PerformInstallCallBack, "PerformInstall", System.Threading.ApartmentState.MTA, false, System.Threading.ThreadPriority.Normal);
        }

        public static void PerformUninstall(String ComponentsSeperatedbySemiColonOrBlankForAll)
        {
            // The flags are reset before the thread starts, so a caller polling right after this
            // call sees the new pass as unfinished.
            s_PerformUninstallCompleted = false;
            s_PerformUninstallCompletedSuccessfully = false;
            TStarter.StartThread(() =>
            {
                if (s_binaryInstaller == null)
                    s_binaryInstaller = new GenericInstaller<Component_Binary_Manager>();
                Boolean p_bBinaryIsUninstallNeeded = s_binaryInstaller.IsUninstallNeeded(ref s_SetupEvents, ComponentsSeperatedbySemiColonOrBlankForAll);
                if (s_setupInstaller == null)
                    s_setupInstaller = new GenericInstaller<Component_Setup_Manager>();
                Boolean p_bSetupIsUninstallNeeded = s_setupInstaller.IsUninstallNeeded(ref s_SetupEvents, ComponentsSeperatedbySemiColonOrBlankForAll);
                if (p_bBinaryIsUninstallNeeded || p_bSetupIsUninstallNeeded)
                {
                    s_SetupEvents.Raise_Before_Uninstall_Event();
                    // When an installer has nothing to uninstall, its Uninstall is not called and
                    // it counts as success.
                    Boolean bBinarySecC = !p_bBinaryIsUninstallNeeded || s_binaryInstaller.Uninstall(ref s_SetupEvents, ComponentsSeperatedbySemiColonOrBlankForAll);
                    Boolean bSetupSecC = !p_bSetupIsUninstallNeeded || s_setupInstaller.Uninstall(ref s_SetupEvents, ComponentsSeperatedbySemiColonOrBlankForAll);
                    s_SetupEvents.Raise_After_Uninstall_Event();
                    s_PerformUninstallCompletedSuccessfully = (bBinarySecC) ? (bSetupSecC) : (false);
                }
                s_PerformUninstallCompleted = true;
            }, "PerformUninstall", System.Threading.ApartmentState.MTA, false, System.Threading.ThreadPriority.Normal);
        }

        /// <summary>
        /// Raises Ending_Setup first, then disposes both installers and clears them, so the next
        /// pass builds new ones.
        /// </summary>
        public static void SetupMainCompleted()
        {
            s_SetupEvents.Raise_Ending_Setup_Event();
            if (s_binaryInstaller != null)
            {
                s_binaryInstaller.Dispose();
                s_binaryInstaller = null;
            }
            if (s_setupInstaller != null)
            {
                s_setupInstaller.Dispose();
                s_setupInstaller = null;
            }
        }

        #region "GenericInstaller<T> Install Helper"

        private static GenericInstaller<Component_Binary_Manager> s_binaryInstaller = null;
        private static GenericInstaller<Component_Setup_Manager> s_setupInstaller = null;

        /// <summary>
        /// The single event object passed by reference to every component during both install and
        /// uninstall.
        /// </summary>
        private static SetupEvents s_SetupEvents = new SetupEvents();
        #endregion
    }
    #endregion

    #region "GenericInstaller"
    /// <summary>
    /// Runs one manager's components through install or uninstall. IsInstallNeeded or
    /// IsUninstallNeeded must be called first, since they fill _ComponentsToPerformWorkOn, which
    /// Install and Uninstall consume. Both checks share that field, so the most recent check
    /// decides what the next call works on.
    /// </summary>
    public class GenericInstaller<T> : IDisposable where T : IManageComponents, IDisposable, new()
    {
        private T _ComponentMGR = default(T);
        private IInstallComponent[] _ComponentsToPerformWorkOn = null;
        //Should I dispose? (has the Dispose() method been called yet)
        private Boolean _disposed = false;

        public GenericInstaller()
        {
            // For a reference type T, default(T) is null and a new T is created; for a value type,
            // its default value is used.
            _ComponentMGR = (default(T) != null) ? (default(T)) : (new T());
        }

        /// <summary>
        /// From the finalizer only the flag is set; the manager is released only through Dispose().
        /// </summary>
        ~GenericInstaller()
        {
            Dispose(false);
        }

        /// <summary>
        /// Returns true only when the manager reports newer components and GetNewerComponents
        /// yields at least one object. If no component can be instantiated, the result is false
        /// even when newer components were reported.
        /// </summary>
        public Boolean IsInstallNeeded(ref SetupEvents setupEventObj)
        {
            //Use Class defined by generic T to Load up appropriate Component Mgr
            if (_ComponentMGR.AreNewerComponentsAvailable())
            {
                Common.Log.Info(String.Format("Newer Components available for Type {0}.", _ComponentMGR.GetType().Name));
                _ComponentsToPerformWorkOn = _ComponentMGR.GetNewerComponents(ref setupEventObj);
                if (_ComponentsToPerformWorkOn != null && _ComponentsToPerformWorkOn.Length > 0)
                {
                    Common.Log.Info(String.Format("Found {0} Newer Components.", _ComponentsToPerformWorkOn.Length));
                    return true;
                }
            }
            Common.Log.Info(String.Format("No Newer Components available for Type {0}.", _ComponentMGR.GetType().Name));
            return false;
        }

        /// <summary>
        /// Runs each component's before, install and after steps in order, and the after step runs
        /// only if install succeeded. A component whose BEFORE step returns false is skipped,
        /// without counting as an error or being recorded. Only fully successful components are
        /// added to the installed list. The config is written once after the loop, even if none
        /// succeeded. Example: three components, one skipped and one failing, gives one recorded
        /// component and a return of false.
        /// </summary>
        public Boolean Install()
        {
            Boolean p_bErrorsOccured = false;

            List<ComponentConfig.Component> nCommponentsInstalled = new List<ComponentConfig.Component>();
            if (_ComponentsToPerformWorkOn != null && _ComponentsToPerformWorkOn.Length > 0)
            {
                //Install Loop that does actual work
                ComponentConfig.Component component;
                foreach (IInstallComponent InstallObj in _ComponentsToPerformWorkOn)
                {
                    component = InstallObj.GetComponent();

                    if (!InstallObj.BEFORE_INSTALLING_COMPONENT())
                        continue;
                    Common.Log.Info(String.Format("Installing Component {0} with Version {1}.", component.UniqueLabel, component.Version));
                    Boolean bSecC = InstallObj.INSTALL_COMPONENT();
                    bSecC = bSecC && InstallObj.AFTER_INSTALLING_COMPONENT();
                    if (bSecC)
                    {
                        //we have installed the component correctly
                        Common.Log.Info(String.Format("Component {0} with version {1} was correctly installed.", component.UniqueLabel, component.Version));
                        nCommponentsInstalled.Add(component);
                    }
                    else
                    {
                        p_bErrorsOccured = true;
                        String ErrMsg = String.Format("Component {0} with version {1} was not correctly installed.", component.UniqueLabel, component.Version);
                        Common.Log.Error(ErrMsg);
                    }
                }

                //Write out installed components config file:
                foreach (ComponentConfig.Component component_correctlyInstalled in nCommponentsInstalled)
                {
                    component = component_correctlyInstalled;
                    // AddUpdateComponent replaces an entry with the same label, so an upgraded
                    // component keeps a single entry carrying the new version.
                    _ComponentMGR.GetAllInstalledComponentsW().AddUpdateComponent(component.UniqueLabel, component.Version, component.FileName);
                }
                Common.WriteOutChangesToInstalledConfig();
            }

            Common.Log.Info(String.Format("Exiting Install() for Type {0} with bErrorsOccured set to = {1}", _ComponentMGR.GetType().Name, p_bErrorsOccured));
            return (!p_bErrorsOccured);
        }

        /// <summary>
        /// Selects installed components (all of them, or those named in the semicolon list).
        /// Returns true when at least one of them could be instantiated.
        /// </summary>
        public Boolean IsUninstallNeeded(ref SetupEvents setupEventObj, String ComponentsSeperatedbySemiColonOrBlankForAll)
        {
            //Use Class defined by generic T to Load up appropriate Component Mgr
            if (_ComponentMGR.GetAllInstalledComponents() != null)
            {
                Common.Log.Info(String.Format("Installed Components available for Type {0}.", _ComponentMGR.GetType().Name));
                _ComponentsToPerformWorkOn = _ComponentMGR.GetAllInstalledComponents(ComponentsSeperatedbySemiColonOrBlankForAll, ref setupEventObj);
                if (_ComponentsToPerformWorkOn != null && _ComponentsToPerformWorkOn.Length > 0)
                {
                    Common.Log.Info(String.Format("Found {0} Components to Uninstall.", _ComponentsToPerformWorkOn.Length));
                    return true;
                }
            }
            Common.Log.Info(String.Format("No Installed Components to Uninstall for Type {0}.", _ComponentMGR.GetType().Name));
            return false;
        }

        /// <summary>
        /// Components that do not support uninstall, or whose BEFORE step returns false, are
        /// skipped silently. The error flag follows only UNINSTALL_COMPONENT. If uninstall succeeds
        /// but the after step fails, an error is logged and the component stays in the installed
        /// list, but the return value is unaffected. Components that succeed are removed from the
        /// installed list, which is then written once.
        /// </summary>
        public Boolean Uninstall(ref SetupEvents setupEventObj, String ComponentsSeperatedbySemiColonOrBlankForAll)
        {
            Boolean p_bErrorsOccured = false;

            List<ComponentConfig.Component> nCommponentsUninstalled = new List<ComponentConfig.Component>();
            if (_ComponentsToPerformWorkOn != null && _ComponentsToPerformWorkOn.Length > 0)
            {
                //Uninstall Loop that does actual work
                ComponentConfig.Component component;
                foreach (IInstallComponent UninstallObj in _ComponentsToPerformWorkOn)
                {
                    //1. Check if component supports Uninstall:
                    if (!UninstallObj.SUPPORTS_UNINSTALL())
                        continue;

                    component = UninstallObj.GetComponent();

                    if (!UninstallObj.BEFORE_UNINSTALLING_COMPONENT())
                        continue;
                    Common.Log.Info(String.Format("About to Uninstall Component {0} with Version {1}.", component.UniqueLabel, component.Version));
                    Boolean bSecC = UninstallObj.UNINSTALL_COMPONENT();
                    if (!bSecC)
                        p_bErrorsOccured = true;
                    bSecC = bSecC && UninstallObj.AFTER_UNINSTALLING_COMPONENT();
                    if (bSecC)
                    {
                        //we have uninstalled the component correctly
                        Common.Log.Info(String.Format("Component {0} with version {1} was uninstalled.", component.UniqueLabel, component.Version));
                        nCommponentsUninstalled.Add(component);
                    }
                    else
                    {
                        String ErrMsg = String.Format("Component {0} with version {1} was not uninstalled.", component.UniqueLabel, component.Version);
                        Common.Log.Error(ErrMsg);
                    }
                }

                //Write out installed components config file:
                foreach (ComponentConfig.Component component_correctlyUninstalled in nCommponentsUninstalled)
                {
                    component = component_correctlyUninstalled;
                    // RemoveComponent matches case-insensitively, so the entry is removed
                    // regardless of letter case.
                    _ComponentMGR.GetAllInstalledComponentsW().RemoveComponent(component.UniqueLabel);
                }
                Common.WriteOutChangesToInstalledConfig();
            }

            Common.Log.Info(String.Format("Exiting Uninstall() for Type {0} with bErrorsOccured set to = {1}", _ComponentMGR.GetType().Name, p_bErrorsOccured));
            return (!p_bErrorsOccured);
        }

        #region "IDisposable Interface Implementation"
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Repeated calls do nothing. The manager is disposed and dropped, so the installer must
        /// not be used afterwards.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    //dispose of managed class which has dispose member
                    _ComponentMGR.Dispose();
                    _ComponentMGR = default(T);
                }
                _disposed = true;
            }
        }
        #endregion

    }
    #endregion
}
