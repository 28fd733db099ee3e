/*
 * Two int-backed field scopes: Global is 0 and the default, and Local is 1.
 */
namespace BriroRex.Cms.Core.Abstractions.Enumerations
{
    public enum FormFieldDefinitionScope
    {
        Global = 0,

        Local = 1
    }
}
