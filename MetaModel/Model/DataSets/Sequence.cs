/*
 * Models an ordered group of SequenceChild entries and turns it into parse code. Each child saves
 * and loads itself through its own XML methods. GetReferencedObjects passes one shared CompileInfo
 * to every child. Compile then sorts the children by sequence number and lets each one append
 * statements to the same parse function and the same local-variable collection.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Xml;

using MetaModel.Compiler;

namespace MetaModel.Model.DataSets
{
    public class Sequence : ObjectBase, IChild, IObjectBase
    {
        public static string NodeName = "Sequence";

        #region Private variables

        private List<SequenceChild> m_children = new List<SequenceChild>();

        #endregion

        #region Constructors

        public Sequence()
        { }

        public Sequence(XmlNode node)
            : base(node)
        { }

        #endregion

        #region Public interface

        public List<SequenceChild> Children
        {
            get { return m_children; }
            set { m_children = value; }
        }

        #endregion

        public override void SaveToXml(XmlNode parentNode)
        {
            XmlDocument dom = parentNode.OwnerDocument;
            currentNode = dom.CreateElement(NodeName);
            parentNode.AppendChild(currentNode);

            foreach (SequenceChild child in this.m_children)
            {
                child.SaveToXml(currentNode);
            }
        }

        public override void LoadFromXml(XmlNode node)
        {
            // SelectNodes with a bare name matches only direct SequenceChild children. The results
            // are added to the existing list rather than replacing it.
            XmlNodeList lstNodes = node.SelectNodes(SequenceChild.NodeName);
            foreach (XmlNode cNode in lstNodes)
            {
                this.m_children.Add(new SequenceChild(cNode));
            }
        }

        /// <summary>
        /// Retrieves a list with all the referenced objects from it's own childs.
        /// </summary>
        public void GetReferencedObjects(CompileInfo info)
        {
            foreach (SequenceChild c in m_children)
            {
                c.GetReferencedObjects(info);
            }
        }

        /// <summary>
        /// Compiles the meta model to code.
        /// </summary>
        /// <param name="parseFunction">Code statements of the function 'ParseData'</param>
        /// <param name="info">Compiling information.</param>
        public void Compile(CodeStatementCollection parseFunction, CompileInfo info, CodeTypeMemberCollection localVariablesCollection)
        {
            parseFunction.Add(new CodeCommentStatement("sequence .... .... .... .... ...."));
            // The sort happens in place, so the stored Children order changes too and a later
            // SaveToXml writes the sorted order; numbers 3, 1, 2 compile as 1, 2, 3.
            m_children.Sort(new Comparison<SequenceChild>(SequenceChild.CompareBySeqNr));
            foreach (SequenceChild c in m_children)
            {
                c.Compile(parseFunction, info, localVariablesCollection);
            }
        }
    }
}
