/*
 * Exercises the I/Q loading chain. WriteIQFile synthesizes an FSK CSV from known bits, and
 * FileDataProvider reads it through DefaultFilter and mpt1327FSKdemod into mpt1327provider, which
 * must give back the codewords and then signal end of stream. Other tests cover file format
 * errors, sample rate refusals, and the analyzer source fed from the file named by
 * RSSPECAN_IQ_FILE. They also cover the test demodulator reading vstup.txt, PluginSettings setter
 * checks, and the settings panel's error dialog. Some tests change the process current directory
 * and environment variables, so they rely on the assembly-wide switch in MetaModelTests that turns
 * off parallel test runs.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Loaders.IQLoader;
using Loaders.IQLoader.Embeded;
using Loaders.IQLoader.GUI;
using Loaders.IQLoader.mpt1327;
using Loaders.IQLoader.mpt1327FSKdemod;
using Loaders.IQLoader.mptDemod;
using Xunit;

namespace AnalyzeThis.Tests
{
    public class IQLoaderTests
    {
        /// <summary>
        /// The first and last values have the top bit set, so the cast to long in WriteIQFile makes
        /// them negative. Convert.ToString(long, 2) still yields all 64 two's complement bits for
        /// them.
        /// </summary>
        public static readonly ulong[] Codewords = { 0x8123456789ABCDEFUL, 0x0F0F00FF1234ABCDUL, 0xFFFFFFFFFFFFFFFFUL };

        /// <summary>
        /// Zapise FSK signal MPT-1327 (5 vzorku na bit, bit 1 otaci fazi vpred): 16 bitu 1010, synchronizace 0xC4D7, kodova slova.
        /// </summary>
        public static string WriteIQFile(ulong[] codewords)
        {
            // Sixteen alternating bits open the bit stream ahead of the sync word.
            StringBuilder bits = new StringBuilder("1010101010101010");
            // 0xC4D7 has its top bit set, so its binary string is already 16 characters and needs
            // no padding.
            bits.Append(Convert.ToString(0xC4D7, 2));
            foreach (ulong cw in codewords)
                bits.Append(Convert.ToString((long)cw, 2).PadLeft(64, '0'));
            StringBuilder csv = new StringBuilder("I;Q\n");
            double phase = 0;
            // A first sample at phase 0 precedes the modulated samples.
            csv.AppendLine("1;0");
            foreach (char bit in bits.ToString())
                for (int i = 0; i < 5; i++)
                {
                    // Each sample turns the phase 0.5 radian forward for a 1 and backward for a 0,
                    // so one bit moves it 2.5 radians. At the 6000 sample rate used here, five
                    // samples per bit means 1200 bits per second.
                    phase += bit == '1' ? 0.5 : -0.5;
                    csv.AppendLine(Math.Cos(phase).ToString(CultureInfo.InvariantCulture) + ";" + Math.Sin(phase).ToString(CultureInfo.InvariantCulture));
                }
            string file = Path.GetTempFileName();
            File.WriteAllText(file, csv.ToString());
            return file;
        }

        public static PluginSettings FileSettings(string file, int sampleRate)
        {
            PluginSettings settings = new PluginSettings();
            settings.FilePath = file;
            settings.SampleRate = sampleRate;
            return settings;
        }

        [Fact]
        public void FileSourceGivesCodewordsThenEnds()
        {
            // The chain runs file, then DefaultFilter, then FSK demodulator, then protocol
            // provider, each stage wrapping the previous one.
            PluginSettings settings = FileSettings(WriteIQFile(Codewords), 6000);
            FileDataProvider data = new FileDataProvider(settings);
            mpt1327provider protocol = new mpt1327provider(settings, new mpt1327FSKdemod(settings, new DefaultFilter(settings, data)));
            foreach (ulong cw in Codewords)
                Assert.Equal(BitConverter.GetBytes(cw), protocol.getDataFrame().Reverse());
            // Once the file's samples run out, the protocol layer reports EndOfStreamException
            // instead of returning a partial frame.
            Assert.Throws<EndOfStreamException>(() => protocol.getDataFrame());
            data.CloseDevice();
        }

        [Fact]
        public void FileProviderSkipsHeaderAndFailsOnBadLine()
        {
            string file = Path.GetTempFileName();
            // The line starting with # is skipped, so the first point read is 1.5;-2, then 0;1,
            // and the x line fails.
            File.WriteAllText(file, "I;Q\n# hlavicka\n1.5;-2\n0;1\nx\n");
            FileDataProvider data = new FileDataProvider(FileSettings(file, 6000));
            IQData point = data.getIQPoint();
            Assert.Equal(1.5, point.I);
            Assert.Equal(-2, point.Q);
            Assert.Equal(1, data.getIQPoint().Q);
            Assert.Equal("Chyba v souboru na řádku 4.", Assert.Throws<FileFormatException>(() => data.getIQPoint()).Message);
            data.CloseDevice();

            File.WriteAllText(file, "I;Q\n");
            // A file holding only the header fails on the first read with a format error rather
            // than end of stream.
            Assert.Throws<FileFormatException>(() => new FileDataProvider(FileSettings(file, 6000)).getIQPoint());
            // A missing file is rejected already in the constructor.
            Assert.Throws<ProviderInitializationException>(() => new FileDataProvider(FileSettings(file + ".chybi", 6000)));
        }

        [Fact]
        public void ProtocolProviderRefusesSampleRates()
        {
            PluginSettings settings = FileSettings(WriteIQFile(Codewords), 5000);
            mpt1327FSKdemod fsk = new mpt1327FSKdemod(settings, new FileDataProvider(settings));
            // The FSK demodulator accepts 5000 with the same settings; the refusal comes from the
            // mpt1327provider constructor, with a message containing nasobkem.
            Assert.Contains("nasobkem", Assert.Throws<ProviderInitializationException>(() => new mpt1327provider(settings, fsk)).Message);
            settings.SampleRate = 4800;
            // 4800 passes the first check but is refused with a message containing lichy, while
            // 6000 is accepted in the other tests.
            Assert.Contains("lichy", Assert.Throws<ProviderInitializationException>(() => new mpt1327provider(settings, fsk)).Message);
        }

        [Fact]
        public void AnalyzerSourceReadsStandInSamples()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "I;Q\n0.5;-1\n2;3\n4;5\n");
            PluginSettings settings = new PluginSettings();
            settings.ResourceDescriptor = "TCPIP::localhost::INSTR";
            settings.CenterFrequency = 170000000;
            settings.Bandwith = 25000;
            settings.RefLevel = -30;
            settings.SampleRate = 6000;
            settings.PocetVzorku = 2;
            // The variable is process-wide; AnalyzerDataProvider takes its samples from the file
            // it names.
            Environment.SetEnvironmentVariable("RSSPECAN_IQ_FILE", file);
            AnalyzerDataProvider analyzer = new AnalyzerDataProvider(settings);
            IQData point = analyzer.getIQPoint();
            Assert.Equal(0.5, point.I);
            Assert.Equal(-1, point.Q);
            Assert.Equal(3, analyzer.getIQPoint().Q);
            Assert.Throws<EndOfStreamException>(() => analyzer.getIQPoint());
            analyzer.CloseDevice();

            Environment.SetEnvironmentVariable("RSSPECAN_IQ_FILE", file + ".chybi");
            // Naming a missing file makes construction fail with the driver's read error wrapped
            // in ProviderInitializationException.
            Assert.Contains("Cannot read the I/Q file", Assert.Throws<ProviderInitializationException>(() => new AnalyzerDataProvider(settings)).Message);
        }

        [Fact]
        public void TestDemodulatorReadsBitsFromVstupTxt()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            // A fresh empty current directory guarantees vstup.txt is absent, so the first
            // TestdemodProvider constructor fails.
            Directory.SetCurrentDirectory(dir);
            PluginSettings settings = FileSettings(WriteIQFile(Codewords), 6000);
            FileDataProvider data = new FileDataProvider(settings);
            Assert.Throws<ProviderInitializationException>(() => new TestdemodProvider(settings, data));
            // Three valid bits followed by x: the fourth getBit reads the x and throws a format
            // error.
            File.WriteAllText("vstup.txt", "101x");
            TestdemodProvider demod = new TestdemodProvider(settings, data);
            Assert.Equal(new byte[] { 1, 0, 1 }, new[] { demod.getBit(), demod.getBit(), demod.getBit() });
            Assert.Throws<FileFormatException>(() => demod.getBit());
            // The modulation type is static, so it is read without an instance.
            Assert.Equal(EModulationType.MT_ASK, TestdemodProvider.getModulationType());
            Assert.NotEqual(mpt1327provider.getModulationType(), TestdemodProvider.getModulationType());
            data.CloseDevice();
        }

        [Fact]
        public void PluginSettingsRefuseBadValues()
        {
            PluginSettings settings = new PluginSettings();
            // Each setter rejects the value when assigned: zero or negative numbers and an empty
            // descriptor give ArgumentException, null providers give ArgumentNullException.
            Assert.Throws<ArgumentException>(() => settings.SampleRate = 0);
            Assert.Throws<ArgumentException>(() => settings.CenterFrequency = -1);
            Assert.Throws<ArgumentException>(() => settings.Bandwith = 0);
            Assert.Throws<ArgumentException>(() => settings.ResourceDescriptor = "");
            Assert.Throws<ArgumentException>(() => settings.PocetVzorku = 0);
            Assert.Throws<ArgumentNullException>(() => settings.ProtocolProvider = null);
            Assert.Throws<ArgumentNullException>(() => settings.DemodulationProvider = null);
            Assert.Throws<ArgumentNullException>(() => settings.FilterProvider = null);
        }

        [Fact]
        public void SetupDialogListsTooLargeNumbers()
        {
            Dictionary<string, ProviderInfo> none = new Dictionary<string, ProviderInfo>();
            SettingsPanel panel = new SettingsPanel();
            // Empty provider dictionaries are enough here because only the numeric fields are
            // checked.
            panel.SetStructures(new PluginSettings(), none, none, none);
            ((RadioButton)panel.Controls.Find("rdbAnalyzator", true)[0]).Checked = true;
            foreach (string field in new[] { "txtVzorkovaciFrekvence", "txtPocetVzorku", "txtNosnaFrekvence", "txtSirkaPasma" })
                panel.Controls.Find(field, true)[0].Text = "3000000000";
            // 1e999 is beyond the largest finite double.
            panel.Controls.Find("txtRefLevel", true)[0].Text = "1e999";
            string shown = null;
            Timer timer = new Timer();
            // The WinForms Timer ticks through the message loop while VerifyAndSave shows the
            // ErrorViewer form. The handler copies the form's first control text and closes the
            // form so that VerifyAndSave can return.
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                    if (form is ErrorViewer)
                    {
                        shown = form.Controls[0].Text;
                        form.Close();
                        break;
                    }
            };
            timer.Start();
            Assert.False(panel.VerifyAndSave());
            timer.Stop();
            // All five messages must be in the single captured text, so one dialog has to report
            // every bad field together.
            foreach (string error in new[] { "Vzorkovací frekvence musí být celé", "Počet vzorků nebylo", "nosná frekvence nebylo", "šířka pásma nebylo", "Reference level nebylo" })
                Assert.Contains(error, shown);
        }
    }
}
