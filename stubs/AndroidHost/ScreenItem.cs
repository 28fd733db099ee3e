// Part of the host example (stubs/AndroidHost): one numbered line of the screen.
using System;
using Xamarin.Forms;

namespace AndroidHost
{
    /// <summary>
    /// An element shown on a numbered line, and what a tap on it does (null when it takes no tap).
    /// </summary>
    internal sealed class ScreenItem
    {
        public ScreenItem(Element element, Action tap)
        {
            Element = element;
            Tap = tap;
        }

        public Element Element { get; }

        public Action Tap { get; }
    }
}
