using System;
using Loaders.IQLoader.ProviderInterfaces;
using AnalyzeThisForms.Components;

namespace Loaders.IQLoader.ProviderBases
{
    /// <summary>
    /// Protocol provider trida
    /// </summary>
    public abstract class ProtocolProviderBase : IProtocolProvider
    {
        /// <summary>
        /// Sdilene nastaveni.
        /// </summary>
        protected PluginSettings settings;
        /// <summary>
        /// Demodulacni provider.
        /// </summary>
        protected IDemodulationProvider demodProvider;

        /// <summary>
        /// Nacte byty dalsiho ramce, ktery je v provideru obsazeny.
        /// </summary>
        /// <returns>Buffer obsahujici datove byty.</returns>
        public abstract byte[] getDataFrame();

        public ProtocolProviderBase(PluginSettings settings, IDemodulationProvider demodProvider)
        {
            // Both arguments are required. Checking them before assignment means the fields are
            // never left null.
            if (settings == null || demodProvider == null)
                throw new ArgumentNullException("Nektery parametr nebyl zadan");

            this.settings = settings;
            this.demodProvider = demodProvider;
        }

        /// <summary>
        /// Vrati pro protokol specificke IConnectable pro dany protokol.
        /// Je volano samotnym loaderem.
        /// </summary>
        /// <param name="info_">Informace o framework programu.</param>
        /// <returns>Factory pro IConnectable.</returns>
        public abstract ObjectModel.Protocols.ProtocolFactoryBase getProtocolFactory(ProgramInfo info_);

        /// <summary>
        /// Vrati nazev protokolu se kterym dovede provider pracovat
        /// </summary>
        /// <returns></returns>
        public static string getProtocolName()
        {
            // Static methods cannot be overridden. A derived provider must declare its own static
            // method with this name, and calling it through this base class always throws.
            throw new NotImplementedException("getProtocolName not implemented.");
        }

        /// <summary>
        /// Vrati typ modulace se kterou protokol pracuje.
        /// </summary>
        /// <returns></returns>
        public static EModulationType getModulationType()
        {
            // As with getProtocolName, only a same-named static method on the derived class
            // returns a value.
            throw new NotImplementedException("getModulationType not implemented.");
        }

        /// <summary>
        /// Vrati sirku pasma
        /// </summary>
        /// <returns></returns>
        public static float getBandwidth()
        {
            // This always throws unless a derived class hides it with its own static getBandwidth.
            throw new NotImplementedException("getBandwidth not implemented.");
        }
    }
}
