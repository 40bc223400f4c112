/*
 * Describes one typed variable of a custom parser, saved as a Variable node. The node's text is
 * the type's full name and its Name attribute holds the variable's name. Compile adds a backing
 * field and a public property with only a getter to the generated class.
 */
using System;
using System.Xml;
using System.CodeDom;

namespace MetaModel.Model.InformationSubElementNs
{
	public class Variable : ObjectBase
	{
		public static string NodeName = "Variable";
		
		private System.Type m_type;
		private string m_name;

		public Variable ()
		{
		}

		public Variable (string name)
		{
			m_name = name;
		}

		public Variable (XmlNode node) : base(node)
		{
		}

		public System.Type Type {
			get { return m_type; }
			set { m_type = value; }
		}

		public string Name {
			get { return m_name; }
			set { m_name = value; }
		}

		public override void SaveToXml (XmlNode parentNode)
		{
			XmlDocument doc = parentNode.OwnerDocument;
			currentNode = doc.CreateElement (NodeName);
			// Type must be set before saving, since its FullName is written here.
			currentNode.InnerText = m_type.FullName;

			XmlAttribute nameAttr = doc.CreateAttribute ("Name");
			nameAttr.Value = m_name;
			currentNode.Attributes.Append (nameAttr);

			parentNode.AppendChild (currentNode);
		}

		public override void LoadFromXml (XmlNode node)
		{
			XmlAttribute nameAttr = node.Attributes["Name"];
			if (nameAttr != null)
				m_name = nameAttr.Value;

			// Type.GetType resolves the stored full name and returns null when the type cannot be
			// found.
			m_type = System.Type.GetType (node.InnerText);
		}

		internal void Compile(CodeTypeDeclaration subElementClass)
		{
			// Example: name Count gives field m_Count and property Count, both of the stored type.
			CodeMemberField fld = new CodeMemberField (m_type, "m_" + m_name);
			subElementClass.Members.Add (fld);

			CodeMemberProperty prop = new CodeMemberProperty ();
			prop.Name = m_name;
			prop.Type = new CodeTypeReference (m_type);
			prop.Attributes = MemberAttributes.Public;
			subElementClass.Members.Add (prop);
			
			CodeSnippetExpression exp = new CodeSnippetExpression ("return this.m_" + m_name);
			prop.GetStatements.Add (exp);
		}
	}
}
