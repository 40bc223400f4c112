/*
 * Maps an optional numeric value to a text, read from a Value attribute and the element's inner
 * text. Compile emits a check into a generated parse method that sets m_valueString to the text. A
 * Meaning without a value emits an unconditional assignment instead, and OrderByValue places such
 * meanings after all valued ones.
 */
using System;
using System.Xml;
using System.Globalization;
using System.CodeDom;

namespace MetaModel.Model.InformationSubElementNs
{
    public class Meaning : ObjectBase
    {
        #region NodeName

        public new static string NodeName = "Meaning";

        #endregion
        #region Properties
        private long? m_value;

        public long? Value
        {
            get { return m_value; }
            set { m_value = value; }
        }
        private string m_text;

        public string Text
        {
            get { return m_text; }
            set { m_text = value; }
        }
        #endregion
        #region Load-Save object
        public Meaning() { }
        public Meaning(long? value, string text)
        {
            m_value = value;
            m_text = text;
        }

        public Meaning(XmlNode node)
            : base(node)
        { }

        public override void LoadFromXml(XmlNode node)
        {
            XmlAttribute xa = node.Attributes["Value"];
            if (xa != null)
            {
                // Only a lowercase "0x" prefix selects hex; anything else goes through
                // Convert.ToInt64 as decimal.
                if (xa.Value.StartsWith("0x"))
                {
                    m_value = long.Parse(xa.Value.Substring(2), NumberStyles.HexNumber);
                }
                else
                {
                    m_value = Convert.ToInt64(xa.Value);
                }
            }

            m_text = node.InnerText;
        }

        public override void SaveToXml(XmlNode parentNode)
        {
            XmlDocument xd = parentNode.OwnerDocument;
            currentNode = xd.CreateElement(NodeName);
            // Inner text holds the meaning text; the attribute is added only for a valued meaning.
            currentNode.InnerText = m_text;
            if (m_value != null)
            {
                XmlAttribute xa = xd.CreateAttribute("Value");
                // Written as hex with at least eight digits, e.g. 10 gives "0x0000000A". A
                // negative value prints all 16 digits, which long.Parse with HexNumber reads back
                // as the same negative number.
                xa.Value = "0x" + m_value.Value.ToString("X8");
                currentNode.Attributes.Append(xa);
            }
            parentNode.AppendChild(currentNode);
        }
        #endregion
        #region Compiling
        internal void Compile(CodeTypeDeclaration subElementClass, CodeMemberMethod parseFunction)
        {
            // With a value this emits if (this.m_value == 10) { this.m_valueString = "text";
            // return; }, with the value written in decimal. The return stops later meanings from
            // overwriting the text.
            if (m_value != null)
            {
                CodeConditionStatement ccStatement = new CodeConditionStatement();
                CodeSnippetExpression expCondition = new CodeSnippetExpression();
                expCondition.Value = "this.m_value == " + m_value;
                ccStatement.Condition = expCondition;

                ccStatement.TrueStatements.Add(
                    new CodeSnippetStatement("\t\t\t\tthis.m_valueString = \"" + m_text + "\";")
                );
                ccStatement.TrueStatements.Add(
                    new CodeSnippetStatement("\t\t\t\treturn;")
                );
                parseFunction.Statements.Add(ccStatement);
            }
            else
            {
                parseFunction.Statements.Add(
                    new CodeSnippetStatement("\t\t\tthis.m_valueString = \"" + m_text + "\";")
                );
            }
        }
        /// <summary>
        /// Orders by value ascending, with null values after all valued ones.
        /// </summary>
        public static int OrderByValue(Meaning a, Meaning b)
        {
            if (a.m_value != null && b.m_value != null)
            {
                return a.m_value.Value.CompareTo(b.m_value.Value);
            }
            if (a.m_value == null && b.m_value == null)
                return 0;
            if (a.m_value == null)
                return 1;
            if (b.m_value == null)
                return -1;
            return 0;
        }
        #endregion
    }
}
