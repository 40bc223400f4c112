/*
 * Wraps a single IChild, either a Sequence or a Choice, and forwards saving, reference collection
 * and compilation to it. Each of these does nothing when no child is set.
 */
using System.Xml;
using MetaModel.Compiler;
using System.CodeDom;

namespace MetaModel.Model.DataSets
{
    public class Children : ObjectBase
    {
        #region NodeName

        public new static string NodeName = "Children";

        #endregion
        #region Properties
        private IChild m_child;

        public IChild Child
        {
            get { return m_child; }
            set { m_child = value; }
        }
        #endregion
        #region Load-Save object
        public Children() { }
        public Children(XmlNode node)
            : base(node)
        { }

        /// <summary>
        /// Writes the Children element even when no child is set; that empty element loads back
        /// with a null child.
        /// </summary>
        public override void SaveToXml(XmlNode parentNode)
        {
            XmlDocument doc = parentNode.OwnerDocument;
            currentNode = doc.CreateElement(NodeName);
            parentNode.AppendChild(currentNode);

            if (m_child != null)
                m_child.SaveToXml(currentNode);
        }

        public override void LoadFromXml(XmlNode node)
        {
            // Sequence is checked first and Choice second, so if both elements are present the
            // Choice replaces the Sequence.
            XmlNode nSequence = node[Sequence.NodeName];
            if (nSequence != null)
                m_child = new Sequence(nSequence);

            XmlNode nChoice = node[Choice.NodeName];
            if (nChoice != null)
                m_child = new Choice(nChoice);
        }
        #endregion
        #region References

        internal void GetReferencedObjects(CompileInfo info)
        {
            if (m_child != null)
                m_child.GetReferencedObjects(info);
        }
        #endregion
        #region Compiling
        /// <summary>
        /// Compiles the child's statements into the given collection, which Choice passes as the
        /// true branch of a case test; an empty Children emits nothing.
        /// </summary>
        public void Compile(CodeStatementCollection parseFunction, CompileInfo info, CodeTypeMemberCollection localVariablesCollection)
        {
            if (m_child != null)
                m_child.Compile(parseFunction, info, localVariablesCollection);
        }
        #endregion
    }
}
