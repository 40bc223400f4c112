using System;
using System.Xml.Serialization;

using ObjectModel.Protocols;
using ObjectModel.InformationElements;
using AnalyzeThisForms.Components;


namespace ObjectModel.Loaders
{
    /// <summary>
    /// Trieda ktora sluzi ako predok pre ostatne Loadre (Fileloader, Deviceloader...)
    /// </summary>

    public class LoaderBase
    {     
        /// <summary>
        /// Every default does nothing: no packet, device not opened, no factory, no name.
        /// Subclasses override what they support. Plugin loaders must be public, non-abstract and
        /// parameterless to be created by GetLoader.
        /// </summary>
        public virtual InformationElementBase GetNextPacket()
        {
            return null;
        }

        public virtual Boolean OpenDevice()
        {
            return false;
        }
        /// <summary>
        /// Gets the protocol factory which can further parse
        /// the data from this loader.
        /// </summary>
        /// <param name="_info"></param>
        /// <returns></returns>
        public virtual ProtocolFactoryBase getProtocolFactory(ProgramInfo _info)
        {
            return null;
        }

        public virtual void CloseDevice()
        {
       
        }

        public virtual String Name
        {
            get
            {
                return null;
            }
        }
    }
}
