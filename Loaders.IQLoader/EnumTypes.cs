/*
 * Two option sets: data source kinds and modulation schemes. The first members of each are zero,
 * so they are the defaults.
 */
namespace Loaders.IQLoader
{
    //available Data Provider Types
    public enum EDataProvider
    { 
        DP_FILE,
        DP_ANALYZER,
        DP_NONE
    }

    public enum EModulationType
    {
        MT_NOTHING,
        MT_FSK,
        MT_PSK,
        MT_ASK,
        MT_MSK,
        MT_BPSK,
        MT_QPSK
    }
}
