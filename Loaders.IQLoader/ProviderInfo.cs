using System;

namespace Loaders.IQLoader
{
    /// <summary>
    /// Struktura obsahující informace o seeker providerech.
    /// </summary>
    public class ProviderInfo
    {
        //string s nazvem providera
        string name;
        //enum s druhem modulace tohoto providera
        EModulationType modulation;
        //sirka pasma
        float bw;
        //typ tridy
        Type typ;

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="name">Jméno castni providera.</param>
        /// <param name="modulation">Modulace provider.</param>
        /// <param name="typ">Typ tridy reprezentujici providera.</param>
        /// <param name="bw">Sirka pasma v [Hz].</param>
        public ProviderInfo(string name, EModulationType modulation, Type typ, float bw)
        {
            // No argument is checked: name and typ may be null, and bw may be zero or negative.
            // The shorter constructors pass bw 0.0f here, and the two-argument one also passes
            // MT_NOTHING, so those values also result when no bandwidth or modulation was given.
            this.modulation = modulation;
            this.name = name;
            this.typ = typ;
            // Fields are set only here and are exposed through getters alone, so an instance never
            // changes after construction.
            this.bw = bw;
        }

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="name">Jméno castni providera.</param>
        /// <param name="modulation">Modulace provider.</param>
        /// <param name="typ">Typ tridy reprezentujici providera.</param>
        public ProviderInfo(string name, EModulationType modulation, Type typ)
            : this(name, modulation, typ, 0.0f) { }

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="name">Jméno provider.</param>
        /// <param name="typ">Typ tridy reprezentujici providera.</param>
        public ProviderInfo(string name, Type typ)
            :this( name, EModulationType.MT_NOTHING, typ) { }

        /// <summary>
        /// Jméno provideru.
        /// </summary>
        public string Name { get { return name; } }

        /// <summary>
        /// Modulace demodulace.
        /// </summary>
        public EModulationType ModulationType { get { return modulation; } }

        /// <summary>
        /// Typ tridy provider reprezentujici.
        /// </summary>
        public Type Typ { get { return typ; } }

        /// <summary>
        /// Tx - sirka pasma.
        /// </summary>
        public float Bw { get { return bw; } }
    }
}
