/*
 * Pairs raw parsing code with the Items it fills. SaveToXml writes a Code element followed by each
 * Item. Compile inserts the code unchanged as a statement of the parse function and asks each Item
 * to add its local variable declaration to the given member collection.
 */
using System.Collections.Generic;
using System.Xml;
using MetaModel.Model.DataSets;
using System.CodeDom;

namespace MetaModel.Model.InformationElementNs
{
    public class CustomParse : ObjectBase
    {
        private string m_code;

        public string Code
        {
            get { return m_code; }
            set { m_code = value; }
        }
        /// <summary>
        /// Initialized here so the list exists when base(node) calls LoadFromXml, which appends to
        /// it.
        /// </summary>
        private List<Item> m_items = new List<Item>();

        public List<Item> Items
        {
            get { return m_items; }
            set { m_items = value; }
        }
        #region nodeName
        public new static string NodeName = "CustomParse";
        #endregion
        #region Load-Save object
        public CustomParse() { }
        public CustomParse(XmlNode node) : base(node) { }

        public override void SaveToXml(XmlNode parentNode)
        {
            XmlDocument doc = parentNode.OwnerDocument;
            currentNode = doc.CreateElement(NodeName);
            parentNode.AppendChild(currentNode);

            XmlNode nCode = doc.CreateElement("Code");
            nCode.InnerText = m_code;
            currentNode.AppendChild(nCode);

            foreach (Item i in m_items)
                i.SaveToXml(currentNode);
        }

        public override void LoadFromXml(XmlNode node)
        {
            // A Code child element is required: SelectSingleNode returns null without one, and
            // reading InnerText then throws.
            XmlNode nCode = node.SelectSingleNode("Code");
            m_code = nCode.InnerText;

            XmlNodeList nItems = node.SelectNodes(Item.NodeName);
            foreach (XmlNode nItem in nItems)
                m_items.Add(new Item(nItem));
        }
        #endregion
        #region Compiling
        public void Compile(CodeStatementCollection parseFunction, CodeTypeMemberCollection localVariablesCollection)
        {
            // The snippet is emitted as is, so it must already be valid code in the generated
            // language.
            CodeSnippetStatement codeStatement = new CodeSnippetStatement(m_code);
            parseFunction.Add(codeStatement);

            foreach (Item i in m_items)
                i.CompileCreateLocalVariable(localVariablesCollection);
        }
        #endregion
    }
}
