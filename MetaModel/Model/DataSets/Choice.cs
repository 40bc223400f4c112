/*
 * A Choice models a branch point in a data set: a Condition supplies the expression that selects a
 * branch, and the Cases hold the candidate values with their subtrees. Compile turns it into
 * CodeDom statements, optionally wrapped in loops taken from the condition, followed by an
 * if/else-if chain that compares the expression against each case value. Loading, saving and
 * reference collection walk the condition first and then the cases in list order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using MetaModel.Compiler;
using System.Resources;
using System.CodeDom;
using MetaModel.Model.InformationElementNs;

namespace MetaModel.Model.DataSets
{
    public class Choice : ObjectBase, ISequenceChild, IChild
    {
        #region NodeName

        public new static string NodeName = "Choice";

        #endregion
        #region Properties
        private Condition m_condition;

        public Condition Condition
        {
            get { return m_condition; }
            set { m_condition = value; }
        }
        /// <summary>
        /// Initialized here so the list already exists when base(node) calls LoadFromXml, because
        /// field initializers run before the base constructor.
        /// </summary>
        private List<Case> m_cases = new List<Case>();

        public List<Case> Cases
        {
            get { return m_cases; }
            set { m_cases = value; }
        }
        #endregion
        #region Load-Save object
        public Choice() { }
        public Choice(XmlNode node)
            : base(node)
        { }

        public override void SaveToXml(XmlNode parentNode)
        {
            XmlDocument doc = parentNode.OwnerDocument;
            currentNode = doc.CreateElement(NodeName);
            parentNode.AppendChild(currentNode);

            if (m_condition != null)
                m_condition.SaveToXml(currentNode);
            foreach (Case c in m_cases)
            {
                c.SaveToXml(currentNode);
            }
        }

        public override void LoadFromXml(XmlNode node)
        {
            XmlNode nCondition = node[Condition.NodeName];
            if (nCondition != null)
                m_condition = new Condition(nCondition);

            // SelectNodes with a bare name matches only direct child elements named Case.
            XmlNodeList nCases = node.SelectNodes(Case.NodeName);
            foreach (XmlNode nCase in nCases)
                m_cases.Add(new Case(nCase));

        }
        #endregion
        #region References
        public void GetReferencedObjects(CompileInfo info)
        {
            if (m_condition != null)
                m_condition.GetReferencedObjects(info);

            foreach (Case c in m_cases)
                c.GetReferencedObjects(info);
        }
        #endregion
        #region Compiling
        /// <summary>
        /// Condition must be set before Compile, because it is dereferenced without a check.
        /// </summary>
        public void Compile(CodeStatementCollection parseFunction, CompileInfo info, CodeTypeMemberCollection localVariablesCollection)
        {
            parseFunction.Add(new CodeCommentStatement("choice .... .... .... ...."));
            CodeStatementCollection csc = parseFunction;

            // A cyclic condition wraps everything that follows in a loop whose only part is the
            // test, taken verbatim from its Function. csc is redirected so that later statements
            // go inside that loop.
            if (m_condition.CyclicCondition != null)
            {
                CodeIterationStatement cis = new CodeIterationStatement();
                cis.TestExpression = new CodeSnippetExpression(m_condition.CyclicCondition.Function);
                parseFunction.Add(cis);
                csc = cis.Statements;
            }

            // The length loop is added to csc, so with a cyclic condition it is nested inside that
            // loop. Its test compares the referenced item's Value plus SubReference against
            // tmpLength.
            if (m_condition.LengthInstance != null)
            {
                CodeIterationStatement cis = new CodeIterationStatement();
                Item item = m_condition.LengthInstance.Reference.ReferencedObject as Item;
                cis.TestExpression = new CodeSnippetExpression("this." + item.MenoLokalnejPremennej + ".Value " +
                    m_condition.LengthInstance.SubReference +
                    " > tmpLength");
                csc.Add(cis);
                csc = cis.Statements;
            }



            string parser = null;
            string description = null;



            if (m_condition.ReferencedInstance != null)
            {
                Item item = m_condition.ReferencedInstance.Reference.ReferencedObject as Item;
                parser = "this." + item.MenoLokalnejPremennej + m_condition.ReferencedInstance.SubReference;
            }

            // When both are present, custom code replaces the referenced-instance expression,
            // because it is assigned second.
            if (m_condition.CustomCode != null)
            {
                parser = m_condition.CustomCode.Function;
            }

            // Sorting reorders m_cases in place and puts the default case last; a later SaveToXml
            // writes cases in this sorted order.
            m_cases.Sort(Case.OrderByValue);

            // Each valued case adds an if into the current else branch, which builds an else-if
            // chain. For example, values {1} and {2} plus a default give if compareData(p, new
            // byte[] {1}) ... else if compareData(p, new byte[] {2}) ... else the default's
            // statements.
            foreach (Case c in m_cases)
            {
                if (c.Value != null)
                {
                    CodeConditionStatement ccs = new CodeConditionStatement();
                    if (description != null)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.AppendFormat(parser, c.ValueString);
                        ccs.Condition = new CodeSnippetExpression(sb.ToString());
                    }
                    else
                        ccs.Condition = new CodeSnippetExpression(
                                "compareData(" +
                                    parser +
                                    ", new byte[] {" +
                                    c.ValueString +
                                    "})");

                    csc.Add(ccs);

                    c.Children.Compile(ccs.TrueStatements, info, localVariablesCollection);

                    csc = ccs.FalseStatements;
                }
                else
                    c.Children.Compile(csc, info, localVariablesCollection);
            }
        }
        #endregion
    }
}
