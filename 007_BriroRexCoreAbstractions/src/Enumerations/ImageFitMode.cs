namespace BriroRex.Core.Abstractions.Enumerations;

/// <summary>
/// Values come from 
/// https://imageflow-resources.readthedocs.io/en/latest/querystring/operations.html#fit-mode
/// These are just internal aliases for convenience, not controller parameters
/// </summary>
public enum ImageFitMode : byte
{
    /// <summary>
    /// Default and Max have no own notes; numbers are explicit and stored as a byte.
    /// </summary>
    Default = 0,

    Max = 1,

    /// <summary>
    /// Pad the image with transparent pixels to meet the target aspect ratio, never removing pixels or covering any of the canvas. 
    /// </summary>
    Pad = 2,

    /// <summary>
    /// Crop pixels to fill the entire canvas, preserving the original aspect ratio.
    /// </summary>
    Crop = 3,

    Stretch = 4
}
