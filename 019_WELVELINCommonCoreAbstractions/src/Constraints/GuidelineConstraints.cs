/*
 * Length bounds for a guideline title (1 to 400 characters) and content (3 up to 1024 * 8 * 64 =
 * 524,288 characters).
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class GuidelineConstraints
    {
        public const int MinTitleLength = 1;
        public const int MaxTitleLength = 400;
        public const int MinContentLength = 3;
        public const int MaxContentLength = 1024 * 8 * 64;
    }
}
