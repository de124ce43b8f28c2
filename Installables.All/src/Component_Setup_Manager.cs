/*
 * Decides which setup components bundled with the program differ from those recorded as installed,
 * loads the matching "Component.Setup.<UniqueLabel>" assemblies, and turns each one into an
 * IInstallComponent object. The install path and the uninstall path both fill _componentsLoaded
 * and then share InstantiateLoadedComponents. That method creates one object per loaded assembly
 * and hands the caller's SetupEvents to each object that implements ISetup. The embedded and
 * installed component lists both come from the configs held by Common.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Installables.All
{
    public class Component_Setup_Manager : IDisposable, IManageComponents
    {
        //Should I dispose? (has the Dispose() method been called yet)
        private Boolean _disposed = false;

        //ComponentsLoaded by UniqueLabel, Assembly pairs
        private Dictionary<String, Assembly> _componentsLoaded = new Dictionary<String, Assembly>();

        public Component_Setup_Manager()
        {
        }

        ~Component_Setup_Manager()
        {
            Dispose(true);
        }

        #region IManageComponents
        /// <summary>
        /// Returns true when nothing is recorded as installed, or when the counts differ. It also
        /// returns true when any embedded component has no installed entry with the same label
        /// (case-insensitive), or has one with a different Version. Version is compared as text, so
        /// any difference counts, not only a higher one. Example: installed A 1.0 and B 2.0 against
        /// embedded A 1.0 and B 2.1 gives true at B.
        /// </summary>
        public Boolean AreNewerComponentsAvailable()
        {
            ComponentConfig.Component[] ArrayInstalledComponents = GetAllInstalledComponents();
            if (ArrayInstalledComponents == null)
                return true;
            if (ArrayInstalledComponents.Length != GetAllEmbeddedComponents().Length)
                return true;

            foreach (ComponentConfig.Component component in GetAllEmbeddedComponents())
            {
                Int32 i = Common.GetIndexForComponentUniqueLabel(component.UniqueLabel, ArrayInstalledComponents);
                if (i == -1)
                    return true;
                if (ArrayInstalledComponents[i].CompareTo(component) != 0)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Loads assemblies for embedded components that are not installed or whose installed
        /// Version differs, then instantiates everything in _componentsLoaded. The dictionary is
        /// not cleared here, so assemblies loaded by earlier calls are instantiated again. Loading
        /// the same label again replaces its entry.
        /// </summary>
        public IInstallComponent[] GetNewerComponents(ref SetupEvents setupEventObj)
        {
            #region Do i need to load the assemblies?
            Boolean AreAnyComponentsInstalled = (GetAllInstalledComponents() != null);

            foreach (ComponentConfig.Component embeddedComponent in GetAllEmbeddedComponents())
            {
                Boolean bNeedToLoadInAssembly = true;
                if (AreAnyComponentsInstalled)
                {
                    Int32 indexInstalled = Common.GetIndexForComponentUniqueLabel(embeddedComponent.UniqueLabel, GetAllInstalledComponents());
                    if (indexInstalled != -1)
                        bNeedToLoadInAssembly = GetAllInstalledComponents()[indexInstalled].CompareTo(embeddedComponent) != 0;
                }
                if (bNeedToLoadInAssembly)
                {
                    // Assembly.Load throws when no assembly with this name can be found, which
                    // ends the whole call.
                    String AssemblName_Complete = "Component.Setup." + embeddedComponent.UniqueLabel;
                    _componentsLoaded[embeddedComponent.UniqueLabel] = System.Reflection.Assembly.Load(AssemblName_Complete);
                }
            }
            #endregion
            return InstantiateLoadedComponents(ref setupEventObj);
        }

        /// <summary>
        /// For each loaded assembly, creates the first type that implements an interface named
        /// IInstallComponent, using its parameterless constructor. Assemblies without such a type
        /// are logged and left out, so the result can be shorter than _componentsLoaded. An empty
        /// dictionary gives an empty array, not null.
        /// </summary>
        private IInstallComponent[] InstantiateLoadedComponents(ref SetupEvents setupEventObj)
        {
            #region Instantiate the IInstallComponent object all loaded Components
            List<IInstallComponent> InstalledComponentsAvailable = new List<IInstallComponent>();
            if (_componentsLoaded.Count > 0)
            {
                foreach (Assembly assemblyComponent in _componentsLoaded.Values)
                {
                    IInstallComponent IINSTALLComponentObj = null;
                    Type[] typesInAssembly = assemblyComponent.GetTypes();
                    foreach (Type type in typesInAssembly)
                    {
                        if ((type.GetInterface(typeof(IInstallComponent).Name) != null))
                        {
                            IINSTALLComponentObj = (IInstallComponent)assemblyComponent.CreateInstance(type.FullName);
                            break;
                        }
                    }

                    if (IINSTALLComponentObj == null)
                    {
                        Common.Log.Error(String.Format("Component {0} contains no IInstallComponent Definition.", Yaulw.Assembly.AssemblyW.GetAssemblyName(assemblyComponent)));
                        continue;
                    }

                    //Make sure we pass the SetupEvents object whereever it is needed
                    if (IINSTALLComponentObj is ISetup)
                        ((ISetup)IINSTALLComponentObj).ComponentLoaded(ref setupEventObj);

                    InstalledComponentsAvailable.Add(IINSTALLComponentObj);
                }
            }
            #endregion
            return InstalledComponentsAvailable.ToArray();
        }

        /// <summary>
        /// Loads the assembly "Component.Setup.&lt;UniqueLabel&gt;" for each installed component in
        /// the list (all when blank) and returns one IInstallComponent per loaded assembly.
        /// </summary>
        public IInstallComponent[] GetAllInstalledComponents(String ComponentsSeperatedbySemiColonOrBlankForAll, ref SetupEvents setupEventObj)
        {
            // Clearing first limits the result to this call's selection, dropping assemblies
            // loaded by an earlier GetNewerComponents.
            _componentsLoaded.Clear();
            // The split list is matched exactly and case-sensitively: "A;B" selects labels A and B
            // but not a. An empty or null list selects every installed component, and when nothing
            // is installed the loop sees an empty array.
            foreach (ComponentConfig.Component installedComponent in GetAllInstalledComponents() ?? new ComponentConfig.Component[0])
                if (String.IsNullOrEmpty(ComponentsSeperatedbySemiColonOrBlankForAll) || Array.IndexOf(ComponentsSeperatedbySemiColonOrBlankForAll.Split(';'), installedComponent.UniqueLabel) != -1)
                    _componentsLoaded[installedComponent.UniqueLabel] = System.Reflection.Assembly.Load("Component.Setup." + installedComponent.UniqueLabel);
            return InstantiateLoadedComponents(ref setupEventObj);
        }



        /// <summary>
        /// Returns null rather than an empty array when nothing is recorded, and callers test for
        /// null. The array is a copy made by ComponentW, so editing its slots does not change the
        /// config.
        /// </summary>
        public ComponentConfig.Component[] GetAllInstalledComponents()
        {
            if (Common.InstalledConfig != null && Common.InstalledConfig.SetupComponents.Components.Length > 0)
                return Common.InstalledConfig.SetupComponents.Components;
            return null;
        }
        /// <summary>
        /// Returns the live wrapper, so AddUpdateComponent and RemoveComponent on it change
        /// Common.InstalledConfig directly. Those changes are saved only by
        /// Common.WriteOutChangesToInstalledConfig.
        /// </summary>
        public ComponentConfig.ComponentW GetAllInstalledComponentsW()
        {
            return Common.InstalledConfig.SetupComponents;
        }

        /// <summary>
        /// Unlike GetAllInstalledComponents, returns an empty array when nothing is embedded, so
        /// callers can loop without a null check.
        /// </summary>
        public ComponentConfig.Component[] GetAllEmbeddedComponents()
        {
            if (Common.EmbeddedConfig != null && Common.EmbeddedConfig.SetupComponents.Components.Length > 0)
                return Common.EmbeddedConfig.SetupComponents.Components;
            return new ComponentConfig.Component[0];
        }
        #endregion

        #region "IDisposable Interface Implementation"
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The _disposed flag makes repeated calls do nothing. The dictionary is set to null, so
        /// the manager must not be used for loading after disposal.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    //dispose of managed class which has dispose member
                    _componentsLoaded.Clear();
                    _componentsLoaded = null;
                }
                _disposed = true;
            }
        }
        #endregion
    }
}
