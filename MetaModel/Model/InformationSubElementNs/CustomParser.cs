/*
 * Holds hand-written parse code plus the variables it needs, stored under a CustomParser XML node
 * with a Code child and Variable children. Compile pastes the code verbatim into the generated
 * parse method and lets each Variable add its field and property to the generated class.
 */
using System.Xml;
using System.Collections.Generic;
using System.CodeDom;

namespace MetaModel.Model.InformationSubElementNs
{
	public class CustomParser : ObjectBase
	{
		public static string NodeName = "CustomParser";

		private string m_parseFunction;
		private List<Variable> m_variables = new List<Variable>();

		public CustomParser ()
		{
		}

		public CustomParser (XmlNode node) : base(node)
		{
		}

		public string ParseFunction {
			get { return m_parseFunction; }
			set { m_parseFunction = value; }
		}

		public List<Variable>  Variables {
			get { return m_variables; }
			set { m_variables = value; }
		}

		public override void SaveToXml (XmlNode parentNode)
		{
			XmlDocument doc = parentNode.OwnerDocument;
			currentNode = doc.CreateElement (NodeName);

			XmlNode codeNode = doc.CreateElement ("Code");
			codeNode.InnerText = m_parseFunction;
			currentNode.AppendChild (codeNode);

			foreach (Variable var in m_variables) {
				var.SaveToXml (currentNode);
			}

			parentNode.AppendChild (currentNode);
		}

		public override void LoadFromXml (XmlNode node)
		{
			// Requires a Code child; its text becomes the parse function as is.
			XmlNode codeNode = node.SelectSingleNode("Code");

			m_parseFunction = codeNode.InnerText;

			XmlNodeList varNodes = node.SelectNodes("Variable");
			foreach (XmlNode varNode in varNodes) {
				m_variables.Add (new Variable (varNode));
			}
		}

		internal void Compile (CodeTypeDeclaration subElementClass, CodeMemberMethod parseFunction)
		{
			// The text is inserted unchanged, so it must already be valid C# statements for the
			// generated class.
			CodeSnippetStatement parseFunctionExp = new CodeSnippetStatement (ParseFunction);
			parseFunction.Statements.Add (parseFunctionExp);

			foreach (Variable var in m_variables) {
				var.Compile (subElementClass);
			}
		}
	}
}
