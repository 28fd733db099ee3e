// Stand-in for Prism.Behaviors.EventToCommandBehavior (Prism.Forms), written from the callers.
using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Input;
using Xamarin.Forms;

namespace Prism.Behaviors
{
    /// <summary>
    /// Runs <see cref="Command"/> when the attached element raises the event named <see cref="EventName"/>. The
    /// command gets <see cref="CommandParameter"/>, else the event args passed through <see cref="EventArgsConverter"/>
    /// (with <see cref="EventArgsConverterParameter"/>), else the event args. Bindings resolve against the element's
    /// BindingContext.
    /// </summary>
    public class EventToCommandBehavior : Behavior<VisualElement>
    {
        public static readonly BindableProperty EventNameProperty = BindableProperty.Create(nameof(EventName), typeof(string), typeof(EventToCommandBehavior),
            propertyChanged: (bindable, oldValue, newValue) => ((EventToCommandBehavior)bindable).Rehook());

        public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(EventToCommandBehavior));

        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(EventToCommandBehavior));

        public static readonly BindableProperty EventArgsConverterProperty = BindableProperty.Create(nameof(EventArgsConverter), typeof(IValueConverter), typeof(EventToCommandBehavior));

        public static readonly BindableProperty EventArgsConverterParameterProperty = BindableProperty.Create(nameof(EventArgsConverterParameter), typeof(object), typeof(EventToCommandBehavior));

        /// <summary>
        /// Prism's behavior also has an EventArgsParameterPath property, which reads the command
        /// parameter from a property of the event args; this stub has no such property.
        /// </summary>
        private static readonly MethodInfo HandlerMethod = typeof(EventToCommandBehavior).GetMethod(nameof(OnEventRaised), BindingFlags.NonPublic | BindingFlags.Instance);

        private VisualElement _associatedObject;
        private BindableObject _hooked;
        private EventInfo _event;
        private Delegate _handler;

        public string EventName { get => (string)GetValue(EventNameProperty); set => SetValue(EventNameProperty, value); }

        public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }

        public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }

        public IValueConverter EventArgsConverter { get => (IValueConverter)GetValue(EventArgsConverterProperty); set => SetValue(EventArgsConverterProperty, value); }

        public object EventArgsConverterParameter { get => GetValue(EventArgsConverterParameterProperty); set => SetValue(EventArgsConverterParameterProperty, value); }

        protected override void OnAttachedTo(VisualElement bindable)
        {
            base.OnAttachedTo(bindable);
            _associatedObject = bindable;
            BindingContext = bindable.BindingContext;
            bindable.BindingContextChanged += OnBindingContextChanged;
            Rehook();
        }

        protected override void OnDetachingFrom(VisualElement bindable)
        {
            bindable.BindingContextChanged -= OnBindingContextChanged;
            _associatedObject = null;
            Rehook();
            base.OnDetachingFrom(bindable);
        }

        private void OnBindingContextChanged(object sender, EventArgs e) => BindingContext = _associatedObject.BindingContext;

        /// <summary>Moves the handler to the event now named, on the element now attached.</summary>
        private void Rehook()
        {
            _event?.RemoveEventHandler(_hooked, _handler);
            _event = null;
            if (_associatedObject == null || string.IsNullOrEmpty(EventName))
                return;
            _event = _associatedObject.GetType().GetRuntimeEvent(EventName)
                ?? throw new ArgumentException($"{_associatedObject.GetType().Name} has no event named {EventName}.");
            _handler = HandlerMethod.CreateDelegate(_event.EventHandlerType, this);
            _hooked = _associatedObject;
            _event.AddEventHandler(_hooked, _handler);
        }

        private void OnEventRaised(object sender, object eventArgs)
        {
            var parameter = CommandParameter;
            if (parameter == null)
                parameter = EventArgsConverter != null
                    ? EventArgsConverter.Convert(eventArgs, typeof(object), EventArgsConverterParameter, CultureInfo.CurrentUICulture)
                    : eventArgs;
            if (Command != null && Command.CanExecute(parameter))
                Command.Execute(parameter);
        }
    }
}
