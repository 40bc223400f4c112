using System;
using ObjectModel.InformationElements;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using Loaders.IQLoader.Embeded;
using Loaders.IQLoader.ProviderBases;
using Loaders.IQLoader.ProviderInterfaces;
using ObjectModel.Loaders;

namespace Loaders.IQLoader
{
    /// <summary>
    /// Chains four providers: a data source of IQ samples, a filter, a demodulator and a protocol
    /// mapper. OpenDevice builds each one on top of the one before it. Provider types are found in
    /// the "plugins" folder when the plugin is constructed.
    /// </summary>
    public class IQLoaderPlugin : LoaderBase, ILoaderHasSetupDialog
    {
        /// <summary>
        /// Nastaveni pluginu.
        /// </summary>
        private PluginSettings pluginSettings;

        //V techto promennych budou podrizene tridy, s kterymi budou pracovat nasledujici
        /// <summary>
        /// "Promenna urcena pro nalazeni trid protokol provideru (e.g. Aero, Emer)"
        /// </summary>
        private Dictionary<string, ProviderInfo> protocolProviderTypes;
        /// <summary>
        /// "Promenna urcena pro nalazeni trid demodulation provideru (e.g. AM, FM, FSKx)"
        /// </summary>
        private Dictionary<string, ProviderInfo> demodProviderTypes;
        /// <summary>
        /// "Promenna urcena pro nalazeni pomocnych trid (filtru)"
        /// </summary>
        private Dictionary<string, ProviderInfo> filterProviderTypes;

        /// <summary>
        /// Data Provider, cte nebo ziskava IQ body.
        /// </summary>
        private DataProviderBase dataProvider = null;
        /// <summary>
        /// Provider, ktery muze ovlivnit vstupni IQ signal.
        /// </summary>
        private FilterProviderBase filterProvider = null;
        /// <summary>
        /// Provider, ktery demoduluje IQ signal.
        /// </summary>
        private DemodulationProviderBase demodProvider = null;
        /// <summary>
        /// Provider, ktery mapuje demodulovany signal na jednotlive byty protokolu.
        /// </summary>
        private ProtocolProviderBase protProvider = null;

        /// <summary>
        /// Vytvori plugin a nacte dostupne providery.
        /// </summary>
        public IQLoaderPlugin()
        {
            pluginSettings = new PluginSettings();

            protocolProviderTypes = new Dictionary<string, ProviderInfo>();
            demodProviderTypes = new Dictionary<string, ProviderInfo>();
            filterProviderTypes = new Dictionary<string, ProviderInfo>();

            // Scans "plugins" under the current directory, so a missing folder or an assembly that
            // cannot load throws out of this constructor.
            LoadProviderClasses();
        }

        public IQLoaderPlugin(string fileName) : this()
        {
            // Selects only the file source. OpenDevice still needs all three provider types and a
            // nonzero SampleRate in the settings.
            pluginSettings.FilePath = fileName;
            pluginSettings.dataProvider = EDataProvider.DP_FILE;
        }

        /// <summary>
        /// Vrati jmeno pluginu, ktere bude pouzivano pro zobrazeni v seznamu v menu.
        /// </summary>
        public override string Name
        {
            get
            {
                return "IQ Loader";
            }
        }

        public void SetupDialog()
        {
            new GUI.Settings(pluginSettings, protocolProviderTypes, demodProviderTypes, filterProviderTypes).ShowDialog();
        }

        /// <summary>
        /// Overi nastaveni loaderu.
        /// </summary>
        /// <returns></returns>
        private bool OverNastaveni()
        {
            // The three types come from the settings dialog and may be unset. OpenDevice
            // instantiates all three, so any null stops the open here.
            if (pluginSettings.FilterProvider == null
                || pluginSettings.DemodulationProvider == null
                || pluginSettings.ProtocolProvider == null)
            {
                new GUI.ErrorViewer("Některý provider nebyl nastaven.").ShowDialog();
                return false;
            }

            // The protocol reads the demodulator's output, so both must report the same
            // EModulationType.
            if (!pluginSettings.ProtocolProvider.ModulationType.Equals(pluginSettings.DemodulationProvider.ModulationType))
            {
                new GUI.ErrorViewer("Nastavená demodulace (" + pluginSettings.DemodulationProvider.ModulationType.ToString()
                    + ") se typově neshoduje s protokolem požadovanou. (" + pluginSettings.ProtocolProvider.ModulationType.ToString() + ").").ShowDialog();
                return false;
            }

            // Only zero is rejected here; negative values pass.
            if (pluginSettings.SampleRate == 0)
            {
                new GUI.ErrorViewer("Vzorkovací frekvence nemůže být nulová.").ShowDialog();
                return false;
            }

            return true;
        }

        public override bool OpenDevice()
        {
            bool pass = false;
            string msg = "";
            // Updated before each construction step so the catch blocks can name the stage that
            // failed.
            string providerName = "";
            if (!OverNastaveni())
                return false;

            try
            {
                #region Vytvareni trid dle nastaveni

                providerName = "Data provider";
                // Built directly, not through Activator, so its exceptions reach the catch blocks
                // unwrapped.
                if (pluginSettings.dataProvider == EDataProvider.DP_FILE)
                    dataProvider = new FileDataProvider(pluginSettings);
                else if (pluginSettings.dataProvider == EDataProvider.DP_ANALYZER)
                    dataProvider = new AnalyzerDataProvider(pluginSettings);
                else
                    throw new ProviderInitializationException("Nebyl vybrán žádný zdroj dat.");

                providerName = "Filter provider";
                // The order is fixed: each constructor receives the provider built just before it.
                // The chosen type needs a public constructor taking (settings, previous provider).
                // Without one, Activator throws MissingMethodException, which is a
                // MemberAccessException, and so does an abstract type. Exceptions from inside a
                // provider constructor arrive wrapped in TargetInvocationException.
                filterProvider = (FilterProviderBase)Activator.CreateInstance(pluginSettings.FilterProvider.Typ, pluginSettings, dataProvider);

                providerName = "Demod provider";
                demodProvider = (DemodulationProviderBase)Activator.CreateInstance(pluginSettings.DemodulationProvider.Typ, pluginSettings, filterProvider);

                providerName = "Protocol provider";
                protProvider = (ProtocolProviderBase)Activator.CreateInstance(pluginSettings.ProtocolProvider.Typ, pluginSettings, demodProvider);

                #endregion

                // Set only after all four providers exist. The finally block uses it to decide
                // whether to tear down.
                pass = true;
            }
            catch (NotImplementedException ex) //Vyhazuje se tam, kde to uzivatel zvoli a nelze to provest (i.e. vyber souboru)
            {
                msg = "Tato funkcionalita ještě není implementována:\n" + ex.Message;
            }
            catch (MemberAccessException ex) //Vyhazuje se uvnitr provideru...
            {
                msg = "Chyba při nahrávání některého provideru (" + providerName + "). \n" + ex.Message;
            }
            catch (ProviderInitializationException ex) //------------||----------------
            {
                msg = "Chyba při inicializaci (" + providerName + "):\n" + ex.Message;
            }
            catch (TargetInvocationException ex) //Vyhazuje se uvnitr provideru....
            {
                //Overeni zda se jedna o kontrolovanou vyjimku
                if (ex.InnerException is ProviderInitializationException)
                    msg = "Chyba při inicializaci (" + providerName + "):\n" + ex.InnerException.Message;
                else
                    msg = ex.Message;
            }
            catch (Exception ex)
            {
                msg = ex.Message;
            }
            finally
            {
                // On any failure the message is shown and the partial chain is dropped, so a
                // failed open leaves no half-built providers.
                if (!pass)
                {
                    new GUI.ErrorViewer(msg).ShowDialog();
                    DisposeAll();
                }
            }
            return pass;
        }

        public override ObjectModel.Protocols.ProtocolFactoryBase getProtocolFactory(AnalyzeThisForms.Components.ProgramInfo _info)
        {
            // protProvider is null before a successful OpenDevice and after CloseDevice. Calling
            // this then throws NullReferenceException.
            return protProvider.getProtocolFactory(_info);
        }

        /// <summary>
        /// Uvolni vsechny podrizene programy. 
        /// </summary>
        private void DisposeAll()
        {
            // Only the data provider gets CloseDevice; the other three are just released. The null
            // check lets this run after a partial open or twice in a row.
            if (dataProvider != null)
                dataProvider.CloseDevice();

            dataProvider = null;
            filterProvider = null;
            
            
            demodProvider = null;
            protProvider = null;
        }

        public override void CloseDevice()
        {
            DisposeAll();
        }

        /// <summary>
        /// Nacte a vrati dalsi paket z dane skupiny.
        /// Pokud je chyba, vraci element s nastavenym priznakem chybneho cteni.
        /// </summary>
        /// <returns></returns>
        public override InformationElementBase GetNextPacket()
        {
            InformationElementBase data = null;
            try
            {

                // Throws NullReferenceException when no chain is open. That case is caught below
                // and reported as an internal error.
                byte[] db = protProvider.getDataFrame();
                data = new InformationElementBase();
                data.DataColl = new DataCollection(db);
            }
            catch (EndOfStreamException)
            {
                // End of stream is the normal end of reading. It gives null without a dialog.
                data = null;
            }
            catch (NullReferenceException)
            {
                //Tato vjimka by nemela nastat, je by to byla bud 
                //chyba v implementaci programatora (a tedy chyba, kterou je treba opravit)
                //nebo se jedna o chybu v programu AnalyzeThis (coz je stejny pripad jako ta pred tim)
                new GUI.ErrorViewer("Interní chyba").ShowDialog();
            }
            catch (FileFormatException e)
            {
                new GUI.ErrorViewer(e.Message).ShowDialog();
            }
            catch (Exception ex)
            {
                new GUI.ErrorViewer(ex.Message).ShowDialog();
            }

            // Null after end of stream and after an error raised by getDataFrame.
            return data;
        }
		
        /// <summary>
        /// Hleda podtridy ve slozce "plugins".
        /// </summary>
        private void LoadProviderClasses()
        {
            protocolProviderTypes.Clear();
            demodProviderTypes.Clear();
            filterProviderTypes.Clear();

            //Vychozi filtr je pridan jako prvni
            Type tp = typeof(DefaultFilter);
            // For a non-generic type, ToString() equals FullName, so a plugin type with
            // DefaultFilter's full name is skipped by the ContainsKey check below.
            filterProviderTypes.Add(tp.ToString(), new ProviderInfo(DefaultFilter.getFilterName(), tp));


            string pluginDir = "plugins";

            // Resolved against the current directory, not the executable's. GetFiles throws
            // DirectoryNotFoundException when the folder is absent.
            foreach (string filename in Directory.GetFiles(pluginDir, "*.dll"))
            {
                // Assembly.LoadFile rejects relative paths, hence the absolute path.
                string fullFile = Path.Combine(Directory.GetCurrentDirectory(), filename);
                Assembly currentAssembly = Assembly.LoadFile(fullFile);
                // GetTypes throws ReflectionTypeLoadException if any type in the file fails to
                // load, and that aborts the whole scan.
                Type[] types = currentAssembly.GetTypes();

                foreach (Type currentType in types)
                {
                    // IsClass is true for abstract classes too. Such types get listed but fail
                    // later when OpenDevice instantiates them.
                    if (!(currentType.IsClass && !currentType.IsNotPublic)) //pouze verejne tridy
                        continue;

                    // IsSubclassOf excludes the base class itself. A class lands only in the first
                    // branch that fits.
                    if (currentType.IsSubclassOf(typeof(ProtocolProviderBase))) //Protokolovy provider
                    {
                        // Keyed by full name, so a type present in two files is registered once,
                        // from whichever file GetFiles returned first.
                        if (protocolProviderTypes.ContainsKey(currentType.FullName))
                            continue;

                        // Invoked with this as the target, which works only for public static
                        // parameterless methods. A missing method makes GetMethod return null and
                        // throws NullReferenceException here. The casts need exact return types:
                        // getBandwidth must return float, since a boxed double will not unbox to
                        // float.
                        string name = (string)currentType.GetMethod("getProtocolName").Invoke(this, null);
                        EModulationType modType = (EModulationType)currentType.GetMethod("getModulationType").Invoke(this, null);
                        float band = (float)currentType.GetMethod("getBandwidth").Invoke(this, null);
                        protocolProviderTypes.Add(currentType.FullName, new ProviderInfo(name, modType, currentType, band));
                    }
                    else if (currentType.IsSubclassOf(typeof(DemodulationProviderBase))) //Demodulacni provider
                    {
                        if (demodProviderTypes.ContainsKey(currentType.FullName))
                            continue;

                        string name = (string)currentType.GetMethod("getDemodName").Invoke(this, null);
                        EModulationType modType = (EModulationType)currentType.GetMethod("getModulationType").Invoke(this, null);

                        demodProviderTypes.Add(currentType.FullName, new ProviderInfo(name, modType, currentType));
                    }
                    else if (currentType.IsSubclassOf(typeof(FilterProviderBase))) //Filtr provider
                    {
                        if (filterProviderTypes.ContainsKey(currentType.FullName))
                            continue;

                        string name = (string)currentType.GetMethod("getFilterName").Invoke(this, null);
                        filterProviderTypes.Add(currentType.FullName, new ProviderInfo(name, currentType));
                    }
                }
            }
        }
    }
}
