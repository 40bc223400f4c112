/*
 * Base for every model object: it holds an Id, a Name and the XML node the object was last loaded
 * from or saved to. Constructing from a node calls the overridden LoadFromXml before the derived
 * constructor body runs, so derived loading can rely only on field initializers.
 */
using System;
using System.Xml;

namespace MetaModel
{
    public abstract class ObjectBase : IObjectBase
    {
        #region nodeName
        public static string NodeName;
        #endregion
        #region Properties
        protected XmlNode currentNode;

        protected Guid id;

        protected string name;
        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        #endregion

        #region Load-Save object

        public ObjectBase()
        {

        }

        public ObjectBase(XmlNode node)
        {
            currentNode = node;
            LoadFromXml(node);
        }
        public abstract void SaveToXml(XmlNode parentNode);
        public abstract void LoadFromXml(XmlNode node);

        /// <summary>
        /// Writes onto currentNode, so it must run after the SaveToXml step that creates the
        /// element; format "B" gives the Guid in braces.
        /// </summary>
        protected void SaveId(XmlDocument parentDoc)
        {
            XmlAttribute xa = parentDoc.CreateAttribute("Id");
            xa.Value = id.ToString("B");
            currentNode.Attributes.Append(xa);
        }
        /// <summary>
        /// Requires Name to be set; a null name throws on ToString.
        /// </summary>
        protected void SaveName(XmlDocument parentDoc)
        {
            XmlAttribute xa = parentDoc.CreateAttribute("Name");
            xa.Value = name.ToString();
            currentNode.Attributes.Append(xa);
        }
        #endregion
    }
}
