/*
 * Android renderer for HtmlLabel that parses the label's text as HTML into a spannable and sets it
 * on the native TextView. The text is applied when the element is attached and again whenever the
 * Text property changes. Only the change path strips trailing newlines. Every property change also
 * sets LinkMovementMethod so spans in the text can react to touch.
 */
using System;
using Android.Content;
using Android.OS;
using BriroRex.Xamarin.Forms.Controls;
using Java.Lang;
using WELVELIN.Mobile.Droid.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(HtmlLabel), typeof(HtmlLabelRenderer))]
namespace WELVELIN.Mobile.Droid.Renderers
{
    public class HtmlLabelRenderer : LabelRenderer
    {
        public HtmlLabelRenderer(Context context) : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);

            if (Element.Text != null)
            {
                Control?.SetText(HtmlText(), Android.Widget.TextView.BufferType.Spannable);
            }

        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName == Label.TextProperty.PropertyName)
            {
                Control?.SetText(NoTrailingwhiteLines(HtmlText()), Android.Widget.TextView.BufferType.Spannable);
            }
            Control.MovementMethod = Android.Text.Method.LinkMovementMethod.Instance;
            Control.LinksClickable = false;
            Control.Text.TrimEnd();
        }



        private Android.Text.ISpanned HtmlText()
        {
            // On API 24 (N) and later, the legacy mode flag is passed to FromHtml. Older versions
            // use the one-argument overload. Null text becomes an empty string in both cases.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.N)
            {
                return Android.Text.Html.FromHtml(Element?.Text ?? string.Empty, Android.Text.FromHtmlOptions.ModeLegacy);
            }
            return Android.Text.Html.FromHtml(Element?.Text ?? string.Empty);
        }
        private Java.Lang.ICharSequence NoTrailingwhiteLines(Java.Lang.ICharSequence text)
        {
            // Removes one trailing '\n' per pass, so "a\n\n" becomes "a" after two passes, and
            // text made only of newlines ends up empty.
            while (text.Length() > 0 && text.CharAt(text.Length() - 1) == '\n')
            {
                text = text.SubSequenceFormatted(0, text.Length() - 1);
            }
            return text;
        }
    }
}
