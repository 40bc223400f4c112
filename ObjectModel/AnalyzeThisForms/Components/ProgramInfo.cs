/*
 * Keeps registries of types found by reflection and creates instances of them by full type name.
 * LoadPravidla reads one assembly from a directory and keeps its public classes that implement
 * IObjectbase in types, then raises PravidlaLoadedEvent. UnloadPravidla empties that map, raises
 * UnloadPravidlaEvent and forces a collection. LoadPlugins scans a directory's DLLs and sorts
 * public classes into protocol factory, loader and renderer maps. Each Get method looks a name up
 * in one map and returns null when the name is absent, so nothing can be created before the
 * matching Load call has run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using ObjectModel.Loaders;
using ObjectModel.Protocols;
using ObjectModel.InformationElements.Renderers;
using System.Reflection;
using ObjectModel.InformationElements;

namespace AnalyzeThisForms.Components
{
    [Serializable()]
    public class ProgramInfo
    {
        /// <summary>
        /// Default name of the rule assembly, joined to the directory passed to LoadPravidla.
        /// </summary>
        private String pravidlaFileName = "Pravidla.dll";

        private ProgramSettings settings;
        private AppDomain domain;

        /// <summary>
        /// Keys are Type.FullName, so callers of GetObject must pass the namespace-qualified name.
        /// </summary>
        private Dictionary<String, Type> types = new Dictionary<String, Type>();
        /// <summary>
        /// Filled by LoadPlugins, together with the two maps below, and cleared at the start of
        /// each call.
        /// </summary>
        private Dictionary<String, Type> loaderTypes = new Dictionary<String, Type>();
        private Dictionary<String, Type> protocolFactoryTypes = new Dictionary<String, Type>();
        private Dictionary<String, Type> outputPlugins = new Dictionary<String, Type>();

        public event UnloadPravidlaEventHandler UnloadPravidlaEvent;
        public event UnloadPravidlaEventHandler PravidlaLoadedEvent;

        public ProgramInfo()
        {
        }

        #region Properties

        public String PravidlaFileName
        {
            get { return pravidlaFileName; }
            set { pravidlaFileName = value; }
        }
        public Dictionary<String, Type> Types
        {
            get { return types; }
        }

        public ProgramSettings Settings
        {
            get { return settings; }
            set { settings = value; }
        }

        public Dictionary<string, Type> OutputPlugins
        {
            get { return outputPlugins; }
            set { outputPlugins = value; }
        }

        public Dictionary<string, Type> LoaderTypes
        {
            get { return loaderTypes; }
            set { loaderTypes = value; }
        }
        #endregion

        #region Methods

        public void LoadPravidla(String dir)
        {
            // If the file is missing, the method returns without clearing types or raising the
            // event, so any types loaded earlier stay registered.
            String fileName = Path.Combine(dir, pravidlaFileName);
            if (!File.Exists(fileName))
                return; // pravidla not found

            // Reading the bytes first makes the assembly load from memory rather than from the
            // file path.
            byte[] rawAssembly = File.ReadAllBytes(fileName);
            Assembly assembly = Assembly.Load(rawAssembly);
            
            // get the actual types which implement the IObjectbase interface
            types.Clear();
            // GetTypes also returns non-public and non-class types, which the check below skips.
            Type[] exportedTypes = assembly.GetTypes();
            foreach (Type type in exportedTypes)
            {
                if (!type.IsClass || type.IsNotPublic)
                    continue;
                Type[] interfaces = type.GetInterfaces();
                // GetInterfaces includes interfaces inherited from base classes, so any subclass
                // of InformationElementBase qualifies.
                if (interfaces.Contains(typeof(IObjectbase)))
                {
                    types.Add(type.FullName, type);
                }
            }
            // Raised only after the map is filled, so handlers can already query Types.
            if (PravidlaLoadedEvent != null)
                PravidlaLoadedEvent();
        }

        public void UnloadPravidla()
        {
            // The map is cleared before listeners are told, so handlers already see an empty
            // Types.
            types.Clear();
            if (UnloadPravidlaEvent != null)
                UnloadPravidlaEvent();
            // force garbage collector to release all the types & metadata listed in types...
            GC.Collect();
        }

        public void LoadPlugins(String pluginDir)
        {
            loaderTypes.Clear();
            outputPlugins.Clear();
            protocolFactoryTypes.Clear();
            // Adds the Plugins folder under the application base to the assembly probing path, so
            // assemblies that plugins reference can be found there.
            AppDomain.CurrentDomain.AppendPrivatePath(ProgramSettings.PluginsSubDir);

            String[] pluginFileNames = Directory.GetFiles(pluginDir, "*.dll");
            foreach (String pluginFileName in pluginFileNames)
            {
                String file = Path.Combine(pluginDir, pluginFileName);
                Assembly assembly = Assembly.LoadFile(file);

                // get the protocol factories, loaders and renderers from the plugin
                Type[] exportedTypes = assembly.GetTypes();
                foreach (Type type in exportedTypes)
                {
                    if (!type.IsClass || type.IsNotPublic)
                        continue;
                    // The checks are ordered so that each type lands in at most one map.
                    // IsSubclassOf also matches indirect subclasses. Two plugins exporting the
                    // same FullName make Add throw, which stops the rest of the scan.
                    if (type.IsSubclassOf(typeof(ProtocolFactoryBase)))
                    {
                        // found protocol factory
                        protocolFactoryTypes.Add(type.FullName, type);
                    }
                    else if (type.IsSubclassOf(typeof(LoaderBase)))
                    {
                        // found loader
                        loaderTypes.Add(type.FullName, type);
                    }
                    else
                    {
                        Type[] interfaces = type.GetInterfaces();
                        // Renderers are recognised by interface rather than by base class.
                        if (interfaces.Contains(typeof(IInformationElementRenderer)))
                        {
                            // found renderer
                            outputPlugins.Add(type.FullName, type);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// loads the settings from Program.Settings file in specified directory
        /// </summary>
        /// <param name="settingDir"></param>
        public void LoadSettings(String settingDir)
        {
            // Replaces settings with either the deserialized file or a fresh set of defaults.
            settings = ProgramSettings.Load(settingDir);
        }
        public void SaveSettings(String settingDir)
        {
            // Requires settings to be set, by LoadSettings or the property, before it is called.
            settings.Save(settingDir);
        }
        public Object GetObject(String typeName, InformationElementBase parent, int dataBase, int dataOffset)
        {
            Object retValue = null;
            if (types.ContainsKey(typeName))
            {
                Type type = types[typeName];
                // Activator picks a constructor taking (parent, dataBase, dataOffset). A
                // registered type without one throws MissingMethodException.
                retValue = Activator.CreateInstance(type, parent, dataBase, dataOffset);
            }
            return retValue;
        }

        public LoaderBase GetLoader(String typeName)
        {
            Object retValue = null;
            if (loaderTypes.ContainsKey(typeName))
            {
                // Needs a public parameterless constructor. The as cast below yields null if the
                // instance is not a LoaderBase.
                retValue = Activator.CreateInstance(loaderTypes[typeName]);
            }
            return retValue as LoaderBase;
        }
        public ProtocolFactoryBase GetProtocolFactory(String typeName)
        {
            Object retValue = null;
            if (protocolFactoryTypes.ContainsKey(typeName))
            {
                Type type = protocolFactoryTypes[typeName];
                // The factory receives this ProgramInfo as its only constructor argument.
                retValue = Activator.CreateInstance(type, this);
            }
            return retValue as ProtocolFactoryBase;
        }

        public IInformationElementRenderer GetRenderer(String typeName)
        {
            Object retValue = null;
            if (outputPlugins.ContainsKey(typeName))
            {
                // Created with a parameterless constructor, the same way loaders are.
                retValue = Activator.CreateInstance(outputPlugins[typeName]);
            }
            return retValue as IInformationElementRenderer;
        }
        #endregion
    }
}
