/*
 * Console entry point that compiles every XML protocol model from the models directory into an
 * assembly, loads that assembly and the plugins, then streams packets from a chosen loader through
 * a renderer. The first argument names the loader. The optional second argument names the
 * renderer, and console text is used without it. If either name is missing or unknown, the
 * available names are listed instead. Settings are saved only when the run reaches the end.
 */
using System;
using System.IO;
using AnalyzeThisForms.Components;
using MetaModel.Model;
using MetaModel.Model.DataSets;
using ObjectModel.InformationElements;
using ObjectModel.InformationElements.Renderers;
using ObjectModel.Loaders;
using ObjectModel.Protocols;
using ObjectModel.Renderers;

namespace AnalyzeThisForms
{
    /// <summary>
    /// Konzolovy start AnalyzeThis. Bez argumentu vypise nalezene loadery a renderery,
    /// jinak: AnalyzeThis.exe loader [renderer]
    /// </summary>
    class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            String dir = AppDomain.CurrentDomain.BaseDirectory;
            ProgramInfo info = new ProgramInfo();
            info.LoadSettings(dir);

            // preklad modelu protokolu do Pravidla.dll
            String pravidlaDir = Path.Combine(dir, info.Settings.PravidlaDirectory);
            Directory.CreateDirectory(pravidlaDir);
            MetaModel.Compiler.Compiler compiler = new MetaModel.Compiler.Compiler();
            compiler.CodeDir = pravidlaDir;
            compiler.AssemblyName = Path.Combine(pravidlaDir, info.PravidlaFileName);
            foreach (String modelFile in Directory.GetFiles(Path.Combine(dir, info.Settings.ModelsDirectory), "*.xml"))
                compiler.Models.Add(ProtocolModel.LoadFromXml(modelFile));
            ObjectReferenceLoadCache.ParseReferences();
            // The compiled assembly must exist before it is loaded on the next line, so compiling
            // comes first.
            compiler.Compile();
            info.LoadPravidla(pravidlaDir);

            info.LoadPlugins(Path.Combine(dir, info.Settings.PluginDirectory));
            LoaderBase loader = args.Length > 0 ? info.GetLoader(args[0]) : null;
            IInformationElementRenderer renderer = args.Length > 1 ? info.GetRenderer(args[1]) : new ConsoleTextRenderer();
            if (loader == null || renderer == null)
            {
                // With no arguments only the lists print. With one argument the renderer defaults
                // to console text, so the renderer message can only appear when two arguments were
                // given.
                if (args.Length > 0)
                    Console.WriteLine(loader == null ? "Neznamy loader: " + args[0] : "Neznamy renderer: " + args[1]);
                Console.WriteLine("Loadery:");
                foreach (String name in info.LoaderTypes.Keys)
                    Console.WriteLine("  " + name);
                Console.WriteLine("Renderery:");
                foreach (String name in info.OutputPlugins.Keys)
                    Console.WriteLine("  " + name);
                return;
            }

            // The loader's setup dialog runs before the device opens.
            if (loader is ILoaderHasSetupDialog)
                ((ILoaderHasSetupDialog)loader).SetupDialog();
            // A failed open or a failed renderer setup returns early, which skips saving settings.
            if (!loader.OpenDevice())
                return;
            ProtocolFactoryBase factory = loader.getProtocolFactory(info);
            if (!renderer.SetUp())
                return;

            InformationElementBase packet;
            // The loop ends when the loader returns null. Each packet is parsed first, then given
            // the renderer, and then its data and its elements are rendered, starting at level 0.
            while ((packet = loader.GetNextPacket()) != null)
            {
                factory.ParseProtocol(packet);
                packet.SetRendererRecursive(renderer);
                packet.RenderData(null);
                packet.RenderInformationElements(0);
            }
            renderer.Close();
            loader.CloseDevice();
            info.SaveSettings(dir);
        }
    }
}
