/*
 * Base for filter stages that sit on top of another IQDataProvider and are themselves
 * IQDataProviders, so stages can be chained. The constructor requires both the settings and the
 * upstream provider and keeps them for subclasses, which must supply getIQPoint.
 */
using Loaders.IQLoader.ProviderInterfaces;
using System;

namespace Loaders.IQLoader.ProviderBases
{
    /// <summary>
    /// Abstraktní bázová třída pro filtrovací providery.
    /// </summary>
    public abstract class FilterProviderBase : IQDataProvider
    {
        protected PluginSettings settings;
        protected IQDataProvider dataProvider;

        public FilterProviderBase(PluginSettings settings, IQDataProvider dataProvider)
        {
            // Both arguments are mandatory; either one being null throws before any field is set.
            if (settings == null || dataProvider == null)
                throw new System.ArgumentNullException("Nektery parametr nebyl zadan.");

            this.settings = settings;
            this.dataProvider = dataProvider;
        }

        /// <summary>
        /// Vrati dalsi (filtrovanou) hodnotu I a Q.
        /// </summary>
        public abstract IQData getIQPoint();

        /// <summary>
        /// Being static, this cannot be overridden. A call through a derived type reaches this
        /// throwing version unless that type declares its own static getFilterName.
        /// </summary>
        public static string getFilterName()
        {
            throw new NotImplementedException("getFilterName not implemented.");
        }
    }
}
