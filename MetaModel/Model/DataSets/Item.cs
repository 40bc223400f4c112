/*
 * Represents one named member of a sequence that points, through an ObjectReference, at another
 * data element, and emits the parse code that creates that element. On load it registers with
 * ObjectReferenceLoadCache so that references by Id can resolve to it. Compile writes the
 * construction lines into the parse method. When a condition refers to this item, it also adds a
 * class field that holds the result.
 */
using System;
using System.Xml;
using System.Linq;
using System.CodeDom;

using MetaModel.Compiler;

namespace MetaModel.Model.DataSets
{
	public class Item : ObjectBase, ISequenceChild
	{
		public static string NodeName = "Item";

		private ObjectReference m_reference;
		private string m_menoLokalnejPremennej = "m_";

		public Item ()
		{
		}

		public Item (XmlNode node) : base(node)
		{
		}

		/// <summary>
		/// Creates an item with a fresh Guid that points at the given object.
		/// </summary>
		public Item (string name_, ObjectBase referencedObj)
		{
			id = Guid.NewGuid ();
			name = name_;
			m_reference = new ObjectReference (referencedObj);
		}

		public ObjectReference Reference {
			get { return m_reference; }
			set { m_reference = value; }
		}

		public string Name {
			get{ return name; }
			set { name = value; }
		}

		public string MenoLokalnejPremennej {
			get { return m_menoLokalnejPremennej; }
		}

		public override void SaveToXml (XmlNode parentNode)
		{
			XmlDocument doc = parentNode.OwnerDocument;
			currentNode = doc.CreateElement (NodeName);
			parentNode.AppendChild (currentNode);

			SaveId (doc);

			if (m_reference != null)
				m_reference.SaveToXml (currentNode);

			if ((name != null) && (name != string.Empty)) {
				XmlAttribute nameAttr = doc.CreateAttribute ("Name");
				nameAttr.Value = name;
				currentNode.Attributes.Append (nameAttr);
			}
		}

		public override void LoadFromXml (XmlNode node)
		{
			XmlAttribute idAttr = node.Attributes["Id"];
			if (idAttr != null) {
				id = new Guid (idAttr.Value);
				// The handler is attached to a static event, so the cache can map this Id to this
				// item when it raises the event.
				ObjectReferenceLoadCache.RegisterReferencedObject += new ObjectReferenceLoadCache.registerReferenceDel (registerReferencedObject);
			}

			XmlAttribute nodeAttr = node.Attributes[ObjectReference.NodeName];
			if (nodeAttr != null)
				m_reference = new ObjectReference (node);

			XmlAttribute nameAttr = node.Attributes["Name"];
			if (nameAttr != null)
				name = nameAttr.Value;
		}

		private void registerReferencedObject(ObjectReferenceLoadCache cache)
		{
			cache.ReferencedObjects.Add (id, this);
		}

		/// <summary>
		/// The referenced object must implement IDataChild, and its Data parent supplies the
		/// namespace. Example: item name "Msg Len" pointing at Proto's Header gives type
		/// Proto.Header, local tmp_Msg_Len and, when referenced, field m_Msg_Len. The emitted lines
		/// assume the parse method declares tmpBase, tmpOffset and tmpLength, and that the class
		/// has addLength and items.
		/// </summary>
		public void Compile (CodeStatementCollection parseFunction, CompileInfo info, CodeTypeMemberCollection localVariablesCollection)
		{
			IDataChild referencedElement = (Reference.ReferencedObject as IDataChild);
			string typeName = referencedElement.Parent.Namespace + "." + referencedElement.Name.Replace (" ", "_");

			string tmpName = "tmp_";
			if ((name != null) && (name != string.Empty))
				tmpName += name.Replace (" ", "_");
			else
				tmpName += Reference.ReferencedObject.Name.Replace (" ", "_");

			parseFunction.Add (new CodeSnippetStatement ("\t\t\t" + typeName + " " + tmpName + ";"));
			parseFunction.Add (new CodeSnippetStatement ("\t\t\t" + tmpName + " = new " + typeName + "(this, tmpBase, tmpOffset);"));
			parseFunction.Add (new CodeSnippetStatement ("\t\t\tthis.addLength(ref tmpBase, ref tmpOffset, ref tmpLength, " + tmpName + ");"));
			
			// The items key is the name as given, not the underscored form.
			parseFunction.Add (new CodeSnippetStatement ("\t\t\tthis.items.Add(\"" + name + "\", " + tmpName + ");"));

			// Relies on Condition.GetReferencedObjects having filled the list beforehand.
			if (info.ReferencedObjectList.Contains (id)) {
				CompileCreateLocalVariable (localVariablesCollection);
				parseFunction.Add (new CodeSnippetStatement ("\t\t\tthis." + m_menoLokalnejPremennej + " = " + tmpName + ";"));
			}

			parseFunction.Add (new CodeCommentStatement ("..."));
		}

		/// <summary>
		/// Appends the underscored name, or the referenced object's name when none is set, to the
		/// field-name prefix, then adds a field of the referenced type.
		/// </summary>
		public void CompileCreateLocalVariable (CodeTypeMemberCollection localVariablesCollection)
		{
			IDataChild referencedElement = (Reference.ReferencedObject as IDataChild);
			string typeName = referencedElement.Parent.Namespace + "." + referencedElement.Name.Replace (" ", "_");

			if ((name != null) && (name != string.Empty))
				m_menoLokalnejPremennej += name.Replace (" ", "_");
			else
				m_menoLokalnejPremennej += Reference.ReferencedObject.Name.Replace (" ", "_");

			CodeMemberField fld = new CodeMemberField (typeName, m_menoLokalnejPremennej);
			localVariablesCollection.Add (fld);
		}

	}
}
