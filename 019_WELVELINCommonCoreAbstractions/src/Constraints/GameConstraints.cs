/*
 * Caps a game rules URL at 200 characters.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class GameConstraints
    {
        public const int MaxRulesUrlLength = 200;
    }
}
