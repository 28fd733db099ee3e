// Stand-in for the app's backend: the wire format shared by all endpoints (bodies, queries, errors, paging).
using System.Collections;
using System.Globalization;
using System.Reflection;
using BriroRex.Core.Abstractions.Grid;
using Newtonsoft.Json;

namespace Server;

/// <summary>
/// Bodies are read and written with Newtonsoft.Json, as the app does (PascalCase names, enums as
/// numbers, ISO dates, the models' [JsonIgnore] honoured). Queries are bound from the app's
/// AsQueryString form: property names, repeated keys for lists, enums by name or number.
/// Errors have the app's IBaseResponseModel shape: {"ModelErrors":[..],"PropertyErrors":[{"Name","Message"}]}.
/// </summary>
public static class Api
{
    public const string UserKey = "user";
    public static readonly NumberFormatInfo Num = new() { NumberDecimalSeparator = ",", NumberGroupSeparator = "." };

    /// <summary>The signed-in user (null on the open paths when signed out).</summary>
    public static Store.User Me(HttpContext c) => c.Items[UserKey] as Store.User;

    public static IResult Json(object body, int status = 200) =>
        Results.Text(JsonConvert.SerializeObject(body), "application/json", null, status);

    public static IResult Bad(string modelError = null, params (string Name, string Message)[] propertyErrors) =>
        Json(new
        {
            ModelErrors = modelError == null ? Array.Empty<string>() : new[] { modelError },
            PropertyErrors = propertyErrors.Select(p => new { p.Name, p.Message })
        }, 400);

    public static IResult Bad(List<(string Name, string Message)> propertyErrors) => Bad(null, propertyErrors.ToArray());

    public static async Task<T> Body<T>(HttpContext c)
    {
        using var reader = new StreamReader(c.Request.Body);
        return JsonConvert.DeserializeObject<T>(await reader.ReadToEndAsync()) ?? throw new FormatException("The request has no body.");
    }

    /// <summary>Binds the query string into a request model, property by property.</summary>
    public static T Query<T>(HttpContext c) where T : new()
    {
        var query = c.Request.Query;
        var model = new T();
        foreach (var p in typeof(T).GetProperties().Where(p => p.CanWrite))
        {
            if (p.Name == nameof(GridPaginationOptions.SortColumns))
            {
                p.SetValue(model, SortColumns(query));
                continue;
            }
            var key = query.Keys.FirstOrDefault(k => string.Equals(k, p.Name, StringComparison.OrdinalIgnoreCase));
            if (key == null) continue;
            var type = p.PropertyType;
            var item = type != typeof(string) && type.IsGenericType && typeof(IEnumerable).IsAssignableFrom(type) ? type.GetGenericArguments()[0] : null;
            if (item == null)
            {
                p.SetValue(model, Parse(query[key].ToString(), type));
                continue;
            }
            var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(item));
            foreach (var v in query[key].SelectMany(v => v.Split(',', StringSplitOptions.RemoveEmptyEntries))) list.Add(Parse(v, item));
            p.SetValue(model, list);
        }
        return model;
    }

    /// <summary>Sorts by the named columns of the stored items, then pages, and reports the total.</summary>
    public static GridData<TRes> Grid<T, TRes>(IEnumerable<T> items, GridPaginationOptions options, Func<T, TRes> map)
    {
        var list = items.ToList();
        IOrderedEnumerable<T> sorted = null;
        foreach (var column in options?.SortColumns ?? Enumerable.Empty<GridPaginationOptions.SortColumn>())
        {
            var p = typeof(T).GetProperty(column.Name ?? "", BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance);
            if (p == null) continue;
            var desc = string.Equals(column.Direction, "desc", StringComparison.OrdinalIgnoreCase);
            Func<T, object> key = x => p.GetValue(x);
            sorted = sorted == null
                ? (desc ? list.OrderByDescending(key) : list.OrderBy(key))
                : (desc ? sorted.ThenByDescending(key) : sorted.ThenBy(key));
        }
        IEnumerable<T> rows = sorted ?? (IEnumerable<T>)list;
        var size = options?.PageSize ?? 0;
        if (size > 0) rows = rows.Skip((Math.Max(options.PageNumber, 1) - 1) * size).Take(size);
        return new GridData<TRes> { Total = list.Count, Records = rows.Select(map).ToList() };
    }

    public static string Money(decimal? amount) => amount == null ? null : amount.Value.ToString("N2", Num) + " KM";

    public static string Date(DateTimeOffset? date) => date?.ToString("dd.MM.yyyy.", CultureInfo.InvariantCulture);

    public static string DayTime(DateTimeOffset? date) => date?.ToString("dd.MM.yyyy. HH:mm", CultureInfo.InvariantCulture);

    public static bool Has(string text, string term) =>
        string.IsNullOrWhiteSpace(term) || (text ?? "").Contains(term.Trim(), StringComparison.OrdinalIgnoreCase);

    /// <summary>Accepts SortColumns[0].Name/SortColumns[0].Direction or SortColumns=Name desc.</summary>
    private static List<GridPaginationOptions.SortColumn> SortColumns(IQueryCollection query)
    {
        var columns = new SortedDictionary<int, GridPaginationOptions.SortColumn>();
        foreach (var key in query.Keys.Where(k => k.StartsWith("SortColumns", StringComparison.OrdinalIgnoreCase)))
        {
            var index = key.IndexOf('[') > 0 ? int.Parse(key[(key.IndexOf('[') + 1)..key.IndexOf(']')]) : -1;
            if (index < 0)
            {
                foreach (var v in query[key]) columns[columns.Count + 1000] = new() { Name = v.Split(' ')[0], Direction = v.Split(' ').ElementAtOrDefault(1) };
                continue;
            }
            var column = columns.TryGetValue(index, out var c) ? c : columns[index] = new();
            if (key.EndsWith("Name", StringComparison.OrdinalIgnoreCase) || key.EndsWith("Name]", StringComparison.OrdinalIgnoreCase)) column.Name = query[key];
            else column.Direction = query[key];
        }
        return columns.Count == 0 ? null : columns.Values.ToList();
    }

    private static object Parse(string value, Type type)
    {
        var t = Nullable.GetUnderlyingType(type) ?? type;
        if (value.Length == 0) return t == typeof(string) ? "" : t != type ? null : Activator.CreateInstance(t);
        if (t.IsEnum) return Enum.Parse(t, value, true);
        if (t == typeof(Guid)) return Guid.Parse(value);
        if (t == typeof(DateTimeOffset)) return DateTimeOffset.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
        if (t == typeof(DateTime)) return DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
        return Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
    }
}
