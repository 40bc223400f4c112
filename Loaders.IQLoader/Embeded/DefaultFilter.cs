using Loaders.IQLoader.ProviderInterfaces;
using Loaders.IQLoader.ProviderBases;

namespace Loaders.IQLoader.Embeded
{
    /// <summary>
    /// Ukazovy filter, pouze predava dal v nezmenenem stavu data, ktera dostava.
    /// </summary>
    public class DefaultFilter : FilterProviderBase
    {
        public DefaultFilter(PluginSettings settings, IQDataProvider dataProvider)
            : base(settings, dataProvider)
        {

        }

        public override IQData getIQPoint()
        {
            // Each call pulls exactly one point from the wrapped provider and returns it
            // unchanged, so one point comes out for every point read.
            return dataProvider.getIQPoint();
        }

        public static string getFilterName()
        {
            return "Výchozí filtr";
        }
    }
}
