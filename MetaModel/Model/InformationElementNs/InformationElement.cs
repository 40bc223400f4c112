/*
 * Models an information element in the data description. It holds its children, an optional custom
 * parse function, an optional ToString snippet and an optional length, and saves and loads them as
 * XML. When loaded with an Id attribute, it subscribes to
 * ObjectReferenceLoadCache.RegisterReferencedObject so that ObjectReference instances can later
 * resolve to it. Compile fills a CodeDom class derived from InformationElementBase. That class's
 * second constructor stores the parent, data, base and offset and then runs ParseData, which is
 * generated either from the children or from the custom parse function.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using MetaModel.Compiler;
using MetaModel.Model.DataSets;

namespace MetaModel.Model.InformationElementNs
{
    public class InformationElement : ObjectBase, IDataChild
    {
        public static string NodeName = "InformationElement";

        #region Private variables

        private Children m_children;
        private CustomToString m_customToString;
        private CustomParse m_parseFunction;
        /// <summary>
        /// Null means no length: it is then left out of the saved XML and stays null on load.
        /// </summary>
        private int? m_length = null;
        private Data m_parent = null;

        #endregion

        #region Constructors

        public InformationElement()
        {
        }

        public InformationElement(Data parent_)
        {
            m_parent = parent_;
        }

        public InformationElement(XmlNode node)
            : base(node)
        {
        }

        public InformationElement(XmlNode node, Data parent_)
            : base(node)
        {
            m_parent = parent_;
        }

        /// <summary>
        /// Creates a fresh Id and an empty Children collection, so an element built this way can be
        /// compiled without a custom parse function.
        /// </summary>
        public InformationElement(string name_)
        {
            this.id = Guid.NewGuid();
            this.m_children = new Children();
            this.name = name_;
        }

        #endregion

        #region Public interface

        public Data Parent
        {
            get { return m_parent; }
            set { m_parent = value; }
        }

        /// <value>The children.</value>
        public Children Children
        {
            get { return m_children; }
            set { m_children = value; }
        }

        /// <summary>
        /// Gets or sets the function for custom parsing of this element.
        /// </summary>
        /// <value>The custom parsing function with locals and parse code.</value>
        public CustomParse ParseFunction
        {
            get { return this.m_parseFunction; }
            set { this.m_parseFunction = value; }
        }

        public CustomToString CustomToString
        {
            get { return m_customToString; }
            set { m_customToString = value; }
        }

        public int? Length
        {
            get { return this.m_length; }
            set { this.m_length = value; }
        }

        #endregion

        public override void SaveToXml(XmlNode parentNode)
        {
            XmlDocument dom = parentNode.OwnerDocument;

            currentNode = dom.CreateElement(NodeName);
            parentNode.AppendChild(currentNode);

            SaveId(dom);
            SaveName(dom);

            if (this.m_length != null)
            {
                XmlAttribute attLength = dom.CreateAttribute("Length");
                attLength.Value = m_length.ToString();
                currentNode.Attributes.Append(attLength);
            }

            if (m_children != null)
                m_children.SaveToXml(currentNode);

            if (m_parseFunction != null)
                m_parseFunction.SaveToXml(currentNode);

            if (m_customToString != null)
                m_customToString.SaveToXml(currentNode);
        }

        public override void LoadFromXml(XmlNode node)
        {
            XmlAttribute attLength = node.Attributes["Length"];
            if (attLength != null)
                this.m_length = new int?(int.Parse(attLength.Value));

            XmlAttribute attId = node.Attributes["Id"];
            if (attId != null)
            {
                // Registration depends on the Id attribute: elements loaded without one are never
                // offered to the reference cache.
                this.Id = new Guid(attId.Value);
                ObjectReferenceLoadCache.RegisterReferencedObject += new ObjectReferenceLoadCache.registerReferenceDel(this.registerReferencedObject);
            }

            XmlAttribute attname = node.Attributes["Name"];
            if (attname != null)
                this.name = attname.Value;

            // The indexer returns the first child element with that name, so any extra Children,
            // CustomParse or CustomToString elements are ignored.
            XmlNode nChilds = node[Children.NodeName];
            if (nChilds != null)
                this.m_children = new Children(nChilds);

            XmlNode nParseFunction = node[CustomParse.NodeName];
            if (nParseFunction != null)
                this.m_parseFunction = new CustomParse(nParseFunction);

            XmlNode nCustomToString = node[CustomToString.NodeName];
            if (nCustomToString != null)
                this.m_customToString = new CustomToString(nCustomToString);
        }

        private void registerReferencedObject(ObjectReferenceLoadCache cache)
        {
            // When the cache already holds this Id, the element removes itself from its parent's
            // Elements instead, so of several duplicates only the first one registered stays in
            // the model. This path needs Parent to be set.
            if (cache.ReferencedObjects.ContainsKey(this.id))
            {
                this.Parent.Elements.Remove(this);
            }
            else
                cache.ReferencedObjects.Add(this.id, this);
        }

        internal void Compile(CodeTypeDeclaration elementClass)
        {
            // Spaces become underscores to form a type name; for example, "Frame Header" gives
            // "Frame_Header".
            elementClass.Name = name.Replace(" ", "_");
            elementClass.BaseTypes.Add("InformationElementBase");

            CodeConstructor ctor = new CodeConstructor();
            ctor.Name = this.name;
            ctor.Attributes = MemberAttributes.Public;
            elementClass.Members.Add(ctor);

            CodeConstructor ctor2 = new CodeConstructor();
            ctor2.Name = this.name;
            ctor2.Parameters.Add(new CodeParameterDeclarationExpression("InformationElementBase", "parent_"));
            ctor2.Parameters.Add(new CodeParameterDeclarationExpression("System.Int32", "dataBase_"));
            ctor2.Parameters.Add(new CodeParameterDeclarationExpression("System.Int32", "dataOffset_"));
            ctor2.Statements.Add(new CodeSnippetStatement("\t\t\tthis.parent = parent_;"));
            ctor2.Statements.Add(new CodeSnippetStatement("\t\t\tthis.data = parent_.DataColl;"));
            ctor2.Statements.Add(new CodeSnippetStatement("\t\t\tthis.dataBase = dataBase_;"));
            ctor2.Statements.Add(new CodeSnippetStatement("\t\t\tthis.dataOffset = dataOffset_;"));
            // The generated constructor parses immediately, so ParseData runs with the fields just
            // assigned from the arguments.
            ctor2.Statements.Add(new CodeSnippetStatement("\t\t\tthis.ParseData();"));
            ctor2.Attributes = MemberAttributes.Public;
            elementClass.Members.Add(ctor2);

            // Build parse method.
            CodeMemberMethod methParseData = new CodeMemberMethod();
            methParseData.Name = "ParseData";
            CodeTypeMemberCollection localVariables = new CodeTypeMemberCollection();
            // Without a custom parse function the children drive ParseData, so m_children must be
            // set. The emitted tmpBase, tmpOffset and tmpLength locals start at the element's
            // base, its offset and 0.
            if (m_parseFunction == null)
            {
                methParseData.Statements.Add(new CodeSnippetStatement("\t\t\tint tmpBase = this.dataBase;"));
                methParseData.Statements.Add(new CodeSnippetStatement("\t\t\tint tmpOffset = this.dataOffset;"));
                methParseData.Statements.Add(new CodeSnippetStatement("\t\t\tint tmpLength = 0;"));

                CompileInfo info = new CompileInfo();
                // References are gathered into a fresh CompileInfo first, so the children's
                // Compile step receives them.
                m_children.GetReferencedObjects(info);
                m_children.Compile(methParseData.Statements, info, localVariables);
            }
            else
            {
                m_parseFunction.Compile(methParseData.Statements, localVariables);
            }

            // The region start goes on the first local and its end on the last: with three locals
            // that is [0] and [2], and with one local both land on the same member.
            if (localVariables.Count > 0)
            {
                localVariables[0].StartDirectives.Add(new CodeRegionDirective(CodeRegionMode.Start, "Local Variables"));
                localVariables[localVariables.Count - 1].EndDirectives.Add(new CodeRegionDirective(CodeRegionMode.End, "Local Variables"));

                // Locals are added before ParseData, so they appear ahead of the method in the
                // generated class.
                elementClass.Members.AddRange(localVariables);
            }
            elementClass.Members.Add(methParseData);
        }
    }
}
