/*
 * Template complexity levels, int-backed, with fixed values 0 and 1.
 */
namespace BriroRex.Mailer.Core.Abstractions.Enumerations {

    public enum EmailTemplateComplexity {

        Basic = 0,

        Advanced = 1

    }

}
