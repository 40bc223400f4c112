using Loaders.IQLoader.ProviderInterfaces;

namespace Loaders.IQLoader.ProviderBases
{
    /// <summary>
    /// Bazova trida pro data providery.
    /// </summary>
    public abstract class DataProviderBase : IQDataProvider
    {
        /// <summary>
        /// This field is private, so derived providers cannot reach it and must keep their own
        /// reference if they need the settings.
        /// </summary>
        private PluginSettings settings;

        /// <summary>
        /// Uvolni datovy provider. 
        /// Tato funkce je volana pri uzavirani zarizeni/zdroje.
        /// </summary>
        public abstract void CloseDevice();

        /// <summary>
        /// Vrati dalsi hodnotu I a Q.
        /// </summary>
        /// <returns>Objekt obsahujici cast "I" a "Q"</returns>
        public abstract IQData getIQPoint();

        /// <summary>
        /// A null settings object is accepted here without a check.
        /// </summary>
        public DataProviderBase(PluginSettings settings)
        {
            this.settings = settings;
        }
    }
}
