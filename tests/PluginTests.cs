/*
 * Checks plugin discovery by running it in a separate application domain whose base directory is
 * the build directory. PluginsAreFoundAndCreated creates that domain and instantiates Discovery
 * inside it. It then compares the strings returned by Run with an expected list, in the order Run
 * adds them. Finally it unloads the domain.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using AnalyzeThisForms.Components;
using ObjectModel.Loaders;
using Xunit;

namespace AnalyzeThis.Tests
{
    public class PluginTests
    {
        /// <summary>
        /// Bezi v domene s adresarem buildu jako zakladem, jako program: IQ loader je jen v Plugins/.
        /// </summary>
        public class Discovery : MarshalByRefObject
        {
            public string[] Run(string buildDir)
            {
                List<string> found = new List<string>();
                Directory.SetCurrentDirectory(buildDir);
                ProgramInfo info = new ProgramInfo();
                info.LoadPlugins(Path.Combine(buildDir, ProgramSettings.PluginsSubDir));
                found.AddRange(info.LoaderTypes.Keys);
                found.AddRange(info.OutputPlugins.Keys);

                LoaderBase loader = info.GetLoader("Loaders.IQLoader.IQLoaderPlugin");
                // The suffix is added only when the loader implements ILoaderHasSetupDialog, so
                // the expected name also checks that interface.
                found.Add(loader.Name + (loader is ILoaderHasSetupDialog ? " s dialogem" : ""));
                foreach (string field in new[] { "protocolProviderTypes", "demodProviderTypes", "filterProviderTypes" })
                {
                    // These private dictionaries are read by reflection. Their values' Name
                    // properties are sorted before joining, so the result doesn't depend on
                    // dictionary order.
                    IDictionary types = (IDictionary)loader.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(loader);
                    found.Add(string.Join(", ", types.Values.Cast<object>().Select(p => p.GetType().GetProperty("Name").GetValue(p)).OrderBy(n => n)));
                }
                found.Add(info.GetRenderer("Renderers.TextFileRenderer.TextFileRenderer").GetType().Name);
                // An unregistered loader name is expected to return null, which is recorded as
                // "True".
                found.Add((info.GetLoader("Nic") == null).ToString());
                return found.ToArray();
            }
        }

        [Fact]
        public void PluginsAreFoundAndCreated()
        {
            AppDomainSetup setup = new AppDomainSetup();
            setup.ApplicationBase = GsmTests.BuildDir;
            AppDomain domain = AppDomain.CreateDomain("plugins", null, setup);
            try
            {
                // Because Discovery derives from MarshalByRefObject, this returns a proxy, and Run
                // executes inside the new domain. Only the string array comes back.
                Discovery discovery = (Discovery)domain.CreateInstanceFromAndUnwrap(typeof(Discovery).Assembly.Location, typeof(Discovery).FullName);
                Assert.Equal(new[] {
                    "Loaders.IQLoader.IQLoaderPlugin",
                    "Renderers.TextFileRenderer.TextFileRenderer",
                    "IQ Loader s dialogem",
                    "MPT-1327",
                    "FSK demodulátor pro MPT-1327, Testovací demodulátor",
                    "Výchozí filtr",
                    "TextFileRenderer",
                    "True" }, discovery.Run(GsmTests.BuildDir));
            }
            finally
            {
                // Unloading in the finally block releases the domain and the plugin assemblies it
                // loaded, even when the assert fails.
                AppDomain.Unload(domain);
            }
        }
    }
}
