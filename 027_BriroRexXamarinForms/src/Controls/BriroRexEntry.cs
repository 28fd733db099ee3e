/*
 * Puts a plain Entry inside the ValidatedInput frame and adds password masking and the keyboard's
 * return key as bindable properties of the control.
 */
using Xamarin.Forms;

namespace BriroRex.Xamarin.Forms.Controls
{
    /// <summary>
    /// An Entry with its validation message below it.
    /// </summary>
    public class BriroRexEntry : ValidatedInput
    {
        public static readonly BindableProperty IsPasswordProperty = BindableProperty.Create(nameof(IsPassword), typeof(bool), typeof(BriroRexEntry), false);
        public static readonly BindableProperty ReturnTypeProperty = BindableProperty.Create(nameof(ReturnType), typeof(ReturnType), typeof(BriroRexEntry), ReturnType.Default);

        public BriroRexEntry() : base(new Entry())
        {
            // Bind takes the control's property name through nameof, so renaming IsPassword or
            // ReturnType keeps the link in step.
            Bind(Input, Entry.IsPasswordProperty, nameof(IsPassword));
            Bind(Input, Entry.ReturnTypeProperty, nameof(ReturnType));
        }

        public bool IsPassword { get => (bool)GetValue(IsPasswordProperty); set => SetValue(IsPasswordProperty, value); }
        public ReturnType ReturnType { get => (ReturnType)GetValue(ReturnTypeProperty); set => SetValue(ReturnTypeProperty, value); }
    }
}
