/*
 * A Case is one branch of a Choice: an optional byte value that selects it, plus a Children
 * subtree that is compiled when the value matches. The value is stored in XML as a hex string
 * through SoapHexBinary. A null value marks the default branch, which OrderByValue sorts after all
 * valued cases so that Choice.Compile emits it last.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;
using MetaModel.Compiler;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.CodeDom;

namespace MetaModel.Model.DataSets
{
    public class Case : ObjectBase
    {
        #region NodeName

        /// <summary>
        /// Hides ObjectBase.NodeName; Choice finds Case elements by this name.
        /// </summary>
        public new static string NodeName = "Case";

        #endregion
        #region Properties
        /// <summary>
        /// Has no initializer, so after loading from XML it stays null when the node has no
        /// Children element; SaveToXml and GetReferencedObjects check for that.
        /// </summary>
        private Children m_children;

        public Children Children
        {
            get { return m_children; }
            set { m_children = value; }
        }
        private byte[] m_value = null;

        public byte[] Value
        {
            get { return m_value; }
            set { m_value = value; }
        }
        /// <summary>
        /// Renders the bytes as a decimal list for a generated byte array initializer, e.g. {1,
        /// 255} gives "1, 255". The trailing ", " is trimmed, and a null or empty value gives "".
        /// </summary>
        public string ValueString
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in m_value ?? new byte[0])
                {
                    sb.Append(b.ToString() + ", ");
                }
                if (sb.Length > 0)
                    sb.Remove(sb.Length - 2, 2);
                return sb.ToString();
            }
        }

        /// <summary>
        /// Display form: "Default" for the default branch, otherwise hex digits, e.g. {1, 255}
        /// gives "01FF".
        /// </summary>
        public string ValueRenderString
        {
            get
            {
                if (Value == null)
                    return "Default";
                SoapHexBinary shb = new SoapHexBinary(Value);
                return shb.ToString();
            }
        }

        #endregion
        #region Load-Save object

        public Case()
        {   
            m_children = new Children();
        }

        public Case(XmlNode node)
            : base(node)
        { }

        /// <summary>
        /// Expects the same hex text form that SaveToXml writes into the Value attribute.
        /// </summary>
        public Case(string value)
        {
            SoapHexBinary shb = SoapHexBinary.Parse(value);
            m_value = shb.Value;
            m_children = new Children();
        }

        public override void SaveToXml(XmlNode parentNode)
        {
            XmlDocument doc = parentNode.OwnerDocument;
            currentNode = doc.CreateElement(NodeName);


            parentNode.AppendChild(currentNode);

            if (m_value != null)
            {
                XmlAttribute xa = doc.CreateAttribute("Value");
                SoapHexBinary shb = new SoapHexBinary(m_value);
                xa.Value = shb.ToString();
                currentNode.Attributes.Append(xa);
            }
            if (m_children != null)
                m_children.SaveToXml(currentNode);
        }

        public override void LoadFromXml(XmlNode node)
        {
            XmlAttribute xa = node.Attributes["Value"];
            if (xa != null)
            {
                SoapHexBinary shb = SoapHexBinary.Parse(xa.Value);
                m_value = shb.Value;
            }

            XmlNode nChildren = node[Children.NodeName];
            if (nChildren != null)
                m_children = new Children(nChildren);
        }
        #endregion
        #region References

        internal void GetReferencedObjects(CompileInfo info)
        {
            if (m_children != null)
                m_children.GetReferencedObjects(info);
        }
        #endregion

        /// <summary>
        /// Only the null/non-null split matters: null values sort after all others, and two valued
        /// cases compare equal.
        /// </summary>
        public static int OrderByValue(Case a, Case b)
        {
            if (a.m_value == null && b.m_value == null)
                return 0;
            if(a.m_value == null)
                return 1;
            if(b.m_value == null)
                return -1;
            return 0;
        }
    }
}
