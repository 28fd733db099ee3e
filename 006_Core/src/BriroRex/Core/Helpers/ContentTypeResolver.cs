/*
 * Maps a file extension to its MIME content type through a fixed lookup table after normalizing
 * the input. It throws rather than guessing when the extension is empty or not listed.
 */
using System;
using System.Collections.Generic;

namespace BriroRex.Core.Helpers
{
    public class ContentTypeResolver
    {
        /// <summary>
        /// Keys must be lowercase and dot-free, because Resolve normalizes its input that way
        /// before the lookup; both jpeg and jpg map to image/jpeg.
        /// </summary>
        private readonly Dictionary<string, string> _map = new Dictionary<string, string>
        {
            {"gif", "image/gif"},
            {"tiff", "image/tiff"},
            {"jpeg", "image/jpeg"},
            {"jpg", "image/jpeg"},
            {"png", "image/png"},
            {"svg", "image/svg+xml"},
            {"bmp", "image/bmp"},
            {"csv", "text/csv"},
            {"css", "text/css"},
            {"json", "application/json" },
            {"pdf", "application/pdf"},
            {"rtf", "application/rtf"},
            {"xml", "application/xml"},
            {"zip", "application/zip"},
            {"doc", "application/msword"},
            {"ppt", "application/vnd.ms-powerpoint"},
            {"xls", "application/vnd.ms-excel"},
            {"docx", "application/vnd.openxmlformats-officedocument.wordprocessingml.document"},
            {"pptx", "application/vnd.openxmlformats-officedocument.presentationml.presentation"},
            {"xlsx", "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet"}
        };

        public string Resolve(string fileExtension)
        {
            if (string.IsNullOrWhiteSpace(fileExtension))
            {
                throw new ArgumentNullException(nameof(fileExtension));
            }

            // Lowercases, trims and removes every dot, so " .PNG" becomes "png", while a compound
            // name such as "tar.gz" becomes "targz" and is not found.
            fileExtension = fileExtension.ToLower().Trim().Replace(".", "");

            if (!_map.TryGetValue(fileExtension, out string contentType))
            {
                // An unlisted extension throws a plain Exception, so a caller that wants a
                // fallback type has to catch it.
                throw new Exception("Unknown file extensions: " + fileExtension);
            }

            return contentType;
        }
    }
}
