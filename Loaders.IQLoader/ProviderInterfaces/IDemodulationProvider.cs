/*
 * Contract for a source that returns one byte per getBit call.
 */
namespace Loaders.IQLoader.ProviderInterfaces
{
    public interface IDemodulationProvider
    {
        byte getBit();
    }
}
