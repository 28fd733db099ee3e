namespace BriroRex.Xamarin.Forms.Containers
{
    /// <summary>
    /// Takes the full width it is given and a height of width × AspectRatio.
    /// </summary>
    public class FullWidthImageContainer : AspectRatioContainer
    {
        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            if (width > 0)
                HeightRequest = width * AspectRatio;
        }
    }
}
