/*
 * Image output formats with explicit values 8 and 16, so zero has no name.
 */
namespace BriroRex.Core.Abstractions.Enumerations;

public enum ImageOutputFormat
{
    Jpeg = 8,
    Png = 16
}
