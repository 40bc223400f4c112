/*
 * Turns filtered IQ samples into bits, one per getBit call, from the phase step between each
 * sample and the previous one, kept in oldIq across calls.
 */
using System;

namespace Loaders.IQLoader.mpt1327FSKdemod {
    public class mpt1327FSKdemod : ProviderBases.DemodulationProviderBase {
        private IQData oldIq;

        public mpt1327FSKdemod(PluginSettings settings, ProviderInterfaces.IQDataProvider filterProvider) : base(settings,filterProvider) {
            this.oldIq = null;
        }

        public override byte getBit() {
            // The first call reads one extra sample so there is a previous point to compare
            // against.
            if (oldIq == null) {
                oldIq = filterProvider.getIQPoint();
            }

            IQData newIq = filterProvider.getIQPoint();

            // Cross product over dot product gives the tangent of the phase step; a positive
            // arctangent yields bit 1.
            double angle = Math.Atan( (oldIq.I*newIq.Q - oldIq.Q*newIq.I) / (oldIq.I * newIq.I + oldIq.Q * newIq.Q));

            oldIq = newIq;

            return (byte)(angle > 0 ? 1 : 0);
        }

        public static string getDemodName() {
            return "FSK demodulátor pro MPT-1327";
        }

        public static EModulationType getModulationType() {
            return EModulationType.MT_FSK;
        }
    }
}
