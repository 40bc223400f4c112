/*
 * Holds a snippet of code text that is saved as the inner text of a CustomToString element and
 * loaded back from it. InformationSubElement.Compile emits this text unchanged as the body of the
 * generated ToString method.
 */
using System.Xml;

namespace MetaModel.Model
{
    public class CustomToString : ObjectBase
    {
        public static string NodeName = "CustomToString";

        private string m_function;

        public CustomToString()
        {}        

        public CustomToString(string function)
        {
            m_function = function;
        }

        public CustomToString(XmlNode node) : base(node)
        {}

        public string Function
        {
            get { return m_function; }
            set { m_function = value; }
        }

        public override void SaveToXml(XmlNode parentNode)
        {
            XmlDocument dom = parentNode.OwnerDocument;
            currentNode = dom.CreateElement(NodeName);
            currentNode.InnerText = this.m_function;
            parentNode.AppendChild(currentNode);
        }

        public override void LoadFromXml(XmlNode node)
        {
            // InnerText joins all text inside the node, so any nested markup adds only its text.
            this.m_function = node.InnerText;
        }
    }
}
