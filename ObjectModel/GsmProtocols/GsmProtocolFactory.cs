/*
 * Builds the protocol layer under a raw packet. The low four bits of the packet's second data byte
 * choose a decoder, which is obtained from the program info. The decoder is then attached to the
 * packet's item list under a short name.
 */
using System;
using ObjectModel.InformationElements;
using ObjectModel.Protocols;
using AnalyzeThisForms.Components;

namespace GsmProtocols
{
    public class ProtocolFactory : ProtocolFactoryBase
    {
        public ProtocolFactory(ProgramInfo info_)
        {
            info = info_;
        }

        public override void ParseProtocol(InformationElementBase rootProtocol)
        {
            // Assumes the packet data holds at least two bytes.
            byte proto = rootProtocol.DataColl[1];
            // Only the low nibble counts, so a byte of 0x16 or 0x06 both give 0x06 and select RR.
            proto &= 0x0F;

            Object item = null;
            String itemName = null;
            switch (proto)
            {
                case 0x06:
                    itemName = "RR";
                    item = info.GetObject("Protocols.GsmTest.RR", rootProtocol, 1, 0);
                    break;
            }
            // Any other value leaves item null, so the packet gets no child item.
            if (item != null)
                rootProtocol.Items.Add(itemName, item);
        }

        public override String[] ParsedProtocols
        {
            get { return new String[] { "Protocols.GsmTest.RR", "Protocols.GsmTest.CC", "Protocols.GsmTest.MM" }; }
        }

        public override string Name
        {
            get { return "Gsm Protocol Factory"; }
        }
    }
}
