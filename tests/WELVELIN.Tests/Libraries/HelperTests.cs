/*
 * Checks three helpers: slug and URL formatting, lookup from file extension to content type, and
 * conversion between degree-minute-second and decimal coordinates.
 */
using BriroRex.Core.Helpers;
using System;
using Xunit;

namespace WELVELIN.Tests.Libraries
{
    /// <summary>
    /// URL slugs and formatting, content types and geo conversions.
    /// </summary>
    public class HelperTests
    {
        [Fact]
        public void UrlFormatter_MakesSlugsAndAbsoluteUrls()
        {
            var formatter = new UrlFormatter();

            // Diacritics become plain letters and case is lowered. The doubled space yields a
            // single hyphen, and the exclamation mark is dropped.
            Assert.Equal("casa-vode", formatter.GenerateRelativeUrl("Čaša  Vode!"));
            Assert.Equal("http://example.org", formatter.FormatUrl("example.org"));
            Assert.Equal("https://twitter.com/welvelin", formatter.TwitterFormatUrl("@welvelin"));
        }

        [Fact]
        public void ContentTypeResolver_KnowsListedExtensions_AndThrowsOnOthers()
        {
            var resolver = new ContentTypeResolver();

            Assert.Equal("image/png", resolver.Resolve(" .PNG "));
            Assert.Equal("application/pdf", resolver.Resolve("pdf"));
            // Assert.Throws requires the exact type, so an unlisted extension must raise plain
            // Exception, not a subclass.
            Assert.Throws<Exception>(() => resolver.Resolve("exe"));
        }

        [Fact]
        public void GeoHelper_ConvertsBetweenDegreesMinutesSecondsAndDecimal()
        {
            var geo = new GeoHelper();

            // 43 + 51/60 + 45/3600 = 43 + 0.85 + 0.0125 = 43.8625, compared to six decimal places.
            Assert.Equal(43.8625, geo.ConvertToDecimalDegrees(new GeoHelper.GeoCoordinateDto { Degrees = 43, Minutes = 51, Seconds = 45 }), 6);
            var dms = geo.ConvertToDegreesDecimalMinutes(43.8625);
            Assert.Equal((43d, 51d), (dms.Degrees, dms.Minutes));
            // The reverse conversion splits the value back into whole degrees, whole minutes and a
            // seconds part.
            Assert.Equal(45, dms.Seconds, 6);
        }
    }
}
