// Stand-in for Prism.Mvvm.ViewModelLocator (Prism.Forms), written from the callers.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Prism.Common;
using Prism.Ioc;
using Prism.Navigation;
using Xamarin.Forms;

namespace Prism.Mvvm
{
    /// <summary>
    /// AutowireViewModel="True" gives a view its view model from the container: the one registered with the view,
    /// else <c>N.ViewModels.XViewModel</c> for the view <c>N.Views.X</c> in the same assembly. A page's view model
    /// gets a navigation service that navigates from that page.
    /// </summary>
    public static class ViewModelLocator
    {
        private static readonly Dictionary<Type, Type> ViewModels = new Dictionary<Type, Type>();
        private static readonly ConditionalWeakTable<BindableObject, object> Wired = new ConditionalWeakTable<BindableObject, object>();

        public static readonly BindableProperty AutowireViewModelProperty = BindableProperty.CreateAttached(
            "AutowireViewModel", typeof(bool?), typeof(ViewModelLocator), null,
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                if (newValue is true)
                    Autowire(bindable);
            });

        public static bool? GetAutowireViewModel(BindableObject bindable) => (bool?)bindable.GetValue(AutowireViewModelProperty);

        public static void SetAutowireViewModel(BindableObject bindable, bool? value) => bindable.SetValue(AutowireViewModelProperty, value);

        internal static void Register(Type viewType, Type viewModelType)
        {
            lock (ViewModels)
                ViewModels[viewType] = viewModelType;
        }

        private static void Autowire(BindableObject view)
        {
            if (Wired.TryGetValue(view, out _))
                return;
            Wired.Add(view, null);
            var viewModelType = FindViewModelType(view.GetType());
            if (viewModelType == null)
                return;
            var container = ContainerLocator.Container;
            if (view is Page page)
            {
                PageUtilities.Hook(page);
                view.BindingContext = container.Resolve(viewModelType, (typeof(INavigationService), new PageNavigationService(container) { Page = page }));
            }
            else
                view.BindingContext = container.Resolve(viewModelType);
        }

        private static Type FindViewModelType(Type viewType)
        {
            lock (ViewModels)
                if (ViewModels.TryGetValue(viewType, out var registered))
                    return registered;
            // This stub always appends "ViewModel", so a view named N.Views.LoginView is paired
            // with N.ViewModels.LoginViewViewModel; Prism's default convention appends only
            // "Model" when the view's name ends in "View", which gives
            // N.ViewModels.LoginViewModel.
            var name = viewType.FullName?.Replace(".Views.", ".ViewModels.") + "ViewModel";
            return viewType.Assembly.GetType(name);
        }
    }
}
