/*
 * Reads a single block of I/Q samples from a spectrum analyzer through the rsspecan driver when
 * the object is built, then hands the samples out one at a time. The constructor configures the
 * instrument and fills two parallel buffers. getIQPoint moves a shared index through those buffers
 * and throws EndOfStreamException once it has passed the count the driver reported. CloseDevice
 * resets that state and disposes the driver.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using InstrumentDrivers;
using Loaders.IQLoader.ProviderBases;

namespace Loaders.IQLoader.Embeded
{
    /// <summary>
    /// Data provider cerpajici data z analyzatoru.
    /// </summary>
    public class AnalyzerDataProvider : DataProviderBase
    {
        /// <summary>
        /// Timeout cekani na nacteni dat
        /// </summary>
        private const int timeOut = 20 * 1000; //20 sekund

        private double[] resultI = null;
        private double[] resultQ = null;
        private rsspecan analyzator = null;

        /// <summary>
        /// Count reported by the driver. Reading stops here, not at the buffer length, so if 800 of
        /// 1000 samples are returned, only 800 points come out.
        /// </summary>
        private int pocetVracenychHodnot = 0;
        private int index = 0;

        public AnalyzerDataProvider(PluginSettings settings)
            : base(settings)
        {
            try
            {
                resultI = new double[settings.PocetVzorku];
                resultQ = new double[settings.PocetVzorku];

                analyzator = new rsspecan(settings.ResourceDescriptor, true, true);
                analyzator.ConfigureFrequencyCenter(1, Convert.ToDouble(settings.CenterFrequency));
                analyzator.ConfigureReferenceLevel(1, settings.RefLevel);
                analyzator.ConfigureTraceIQDataAcquisition(1, true);
                analyzator.TraceIQSet(1, Convert.ToDouble(settings.SampleRate), 0, 0, Convert.ToDouble(settings.Bandwith), 0, settings.PocetVzorku);
                analyzator.ReadTraceIQData(1, timeOut, settings.PocetVzorku, out pocetVracenychHodnot, resultI, resultQ);
            }
            catch (ExternalException r)
            {
                // Disposes the driver instance if it was already created, then reports the driver
                // error and its code.
                CloseDevice();
                throw new ProviderInitializationException("Chyba při praci ovladace. VISA hlásí:\n" + r.Message + "\n\nChybový kód: " + r.ErrorCode.ToString());
            }
        }

        public override void CloseDevice()
        {
            resultI = null;
            resultQ = null;
            // With the count at zero, any later getIQPoint call throws EndOfStreamException
            // instead of touching the released buffers.
            pocetVracenychHodnot = 0;
            index = 0;
            if (analyzator != null)
                analyzator.Dispose();
            analyzator = null;
        }

        public override IQData getIQPoint()
        {
            if (index >= pocetVracenychHodnot)
                throw new EndOfStreamException();

            IQData point = new IQData(resultI[index], resultQ[index]);
            index++;
            return point;
        }
    }
}
