/*
 * Contract for a source that returns one IQData value per getIQPoint call.
 */
namespace Loaders.IQLoader.ProviderInterfaces
{
    public interface IQDataProvider
    {
        IQData getIQPoint();
    }
}
