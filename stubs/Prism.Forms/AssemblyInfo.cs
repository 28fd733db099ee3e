// Stand-in for Prism.Forms (Prism library), written from the callers: the XAML namespace the app's pages import.
using Xamarin.Forms;

[assembly: XmlnsDefinition("http://prismlibrary.com", "Prism.Mvvm")]
[assembly: XmlnsDefinition("http://prismlibrary.com", "Prism.Behaviors")]
