namespace BriroRex.Core.Abstractions.Enumerations;
/// <summary>
/// Stored as a byte; both members keep explicit values so persisted codes stay fixed.
/// </summary>
public enum ContentActualityMode : byte
{
    /// <summary>
    /// Checkbox: off
    /// - fetch as much content as possible, including older entries with same name.
    /// Results should be GroupBy(Name).ToDictionary(HighestVersion.Last()), since they all are referring to the same single active content.
    /// E.g. 100 content items => grouped by name => 25 individual content names => 100 content items = back to normal feature. 
    /// </summary>
    Current = 0,

    /// <summary>
    /// Checkbox: on
    /// - fetch only unique content where IsActive = true, but keep fallback where only name exists.
    /// Results should be SingleOrDefault(f => f.IsActive == true), since older versions are already witheld in the database level / where clause.
    /// E.g. 100 content items => default 25 items (75 items ignored where IsActive = false) => grouped by name for missing content names in systems => 100 content items = extended current feature.
    /// </summary>
    Historical = 1
}
