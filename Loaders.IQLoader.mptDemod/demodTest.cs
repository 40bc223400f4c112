namespace Loaders.IQLoader.mptDemod
{
	using System.IO;
	using System.Windows;
	using Loaders.IQLoader.ProviderBases;
	using Loaders.IQLoader.ProviderInterfaces;

    /// <summary>
    /// Testovací implementace pro demodulaci, která načte ze souboru 
    /// bitový vektor na vstup/výstup funkce @see getBit()@see.
    /// </summary>
	public class TestdemodProvider : DemodulationProviderBase
	{
        /// <summary>
        /// Načtení vstupního souboru pro čtení po jednom znaku.
        /// </summary>
		private StreamReader f = null;
		
        /// <summary>
        /// @see base.DemodulationProviderBase(PluginSettings,
        ///        IQDataProvider)@see
        /// </summary>
        /// <exception cref="ProviderInitializationException">Soubor nelze najít nebo otevřít</exception>
		public TestdemodProvider(PluginSettings settings, 
			IQDataProvider filterProvider) : base(settings, filterProvider) {
			// The relative name resolves against the current working directory.
			try {
                f = new StreamReader(
                   new FileStream("vstup.txt", FileMode.Open, FileAccess.Read));
			} catch(FileNotFoundException) {
                throw new ProviderInitializationException("Soubor nenalezen! " +
                        "Pomocný demodulátor potřebuje soubor \"vstup.txt\" s " +
                        "bitovými vzorky, umístěný v pracovním adresáři " +
                        "programu.");
			} catch(IOException e) {
				throw new ProviderInitializationException("Nelze otevrit " +
                                                        "soubor.\n" + e.Message);
			} catch(System.ArgumentNullException e) {
				throw new ProviderInitializationException("Nebyla nastavena " +
                                        "cesta k souboru. (" + e.Message + ")");
			}
		}

		/// <summary>
        /// Funkce vrátí další bit ze vstupního souboru. Pro každý znak, který 
        /// není 0 nebo 1, zavře soubor a vyhodí FileFormatException.
		/// @see DemodulationProviderBase.getBit()@see
		/// </summary>
		public override byte getBit() {
			int znak;
			// Read returns -1 at end of file, and a zero character is treated as the end too. The
			// reader is closed before throwing, so any later call fails on the closed reader.
			if((znak = f.Read()) <= 0) {
				f.Close();
				throw new EndOfStreamException();
			}
			
			// Every other character, including line breaks, is a format error. The file may hold
			// only 0 and 1 characters.
			if(znak =='0' || znak == '1') {
				return (byte)(znak - '0');
			} else {
				f.Close();
				throw new FileFormatException("\"vstup.txt\" obsahuje chybu.");
			}
		}

        /// <summary>
        /// @see DemodulationProviderBase@see
        /// </summary> 
        public static string getDemodName() 
        {
            return "Testovací demodulátor";
        }

        /// <summary>
        /// @see DemodulationProviderBase@see
        /// </summary> 
        public static EModulationType getModulationType() 
        {
            return EModulationType.MT_ASK;
        }
	}
}
