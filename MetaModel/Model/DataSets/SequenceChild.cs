/*
 * Wraps a sequence entry, which is an Item or Choice with a sequence number, and also defines
 * LengthInstance and ObjectReference, which link model objects by Guid. SequenceChild stores its
 * number as an attribute and its child as a nested element, and passes reference gathering and
 * compiling on to that child. ObjectReference loads in two steps. LoadFromXml reads the guid and
 * subscribes to ObjectReferenceLoadCache.RegisterReference, whose handler adds the reference to
 * the cache's References list. ParseReference later replaces the guid with the object found in
 * ReferencedObjects, so it resolves only once the target has registered itself there.
 */
using System;
using System.Xml;
using System.CodeDom;

using MetaModel.Compiler;

namespace MetaModel.Model.DataSets
{
    public class SequenceChild : ObjectBase
    {
        public static string NodeName = "SequenceChild";

        #region Private variables

        private int m_seqNr;

        private ISequenceChild m_child;

        #endregion

        #region Constructors

        public SequenceChild()
        { }

        public SequenceChild(XmlNode node)
            : base(node)
        { }

        public SequenceChild(ISequenceChild child)
        {
            m_child = child;
        }

        public SequenceChild(int seqNr, ISequenceChild child)
            : this(child)
        {
            this.m_seqNr = seqNr;
        }

        #endregion

        #region Public interface

        public int SequenceNumber
        {
            get { return this.m_seqNr; }
            set { this.m_seqNr = value; }
        }

        public ISequenceChild Child
        {
            get { return this.m_child; }
            set { this.m_child = value; }
        }

        #endregion

        public override void SaveToXml(XmlNode parentNode)
        {
            XmlDocument dom = parentNode.OwnerDocument;

            currentNode = dom.CreateElement(NodeName);
            XmlAttribute attSeqNr = dom.CreateAttribute("SequenceNumber");
            attSeqNr.Value = m_seqNr.ToString();
            currentNode.Attributes.Append(attSeqNr);
            // A null child produces an element that holds only the SequenceNumber attribute.
            if (m_child != null)
                m_child.SaveToXml(currentNode);
            parentNode.AppendChild(currentNode);
        }

        public override void LoadFromXml(XmlNode node)
        {
            XmlAttribute attSeqNr = node.Attributes["SequenceNumber"];
            // Without the attribute the number stays 0; a non-integer value makes int.Parse throw.
            if (attSeqNr != null)
                this.m_seqNr = int.Parse(attSeqNr.Value);

            XmlNode nChild;

            nChild = node[Item.NodeName];
            if (nChild != null)
                this.m_child = new Item(nChild);

            // Choice is checked after Item, so if both elements are present the Choice replaces
            // the Item.
            nChild = node[Choice.NodeName];
            if (nChild != null)
                this.m_child = new Choice(nChild);
        }

        /// <summary>
        /// Sorts ascending by sequence number: for numbers 5 and 2 it returns a positive value, so
        /// 2 sorts first. List.Sort is unstable, so equal numbers keep no guaranteed order.
        /// </summary>
        public static int CompareBySeqNr(SequenceChild a, SequenceChild b)
        {
            return a.m_seqNr.CompareTo(b.m_seqNr);
        }

        /// <summary>
        /// Retrieves a list with all the referenced objects from it's own childs.
        /// </summary>
        internal void GetReferencedObjects(CompileInfo info)
        {
            // Only Choice children take part in reference gathering; Item children are skipped.
            if (this.m_child != null && this.m_child is Choice)
                (this.m_child as Choice).GetReferencedObjects(info);
        }

        /// <summary>
        /// Compiles the meta model to code.
        /// </summary>
        public void Compile(CodeStatementCollection parseFunction, CompileInfo info, CodeTypeMemberCollection localVariablesCollection)
        {
            if (this.m_child != null)
                m_child.Compile(parseFunction, info, localVariablesCollection);
        }
    }

    /// <summary>
    /// Uses the same XML layout as ReferencedInstance: the reference is saved as an attribute on
    /// this element, with an optional SubReference child element.
    /// </summary>
    public class LengthInstance : ObjectBase
    {
        public static string NodeName = "LengthInstance";

        #region Private variables

        private ObjectReference m_reference;
        private string m_subReference;

        #endregion

        #region Constructors

        public LengthInstance()
        { }

        public LengthInstance(XmlNode node)
            : base(node)
        { }

        #endregion

        #region Public interface

        public ObjectReference Reference
        {
            get { return m_reference; }
            set { m_reference = value; }
        }

        public string SubReference
        {
            get { return m_subReference; }
            set { m_subReference = value; }
        }

        #endregion

        public override void SaveToXml(XmlNode parentNode)
        {
            XmlDocument dom = parentNode.OwnerDocument;

            currentNode = dom.CreateElement(NodeName);
            parentNode.AppendChild(currentNode);

            if (this.m_reference != null)
                this.m_reference.SaveToXml(currentNode);

            if (this.m_subReference != null && this.m_subReference != "")
            {
                XmlNode nSubReference = dom.CreateElement("SubReference");
                nSubReference.InnerText = this.m_subReference;
                currentNode.AppendChild(nSubReference);
            }
        }

        public override void LoadFromXml(XmlNode node)
        {
            XmlAttribute aReference = node.Attributes[ObjectReference.NodeName];
            if (aReference != null)
                this.m_reference = new ObjectReference(node);

            XmlNode nSubReference = node["SubReference"];
            if (nSubReference != null)
                this.m_subReference = nSubReference.InnerText;
        }
    }

    public class ObjectReference : ObjectBase
    {
        public static string NodeName = "ObjectReference";

        #region Private variables

        private Guid m_referencedGuid;
        /// <summary>
        /// Once set, this object decides the guid that ReferencedGuid returns.
        /// </summary>
        private ObjectBase m_referencedObject = null;

        #endregion

        #region Constructors

        public ObjectReference()
        { }

        public ObjectReference(XmlNode node)
            : base(node)
        { }

        public ObjectReference(ObjectBase referencedObject)
        {
            m_referencedObject = referencedObject;
        }

        #endregion

        #region Public interface

        /// <summary>
        /// The getter refreshes the stored guid from the referenced object when one is set, so a
        /// resolved object's Id wins over a guid that was set or loaded earlier.
        /// </summary>
        public Guid ReferencedGuid
        {
            get
            {
                if (this.m_referencedObject != null)
                    this.m_referencedGuid = m_referencedObject.Id;

                return this.m_referencedGuid;
            }
            set { m_referencedGuid = value; }
        }

        public ObjectBase ReferencedObject
        {
            get { return this.m_referencedObject; }
            set { this.m_referencedObject = value; }
        }

        #endregion

        public override void SaveToXml(XmlNode parentNode)
        {
            XmlDocument dom = parentNode.OwnerDocument;
            XmlAttribute att = dom.CreateAttribute(NodeName);
            // Writes an attribute on the parent element, not a child element, using the referenced
            // object's Id in "B" format (hex groups enclosed in braces). The object must be set,
            // because the stored guid is not used here.
            att.Value = m_referencedObject.Id.ToString("B");
            parentNode.Attributes.Append(att);
        }

        public override void LoadFromXml(XmlNode node)
        {
            // Each call adds another subscription, so loading the same reference twice registers
            // it twice when the event is raised.
            ObjectReferenceLoadCache.RegisterReference += new ObjectReferenceLoadCache.registerReferenceDel(this.registerReference);
            XmlAttribute attReferencedGuid = currentNode.Attributes[NodeName];
            if (attReferencedGuid != null)
            {
                this.m_referencedGuid = new Guid(attReferencedGuid.Value);
            }
        }

        private void registerReference(ObjectReferenceLoadCache cache)
        {
            cache.References.Add(this);
        }

        public void ParseReference(ObjectReferenceLoadCache cache)
        {
            // An unknown guid leaves ReferencedObject unchanged (null after loading) and raises no
            // error.
            if (cache.ReferencedObjects.ContainsKey(this.m_referencedGuid))
            {
                this.m_referencedObject = cache.ReferencedObjects[this.m_referencedGuid];
            }
        }
    }
}
