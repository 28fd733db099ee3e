/*
 * Byte-backed choice of template layout: default, specific or none, with fixed values 0 to 2.
 */
namespace BriroRex.Mailer.Core.Abstractions.Enumerations {

    public enum EmailTemplateLayoutType : byte {

        Default = 0,

        Specific = 1,

        None = 2

    }

}
