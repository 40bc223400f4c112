/*
 * Wraps a byte array with an indexer, a Length and enumeration over its bytes. The array is
 * stored, not copied, so indexer writes change the caller's array. After the parameterless
 * constructor, data stays null and every member dereferences it.
 */
using System.Collections.Generic;

namespace ObjectModel.InformationElements
{
    public class DataCollection : System.Collections.IEnumerable
    {
        private byte[] data;

        public DataCollection()
        {
        }

        public DataCollection(byte[] data)
        {
            this.data = data;
        }

        public byte[] Data
        {
            get { return data; }
        }

        public byte this[int i]
        {
            get { return data[i];}
            set { data[i] = value; }
        }

        #region IEnumerable Members

        public System.Collections.IEnumerator GetEnumerator()
        {
            return data.GetEnumerator();
        }

        #endregion

        public int Length
        {
            get {return data.Length;}
        }
    }
}
