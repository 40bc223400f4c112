using Loaders.IQLoader.ProviderInterfaces;
using System;

namespace Loaders.IQLoader.ProviderBases
{
    /// <summary>
    /// Abtraktní bázová třída pro demodulační providery.
    /// </summary>
    public abstract class DemodulationProviderBase : IDemodulationProvider
    {
        protected PluginSettings settings;
        protected IQDataProvider filterProvider;

        public DemodulationProviderBase(PluginSettings settings, IQDataProvider filterProvider)
        {
            // Both are required. A null for either throws before any field is set, so derived
            // classes never see a null settings or filterProvider.
            if (settings == null || filterProvider == null)
                throw new System.ArgumentNullException("Nektery parametr nebyl zadan.");

            this.settings = settings;
            this.filterProvider = filterProvider;
        }

        /// <summary>
        /// Consume bit metoda pro namodulovany signal.
        /// </summary>
        public abstract byte getBit();

        /// <summary>
        /// Static members cannot be overridden, so calls made through this base type always throw.
        /// A derived class can only hide both methods with statics of the same name.
        /// </summary>
        public static string getDemodName()
        {
            throw new System.NotImplementedException("getDemodName not implemented.");
        }

        /// <summary>
        /// Vraci typ modulace, ktera je tato trida
        /// </summary>
        public static EModulationType getModulationType()
        {
            throw new NotImplementedException("getModulationType() nebylo implementovano.");
        }
    }
}
