// Stand-in for Xamarin.Forms.ExportRendererAttribute (Xamarin.Forms.Platform.Android): registers a renderer for an element type.
using System;

namespace Xamarin.Forms
{
    /// <summary>
    /// [assembly: ExportRenderer(typeof(element), typeof(renderer))]: Xamarin.Forms names the element
    /// type "handler" and the renderer "target".
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target)
        {
            Element = handler;
            Renderer = target;
        }

        internal Type Element { get; }

        internal Type Renderer { get; }
    }
}
