// Part of the Microsoft.AppCenter stand-in: the one log line each call writes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.AppCenter
{
    /// <summary>
    /// Writes App Center's lines to the error output.
    /// </summary>
    internal static class AppCenterLog
    {
        public static void Write(string text, IDictionary<string, string> properties = null)
        {
            var details = properties == null ? "" : " " + string.Join(", ", properties.Select(p => $"{p.Key}={p.Value}"));
            Console.Error.WriteLine($"[AppCenter] {text}{details}");
        }
    }
}
