namespace BriroRex.Core.Abstractions.Localization;

/// <summary>
/// One translation of a text; a text is kept as a list of these, one per locale.
/// </summary>
public class LocalizedText
{
    public int LocaleId { get; set; }
    public string Value { get; set; }
}
