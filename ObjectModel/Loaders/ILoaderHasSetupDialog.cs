namespace ObjectModel.Loaders
{
    /// <summary>
    /// Optional interface that a loader class can implement alongside LoaderBase.
    /// </summary>
    public interface ILoaderHasSetupDialog
    {
        //called to setup the Loader parameters
        void SetupDialog();
    }
}
