/*
 * Upper-case string names for common operations: update, delete, clone, preview and overview.
 */
namespace BriroRex.Core.Abstractions.Indexes;
public class CommonOperation
{
    public const string UPDATE = "UPDATE";
    public const string DELETE = "DELETE";
    public const string CLONE = "CLONE";
    public const string PREVIEW = "PREVIEW";
    public const string OVERVIEW = "OVERVIEW";
}
