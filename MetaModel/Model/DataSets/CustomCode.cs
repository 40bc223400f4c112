/*
 * Holds a snippet of source text, stored as the element's inner text; Choice.Compile uses it
 * verbatim as the expression compared against each case value.
 */
using System;
using System.Xml;

namespace MetaModel.Model.DataSets
{
    public class CustomCode : ObjectBase
    {
        #region nodeName
        public new static string NodeName = "CustomCode";
        #endregion
        #region Properties
        private string m_function;

        public string Function
        {
            get { return m_function; }
            set { m_function = value; }
        }
        #endregion
        #region Load-Save Object
        public CustomCode() { }
        /// <summary>
        /// Sets the text directly, for building a model in code rather than from XML.
        /// </summary>
        public CustomCode(string function)
        {
            m_function = function;
        }

        public CustomCode(XmlNode node)
            : base(node)
        { }

        /// <summary>
        /// The text round-trips through InnerText, so LoadFromXml reads back exactly what is
        /// written here.
        /// </summary>
        public override void SaveToXml(XmlNode parentNode)
        {
            XmlDocument doc = parentNode.OwnerDocument;
            currentNode = doc.CreateElement(NodeName);
            parentNode.AppendChild(currentNode);

            currentNode.InnerText = m_function;
        }

        public override void LoadFromXml(XmlNode node)
        {
            m_function = node.InnerText;
        }
        #endregion
    }
}
