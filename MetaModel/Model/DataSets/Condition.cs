/*
 * Groups up to four optional parts of a condition: custom code, a length instance, a referenced
 * instance and a cyclic condition. It maps them to and from a Condition XML node. Any part left
 * null is skipped on save, and any absent child leaves its part unchanged on load.
 * GetReferencedObjects reports which objects the condition depends on during compilation.
 */
using System.Xml;
using System.CodeDom;

using MetaModel.Compiler;

namespace MetaModel.Model.DataSets
{
	public class Condition : ObjectBase
	{
		public static string NodeName = "Condition";

		private CustomCode m_customCode;
		private LengthInstance m_lengthInstance;
		private ReferencedInstance m_referencedInstance;
		private CyclicCondition m_cyclicCondition;

		public Condition ()
		{
		}

		public Condition (XmlNode node) : base(node)
		{
		}

		public CustomCode CustomCode {
			get { return m_customCode; }
			set { m_customCode = value; }
		}

		public LengthInstance LengthInstance {
			get { return m_lengthInstance; }
			set { m_lengthInstance = value; }
		}

		public ReferencedInstance ReferencedInstance {
			get { return m_referencedInstance; }
			set { m_referencedInstance = value; }
		}

		public CyclicCondition CyclicCondition {
			get { return m_cyclicCondition; }
			set { m_cyclicCondition = value; }
		}

		public override void SaveToXml (XmlNode parentNode)
		{
			XmlDocument doc = parentNode.OwnerDocument;
			currentNode = doc.CreateElement (NodeName);
			parentNode.AppendChild (currentNode);

			if (m_customCode != null)
				m_customCode.SaveToXml (currentNode);

			if (m_lengthInstance != null)
				m_lengthInstance.SaveToXml (currentNode);

			if (m_referencedInstance != null)
				m_referencedInstance.SaveToXml (currentNode);

			if (m_cyclicCondition != null)
				m_cyclicCondition.SaveToXml (currentNode);
		}

		public override void LoadFromXml (XmlNode node)
		{
			// The indexer returns the first child element with that name, so further children of
			// the same name are ignored.
			XmlNode customCode = node[CustomCode.NodeName];
			if (customCode != null)
				m_customCode = new CustomCode (customCode);

			XmlNode lengthInstance = node[LengthInstance.NodeName];
			if (lengthInstance != null)
				m_lengthInstance = new LengthInstance (lengthInstance);

			XmlNode referencedInstance = node[ReferencedInstance.NodeName];
			if (referencedInstance != null)
				m_referencedInstance = new ReferencedInstance (referencedInstance);

			XmlNode cyclicCondition = node[CyclicCondition.NodeName];
			if (cyclicCondition != null)
				m_cyclicCondition = new CyclicCondition (cyclicCondition);
		}

		/// <summary>
		/// Adds the Guids of the referenced and length instances to the shared list; Item.Compile
		/// checks that list to decide whether an item also gets a class field. Custom code and
		/// cyclic conditions add nothing.
		/// </summary>
		internal void GetReferencedObjects (CompileInfo info)
		{
			if (m_referencedInstance != null)
				info.ReferencedObjectList.Add (m_referencedInstance.Reference.ReferencedGuid);

			if (m_lengthInstance != null)
				info.ReferencedObjectList.Add (m_lengthInstance.Reference.ReferencedGuid);
		}
	}
}
