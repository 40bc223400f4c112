/*
 * Models an information sub-element with a length, a Type of Text or Value, a list of meanings,
 * and optional custom parser and ToString code, and saves and loads it as XML. When loaded with an
 * Id attribute, it subscribes to ObjectReferenceLoadCache.RegisterReferencedObject so that
 * references can resolve to it. Compile fills a CodeDom class derived from InformationSubElement.
 * That class gets a constructor that stores the parent, data, base and offset and then runs
 * ParseData, plus a private m_valueString field, a constant Length property and a ValueString
 * property. ParseData is built from the meanings or from the custom parser, and ToString is chosen
 * by Type or taken from the custom snippet.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using MetaModel.Model.DataSets;
using System.CodeDom;
using MetaModel.Compiler;

namespace MetaModel.Model.InformationSubElementNs
{
    /// <summary>
    /// Chooses how the generated ToString renders the value: Text returns ValueString, and Value
    /// returns Value.ToString().
    /// </summary>
    public enum Type
    {
        Text,
        Value
    }

    public class InformationSubElement : ObjectBase, IDataChild
    {
        public static string NodeName = "InformationSubElement";

        #region Private variables

        private CustomToString m_CustomToString;
        private CustomParser m_CustomParser;
        /// <summary>
        /// Unlike the optional length of InformationElement, this is always saved, so 0 is written
        /// when it was never set.
        /// </summary>
        private int m_length;
        private List<Meaning> m_meanings = new List<Meaning>();
        /// <summary>
        /// Text is the default and is not written to XML; loading falls back to it when the Type
        /// attribute is absent.
        /// </summary>
        private Type m_type = Type.Text;
        private Data m_parent = null;

        #endregion

        #region Constructors

        public InformationSubElement()
        {
        }

        public InformationSubElement(Data parent_)
        {
            m_parent = parent_;
        }

        public InformationSubElement(XmlNode node)
            : base(node)
        {
        }

        public InformationSubElement(XmlNode node, Data parent_)
            : base(node)
        {
            m_parent = parent_;
        }

        public InformationSubElement(string name_)
        {
            this.id = Guid.NewGuid();
            this.name = name_;
        }

        #endregion

        #region Public interface

        public Data Parent
        {
            get { return this.m_parent; }
            set { this.m_parent = value; }
        }

        public List<Meaning> Meanings
        {
            get { return this.m_meanings; }
            set { this.m_meanings = value; }
        }

        public CustomToString CustomToString
        {
            get { return m_CustomToString; }
            set { m_CustomToString = value; }
        }

        public CustomParser CustomParser
        {
            get { return m_CustomParser; }
            set { m_CustomParser = value; }
        }

        public int Length
        {
            get { return this.m_length; }
            set { this.m_length = value; }
        }

        public Type Type
        {
            get { return this.m_type; }
            set { this.m_type = value; }
        }

        public override void SaveToXml(XmlNode parentNode)
        {
            XmlDocument dom = parentNode.OwnerDocument;

            currentNode = dom.CreateElement(NodeName);
            parentNode.AppendChild(currentNode);

            SaveId(dom);
            SaveName(dom);

            XmlAttribute attLength = dom.CreateAttribute("Length");
            attLength.Value = m_length.ToString();
            currentNode.Attributes.Append(attLength);

            if (this.m_type != Type.Text)
            {
                XmlAttribute attType = dom.CreateAttribute("Type");
                attType.Value = this.m_type.ToString();
                currentNode.Attributes.Append(attType);
            }

            foreach (Meaning m in this.m_meanings)
            {
                m.SaveToXml(currentNode);
            }

            if (this.m_CustomParser != null)
                this.m_CustomParser.SaveToXml(currentNode);

            if (this.m_CustomToString != null)
                this.m_CustomToString.SaveToXml(currentNode);
        }

        public override void LoadFromXml(XmlNode node)
        {
            XmlAttribute attLength = node.Attributes["Length"];
            if (attLength != null)
                this.m_length = int.Parse(attLength.Value);

            XmlAttribute attId = node.Attributes["Id"];
            if (attId != null)
            {
                this.Id = new Guid(attId.Value);
                ObjectReferenceLoadCache.RegisterReferencedObject += new ObjectReferenceLoadCache.registerReferenceDel(this.registerReferencedObject);
            }

            XmlAttribute attType = node.Attributes["Type"];
            // Enum.Parse here is case-sensitive, so "Value" loads but "value" throws, and unknown
            // names also throw.
            if (attType != null)
                this.m_type = (Type)Enum.Parse(typeof(Type), attType.Value);

            XmlAttribute attname = node.Attributes["Name"];
            if (attname != null)
                this.name = attname.Value;

            // Meanings are added to the list in document order; their compile order is set later
            // by sorting.
            XmlNodeList lstMeanings = node.SelectNodes(Meaning.NodeName);
            foreach (XmlNode n in lstMeanings)
            {
                this.m_meanings.Add(new Meaning(n));
            }

            XmlNode cstmParser = node[CustomParser.NodeName];
            if (cstmParser != null)
                this.m_CustomParser = new CustomParser(cstmParser);

            XmlNode cstmToString = node[MetaModel.Model.CustomToString.NodeName];
            if (cstmToString != null)
                this.m_CustomToString = new CustomToString(cstmToString);
        }

        private void registerReferencedObject(ObjectReferenceLoadCache cache)
        {
            // Registers this object under its Id so that ParseReference can resolve
            // ObjectReference guids to it.
            cache.ReferencedObjects.Add(this.id, this);
        }

        internal void Compile(CodeTypeDeclaration subElementClass)
        {
            // Spaces become underscores to form a type name; for example, "Status Flag" gives
            // "Status_Flag".
            subElementClass.Name = name.Replace(" ", "_");
            subElementClass.BaseTypes.Add("InformationSubElement");

            CodeConstructor ctor = new CodeConstructor();
            ctor.Name = this.name;
            ctor.Attributes = MemberAttributes.Public;
            subElementClass.Members.Add(ctor);

            CodeConstructor ctor2 = new CodeConstructor();
            ctor2.Name = this.name;
            ctor2.Parameters.Add(new CodeParameterDeclarationExpression("InformationElementBase", "parent_"));
            ctor2.Parameters.Add(new CodeParameterDeclarationExpression("System.Int32", "dataBase_"));
            ctor2.Parameters.Add(new CodeParameterDeclarationExpression("System.Int32", "dataOffset_"));
            ctor2.Statements.Add(new CodeSnippetStatement("\t\t\tthis.parent = parent_;"));
            // The generated constructor takes its data from the parent's DataColl, so parent_ must
            // not be null at run time.
            ctor2.Statements.Add(new CodeSnippetStatement("\t\t\tthis.data = parent_.DataColl;"));
            ctor2.Statements.Add(new CodeSnippetStatement("\t\t\tthis.dataBase = dataBase_;"));
            ctor2.Statements.Add(new CodeSnippetStatement("\t\t\tthis.dataOffset = dataOffset_;"));
            ctor2.Statements.Add(new CodeSnippetStatement("\t\t\tthis.ParseData();"));
            ctor2.Attributes = MemberAttributes.Public;
            subElementClass.Members.Add(ctor2);

            // The region directives attach to this one field, so the "Private Variables" region
            // wraps only m_valueString.
            CodeMemberField fieldValueString = new CodeMemberField(typeof(string), "m_valueString");
            fieldValueString.StartDirectives.Add(new CodeRegionDirective(CodeRegionMode.Start, "Private Variables"));
            subElementClass.Members.Add(fieldValueString);
            fieldValueString.EndDirectives.Add(new CodeRegionDirective(CodeRegionMode.End, "Private Variables"));

            // Length interface.
            CodeMemberProperty propLength = new CodeMemberProperty();
            propLength.Name = "Length";
            propLength.Type = new CodeTypeReference(typeof(int));
            propLength.Attributes = MemberAttributes.Override | MemberAttributes.Public;
            propLength.StartDirectives.Add(new CodeRegionDirective(CodeRegionMode.Start, "Public Interface"));
            subElementClass.Members.Add(propLength);

            // The length is written into the generated code as a literal (Length 8 emits "return
            // 8"), so a changed length takes effect only after compiling again.
            CodeSnippetExpression sniLength = new CodeSnippetExpression("return " + this.Length);
            propLength.GetStatements.Add(sniLength);

            // Value string interface.
            CodeMemberProperty propValueString = new CodeMemberProperty();
            propValueString.Name = "ValueString";
            propValueString.Type = new CodeTypeReference(typeof(string));
            propValueString.Attributes = MemberAttributes.Public;
            subElementClass.Members.Add(propValueString);

            CodeSnippetExpression sniValueString = new CodeSnippetExpression("return m_valueString");
            propValueString.GetStatements.Add(sniValueString);
            // The Public Interface region opens on Length and closes here on ValueString, so both
            // properties fall inside it.
            propValueString.EndDirectives.Add(new CodeRegionDirective(CodeRegionMode.End, "Public Interface"));

            // Build parse method.
            CodeMemberMethod methParseData = new CodeMemberMethod();
            methParseData.Name = "ParseData";
            // ParseData is added to Members before its statements are filled; the collection holds
            // the same object, so statements added below still appear.
            subElementClass.Members.Add(methParseData);

            #region Parse data method.

            if (this.CustomParser == null)
            {
                // The default path first emits a call to setDataValue, then lets each meaning add
                // its code to the class and to ParseData.
                methParseData.Statements.Add(new CodeSnippetStatement("\t\t\tthis.setDataValue();"));
                // The sort happens in place, so the stored Meanings list stays in
                // Meaning.OrderByValue order afterwards and a later save writes that order.
                m_meanings.Sort(new Comparison<Meaning>(Meaning.OrderByValue));
                foreach (Meaning mean in this.m_meanings)
                {
                    mean.Compile(subElementClass, methParseData);
                }
            }
            else
            {
                // With a custom parser, the meanings are not compiled at all.
                this.CustomParser.Compile(subElementClass, methParseData);
            }

            #endregion

            #region ToString method

            // To string method.
            CodeMemberMethod methToString = new CodeMemberMethod();
            methToString.Name = "ToString";
            methToString.Attributes = MemberAttributes.Override | MemberAttributes.Public;
            methToString.ReturnType = new CodeTypeReference("System.String");
            subElementClass.Members.Add(methToString);

            if (this.CustomToString == null)
            {
                CodeSnippetStatement sniToString;
                switch (m_type)
                {
                    case Type.Text:
                        sniToString = new CodeSnippetStatement("\t\t\treturn this.ValueString;");
                        break;
                    case Type.Value:
                        sniToString = new CodeSnippetStatement("\t\t\treturn this.Value.ToString();");
                        break;
                    // Reached only for a Type value other than Text or Value, such as one cast
                    // from an integer; it falls back to the text form.
                    default:
                        sniToString = new CodeSnippetStatement("\t\t\treturn this.ValueString;");
                        break;
                }
                methToString.Statements.Add(sniToString);
            }
            else
            {
                // The stored function text is inserted unchanged as the whole method body, so it
                // must be complete statements that include their own return.
                methToString.Statements.Add(new CodeSnippetStatement(this.CustomToString.Function));
            }

            #endregion
        }

        #endregion
    }
}
