/*
 * Pairs an object reference with an optional sub-reference string and saves both to XML and loads
 * them back. ObjectReference.SaveToXml writes the reference as an attribute on this element, and
 * the sub-reference is written as a child SubReference element. Loading therefore looks for that
 * attribute and that child on the same node.
 */
using System.Xml;

namespace MetaModel.Model.DataSets
{
    public class ReferencedInstance : ObjectBase
    {
        public static string NodeName = "ReferencedInstance";

        #region Private variables

        private ObjectReference m_reference;
        private string m_subReference;

        #endregion

        #region Public interface

        public ObjectReference Reference
        {
            get { return m_reference; }
            set { m_reference = value; }
        }

        public string SubReference
        {
            get { return m_subReference; }
            set { m_subReference = value; }
        }

        #endregion

        public ReferencedInstance() { }

        public ReferencedInstance(XmlNode node) : base(node) { }

        public override void SaveToXml(XmlNode parentNode)
        {
            XmlDocument dom = parentNode.OwnerDocument;

            currentNode = dom.CreateElement(NodeName);
            parentNode.AppendChild(currentNode);

            if (this.m_reference != null)
                this.m_reference.SaveToXml(currentNode);

            // Null and empty sub-references are both left out, so either one loads back as null.
            if (this.m_subReference != null && this.m_subReference != "")
            {
                XmlNode nSubReference = dom.CreateElement("SubReference");
                nSubReference.InnerText = this.m_subReference;
                currentNode.AppendChild(nSubReference);
            }
        }

        public override void LoadFromXml(XmlNode node)
        {
            XmlAttribute aReference = node.Attributes[ObjectReference.NodeName];
            // The ObjectReference is built from this element itself, because the guid is stored in
            // an attribute here rather than in a child element.
            if (aReference != null)
                this.m_reference = new ObjectReference(node);

            XmlNode nSubReference = node["SubReference"];
            if (nSubReference != null)
                this.m_subReference = nSubReference.InnerText;
        }
    }
}
