using System;
using System.Text;
using System.Collections;

namespace ObjectModel.InformationElements
{
	/// <summary>
	/// InformationSubElement je zakladna trieda, ktora predstavuje elementarne informacne jednotky IP paketu.
	/// </summary>
    public class InformationSubElement : IObjectbase
	{
		//Zakladne atributy
        protected InformationElementBase parent;
        /// <summary>
        /// Raw bytes shared with the parent element. dataBase is a byte index into them, and
        /// dataOffset is a bit offset within that byte.
        /// </summary>
        protected DataCollection data;
		protected int dataBase;
		protected int dataOffset;
        protected Int64 m_value;

        #region Properties
        //Getters and Setters
        public InformationElementBase Parent
        {
            get { return parent; }
            set { parent = value; }
        }

        public int DataOffset
        {
            get { return dataOffset; }
            set { dataOffset = value; }
        }

        public int DataBase
        {
            get { return dataBase; }
            set { dataBase = value; }
        }

        public byte[] Data
        {
            get
            {
                // Takes Length rounded up to whole bytes, starting at dataBase. For example,
                // Length 10 gives 2 bytes.
                int pocetBytov = Length / 8;
                if (Length % 8 > 0)
                    pocetBytov++;

                byte[] data_ = new byte[pocetBytov];
                Array.Copy(data.Data, dataBase, data_, 0, pocetBytov);
                return data_;
            }
        }

        /// <summary>
        /// This is the field width in bits. Subclasses override it, and the base value of 0 yields
        /// an empty Data array.
        /// </summary>
        public virtual int Length
        {
            get { return 0; }
        }

        public Int64 Value
        {
            get { return m_value; }
            set { m_value = value; }
        }
        #endregion

        public override string ToString()
        {
            return "";
        }

        #region Protected methods

        /// <summary>
        /// Decodes the contents of private attribute data into Value.
        /// </summary>
        protected void setDataValue()
        {
            int pocetBytov = Length / 8;
            if (Length % 8 > 0)
                pocetBytov++;
            // With a nonzero bit offset the field can run into a further byte, so one more is
            // copied. For example, Length 10 at offset 6 copies 3 bytes. Array.Copy throws if
            // dataBase plus this count passes the end of the data.
            if (dataOffset > 0)
                pocetBytov++;

            byte[] data_ = new byte[pocetBytov];
            Array.Copy(data.Data, dataBase, data_, 0, pocetBytov);
            
            System.Collections.BitArray bity = new System.Collections.BitArray(data_);

            m_value = 0;
            // BitArray puts each byte's least significant bit first. Swapping within each byte
            // makes index 0 the most significant bit, so the loop below reads bits in wire order.
            setDataByte(bity, pocetBytov);

            // Builds the value most significant bit first. For example, byte 0x36 with offset 4
            // and Length 4 gives 6.
            for (int i = dataOffset; i < dataOffset + Length; i++)
            {
                m_value *= 2;
                m_value += (bity[i] == true ? 1 :0) ;
            }
           
        }

        /// <summary>
        /// Upravuje jednotlive byty v BitArray do pozadovanej podoby
        /// </summary>
        /// <param name="bity"> Mnozina bitov</param>
        /// <param name="aktualnaDlzka"> Pocet byte nad ktorym sa cyklus vykona</param>
        private void setDataByte(System.Collections.BitArray bity, int aktualnaDlzka)
        {
            // aktualnaDlzka must not exceed the number of bytes the BitArray was built from.
            for (int i = 0; i < aktualnaDlzka; i++)
            {
                //Akalia svojska uprava kde sa zamenia protilahle byty v 8-mici

                int j = i * 8;

                for (int k = 0; k < 4; k++)
                {
                    Boolean pom = bity[j + k];
                    bity[j + k] = bity[j + (7 - k)];
                    bity[j + (7 - k)] = pom;
                }
            }
        }

        #endregion
	}//koniec trieda InformationSubElement
}//koniec namespace ObjectModel.InformationElements
