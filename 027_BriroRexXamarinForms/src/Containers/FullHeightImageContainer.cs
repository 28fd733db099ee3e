namespace BriroRex.Xamarin.Forms.Containers
{
    /// <summary>
    /// Takes the full height it is given and a width of height ÷ AspectRatio.
    /// </summary>
    public class FullHeightImageContainer : AspectRatioContainer
    {
        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            if (height > 0)
                WidthRequest = height / AspectRatio;
        }
    }
}
