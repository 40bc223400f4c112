namespace Loaders.IQLoader
{
    /// <summary>
    /// One complex sample; both parts are fixed once constructed.
    /// </summary>
    public class IQData
    {
        private double inPhase;
        private double quadrature;

        public IQData(double i, double q)
        {
            inPhase = i;
            quadrature = q;
        }

        public double I { get { return inPhase; } }
        public double Q { get { return quadrature; } }
    }
}
