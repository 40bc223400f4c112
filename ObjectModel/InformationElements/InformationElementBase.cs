/*
 * Represents a packet element as a view into a shared DataCollection, starting at byte dataBase
 * plus bit dataOffset, with named children in Items. Its Length in bits is the sum over children
 * that implement IObjectbase; other values in Items add nothing. The parent constructor reuses the
 * parent's DataCollection, so the whole tree reads one buffer. Rendering is delegated to an
 * IInformationElementRenderer, which SetRendererRecursive pushes down to nested elements.
 * addLength and compareData help subclasses lay out children one after another and match byte
 * prefixes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ObjectModel.InformationElements.Renderers;

namespace ObjectModel.InformationElements
{
    /// <summary>
    /// Zakladna trieda reprezentujuca informacny element
    /// </summary>
    public class InformationElementBase : IObjectbase
    {
        protected InformationElementBase parent = null;
        protected Dictionary<String, Object> items = new Dictionary<String, Object>();

        protected IInformationElementRenderer renderer;
        protected DataCollection data;
        protected int dataBase;
        protected int dataOffset;
        protected string name;

        #region Properties

        public IInformationElementRenderer Renderer
        {
            get { return renderer; }
            set { renderer = value; }
        }

        public InformationElementBase Parent
        {
            get { return parent; }
            set { parent = value; }
        }

        public Dictionary<String, Object> Items
        {
            get { return items; }
            set { items = value; }
        }

        public byte[] Data
        {
            get
            {
                // Copies whole bytes only, from dataBase, ignoring dataOffset. Example: a Length
                // of 20 bits gives 2 bytes, and the last 4 bits are left out.
                int pocetBytov = Length / 8;
                byte[] data_ = new byte[pocetBytov];
                Array.Copy(data.Data, dataBase, data_, 0, pocetBytov);
                return data_;
            }
        }

        public DataCollection DataColl
        {
            get { return data; }
            set { data = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public int Length
        {
            get
            {
                // Recomputed on every call, recursing through nested elements.
                int Length_ = 0;
                foreach (object item in items.Values)
                {
                    if (item is IObjectbase)
                        Length_ += ((IObjectbase)item).Length;
                }
                return Length_;
            }
        }


        #endregion

        #region Constructors

        ///<summary>
        /// Konstruktor vytvori informacny element.
        ///</summary>
        ///<param name="data_">odkaz na data</param>
        ///<param name="dataBase_">Byte odkial budu data</param>
        ///<param name="dataOffset_">Bitovy Offset v Byte</param>
        
        public InformationElementBase()
        {
        }

        public InformationElementBase(DataCollection data_, int dataBase_, int dataOffset_)
        {
            data = data_;
            dataBase = dataBase_;
            dataOffset = dataOffset_;
        }

        /// <summary>
        /// Reads parent_.data, so a null parent_ throws here.
        /// </summary>
        public InformationElementBase(InformationElementBase parent_, int dataBase_, int dataOffset_) : this (parent_.data, dataBase_, dataOffset_)
        {
            this.parent = parent_;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Does nothing while no renderer is assigned.
        /// </summary>
        public void RenderData(object args)
        {
            if (renderer != null)
                renderer.RenderData(this, args);
        }

        public void RenderInformationElements(object args)
        {
            if (renderer != null)
                renderer.RenderInformationElements(this, args);
        }

        /// <summary>
        /// Performs recursive update of renderer for all items in this information element.
        /// </summary>
        /// <param name="renderer_"></param>
        public void SetRendererRecursive(IInformationElementRenderer renderer_)
        {
            // This node is set before its children. Only InformationElementBase children are
            // visited; other item values keep no renderer.
            renderer = renderer_;

            foreach (object item in items.Values)
            {
                if(item is InformationElementBase)
                    ((InformationElementBase)item).SetRendererRecursive(renderer_);
            }
        }

        /// <summary>
        /// Add the length of packet to len and increments the dataBase and dataOffset
        /// </summary>
        /// <param name="dataBase_"></param>
        /// <param name="dataOffset_"></param>
        /// <param name="len"></param>
        /// <param name="subObject"></param>
        protected void addLength(ref int dataBase_, ref int dataOffset_, ref int len, object subObject)
        {
            // subObject must implement IObjectbase or the cast throws. Example: dataBase_ 2,
            // dataOffset_ 5, objLen 12 gives startPos 21 and endPos 33, so dataBase_ becomes 4,
            // dataOffset_ 1, and len grows by 12.
            int objLen = ((IObjectbase)subObject).Length;
            int startPos = dataBase_ * 8 + dataOffset_;
            int endPos = startPos + objLen;
            len = len + objLen;
            dataOffset_ = endPos % 8;
            dataBase_ = endPos / 8;
        }

        /// <summary>
        /// Compare contents of currentData and userData
        /// </summary>
        protected bool compareData(byte[] currentData, byte[] userData)
        {
            // Works as a prefix test: true when userData matches the start of currentData, and
            // also true for empty userData.
            if (userData.Length > currentData.Length)
                return false;
            for (int i = 0; i < userData.Length; i++)
            {
                if (currentData[i] != userData[i])
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Returns human readable representation of the InformationElementBase.
        /// Shows last item in the Items.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returns the key of the last entry in the dictionary's enumeration order.
            if (items.Count > 0)
                return items.Keys.Last().ToString();
            else
                return "";
        }
        #endregion
    }
}
