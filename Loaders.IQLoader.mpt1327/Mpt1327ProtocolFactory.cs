/*
 * Classifies a decoded MPT-1327 frame by a few header bits and attaches the matching sub-protocol
 * object to it. ParseProtocol tests bit 7 of byte 0, then bit 2 of bytes 2 and 3. It asks info for
 * the object under the chosen protocol name and stores the result under a matching key.
 */
using ObjectModel;
using ObjectModel.Protocols;
using ObjectModel.InformationElements;
using AnalyzeThisForms.Components;
namespace Loaders.IQLoader.mpt1327 {
	public class Mpt1327ProtocolFactory : ProtocolFactoryBase {
		public Mpt1327ProtocolFactory(ProgramInfo info_)
		{
			info = info_;
		}
		public override void ParseProtocol(InformationElementBase rootProtocol)
		{
			object item=null;
			string keyName=null;
			// The branches cover every bit combination. If byte 0 bit 7 is clear, the frame is
			// CCSC. If it is set and byte 2 bit 2 is clear, the frame is GTC. Otherwise byte 3 bit
			// 2 picks Aloha when clear and Ack when set. For example, Data[0]=0x80, Data[2]=0x04
			// and Data[3]=0x00 give Aloha.
			if((rootProtocol.DataColl.Data[0]&128)==128
				&&((rootProtocol.DataColl.Data[2])&4)==0){
				keyName="mpt1327.GTC";
				item= info.GetObject("Protocols.mptTest.GTC", rootProtocol, 0, 0);
			}
			else if((rootProtocol.DataColl.Data[0] & 128) == 128
				&& ((rootProtocol.DataColl.Data[2]) & 4) == 4
				&& ((rootProtocol.DataColl.Data[3]) & 4) == 0)
			{
				keyName = "mpt1327.Aloha";
				item = info.GetObject("Protocols.mptTest.Aloha", rootProtocol, 0, 0);
			}
			else if ((rootProtocol.DataColl.Data[0] & 128) == 128
				&& ((rootProtocol.DataColl.Data[2]) & 4) == 4
				&& ((rootProtocol.DataColl.Data[3]) & 4) == 4)
			{
				keyName = "mpt1327.Ack";
				item = info.GetObject("Protocols.mptTest.Ack", rootProtocol, 0, 0);
			}
			else if ((rootProtocol.DataColl.Data[0] & 128) == 0)
			{
				keyName = "mpt1327.CCSC";
				item = info.GetObject("Protocols.mptTest.CCSC", rootProtocol, 0, 0);
			}
			// When the lookup returns null, nothing is added.
			if(item != null)
					rootProtocol.Items.Add(keyName,item);
		}

		public override  string[] ParsedProtocols {
			get {
				return new string[]{"Protocols.mptTest.mpt1327"};
			}
		}

		public override  string Name {
			get {
				return "MPT-1327 Protocol Factory";
			}
		}
	}
}
