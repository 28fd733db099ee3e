/*
 * Collects media-type strings as constants grouped by category, and tells whether a given type is
 * a known image or font. Video, Image and Font each expose an All list. IsImage and IsFont search
 * only their own group's list.
 */
using System.Collections.Generic;
using System.Linq;

namespace BriroRex.Core.Abstractions.Indexes;
public static class CommonMediaTypes
{
    public static bool IsImage(string mediaType)
    {
        // Exact, case-sensitive match: "image/png" matches, "IMAGE/PNG" does not. Null returns
        // false, since no listed entry is null.
        return Image.All.Any(x => x == mediaType);
    }

    public static bool IsFont(string mediaType)
    {
        return Font.All.Any(x => x == mediaType);
    }

    public static class Video
    {
        public const string Webm = "video/webm";
        public const string Mp4 = "video/mp4";

        public static IEnumerable<string> All = [Webm, Mp4];
    }

    public static class Image
    {
        public const string Png = "image/png";
        public const string Bmp = "image/bmp";
        public const string Jpg = "image/jpg";
        public const string Svg = "image/svg+xml";

        /// <summary>
        /// Beyond the constants, this list holds gif, jpeg and tiff literals, so both "image/jpg"
        /// and "image/jpeg" count as images.
        /// </summary>
        public static IEnumerable<string> All = [Png, Bmp, Jpg, Svg, "image/gif", "image/jpeg", "image/tiff"];
    }

    public static class Font
    {
        public const string Collection = "font/collection";
        public const string Otf = "font/otf";
        public const string Sfnt = "font/sfnt";
        public const string Ttf = "font/ttf";
        public const string Woff = "font/woff";
        public const string Woff2 = "font/woff2";
        /// <summary>
        /// Though of an application/ type, Eot sits in the font list, so IsFont accepts it.
        /// </summary>
        public const string Eot = "application/vnd.ms-fontobject";

        public static IEnumerable<string> All = [Collection, Otf, Sfnt, Ttf, Woff, Woff2, Eot];
    }

    public static class Application
    {
        public const string Doc = "application/msword";
        public const string Ppt = "application/vnd.ms-powerpoint";
        public const string Xls = "application/vnd.ms-excel";
        public const string OpenXmlSpreadsheet = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
        public const string OpenXmlPresentation = "application/vnd.openxmlformats-officedocument.presentationml.presentation";
        public const string OpenXmlDocument = "application/vnd.openxmlformats-officedocument.wordprocessingml.document";

    }

    public static class Audio
    {
        public const string Mpeg = "audio/mpeg";
    }

    public static class Text
    {
        public const string Csv = "text/csv";
        public const string Css = "text/css";
        public const string Calendar = "text/calendar";
    }
}
