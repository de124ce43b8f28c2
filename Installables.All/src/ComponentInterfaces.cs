/*
 * Declares the contracts for installable components. Each component exposes its Component
 * description and bool-returning before, main and after steps for install and uninstall, plus a
 * flag saying whether it supports uninstall. A manager contract compares installed components with
 * embedded ones and turns them into component objects. ISetup lets a loaded component receive the
 * shared SetupEvents by reference.
 */
using static Installables.All.ComponentConfig;


namespace Installables.All
{
    public interface IInstallComponent
    {
        Component GetComponent();

        bool BEFORE_INSTALLING_COMPONENT();
        bool INSTALL_COMPONENT();
        bool AFTER_INSTALLING_COMPONENT();

        bool SUPPORTS_UNINSTALL();
        bool BEFORE_UNINSTALLING_COMPONENT();
        bool UNINSTALL_COMPONENT();
        bool AFTER_UNINSTALLING_COMPONENT();
    }

    public interface IManageComponents
    {
        bool AreNewerComponentsAvailable();
        /// <summary>
        /// The SetupEvents object is passed by reference so that each returned component can
        /// subscribe to it through ISetup.
        /// </summary>
        IInstallComponent[] GetNewerComponents(ref SetupEvents setupEventObj);
        IInstallComponent[] GetAllInstalledComponents(string ComponentsSeperatedbySemiColonOrBlankForAll, ref SetupEvents setupEventObj);
        Component[] GetAllInstalledComponents();
        ComponentW GetAllInstalledComponentsW();
        Component[] GetAllEmbeddedComponents();

    }

    public interface ISetup
    {
        void ComponentLoaded(ref SetupEvents subscribeToDesiredEvents);
    }

    public enum InstallConfig
    {
        WelnenixMD = 0,
        QuaderoClinical = 1,
    }
}
