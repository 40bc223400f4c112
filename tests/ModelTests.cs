/*
 * Tests the object model through its public members: loading and unloading rules on ProgramInfo
 * along with its events, a ProgramSettings round trip through a directory, bit extraction in
 * InformationSubElement through a small subclass, and console rendering of a packet. Each test
 * builds its own objects. The only shared state is Console.Out, which the rendering test swaps and
 * then restores.
 */
using System;
using System.IO;
using AnalyzeThisForms.Components;
using ObjectModel.InformationElements;
using ObjectModel.Renderers;
using Xunit;

namespace AnalyzeThis.Tests
{
    public class ModelTests
    {
        /// <summary>
        /// A minimal concrete subclass that fills the base's protected data fields directly, so bit
        /// decoding can be tested without loading any rules.
        /// </summary>
        class Bits : InformationSubElement
        {
            private int length;
            public Bits(byte[] bytes, int dataBase_, int dataOffset_, int length_)
            {
                data = new DataCollection(bytes);
                dataBase = dataBase_;
                dataOffset = dataOffset_;
                length = length_;
                setDataValue();
            }
            public override int Length { get { return length; } }
        }

        [Fact]
        public void PravidlaLoadBuildAndUnload()
        {
            ProgramInfo info = new ProgramInfo();
            int loaded = 0, unloaded = 0;
            info.PravidlaLoadedEvent += () => loaded++;
            info.UnloadPravidlaEvent += () => unloaded++;
            info.LoadPravidla(GsmTests.BuildDir);
            Assert.Equal(1, loaded);
            Assert.Contains("Protocols.GsmTest.RR", info.Types.Keys);

            InformationElementBase packet = new InformationElementBase();
            packet.DataColl = new DataCollection(new byte[] { 0x00, 0x06, 0x3C, 0x00 });
            object rr = info.GetObject("Protocols.GsmTest.RR", packet, 1, 0);
            Assert.Equal("RR INITIALISATION REQUEST", ((InformationElementBase)rr).Items["Message type"].ToString());
            Assert.Null(info.GetObject("Protocols.GsmTest.XX", packet, 1, 0));

            info.UnloadPravidla();
            Assert.Equal(1, unloaded);
            Assert.Empty(info.Types);
            Assert.Null(info.GetObject("Protocols.GsmTest.RR", packet, 1, 0));

            // Loading from the temp directory should leave Types empty and not raise the loaded
            // event, so the count stays at 1.
            info.LoadPravidla(Path.GetTempPath());
            Assert.Equal(1, loaded);
            Assert.Empty(info.Types);
        }

        [Fact]
        public void SettingsSavedAreLoadedBack()
        {
            // A fresh GUID-named directory keeps this run's settings file apart from any other.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            ProgramSettings settings = new ProgramSettings();
            settings.PluginDirectory = "/p";
            settings.PravidlaDirectory = "/r";
            settings.ModelsDirectory = "/m";
            settings.Save(dir);
            ProgramSettings loaded = ProgramSettings.Load(dir);
            Assert.Equal("/p", loaded.PluginDirectory);
            Assert.Equal("/r", loaded.PravidlaDirectory);
            Assert.Equal("/m", loaded.ModelsDirectory);
        }

        [Fact]
        public void SubElementDecodesBitsFromOffset()
        {
            byte[] bytes = { 0xFF, 0x5A, 0xC3 };
            // The offset counts bits from the most significant bit of the byte at dataBase and may
            // run into the next byte. From 0x5A, skip four bits to get 1010, then take the top
            // four bits of 0xC3 for 1100, giving 0xAC.
            Assert.Equal(0xACL, new Bits(bytes, 1, 4, 8).Value);  // 1010 | 1100
            Assert.Equal(0x5L, new Bits(bytes, 1, 1, 3).Value);   // 0[101]1010
            Assert.Equal(0xC3L, new Bits(bytes, 2, 0, 8).Value);
        }

        [Fact]
        public void ConsoleRendererWritesHexRowsAndIndentedTree()
        {
            byte[] bytes = new byte[18];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = (byte)i;
            InformationElementBase packet = new InformationElementBase();
            packet.DataColl = new DataCollection(bytes);
            InformationElementBase child = new InformationElementBase();
            child.Items.Add("b", "2");
            packet.Items.Add("a", "1");
            packet.Items.Add("child", child);
            // The renderer is set recursively so the nested child renders too.
            packet.SetRendererRecursive(new ConsoleTextRenderer());

            TextWriter old = Console.Out;
            StringWriter sw = new StringWriter();
            // The finally block restores the real Console.Out even if rendering throws, so other
            // tests don't write into this buffer.
            Console.SetOut(sw);
            try
            {
                packet.RenderData(null);
                packet.RenderInformationElements(0);
            }
            finally
            {
                Console.SetOut(old);
            }
            string nl = Environment.NewLine;
            // Eighteen bytes give one full row of sixteen, split by a dash after eight, and a row
            // of two. The prefix 001 is the row number, not the byte offset. The child entry
            // prints no line of its own, and its item is indented by three spaces.
            Assert.Equal("000: 00 01 02 03 04 05 06 07 - 08 09 0a 0b 0c 0d 0e 0f " + nl
                + "001: 10 11 " + nl
                + "a: 1" + nl
                + "   b: 2" + nl, sw.ToString());
        }
    }
}
