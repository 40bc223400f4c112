/*
 * Anything with a Length, which element code treats as bits.
 */
namespace ObjectModel.InformationElements
{
    public interface IObjectbase
    {
        int Length { get; }
    }
}
