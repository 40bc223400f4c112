/*
 * Checks GSM decoding end to end. It writes an XML dump of four packets to a temp file, reads them
 * back one by one with GsmXmlLoader, and passes each to a ProtocolFactory whose rules come from
 * the build directory. The assertions then walk the decoded RR tree: the order of its fields, the
 * two Channel Description layouts for H 0 and H 1, a different message type, and a packet that
 * gets no RR item at all.
 */
using System;
using System.Collections.Generic;
using System.IO;
using AnalyzeThisForms.Components;
using GsmProtocols;
using ObjectModel.InformationElements;
using ObjectModel.Loaders;
using Xunit;

namespace AnalyzeThis.Tests
{
    public class GsmTests
    {
        /// <summary>
        /// Parent of the test assembly's base directory. LoadPravidla reads the decoding rules from
        /// here, and MetaModelTests builds its model path and working directory from it too.
        /// </summary>
        public static readonly string BuildDir = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ".."));

        [Fact]
        public void DecodesEachRrBranchFromDump()
        {
            string file = Path.GetTempFileName();
            // Packets are hex byte strings. Only the first carries a time attribute, which the
            // decoder exposes as an item named "time".
            File.WriteAllText(file, "<dump>" +
                "<packet time=\"1\" data=\"00063B0AA0E400\"/>" +   // Aditional Assignment, TSC 5, H 0
                "<packet data=\"00063B0A11E400\"/>" +              // Aditional Assignment, H 1
                "<packet data=\"00063F5000\"/>" +                  // jina zprava
                "<packet data=\"0001000000\"/></dump>");           // neni RR
            ProgramInfo info = new ProgramInfo();
            info.LoadPravidla(BuildDir);
            ProtocolFactory factory = new ProtocolFactory(info);
            GsmXmlLoader loader = new GsmXmlLoader(file);
            List<InformationElementBase> packets = new List<InformationElementBase>();
            InformationElementBase packet;
            // GetNextPacket returns null after the last packet. ParseProtocol adds the decoded
            // layers to the packet's own Items, so the list keeps the results.
            while ((packet = loader.GetNextPacket()) != null)
            {
                factory.ParseProtocol(packet);
                packets.Add(packet);
            }
            Assert.Equal(4, packets.Count);
            Assert.Equal("1", packets[0].Items["time"]);

            InformationElementBase rr = (InformationElementBase)packets[0].Items["RR"];
            // Keys are compared as an ordered sequence, so the decoder must add fields in wire
            // order.
            Assert.Equal(new[] { "Skip indicator", "Protocol Discriminator", "Message type", "Aditional Assignment" }, rr.Items.Keys);
            Assert.Equal("RR", rr.Items["Protocol Discriminator"].ToString());
            Assert.Equal(0L, ((InformationSubElement)rr.Items["Skip indicator"]).Value);
            InformationElementBase cd = (InformationElementBase)((InformationElementBase)rr.Items["Aditional Assignment"]).Items["Channel Description"];
            // Worked bytes for packet 0 are 0A A0 E4. The top five bits of 0x0A give Channel Type
            // 1 and its low three bits give TN 2. The top three bits of 0xA0 give TSC 5, and its
            // next bit is H 0, which selects the spare and ARFCN layout with ARFCN 0xE4.
            Assert.Equal(new[] { "Channel Type", "TN", "TSC", "H", "spare", "ARFCN" }, cd.Items.Keys);
            Assert.Equal("1", cd.Items["Channel Type"].ToString());
            Assert.Equal("2", cd.Items["TN"].ToString());
            Assert.Equal("5", cd.Items["TSC"].ToString());
            Assert.Equal("0", cd.Items["H"].ToString());
            Assert.Equal(0xE4L, ((InformationSubElement)cd.Items["ARFCN"]).Value);

            cd = (InformationElementBase)((InformationElementBase)((InformationElementBase)packets[1].Items["RR"]).Items["Aditional Assignment"]).Items["Channel Description"];
            // With 0x11 the H bit is 1, so MAIO is the low four bits of 0x11 followed by the top
            // two bits of 0xE4, 000111 = 7. HSN is the remaining six bits 100100 = 0x24.
            Assert.Equal(new[] { "Channel Type", "TN", "TSC", "H", "MAIO", "HSN" }, cd.Items.Keys);
            Assert.Equal("1", cd.Items["H"].ToString());
            Assert.Equal(7L, ((InformationSubElement)cd.Items["MAIO"]).Value);
            Assert.Equal(0x24L, ((InformationSubElement)cd.Items["HSN"]).Value);

            rr = (InformationElementBase)packets[2].Items["RR"];
            Assert.Equal("IMMEDIATE ASSIGNMENT", rr.Items["Message type"].ToString());
            // Packet 2 has a message type with no dedicated branch in the expected tree, and the
            // test expects the default item in its place.
            Assert.True(rr.Items.ContainsKey("Toto je nejaky default"));
            // The fourth packet has 01 where the RR packets have 06, and no RR item is expected.
            Assert.False(packets[3].Items.ContainsKey("RR"));
        }
    }
}
