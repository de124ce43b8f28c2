/*
 * Manages binary components that ship as embedded resources inside assemblies named
 * "Component.Binary." plus each component's unique label. It compares the embedded component list
 * from Common.EmbeddedConfig with the installed list from Common.InstalledConfig. It extracts the
 * files of any component that is missing or differs, and caches each loaded assembly by label.
 * InstantiateLoadedComponents then builds one IInstallComponent per cached assembly and hands the
 * shared SetupEvents to components that implement ISetup. Dispose deletes the embedded components'
 * temp files and drops the cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;
using static Installables.All.ComponentConfig;



namespace Installables.All
{
    public class Component_Binary_Manager : IDisposable, IManageComponents
    {
        private bool _disposed = false;
        /// <summary>
        /// Keyed by UniqueLabel, so reloading the same label replaces the entry instead of
        /// duplicating it; filled by extraction or by the filtered GetAllInstalledComponents, and
        /// read by InstantiateLoadedComponents.
        /// </summary>
        private Dictionary<string, Assembly> _componentsLoaded = new Dictionary<string, Assembly>();




        public Component_Binary_Manager()
        { }

        /// <summary>
        /// Passes true, so temp-file deletion also runs from the finalizer when Dispose was never
        /// called.
        /// </summary>
        ~Component_Binary_Manager()
        {
            Dispose(true);
        }




        /// <summary>
        /// Returns true when nothing is installed, when the installed and embedded counts differ,
        /// or when an embedded label is missing or compares unequal; for example, 3 installed and 3
        /// embedded that all match give false.
        /// </summary>
        public bool AreNewerComponentsAvailable()
        {
            #region comparison 
            if (GetAllInstalledComponents() == null)
            {
              return true;
            }
            else if (GetAllInstalledComponents().Length != GetAllEmbeddedComponents().Length)
            {
              return true;
            }
            else
            {
              foreach (Component component in GetAllEmbeddedComponents())
              {
                int index =
                  Common.GetIndexForComponentUniqueLabel(component.UniqueLabel, GetAllInstalledComponents());

                if (index == -1)
                {
                  return true;
                }
                else if (GetAllInstalledComponents()[index].CompareTo(component) != 0)
                {
                  return true;
                }
              }

              return false;
            }
            #endregion

        }

        public IInstallComponent[] GetNewerComponents(ref SetupEvents setupEventObj)
        {
            #region Extract newer components
            // With nothing installed, every embedded component is treated as newer and extracted.
            bool isInstalledTestUnnessesary = GetAllInstalledComponents() == null;
              foreach (Component component in GetAllEmbeddedComponents())
              {
                bool isNewerVersion = true;

                if (isInstalledTestUnnessesary == false)
                {
                  int index =
                    Common.GetIndexForComponentUniqueLabel(component.UniqueLabel, GetAllInstalledComponents());

                  if (index != -1)
                    isNewerVersion = GetAllInstalledComponents()[index].CompareTo(component) != 0;
                }

                if (isNewerVersion)
                {
                  // A failed extraction is only logged; the loop continues and the assemblies
                  // already cached are still instantiated.
                  if (ExtractComponentFromResourceToTempFileLocation(component) == false)
                    Common.Log.Error(string.Format("Failed to Extract Component {0}", component.UniqueLabel));
                }
              }
              #endregion
              // Instantiation covers every assembly in the cache, including any cached by earlier
              // calls on this instance.
              return InstantiateLoadedComponents(ref setupEventObj);
        }

        /// <summary>
        /// For each cached assembly, creates the first type whose interfaces include one named
        /// IInstallComponent. If it finds none, it logs an error and skips that assembly. Returns
        /// an empty array when the cache is empty.
        /// </summary>
        private IInstallComponent[] InstantiateLoadedComponents(ref SetupEvents setupEventObj)
        {
              #region Load newer components
              List<IInstallComponent> componentObjects = new List<IInstallComponent>();
              if (_componentsLoaded.Count > 0)
              {
                IInstallComponent component;
                Type[] typesinAssembly;

                foreach (Assembly assembly in _componentsLoaded.Values)
                {
                    // Reset per assembly so that an instance from the previous assembly is never
                    // added again when this one lacks a matching type.
                    component = null;
                  typesinAssembly = assembly.GetTypes();

                  foreach (Type type in typesinAssembly)
                  {
                    if (type.GetInterface(typeof(IInstallComponent).Name) != null)
                    {
                      component = (IInstallComponent)assembly.CreateInstance(type.FullName);
                      // Only the first matching type in each assembly is instantiated.
                      break;
                    }
                  }

                  if (component == null)
                  {
                    Common.Log.Error(String.Format("Component {0} contains no IInstallComponent Definition.", Yaulw.Assembly.AssemblyW.GetAssemblyName(assembly)));
                  }
                  else
                  {
                      if (component is ISetup)
                          ((ISetup)component).ComponentLoaded(ref setupEventObj);

                      componentObjects.Add(component);
                  }
                }
              }
            
              return componentObjects.ToArray();
              #endregion
        }




        /// <summary>
        /// Loads the assembly "Component.Binary." plus the unique label for each installed component
        /// in the list (all when blank) and returns one IInstallComponent per loaded assembly.
        /// </summary>
        public IInstallComponent[] GetAllInstalledComponents(string ComponentsSeperatedbySemiColonOrBlankForAll, ref SetupEvents setupEventObj)
        {
            // Cleared so that only the requested labels are instantiated, not assemblies left over
            // from extraction.
            _componentsLoaded.Clear();
            // A null installed list becomes empty. The filter is split on ';' and matched exactly,
            // so "A;B" loads only A and B, and a blank string loads all.
            foreach (Component installedComponent in GetAllInstalledComponents() ?? new Component[0])
                if (String.IsNullOrEmpty(ComponentsSeperatedbySemiColonOrBlankForAll) || Array.IndexOf(ComponentsSeperatedbySemiColonOrBlankForAll.Split(';'), installedComponent.UniqueLabel) != -1)
                    _componentsLoaded[installedComponent.UniqueLabel] = Assembly.Load("Component.Binary." + installedComponent.UniqueLabel);
            return InstantiateLoadedComponents(ref setupEventObj);
        }

        public Component[] GetAllInstalledComponents()
        {
            // Returns null rather than an empty array when there is no config or no component;
            // AreNewerComponentsAvailable and GetNewerComponents test for that null.
            if (Common.InstalledConfig != null && Common.InstalledConfig.BinaryComponents.Components.Length > 0)
                return Common.InstalledConfig.BinaryComponents.Components;

            return null;
        }

        public ComponentW GetAllInstalledComponentsW()
        {
            return Common.InstalledConfig.BinaryComponents;
        }

        public Component[] GetAllEmbeddedComponents()
        {
            if (Common.EmbeddedConfig != null && Common.EmbeddedConfig.BinaryComponents.Components.Length > 0)
                return Common.EmbeddedConfig.BinaryComponents.Components;

            // An empty array instead of null lets callers loop over the result without a check.
            return new Component[0];
        }




        private bool ExtractComponentFromResourceToTempFileLocation(Component component)
        {
            if (component != null)
            {
                for (int index = 0; index < component.FileNames.Length; index++)
                {
                    string ComponentAssemblyName = String.Format("Component.Binary.{0}", component.UniqueLabel);
                    Assembly parentComponentAssemblyInfo = Assembly.Load(ComponentAssemblyName);

                    if(parentComponentAssemblyInfo == null)
                        return false;

                    _componentsLoaded[component.UniqueLabel] = parentComponentAssemblyInfo;

                    string resourceFileName = component.FileNames[index];
                    string tempFileName = component.TempFileNamesNPath[index];

                    // An existing temp file is kept as it is and is not overwritten.
                    if (File.Exists(tempFileName) == false)
                    {
                        using (BinaryReader reader = new BinaryReader(parentComponentAssemblyInfo.GetManifestResourceStream(ComponentAssemblyName + "." + resourceFileName)))
                        {
                            using (BinaryWriter writer = new BinaryWriter(new FileStream(tempFileName, FileMode.Create)))
                            {
                                #region Write src to dest
                                // Copies in 64 KB chunks until Read returns 0 at the end of the
                                // resource stream.
                                byte[] buffer = new byte[65536];
                                int count = reader.Read(buffer, 0, buffer.Length);

                                while (count > 0)
                                {
                                    writer.Write(buffer, 0, count);
                                    count = reader.Read(buffer, 0, buffer.Length);
                                }

                                writer.Flush();
                                #endregion
                            }
                        }
                    }

                }

                return true;
            }
            else
                return false;
        }




        public void Dispose()
        {
            Dispose(true);
            // Stops the finalizer from repeating the cleanup that has just run.
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The _disposed flag makes repeated calls do nothing. With disposing true, it deletes any
        /// temp files of embedded components that exist and then nulls the cache, so later calls
        /// that use the cache would fail.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (_disposed == false)
            {
                if (disposing)
                {
                    #region If temp resource files/unnessesary files exist.. release their locks when finished with them by deleting them
                    Component[] embeddedComponents = GetAllEmbeddedComponents();
                    if (embeddedComponents != null)
                    {
                        foreach (Component component in embeddedComponents)
                        {
                            foreach (string fileNPath in component.TempFileNamesNPath)
                            {
                                if (File.Exists(fileNPath)) File.Delete(fileNPath);
                            }
                        }
                    }

                    _componentsLoaded.Clear();
                    _componentsLoaded = null;
                    #endregion
                }

                _disposed = true;
            }
        }
    }
}
