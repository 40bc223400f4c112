using System;

namespace Loaders.IQLoader
{
    /// <summary>
    /// Vyjímka vyvolána při neúspešné nebo špatné inicializaci pluginu.
    /// </summary>
    public class ProviderInitializationException : Exception
    {
        /// <summary>
        /// Parameterless form; it leaves the message to the default text of Exception.
        /// </summary>
        public ProviderInitializationException()
            : base()
        {
        }

        /// <summary>
        /// The message goes straight to Exception, and no inner exception is kept.
        /// </summary>
        public ProviderInitializationException(string msg)
            : base(msg)
        {
        }
    }
}
