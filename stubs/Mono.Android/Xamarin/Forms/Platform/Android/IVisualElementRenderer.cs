// Stand-in for Xamarin.Forms.Platform.Android.IVisualElementRenderer: what the platform knows of a renderer.
namespace Xamarin.Forms.Platform.Android
{
    public interface IVisualElementRenderer
    {
        VisualElement Element { get; }

        /// <summary>The native view (null where nothing is kept).</summary>
        global::Android.Views.View View { get; }

        void SetElement(VisualElement element);
    }
}
