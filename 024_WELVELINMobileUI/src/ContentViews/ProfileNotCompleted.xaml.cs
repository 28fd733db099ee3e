/*
 * Content view that shows the localized not-completed label and passes its edit button click on to
 * a bindable Command, so the hosting page decides what editing does.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WELVELIN.Mobile.UI.ContentViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProfileNotCompleted : ContentView
    {
        /// <summary>
        /// Defaults to null, in which case clicking edit does nothing.
        /// </summary>
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(propertyName: "Command", returnType: typeof(ICommand), declaringType: typeof(ProfileNotCompleted), defaultValue: null);
        public ICommand Command
        {
            get
            {
                return (ICommand)GetValue(CommandProperty);
            }
            set
            {
                SetValue(CommandProperty, value);
            }
        }
        public ProfileNotCompleted()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the named label.
            warrning.Text = global::WELVELIN.Mobile.UI.Resources.Shared.Labels.NotCompleted;
        }

        private void EditButtonClicked(object sender, EventArgs e)
        {
            // Passes null as the parameter and does not check CanExecute first.
            Command?.Execute(null);
        }
    }
}
