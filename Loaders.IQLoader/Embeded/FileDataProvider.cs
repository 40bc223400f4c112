using System;
using System.IO;
using System.Globalization;
using Loaders.IQLoader.ProviderBases;

namespace Loaders.IQLoader.Embeded
{
    /// <summary>
    /// Metoda nacitajici IQ data ze souboru (CSV).
    /// </summary>
    public class FileDataProvider : DataProviderBase
    {
        private StreamReader f = null;
        /// <summary>
        /// Radek na kterem se aktualne nachazi cteni v souboru.
        /// </summary>
        private int row = 0;
        /// <summary>
        /// Priznak ze se ma cist prvni radek, ktery je povazovan za
        /// hlavicku.
        /// </summary>
        private bool firstReadingFlag = true;

        /// <summary>
        /// The file stays open until CloseDevice.
        /// </summary>
        public FileDataProvider(PluginSettings settings)
            : base(settings)
        {
            try
            {
                // FileNotFoundException is caught before its base IOException so it keeps its own
                // message. ArgumentNullException covers a null FilePath.
                f = new StreamReader(new FileStream(settings.FilePath, FileMode.Open, FileAccess.Read));
            }
            catch (FileNotFoundException)
            {
                throw new ProviderInitializationException("Soubor nenalezen!");
            }
            catch (IOException e)
            {
                throw new ProviderInitializationException("Nelze otevrit soubor.\n" + e.Message);
            }
            catch (ArgumentNullException e)
            {
                throw new ProviderInitializationException("Nebyla nastavena cesta k souboru. (" + e.Message + ")");
            }
        }

        /// <summary>
        /// The first call skips every leading line that does not parse as "I;Q", so a header of any
        /// length is accepted. After that, every line must parse.
        /// </summary>
        public override IQData getIQPoint()
        {
            string str;
            IQData iqd;

            if (firstReadingFlag == true)
            { //cyklus preskoci radky hlavicky, dokud nenajde prvni radek s daty
                iqd = null;
                firstReadingFlag = false;
                while ((str = f.ReadLine()) != null 
                    && (iqd = ConvertToIQ(str)) == null 
                    )
                {
                    row++;
                }

                // Reaching the end before any data line is a format error, not an end of stream.
                if (str == null)
                    throw new FileFormatException("Dosazeno konce souboru, ale nenalezena zadna data.");

                // row counts the lines consumed so far, so in the error below it is the zero-based
                // index of the failing line. Example: a header, two data lines and a bad fourth
                // line give row 3.
                row++;
                return iqd;
            }
            else
            { //dalsi cteni po radcich
                str = f.ReadLine();
                if (str == null) //konec souboru
                    throw new EndOfStreamException("Dosaženo konce souboru.");

                iqd = ConvertToIQ(str);
                if (iqd == null)
                    throw new FileFormatException("Chyba v souboru na řádku " + row + ".");

                row++;
                return iqd;
            }

        }

        /// <summary>
        /// Konvertuje radek souboru na tocku (I, Q)
        /// </summary>
        /// <param name="dataRow"></param>
        /// <returns>Objekt IQDataPoint, kde se jiz jedna o cislo</returns>
        private IQData ConvertToIQ(string dataRow)
        {
            try
            {
                dataRow = dataRow.Trim();
                // The line is split at the first ';', so a second ';' lands in the Q part and
                // fails to parse. Lines without ';', empty ones included, give null.
                int sepIndex = dataRow.IndexOf(";");
                if (sepIndex == -1) return null;

                //natvrdo nastavena kultura
                NumberFormatInfo nfi = new CultureInfo("en-US", false).NumberFormat;
                return new IQData(Convert.ToDouble(dataRow.Substring(0, sepIndex), nfi), Convert.ToDouble(dataRow.Substring(sepIndex + 1), nfi));
            }
            catch (FormatException)
            {
                // Unparsable numbers also give null. The caller treats null as header while
                // skipping and as an error afterwards.
                return null;
            }
        }

        public override void CloseDevice()
        {
            if (f != null)
                f.Close();

            // f is nulled, so a second call does nothing.
            f = null;
            row = 0;
        }
    }
}
