/*
 * Tests the protocol model compiler. Load reads a ProtocolModel from XML and then resolves its
 * object references, and Compile generates C# into a new directory and builds Pravidla.dll there.
 * A ProgramInfo then loads the rules from that directory. The tests decode four MPT-1327 codewords
 * with the shipped model, check that a saved and reloaded model generates identical sources, and
 * compile a small inline model with a choice, a custom parser, custom ToString code and a
 * hand-written parse.
 */
using System;
using System.IO;
using System.Linq;
using AnalyzeThisForms.Components;
using Loaders.IQLoader.mpt1327;
using MetaModel.Model;
using MetaModel.Model.DataSets;
using ObjectModel.InformationElements;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AnalyzeThis.Tests
{
    public class MetaModelTests
    {
        public static readonly string ModelFile = Path.Combine(GsmTests.BuildDir, "Models", "mpt1327.xml");

        static ProtocolModel Load(string file)
        {
            // The two static hooks are reset before each load. ParseReferences runs only after
            // LoadFromXml has read the whole file.
            ObjectReferenceLoadCache.RegisterReference = null;
            ObjectReferenceLoadCache.RegisterReferencedObject = null;
            ProtocolModel model = ProtocolModel.LoadFromXml(file);
            ObjectReferenceLoadCache.ParseReferences();
            return model;
        }

        /// <summary>Prelozi model do noveho adresare a vrati ProgramInfo s nactenymi pravidly.</summary>
        static ProgramInfo Compile(ProtocolModel model, string dir)
        {
            Directory.CreateDirectory(dir);
            // Sets BuildDir as the current directory before compiling, which also replaces any
            // directory left by another test.
            Directory.SetCurrentDirectory(GsmTests.BuildDir);
            MetaModel.Compiler.Compiler compiler = new MetaModel.Compiler.Compiler();
            compiler.Models.Add(model);
            compiler.CodeDir = dir;
            // The assembly is written inside dir, so every Compile call uses its own dll file.
            compiler.AssemblyName = Path.Combine(dir, "Pravidla.dll");
            compiler.Compile();
            ProgramInfo info = new ProgramInfo();
            info.LoadPravidla(dir);
            return info;
        }

        static string TempDir()
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        }

        static InformationElementBase Packet(params byte[] bytes)
        {
            InformationElementBase packet = new InformationElementBase();
            // GetObject later decodes from offset 0 of these bytes.
            packet.DataColl = new DataCollection(bytes);
            return packet;
        }

        static string Fields(InformationElementBase element)
        {
            // Pairs follow the Items order, and each value is shown through its ToString.
            return string.Join(" ", element.Items.Select(i => i.Key + "=" + i.Value));
        }

        [Fact]
        public void ShippedModelDecodesAllFourCodewords()
        {
            ProgramInfo info = Compile(Load(ModelFile), TempDir());
            Mpt1327ProtocolFactory factory = new Mpt1327ProtocolFactory(info);
            // The CCSC fields are whole byte pairs: 0x1234=4660, 0xABCD=43981 and 0x5555=21845. In
            // every packet the last two bytes are the check bits, for example 0x0F0F=3855 here and
            // 0xBEEF=48879 in gtc.
            InformationElementBase ccsc = Packet(0x12, 0x34, 0xAB, 0xCD, 0x55, 0x55, 0x0F, 0x0F);
            // Worked start of gtc: the top bit of 0xC5 is 1, giving an address codeword. The next
            // seven bits, 1000101, give PFIX 69, and the next thirteen bits, 0101010111100, give
            // IDENT1 2748.
            InformationElementBase gtc = Packet(0xC5, 0x55, 0xE3, 0x52, 0xCC, 0x86, 0xBE, 0xEF);
            InformationElementBase aloha = Packet(0x92, 0xFF, 0xF6, 0xAA, 0x71, 0x3A, 0x12, 0x34);
            InformationElementBase ack = Packet(0xFF, 0x00, 0x0D, 0x76, 0xAA, 0xB7, 0xC0, 0xDE);
            foreach (InformationElementBase p in new[] { ccsc, gtc, aloha, ack })
                factory.ParseProtocol(p);

            Assert.Equal("Codeword type=Data codeword SYS=4660 CCS=43981 Preamble=21845 Check bits=3855",
                Fields((InformationElementBase)ccsc.Items["mpt1327.CCSC"]));
            Assert.Equal("Codeword type=Address codeword PFIX=69 IDENT1=2748 GTC flag=0 D=1 CHAN=677 IDENT2=4897 N=2 Check bits=48879",
                Fields((InformationElementBase)gtc.Items["mpt1327.GTC"]));
            Assert.Equal("Codeword type=Address codeword PFIX=18 IDENT1=8190 GTC flag=1 CAT=5 TYPE=1 FUNC=2 CHAN4=9 WT=6 RSVD=0 M=19 N=10 Check bits=4660",
                Fields((InformationElementBase)aloha.Items["mpt1327.Aloha"]));
            Assert.Equal("Codeword type=Address codeword PFIX=127 IDENT1=1 GTC flag=1 CAT=2 TYPE=3 FUNC=5 IDENT2=5461 QUAL=1 N=7 Check bits=49374",
                Fields((InformationElementBase)ack.Items["mpt1327.Ack"]));
            // The Ack element spans the full 64 bits of its eight bytes.
            Assert.Equal(64, ((InformationElementBase)ack.Items["mpt1327.Ack"]).Length);
        }

        [Fact]
        public void SavedModelGivesTheSameParser()
        {
            string dir1 = TempDir(), dir2 = TempDir(), saved = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            ProtocolModel model = Load(ModelFile);
            // The reloaded copy must compile to the same sources as the in-memory model, which
            // checks that saving loses nothing the generator uses.
            model.SaveToXml().Save(saved);
            Compile(model, dir1);
            Compile(Load(saved), dir2);
            foreach (string source in Directory.GetFiles(dir1, "*.cs"))
                Assert.Equal(File.ReadAllText(source), File.ReadAllText(Path.Combine(dir2, Path.GetFileName(source))));
            // The shipped model generates 25 source files.
            Assert.Equal(25, Directory.GetFiles(dir2, "*.cs").Length);
        }

        [Fact]
        public void CompilerBranchesChoiceCustomCodeAndVariables()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            // Kind is 8 bits, Low is 4 bits with its own ToString, and Raw is 8 bits with a custom
            // parser that fills the variables Twice and Text. Body chooses its second child from
            // Kind's data: the case with Value 01 reads Low, and the case without a Value reads
            // Raw. Custom builds its Kind child in hand-written code.
            File.WriteAllText(file, @"<ProtocolModel><Data Namespace='Protocols.branchTest'>
  <InformationSubElement Id='{00000000-0000-0000-0000-000000000001}' Name='Kind' Length='8' Type='Value' />
  <InformationSubElement Id='{00000000-0000-0000-0000-000000000002}' Name='Low' Length='4' Type='Value'>
    <CustomToString>return ""low "" + this.Value;</CustomToString>
  </InformationSubElement>
  <InformationSubElement Id='{00000000-0000-0000-0000-000000000003}' Name='Raw' Length='8'>
    <CustomParser><Code>this.setDataValue(); this.m_Twice = this.m_value * 2; this.m_Text = ""raw""; this.m_valueString = this.m_Text;</Code>
      <Variable Name='Twice'>System.Int64</Variable><Variable Name='Text'>System.String</Variable></CustomParser>
  </InformationSubElement>
  <InformationElement Id='{00000000-0000-0000-0000-000000000010}' Name='Body'><Children><Sequence>
    <SequenceChild SequenceNumber='0'><Item Id='{00000000-0000-0000-0000-000000000011}' ObjectReference='{00000000-0000-0000-0000-000000000001}' Name='Kind' /></SequenceChild>
    <SequenceChild SequenceNumber='1'><Choice>
      <Condition><ReferencedInstance ObjectReference='{00000000-0000-0000-0000-000000000011}'><SubReference>.Data</SubReference></ReferencedInstance></Condition>
      <Case><Children><Sequence><SequenceChild SequenceNumber='0'><Item Id='{00000000-0000-0000-0000-000000000013}' ObjectReference='{00000000-0000-0000-0000-000000000003}' Name='Raw' /></SequenceChild></Sequence></Children></Case>
      <Case Value='01'><Children><Sequence><SequenceChild SequenceNumber='0'><Item Id='{00000000-0000-0000-0000-000000000012}' ObjectReference='{00000000-0000-0000-0000-000000000002}' Name='Low' /></SequenceChild></Sequence></Children></Case>
    </Choice></SequenceChild>
  </Sequence></Children></InformationElement>
  <InformationElement Id='{00000000-0000-0000-0000-000000000020}' Name='Custom'>
    <CustomParse><Code>this.m_Kind = new Protocols.branchTest.Kind(this, this.dataBase, this.dataOffset); this.items.Add(""K"", this.m_Kind);</Code>
      <Item Id='{00000000-0000-0000-0000-000000000021}' ObjectReference='{00000000-0000-0000-0000-000000000001}' Name='Kind' /></CustomParse>
  </InformationElement>
</Data></ProtocolModel>");
            ProgramInfo info = Compile(Load(file), TempDir());

            // Kind reads 0x01 and matches Case 01. Low then takes the top four bits of 0xA0, which
            // are 10 and print as low 10.
            InformationElementBase low = (InformationElementBase)info.GetObject("Protocols.branchTest.Body", Packet(0x01, 0xA0), 0, 0);
            Assert.Equal("Kind=1 Low=low 10", Fields(low));
            // Kind 0x02 does not match 01, so the case without a Value is used. Raw then reads
            // 0x21, sets Twice to 0x42 and shows the text raw.
            InformationElementBase raw = (InformationElementBase)info.GetObject("Protocols.branchTest.Body", Packet(0x02, 0x21), 0, 0);
            Assert.Equal("Kind=2 Raw=raw", Fields(raw));
            Assert.Equal(0x42L, raw.Items["Raw"].GetType().GetProperty("Twice").GetValue(raw.Items["Raw"]));
            Assert.Equal("raw", raw.Items["Raw"].GetType().GetProperty("Text").GetValue(raw.Items["Raw"]));
            // The hand-written parse stores Kind under the key K, and it reads 7 from the single
            // byte.
            Assert.Equal("K=7", Fields((InformationElementBase)info.GetObject("Protocols.branchTest.Custom", Packet(0x07), 0, 0)));
            // A Case built with an empty string or with no argument reports an empty ValueString.
            Assert.Equal("", new Case("").ValueString);
            Assert.Equal("", new Case().ValueString);
        }
    }
}
