/*
 * OnMeasure and LayoutChildren share Arrange. The measuring pass only computes the size, and the
 * layout pass also positions each visible child, so both passes agree on where rows break.
 */
using System;
using Xamarin.Forms;

namespace BriroRex.Xamarin.Forms.Controls
{
    /// <summary>
    /// Lays its children out left to right, going on in a new row when a row is full.
    /// </summary>
    public class WrapLayout : Layout<View>
    {
        /// <summary>
        /// A new spacing invalidates the layout, so rows are measured and placed again.
        /// </summary>
        public static readonly BindableProperty SpacingProperty = BindableProperty.Create(nameof(Spacing), typeof(double), typeof(WrapLayout), 0d,
            propertyChanged: (b, o, n) => ((WrapLayout)b).InvalidateLayout());

        public double Spacing { get => (double)GetValue(SpacingProperty); set => SetValue(SpacingProperty, value); }

        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
            // The height constraint is ignored; rows grow downward as far as the children need.
            var size = Arrange(widthConstraint, false);
            return new SizeRequest(size);
        }

        protected override void LayoutChildren(double x, double y, double width, double height) => Arrange(width, true, x, y);

        private Size Arrange(double width, bool place, double left = 0, double top = 0)
        {
            double rowX = 0, rowY = 0, rowHeight = 0, widest = 0;
            foreach (var child in Children)
            {
                if (!child.IsVisible)
                    continue;
                // Each child is measured against the full width with unlimited height.
                var size = child.Measure(width, double.PositiveInfinity).Request;
                // The rowX > 0 test keeps a child wider than the width on its own row instead of
                // leaving an empty row before it.
                if (rowX > 0 && rowX + size.Width > width)
                {
                    rowX = 0;
                    rowY += rowHeight + Spacing;
                    rowHeight = 0;
                }
                if (place)
                    LayoutChildIntoBoundingRegion(child, new Rectangle(left + rowX, top + rowY, size.Width, size.Height));
                rowX += size.Width + Spacing;
                rowHeight = Math.Max(rowHeight, size.Height);
                // Subtracting the trailing spacing gives the real row width. With width 100,
                // spacing 10 and three children of width 40, two fit in a row of width 90 and the
                // third wraps.
                widest = Math.Max(widest, rowX - Spacing);
            }
            return new Size(widest, rowY + rowHeight);
        }
    }
}
