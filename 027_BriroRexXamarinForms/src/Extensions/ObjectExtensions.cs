using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace BriroRex.Xamarin.Forms.Extensions
{
    /// <summary>
    /// Writes a request object as the query of a GET or DELETE URL.
    /// </summary>
    public static class ObjectExtensions
    {
        /// <summary>
        /// The public readable properties as "Name=value" pairs joined by "&amp;", URL-encoded, without
        /// a leading "?". Nulls are left out; a list of plain values repeats its key; a list of objects
        /// and a nested object are written as "List[i].Name" and "Object.Name" (the forms ASP.NET Core
        /// binds). Numbers use the invariant culture, dates the round-trip form, enums their name.
        /// </summary>
        public static string AsQueryString(this object request)
        {
            var pairs = new List<string>();
            Append(pairs, null, request);
            return string.Join("&", pairs);
        }

        private static void Append(List<string> pairs, string key, object value)
        {
            if (value == null)
                return;

            if (IsPlain(value.GetType()))
            {
                pairs.Add(Uri.EscapeDataString(key) + "=" + Uri.EscapeDataString(Format(value)));
                return;
            }

            if (value is IEnumerable items)
            {
                var index = 0;
                foreach (var item in items)
                    Append(pairs, item == null || IsPlain(item.GetType()) ? key : $"{key}[{index++}]", item);
                return;
            }

            foreach (var property in value.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                         .Where(p => p.CanRead && p.GetIndexParameters().Length == 0))
                Append(pairs, key == null ? property.Name : key + "." + property.Name, property.GetValue(value));
        }

        private static bool IsPlain(Type type)
            => type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)
               || type == typeof(DateTimeOffset) || type == typeof(Guid) || type == typeof(TimeSpan);

        private static string Format(object value) => value switch
        {
            DateTime date => date.ToString("o", CultureInfo.InvariantCulture),
            DateTimeOffset date => date.ToString("o", CultureInfo.InvariantCulture),
            IFormattable formattable => formattable.ToString(null, CultureInfo.InvariantCulture),
            _ => value.ToString()
        };
    }
}
