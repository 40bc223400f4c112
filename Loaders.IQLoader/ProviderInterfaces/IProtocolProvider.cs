/*
 * Contract for a source that returns one byte array per getDataFrame call.
 */
namespace Loaders.IQLoader.ProviderInterfaces
{
    public interface IProtocolProvider
    {
        byte[] getDataFrame();
    }
}
