// Stand-in for Prism.AppModel.IApplicationLifecycleAware (Prism.Forms), written from the callers.
namespace Prism.AppModel
{
    /// <summary>
    /// The shown page or its view model, told when the application sleeps and resumes.
    /// </summary>
    public interface IApplicationLifecycleAware
    {
        void OnResume();

        void OnSleep();
    }
}
