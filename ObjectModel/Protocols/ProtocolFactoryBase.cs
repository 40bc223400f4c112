using System;

using ObjectModel.InformationElements;
using AnalyzeThisForms.Components;

namespace ObjectModel.Protocols
{
    public interface IProtocolFactory
    {
        void ParseProtocol(InformationElementBase rootProtocol);

        ProgramInfo Info
        {
            get;
            set;
        }
    }
    /// <summary>
    /// Abstract base class for other protocol factories (e.g. LLDP, CDP)
    /// which serves as parser for the LoaderBase.
    /// </summary>
    public abstract class ProtocolFactoryBase : IProtocolFactory
    {
        /// <summary>
        /// GetProtocolFactory passes a ProgramInfo to the constructor. A concrete factory therefore
        /// needs a public constructor taking one ProgramInfo, and must be public and non-abstract
        /// to be found in a plugin.
        /// </summary>
        protected ProgramInfo info;

        #region Methods

        public abstract void ParseProtocol(InformationElementBase rootProtocol);

        #endregion

        #region Properties

        public ProgramInfo Info
        {
            get { return info; }
            set { info = value; }
        }
        /// <summary>
        /// Gets the protocols which can be parsed by this Protocol factory.
        /// </summary>
        public abstract String[] ParsedProtocols
        {
            get;
        }

        public abstract String Name
        {
            get;
        }

        #endregion
    }
}
