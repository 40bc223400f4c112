/*
 * Parses a GSM radio resource (RR) message header and, for the Additional Assignment message type,
 * its Channel Description, into a tree of labelled elements. Each element's constructor takes its
 * parent, reads from the parent's DataColl, records a start base and offset, and parses
 * immediately. The composite elements (RR, Aditional_Assignment, Channel_Description) create their
 * children in wire order. Each child starts at the position addLength leaves after the previous
 * one and is stored under a label in items. Leaf elements fix their width through Length, read
 * their value with setDataValue and turn some values into display text. The message type picks
 * which body follows, and inside the channel description the H flag picks one of two field
 * layouts.
 */
using System;

using ObjectModel.InformationElements;

namespace Protocols.GsmTest
{
	// 3GPP TS 04.06, 3GPP TS 44.018

	public class RR : InformationElementBase
	{	
		/// <summary>
		/// Kept as a field because its Data is compared after the header is parsed to decide which
		/// body element follows.
		/// </summary>
		private RR_Message_Type m_Message_type;
		
		public RR() { }
        /// <summary>
        /// The four fields must be assigned before ParseData runs, because parsing starts at
        /// dataBase and dataOffset in the parent's DataColl; the other element constructors below
        /// follow the same order.
        /// </summary>
        public RR(InformationElementBase parent_, int dataBase_, int dataOffset_)
        {
            parent = parent_;
            data = parent_.DataColl;
            dataBase = dataBase_;
			dataOffset = dataOffset_;
			
			ParseData();
		}

		/// <summary>
		/// Each child is built at the current absDataBase and absDataOffset, then addLength updates
		/// both and totalLen by reference, so the next child starts where the previous one ended;
		/// swapping two blocks would read each field from the other's position.
		/// </summary>
		private void ParseData()
		{
			int absDataBase = dataBase;
			int absDataOffset = dataOffset;
			// totalLen starts at zero for this element and accumulates only the widths of its own
			// children.
			int totalLen = 0;
			
			SkipIndicator s = new SkipIndicator(this, absDataBase, absDataOffset); 
            addLength(ref absDataBase, ref absDataOffset, ref totalLen, s);
            items.Add("Skip indicator", s);
			
			//---------------------------
            Protocol_Discriminator p = new Protocol_Discriminator(this, absDataBase, absDataOffset);
            addLength(ref absDataBase, ref absDataOffset, ref totalLen, p);
            items.Add("Protocol Discriminator", p);
			//---------------------------
			m_Message_type = new RR_Message_Type(this, absDataBase, absDataOffset);
            addLength(ref absDataBase, ref absDataOffset, ref totalLen, m_Message_type);	
            items.Add("Message type", m_Message_type);
			
			// Only a message type byte of 0x3B selects the Additional Assignment body; for example
			// 0x3B yields "ADDITIONAL ASSIGNMENT" in RR_Message_Type and a Channel_Description
			// nested under Aditional_Assignment here.
			if (compareData(m_Message_type.Data, new byte[]{0x3B}))
			{
				Aditional_Assignment Assig = new Aditional_Assignment(this, absDataBase, absDataOffset); 
				addLength(ref absDataBase, ref absDataOffset, ref totalLen, Assig);
				items.Add("Aditional Assignment", Assig);
			}
			else
			{
				// Any other message type, such as 0x3F or 0x39, reads a 4-wide
				// Protocol_Discriminator at the position after the message type and adds it under
				// the label given here.
				Protocol_Discriminator e = new Protocol_Discriminator(this, absDataBase, absDataOffset); 
				addLength(ref absDataBase, ref absDataOffset, ref totalLen, e);
				items.Add("Toto je nejaky default", e);
			}
		}
	}

	
	
	
	//*********************************
	
	public class Aditional_Assignment : InformationElementBase
	{	
		public Aditional_Assignment() { }
        public Aditional_Assignment(InformationElementBase parent_, int dataBase_, int dataOffset_)
        {
            parent = parent_;
            data = parent_.DataColl;
            dataBase = dataBase_;
			dataOffset = dataOffset_;
			
			ParseData();
		}

		/// <summary>
		/// The body consists of a single Channel_Description starting where the RR header ended.
		/// </summary>
		private void ParseData()
		{
			int absDataBase = dataBase;
			int absDataOffset = dataOffset;
			int totalLen = 0;
			
            Channel_Description C = new Channel_Description(this, absDataBase, absDataOffset);
            addLength(ref absDataBase, ref absDataOffset, ref totalLen, C);
            items.Add("Channel Description", C);
			
		}
	}
	
	
	
	
	public class RR_Message_Type : InformationSubElement
	{

		private string m_valueString;

		public RR_Message_Type()
			: base()
		{
		}

		public RR_Message_Type(InformationElementBase parent_,
			int dataBase_, int dataOffset_)
		{
			parent = parent_;
			data = parent_.DataColl;
			dataBase = dataBase_;
			dataOffset = dataOffset_;
			ParseData();
		}

		/// <summary>
		/// With the 4-wide skip indicator and protocol discriminator this gives 4 + 4 + 8 = 16,
		/// which is the two-octet 3GPP header when the widths are counted in bits.
		/// </summary>
		public override int Length
		{
			get { return 8; }
		}

		public virtual string ValueString
		{
			get
			{
				return m_valueString;
			}
		}
		/// <summary>
		/// The value read by setDataValue is mapped to one of five message names; any other value,
		/// such as 0x3D, gets the generic "other RR message" text.
		/// </summary>
		private void ParseData()
		{
			setDataValue();
			if (m_value == 0x39)
				{ m_valueString = "IMMEDIATE ASSIGNMENT EXTENDED";
				}
			else if (m_value == 0x3A)
				{ m_valueString = "IMMEDIATE ASSIGNMENT REJECT";
				}
			else if (m_value == 0x3B)
				{ m_valueString = "ADDITIONAL ASSIGNMENT";
				}
			else if (m_value == 0x3C)
				{ m_valueString = "RR INITIALISATION REQUEST";
				}
			else if (m_value == 0x3F)
				{ m_valueString = "IMMEDIATE ASSIGNMENT";
				}
			else { m_valueString = "other RR message";
				}
		}
		
		public override string ToString()
		{
			return ValueString;			
		}


	
	}
	
	
	public class Channel_Type : InformationSubElement
	{

		private string m_valueString;

		public Channel_Type()
			: base()
		{
		}

		public Channel_Type(InformationElementBase parent_,
			int dataBase_, int dataOffset_)
		{
			parent = parent_;
			data = parent_.DataColl;
			dataBase = dataBase_;
			dataOffset = dataOffset_;
			ParseData();
		}

		public override int Length
		{
			// Width 5; together with TN (3), TSC (3) and H (1) it fills the first 12 units of
			// Channel_Description.
			get { return 5; }
		}

		public virtual string ValueString
		{
			get
			{
				return m_valueString;
			}
		}
		
		private void ParseData()
		{
			setDataValue();
		}
		
		public override string ToString()
		{
			// No text is assigned in ParseData, so ToString formats the numeric Value instead of
			// ValueString.
			return Value.ToString();			
		}


	
	}
	
	
	
		public class Channel_Description : InformationElementBase
	{	
		
		/// <summary>
		/// Holds the parsed H element so its Value can pick the layout of the remaining fields.
		/// </summary>
		private H m_H;
		
		public Channel_Description() { }
        public Channel_Description(InformationElementBase parent_, int dataBase_, int dataOffset_)
        {
            parent = parent_;
            data = parent_.DataColl;
            dataBase = dataBase_;
			dataOffset = dataOffset_;
			
			ParseData();
		}

		/// <summary>
		/// Both layouts total the same width: 5 + 3 + 3 + 1 + 2 + 10 = 24 for the single-channel
		/// layout and 5 + 3 + 3 + 1 + 6 + 6 = 24 for the MAIO/HSN layout.
		/// </summary>
		private void ParseData()
		{
			int absDataBase = dataBase;
			int absDataOffset = dataOffset;
			int totalLen = 0;
			
            Channel_Type T = new Channel_Type(this, absDataBase, absDataOffset);
            addLength(ref absDataBase, ref absDataOffset, ref totalLen, T);
            items.Add("Channel Type", T);
			//---------------------------
			TN TN = new TN(this, absDataBase, absDataOffset); 
            addLength(ref absDataBase, ref absDataOffset, ref totalLen, TN);
            items.Add("TN", TN);
			//---------------------------
			TSC TSC = new TSC(this, absDataBase, absDataOffset); 
            addLength(ref absDataBase, ref absDataOffset, ref totalLen, TSC);
            items.Add("TSC", TSC);
			//---------------------------
			H H = new H(this, absDataBase, absDataOffset); 
            addLength(ref absDataBase, ref absDataOffset, ref totalLen, H);
            items.Add("H", H);
			
			m_H = H;

			// H = 0 means a spare field of width 2 followed by a 10-wide ARFCN.
			if (m_H.Value == 0x00)
			{
			spare2b S = new spare2b(this, absDataBase, absDataOffset); 
            addLength(ref absDataBase, ref absDataOffset, ref totalLen, S);
            items.Add("spare", S);
			//-------------------------------------
			AFCN A = new AFCN(this, absDataBase, absDataOffset); 
            addLength(ref absDataBase, ref absDataOffset, ref totalLen, A);
            items.Add("ARFCN", A);
			}
			else if (m_H.Value == 0x01)
			{
			MAIO M = new MAIO(this, absDataBase, absDataOffset); 
            addLength(ref absDataBase, ref absDataOffset, ref totalLen, M);
            items.Add("MAIO", M);
			//-------------------------------------
			HSN HSN = new HSN(this, absDataBase, absDataOffset); 
            addLength(ref absDataBase, ref absDataOffset, ref totalLen, HSN);
            items.Add("HSN", HSN);
			}
			
			
		}
	}
	
	
	public class spare2b : InformationSubElement
	{

		private string m_valueString;

		public spare2b()
			: base()
		{
		}

		public spare2b(InformationElementBase parent_,
			int dataBase_, int dataOffset_)
		{
			parent = parent_;
			data = parent_.DataColl;
			dataBase = dataBase_;
			dataOffset = dataOffset_;
			ParseData();
		}

		public override int Length
		{
			get { return 2; }
		}

		public virtual string ValueString
		{
			get
			{
				return m_valueString;
			}
		}
		
		private void ParseData()
		{
			setDataValue();
			// The text is the same whatever value was read.
			m_valueString = "ja som spare2b";
		}
		
		public override string ToString()
		{
			return ValueString;			
		}
	
	}
	
	public class H : InformationSubElement
	{

		private string m_valueString;

		public H()
			: base()
		{
		}

		public H(InformationElementBase parent_,
			int dataBase_, int dataOffset_)
		{
			parent = parent_;
			data = parent_.DataColl;
			dataBase = dataBase_;
			dataOffset = dataOffset_;
			ParseData();
		}

		public override int Length
		{
			// Width 1, so the value can only be 0 or 1, which are the two cases
			// Channel_Description branches on.
			get { return 1; }
		}

		public virtual string ValueString
		{
			get
			{
				return m_valueString;
			}
		}
		
		private void ParseData()
		{
			setDataValue();
			// The text is just the digit; the trailing notes name the fields each value selects in
			// Channel_Description.
			if (m_value == 0x00)
				{ m_valueString = "0";		// 0\ARFCN
				}
			else if (m_value == 0x01)
				{ m_valueString = "1";		// 1\MAIO HSN
				}
		}
		
		public override string ToString()
		{
			return ValueString;			
		}


	
	}
	
	
	public class Protocol_Discriminator : InformationSubElement
	{

		private string m_valueString;

		public Protocol_Discriminator()
			: base()
		{
		}

		public Protocol_Discriminator(InformationElementBase parent_,
			int dataBase_, int dataOffset_)
		{
			parent = parent_;
			data = parent_.DataColl;
			dataBase = dataBase_;
			dataOffset = dataOffset_;
			ParseData();
		}

		public override int Length
		{
			get { return 4; }
		}

		public virtual string ValueString
		{
			get
			{
				return m_valueString;
			}
		}
		
		private void ParseData()
		{
			// Four discriminator values have names; any other 4-wide value, such as 0x0F, gets the
			// default text.
			setDataValue();
			if (m_value == 0x03)
				{ m_valueString = "CC";
				}
			else if (m_value == 0x05)
				{ m_valueString = "MM non-GPRS";
				}
			else if (m_value == 0x06)
				{ m_valueString = "RR";
				}
			else if (m_value == 0x08)
				{ m_valueString = "MM GPRS";
				}
			else { m_valueString = "neznamy protokol";
				}
		}
		
		public override string ToString()
		{
			return ValueString;			
		}


	
	}
	
	
	public class SkipIndicator : InformationSubElement
	{

		private string m_valueString;

		public SkipIndicator()
			: base()
		{
		}

		public SkipIndicator(InformationElementBase parent_,
			int dataBase_, int dataOffset_)
		{
			parent = parent_;
			data = parent_.DataColl;
			dataBase = dataBase_;
			dataOffset = dataOffset_;
			ParseData();
		}

		public override int Length
		{
			get { return 4; }
		}

		public virtual string ValueString
		{
			get
			{
				return m_valueString;
			}
		}
		
		private void ParseData()
		{
			setDataValue();
			// Only a zero skip indicator gets the first text; every nonzero value gets the second.
			if (m_value == 0x00)
				{
					m_valueString = "ja som NULL skip indicator";
				}
			else
				{ m_valueString = "ja som default skip indicator";
				}
		}
		
		public override string ToString()
		{
			return ValueString;			
		}


	
	}
	
	
	
	
		public class AFCN : InformationSubElement
	{

		private string m_valueString;

		public AFCN()
			: base()
		{
		}

		public AFCN(InformationElementBase parent_,
			int dataBase_, int dataOffset_)
		{
			parent = parent_;
			data = parent_.DataColl;
			dataBase = dataBase_;
			dataOffset = dataOffset_;
			ParseData();
		}

		public override int Length
		{
			// Width 10; the spare (2) plus ARFCN (10) fill the same 12 units that MAIO and HSN
			// fill in the other layout.
			get { return 10; }
		}

		public virtual string ValueString
		{
			get
			{
				return m_valueString;
			}
		}
		
		private void ParseData()
		{
			setDataValue();
			m_valueString = "ja som AFCN";
		}
		
		public override string ToString()
		{
			return ValueString;			
		}
	
	}
	
	
	public class MAIO : InformationSubElement
	{

		private string m_valueString;

		public MAIO()
			: base()
		{
		}

		public MAIO(InformationElementBase parent_,
			int dataBase_, int dataOffset_)
		{
			parent = parent_;
			data = parent_.DataColl;
			dataBase = dataBase_;
			dataOffset = dataOffset_;
			ParseData();
		}

		public override int Length
		{
			// Width 6; with HSN's 6 this makes the 12 units that follow H when H is 1.
			get { return 6; }
		}

		public virtual string ValueString
		{
			get
			{
				return m_valueString;
			}
		}
		
		private void ParseData()
		{
			setDataValue();
			m_valueString = "ja som MAIO";
		}
		
		public override string ToString()
		{
			return ValueString;			
		}
	
	}
	
	
		public class HSN : InformationSubElement
	{

		private string m_valueString;

		public HSN()
			: base()
		{
		}

		public HSN(InformationElementBase parent_,
			int dataBase_, int dataOffset_)
		{
			parent = parent_;
			data = parent_.DataColl;
			dataBase = dataBase_;
			dataOffset = dataOffset_;
			ParseData();
		}

		public override int Length
		{
			// Width 6, the last field of the hopping layout in Channel_Description.
			get { return 6; }
		}

		public virtual string ValueString
		{
			get
			{
				return m_valueString;
			}
		}
		
		private void ParseData()
		{
			setDataValue();
			m_valueString = "ja som HSN";
		}
		
		public override string ToString()
		{
			return ValueString;			
		}
	
	}
	
	
	public class TSC : InformationSubElement
	{

		private string m_valueString;

		public TSC()
			: base()
		{
		}

		public TSC(InformationElementBase parent_,
			int dataBase_, int dataOffset_)
		{
			parent = parent_;
			data = parent_.DataColl;
			dataBase = dataBase_;
			dataOffset = dataOffset_;
			ParseData();
		}

		public override int Length
		{
			// Width 3, read directly after TN in Channel_Description.
			get { return 3; }
		}

		public virtual string ValueString
		{
			get
			{
				return m_valueString;
			}
		}
		
		private void ParseData()
		{
			setDataValue();
		}
		
		public override string ToString()
		{
			// ValueString is never assigned here, so ToString formats the numeric Value.
			return Value.ToString();			
		}


	
	}
	
	
	public class TN : InformationSubElement
	{

		private string m_valueString;

		public TN()
			: base()
		{
		}

		public TN(InformationElementBase parent_,
			int dataBase_, int dataOffset_)
		{
			parent = parent_;
			data = parent_.DataColl;
			dataBase = dataBase_;
			dataOffset = dataOffset_;
			ParseData();
		}

		public override int Length
		{
			// Width 3, read right after the 5-wide Channel_Type.
			get { return 3; }
		}

		public virtual string ValueString
		{
			get
			{
				return m_valueString;
			}
		}
		
		private void ParseData()
		{
			setDataValue();
		}
		
		public override string ToString()
		{
			// As with TSC, ToString reports the numeric Value because no text is assigned.
			return Value.ToString();			
		}


	
	}
	
	
	
}
