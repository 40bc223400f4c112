/*
 * Collects the values chosen before loading data into one mutable object: file path, reference
 * level, sample rate, center frequency, bandwidth, resource descriptor, sample count and the three
 * selected providers. Apart from FilePath, RefLevel and the public dataProvider field, each setter
 * checks its value and throws instead of storing an invalid one. A stored value is therefore
 * either the field's initial default or an accepted value. Nothing is checked until a property is
 * assigned, so getters on a fresh instance return 0, null or an empty string.
 */
namespace Loaders.IQLoader
{
    /// <summary>
    /// Struktura objektu PluginSettings.
    /// Vybrané cesty a hodnoty z GUI jsou před samotným načítáním dat uloženy do instance této struktury.
    /// </summary>
    public class PluginSettings
    {
        public string FilePath { get; set; }
        public double RefLevel { get; set; }

        /// <summary>
        /// The int fields start at 0, which no setter accepts, so a reading of 0 means the property
        /// was never assigned.
        /// </summary>
        private int sampleRate = 0;
        /// <summary>
        /// Provider fields stay null until assigned, and their setters never store null.
        /// </summary>
        private ProviderInfo protocol = null;
        private ProviderInfo filter = null;
        private ProviderInfo demodulation = null;

        private int centerFrequency = 0;
        private int bandwidth = 0;
        private string resourceDescriptor = "";
        private int pocetVzorku = 0;
        
        //PROMENNA KTERA OBSAHUJE ODPOVIDAJICI ENUM K ZADANEMU LOADERU
        //slouzi k rozeznani ktery dataprovider si vybral uzivatel bez pouziti reflexe
        public EDataProvider dataProvider = EDataProvider.DP_NONE;      


        /// <summary>
        /// Only FilePath and RefLevel get defaults here; they have no checks, so any later value
        /// replaces them.
        /// </summary>
        public PluginSettings()
        {
            FilePath = "";
            RefLevel = -20.0;
        }

        /// <summary>
        /// Vzorkovací frekvence načítaných dat.
        /// </summary>
        public int SampleRate { get { return sampleRate; } set { if(value > 0) sampleRate = value; else throw new System.ArgumentException("Vzorkovaci frekvence musi byt vetsi nez nula."); } }

        /// <summary>
        /// Úzkopásmová středová frekvence načítaných dat.
        /// </summary>
        public int CenterFrequency
        {
            get { return centerFrequency; }
            set
            {
                // Zero and negative values throw ArgumentException and leave the previous value
                // unchanged; for example, assigning 0 after 1000 keeps 1000.
                if (value > 0)
                    centerFrequency = value;
                else
                    throw new System.ArgumentException("Center frequency musi byt vetsi nez nula.");
            }
        }

        /// <summary>
        /// Šířka pásma načítaných dat.
        /// </summary>
        public int Bandwith
        {
            get
            {
                return bandwidth;
            }
            set
            {
                if (value <= 0)
                    throw new System.ArgumentException("Šířka pásma musí být celé kladné číslo.");
                else
                    bandwidth = value;
            }
        }

        /// <summary>
        /// Protokolový provider.
        /// </summary>
        public ProviderInfo ProtocolProvider
        {
            get
            {
                return protocol;
            }
            set
            {
                if (value == null)
                    throw new System.ArgumentNullException("Protocol provider nemuze byt null.");

                protocol = value;
            }
        }

        /// <summary>
        /// Demodulační provider.
        /// </summary>
        public ProviderInfo DemodulationProvider
        {
            get
            {
                return demodulation;
            }
            set
            {
                if (value == null)
                    throw new System.ArgumentNullException("Demodulation provider nemuze byt null.");

                demodulation = value;
            }
        }

        /// <summary>
        /// Filtrovací provider.
        /// </summary>
        public ProviderInfo FilterProvider
        {
            get
            {
                return filter;
            }
            set
            {
                if (value == null)
                    throw new System.ArgumentNullException("Filter provider nemuze byt null.");

                filter = value;
            }
        }

        public string ResourceDescriptor
        {
            get
            {
                return resourceDescriptor;
            }
            set
            {
                // Only the exact empty string is rejected; a whitespace string is stored, and null
                // matches no case, so it falls to default and is stored.
                switch (value)
                {
                    case "":
                        throw new System.ArgumentException("Resource Descriptor nemůže být prázdný řetězec.");
                    default:
                        resourceDescriptor = value;
                        break;
                }
            }
        }

        public int PocetVzorku
        {
            get
            {
                return pocetVzorku;
            }
            set
            {
                // As with Bandwith, 1 is the smallest accepted count.
                if (value <= 0)
                    throw new System.ArgumentException("Počet vzorků musí být kladné číslo.");
                else
                    pocetVzorku = value;
            }
        }
    }
}
