/*
 * The only field definition limit: the file upload specification identifier may be at most 50
 * characters.
 */
namespace BriroRex.Cms.Core.Abstractions.Constraints
{
    public class FieldDefinitionConstraints
    {
        public const int MaxFileUploadSpecificationIdentifierLength = 50;
    }
}
