/*
 * Takes an HTML string and returns its sanitized form.
 */
namespace BriroRex.Core.Abstractions.Helpers;
public interface IHtmlSanitizer
{
    string Sanitize(string input);
}
