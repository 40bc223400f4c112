/*
 * ProtocolModel is the root of a model document and holds a Header and a Data part. SaveToXml
 * builds a fresh document with an XML declaration and a ProtocolModel root, writing the Header
 * before the Data. Loading reads the same two child elements back.
 */
using System.Text;
using System.Xml;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using MetaModel.Model.DataSets;
using System.IO;

namespace MetaModel.Model
{
    public class ProtocolModel
    {
        public ProtocolModel() { }
        public ProtocolModel(XmlNode node)
        {
            LoadFromXml(node);
        }
        private Header m_header;

        public Header Header
        {
            get { return m_header; }
            set { m_header = value; }
        }
        private Data m_data;

        public Data Data
        {
            get { return m_data; }
            set { m_data = value; }
        }
        public XmlDocument SaveToXml()
        {
            XmlDocument doc = new XmlDocument();
            // Encoding.UTF8.BodyName is "utf-8", which becomes the declaration's encoding.
            XmlDeclaration xdl = doc.CreateXmlDeclaration("1.0", System.Text.Encoding.UTF8.BodyName, null);
            doc.AppendChild(xdl);

            XmlNode root = doc.CreateElement("ProtocolModel");
            doc.AppendChild(root);

            if (m_header != null)
                m_header.SaveToXml(root);

            if (m_data != null)
                m_data.SaveToXml(root);

            return doc;
        }
        /// <summary>
        /// Each part is replaced only when its element is present, so loading into an existing
        /// instance keeps any part whose element is missing.
        /// </summary>
        public void LoadFromXml(XmlNode node)
        {
            XmlNode nData = node[Data.NodeName];
            if (nData != null)
                m_data = new Data(nData);

            XmlNode nHeader = node["Header"];
            if (nHeader != null)
                m_header = new Header(nHeader);
        }
        /// <summary>
        /// Returns null when the file does not exist or its document element is not ProtocolModel;
        /// a malformed file makes doc.Load throw.
        /// </summary>
        public static ProtocolModel LoadFromXml(string fileName)
        {
            if (System.IO.File.Exists(fileName))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(fileName);

                XmlNode root = doc["ProtocolModel"];
                if (root != null)
                {
                    return new ProtocolModel(root);
                }
            }
            return null;
        }
    }
}
