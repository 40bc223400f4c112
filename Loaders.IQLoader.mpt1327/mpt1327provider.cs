/*
 * Recovers MPT-1327 frames at 1200 bit/s from a stream of demodulated samples and passes them to
 * Mpt1327ProtocolFactory for parsing. The first getDataFrame call locks on to the signal.
 * findBitSync slides over raw samples until they match an alternating bit pattern. findCodewordSeq
 * then slides over majority-voted bits looking for the codeword sync word, and both steps repeat
 * if it is not found in time. After that, each call reads eight bytes through readNextBit. All
 * methods draw from the same demodProvider, so each sample one of them consumes is gone for the
 * others.
 */
using ObjectModel;
using System;
using System.Windows.Forms;
using Loaders.IQLoader.ProviderBases;
using Loaders.IQLoader.ProviderInterfaces;
using Loaders.IQLoader.mpt1327;
using System.Collections.Generic;

namespace Loaders.IQLoader.mpt1327
{
    public class mpt1327provider : ProtocolProviderBase
    {
        private const int frameLen = 8;
        private const int synchBitsLen = 16;
        private const int bitRate = 1200;
        private const int cdwSynchLen = 16;
        private int synchTreshold = 0;
        private int cdwSyncTreshold = 0;
        private int pocetVzorkuBit = 0;
        private int bufLen = 0;
        private bool bitSyncFound = false;
        public mpt1327provider(PluginSettings settings,
        IDemodulationProvider demodProvider):
            base(settings, demodProvider)
        {
            // This is the number of samples per bit. For example, 8400 Hz gives 7, so
            // synchTreshold = round(7*16*0.1) = 11 mismatched samples and bufLen = 112. An odd
            // count keeps the majority vote in readNextBit from tying.
            pocetVzorkuBit = settings.SampleRate / bitRate;
            if (settings.SampleRate % bitRate != 0)
                throw new ProviderInitializationException("Vzorkovaci frekvence musi byt nasobkem bitove rychlosti");
            if (pocetVzorkuBit % 2 == 0)
                throw new ProviderInitializationException("Vzorkovaci frekvence musi byt zvolena tak, aby vychazel lichy pocet vzorku na bit.");
            if (pocetVzorkuBit == 1)
                MessageBox.Show("Varování: Vychází jeden vzorek na bit, což může vést k velké chybovosti.");
            synchTreshold = (int)Math.Round((pocetVzorkuBit * synchBitsLen) * 0.1);
            // Up to 2 wrong bits out of 16 are accepted in the codeword sync.
            cdwSyncTreshold = (int)Math.Round(1.6);
            bufLen = synchBitsLen * pocetVzorkuBit;
        }
        public static new string getProtocolName()
        {
            return "MPT-1327";
        }
        public static new EModulationType getModulationType()
        {
            return EModulationType.MT_FSK;
        }
        public static new float getBandwidth()
        {
            return 25000;
        }
        public override byte[] getDataFrame()
        {
            // Sync is searched for only until it is first found. Later calls read frames straight
            // on from where the previous call stopped.
            if (!bitSyncFound)
            {
                do
                {
                    findBitSync();
                } while (!(findCodewordSeq()));
                bitSyncFound = true;
            }
            byte[] data = new byte[frameLen];
            for (int i = 0; i < frameLen; i++)
            {
                byte b = 0x00;
                // Bits go in most significant first.
                for (int j = 0; j < 8; j++)
                {
                    b <<= 1;
                    b |= readNextBit();
                }
				System.Console.WriteLine(Convert.ToString(b,16)+"|");
                data[i] = b;
            }
            return data;
        }
        public override ObjectModel.Protocols.ProtocolFactoryBase getProtocolFactory(AnalyzeThisForms.Components.ProgramInfo info_)
        {
            return new Mpt1327ProtocolFactory(info_);
        }
        private void findBitSync()
        {
            // The list persists across passes, so each slide keeps the samples already read.
            List<byte> samples = new List<byte>();
            while (true)
            {
                int t = samples.Count;
                for (; t < bufLen; t++)
                {
                    samples.Add(demodProvider.getBit());
                }
                int i = 0;
                int cnt = 0;
                int j;
                // Each pass checks one bit period expected to be 1 and the next expected to be 0,
                // so bufLen covers 8 such pairs. cnt counts the samples that differ from the
                // expected value.
                for (; i < bufLen; i = j)
                {
                    j = i;
                    for (; j < i + pocetVzorkuBit; j++)
                    {
                        if (!(samples[j].Equals((byte)1)))
                            cnt++;
                    }
                    i = j;
                    j = i;
                    for (; j < i + pocetVzorkuBit; j++)
                    {
                        if (!(samples[j].Equals((byte)0)))
                            cnt++;
                    }
                }
                System.Console.WriteLine(" |> " + cnt.ToString());
                if (cnt <= synchTreshold)
                {
                    break;//synchSequence found
                }
                else {
					// On failure the window slides by one sample, and the refill loop then adds
					// one new sample, so alignment is tried at every sample offset.
					samples.RemoveAt(0);
                }
            }
        }
        private bool findCodewordSeq()
        {
            byte[] synSeq = {0x1,0x1,0x0,0x0,0x0,0x1,0x0,0x0,0x1,0x1,0x0,0x1,0x0,0x1,0x1,0x1};
            int cntError;
            int i=0;
            List<byte> samples=new List<byte>();
            System.Console.Out.Write("|");
            {
                while (true)
                {
                    //first codeword comming
                    cntError = 0;
            
                    {
                        int t = samples.Count;
                        for (; t < cdwSynchLen; t++)
                        {
                            samples.Add(readNextBit());
                        }
                    }
                    for (int k = 0; k < synSeq.Length; k++)
                    {
						System.Console.Out.Write(samples[k].ToString());
                        if (!(samples[k].Equals(synSeq[k])))
                        {
                            cntError++;
                        }
                    }
					System.Console.Out.WriteLine("|");
                    // When the match fails, the window moves one bit, up to 96 times. Past that
                    // the method returns false and getDataFrame reruns the bit-sync search.
                    if (cntError <= cdwSyncTreshold)
                        return true; //codeword sequence find
                    else
                        if (i < (64 + synchBitsLen + cdwSynchLen)) //max distance from begining of frame to codewordsync sequence is 
											  //64b preamblePattern + 16b bitsync + 16b codewordsync 
                        {
							samples.RemoveAt(0);
							i++;
                        }
                        else
                            break; //resync bits
                }
            }
            return false;
        }
        private byte readNextBit()
        {
            int ones=0;
            int zeros=0;
            byte dataIn;
            for (int j = 0; j < pocetVzorkuBit; j++)
            {
                dataIn = demodProvider.getBit();
				System.Console.Out.Write(dataIn.ToString());
				if (dataIn == 1) ones++; else zeros++;
            }
			System.Console.Out.Write("|");
			// Takes a majority vote over one bit period's samples. A tie would give 1, but it
			// cannot occur with the odd sample count.
			if (zeros > ones) return 0; else return 1;
        }
    }
}
