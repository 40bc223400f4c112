/*
 * Holds a model's target namespace plus its information sub-elements and elements, and serializes
 * them as one Data XML node. SaveToXml writes a Namespace attribute, then all sub-elements, then
 * all elements. LoadFromXml reads them back by child node name and hands itself to each child as
 * its parent.
 */
using System.Xml;
using System.Collections.Generic;
using MetaModel.Model.InformationSubElementNs;
using MetaModel.Model.InformationElementNs;

namespace MetaModel.Model
{
	public class Data : ObjectBase
	{
		public static string NodeName = "Data";

		private string m_namespace;
		private List<InformationSubElement> m_subElements = new List<InformationSubElement>();
		private List<InformationElement> m_Elements = new List<InformationElement>();

		public Data ()
		{
		}

		public Data (XmlNode node) : base (node)
		{
		}

		public string Namespace {
			get { return m_namespace; }
			set { m_namespace = value; }
		}

		public List<InformationSubElement> SubElements {
			get { return m_subElements; }
			set { m_subElements = value; }
		}

		public List<InformationElement> Elements {
			get { return m_Elements; }
			set { m_Elements = value; }
		}

		/// <summary>
		/// Use these rather than adding to the lists directly, so that the child's Parent points
		/// here; Item.Compile reads that parent's namespace to build qualified type names.
		/// </summary>
		public void AddSubElement (InformationSubElement elem)
		{
			m_subElements.Add (elem);
			elem.Parent = this;
		}

		public void AddElement (InformationElement elem)
		{
			m_Elements.Add (elem);
			elem.Parent = this;
		}

		public override void SaveToXml (XmlNode parentNode)
		{
			XmlDocument doc = parentNode.OwnerDocument;
			currentNode = doc.CreateElement (NodeName);
			parentNode.AppendChild (currentNode);

			XmlAttribute nameAttr = doc.CreateAttribute ("Namespace");
			nameAttr.Value = m_namespace;
			currentNode.Attributes.Append (nameAttr);

			foreach (InformationSubElement elem in m_subElements) {
				elem.SaveToXml (currentNode);
			}

			foreach (InformationElement elem in m_Elements) {
				elem.SaveToXml (currentNode);
			}
		}

		public override void LoadFromXml (XmlNode node)
		{
			// A missing Namespace attribute leaves the current value unchanged.
			XmlAttribute namespaceAttr = node.Attributes["Namespace"];
			if (namespaceAttr != null)
				m_namespace = namespaceAttr.Value;

			// Only direct children with the matching node name are picked up, and they are
			// appended to any items already in the lists.
			XmlNodeList subElemNodes = node.SelectNodes (InformationSubElement.NodeName);
			foreach (XmlNode subElemNode in subElemNodes) {
				m_subElements.Add (new InformationSubElement (subElemNode, this));
			}

			XmlNodeList elemNodes = node.SelectNodes (InformationElement.NodeName);
			foreach (XmlNode elemNode in elemNodes) {
				m_Elements.Add (new InformationElement (elemNode, this));
			}
		}
	}
}
