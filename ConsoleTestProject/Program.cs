/*
 * Opens a packet source, loads rule data into a protocol factory, then parses each packet that has
 * data and prints it to the console, stopping when the loader returns null.
 */
using System;
using GsmProtocols;
using ObjectModel.InformationElements;
using ObjectModel.Loaders;
using ObjectModel.Renderers;

namespace ConsoleTestProject
{
    class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            GsmXmlLoader loader = new GsmXmlLoader();
            if (loader.OpenDevice() == false)
                return;

            AnalyzeThisForms.Components.ProgramInfo info = new AnalyzeThisForms.Components.ProgramInfo();
            // The application's base directory is passed rather than the current working
            // directory.
            info.LoadPravidla(AppDomain.CurrentDomain.BaseDirectory);
            ProtocolFactory factory = new ProtocolFactory(info);
            InformationElementBase packet = null;
            while ((packet = loader.GetNextPacket()) != null)
            {
                if (packet.DataColl == null)
                    continue;

                factory.ParseProtocol(packet);


                // A console renderer must be attached before the two render calls, which print the
                // raw data and then the elements starting from 0.
                packet.SetRendererRecursive(new ConsoleTextRenderer());
                packet.RenderData(null);
                packet.RenderInformationElements(0);
                Console.WriteLine();
                Console.WriteLine("-----");
            }
        }
    }
}
