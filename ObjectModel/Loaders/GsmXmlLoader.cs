/*
 * Reads captured packets from an XML document whose root element is named dump. The document is
 * loaded from a path given to the constructor or picked in a file dialog. Each call to
 * GetNextPacket moves one child node forward and turns that node's attributes into a packet. The
 * data attribute becomes the packet's bytes, and every other attribute becomes a named string
 * item. The loader also supplies the GSM protocol factory that decodes these packets.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using ObjectModel.InformationElements;
using ObjectModel.Protocols;
using AnalyzeThisForms.Components;

namespace ObjectModel.Loaders
{
    public class GsmXmlLoader : LoaderBase
    {
        public GsmXmlLoader()
        {
        }

        public GsmXmlLoader(String fileName)
        {
            document = new XmlDocument();
            // A null resolver keeps the document from fetching external resources, such as DTDs,
            // while it loads.
            document.XmlResolver = null;
            document.Load(fileName);
        }

        public override string Name
        {
            get { return "Gsm Xml Loader"; }
        }

        public override Boolean OpenDevice()
        {
            OpenFileDialog openDialog = new OpenFileDialog();
            openDialog.Filter = "Xml files (*.xml)|*.xml|All files (*.*)|*.*";
            openDialog.FilterIndex = 1;
            openDialog.RestoreDirectory = true;
            openDialog.Multiselect = false;

            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                String fileName = openDialog.FileName;
                document = new XmlDocument();
                document.XmlResolver = null;
                document.Load(fileName);
                return true;
            }
            else
                return false;
        }

        public override void CloseDevice()
        {
            document = null;
        }

        public override InformationElementBase GetNextPacket()
        {
            // The first call starts at the first child of dump, and later calls step to the next
            // sibling, so the position is kept between calls.
            if (currentNode == null)
                currentNode = document["dump"].FirstChild;
            else
                currentNode = currentNode.NextSibling;

            // A null result means the dump has no more children.
            if (currentNode == null)
                return null;

            InformationElementBase packet = new InformationElementBase();
            foreach (XmlAttribute attribute in currentNode.Attributes)
            {
                if (attribute.Name == "data")
                    packet.DataColl = new DataCollection(ParserHelper.StrToByteArray(attribute.Value));
                else
                    packet.Items.Add(attribute.Name, attribute.Value);
            }
            return packet;
        }

        private XmlDocument document = null;

        private XmlNode currentNode = null;

        public override ProtocolFactoryBase getProtocolFactory(ProgramInfo info_)
        {
            return new GsmProtocols.ProtocolFactory(info_);
        }
    }
}
