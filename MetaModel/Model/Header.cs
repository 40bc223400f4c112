/*
 * Keeps the model's list of include strings, saved as one Include child element per entry under a
 * Header element and read back in document order.
 */
using System.Collections.Generic;
using System.Xml;
using MetaModel.Compiler;

namespace MetaModel.Model
{
    public class Header : ObjectBase
    {
        private List<string> m_includes = new List<string>();

        public List<string> Includes
        {
            get { return m_includes; }
            set { m_includes = value; }
        }
        
        #region Load-Save object
        public Header() { }
        public Header(XmlNode node)
            : base(node)
        { }

        public override void SaveToXml(XmlNode parentNode)
        {
            XmlDocument doc = parentNode.OwnerDocument;
            // The literal "Header" name here matches the name that ProtocolModel.LoadFromXml looks
            // up.
            currentNode = doc.CreateElement("Header");
            parentNode.AppendChild(currentNode);
            foreach (string sInclude in m_includes)
            {
                XmlNode nInclude = doc.CreateElement("Include");
                nInclude.InnerText = sInclude;
                currentNode.AppendChild(nInclude);
            }
        }

        /// <summary>
        /// Adds to the existing list rather than replacing it, and reads only direct Include
        /// children; e.g. two Include elements give two strings in that order.
        /// </summary>
        public override void LoadFromXml(XmlNode node)
        {
            XmlNodeList nList = node.SelectNodes("Include");
            foreach (XmlNode n in nList)
            {
                m_includes.Add(n.InnerText);
            }
        }
        #endregion
    }
}
