namespace WELVELIN.Mobile.Core.Extensions
{
    /// <summary>
    /// Number formatting used by the app's list models.
    /// </summary>
    public static class IntExtensions
    {
        private static readonly int[] Values = { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
        private static readonly string[] Numerals = { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };

        /// <summary>
        /// Writes a positive number as a Roman numeral, e.g. 4 gives "IV" and 14 gives "XIV"; zero or
        /// a negative number gives an empty string.
        /// </summary>
        public static string ToRomanNumber(this int number)
        {
            var result = new System.Text.StringBuilder();
            for (int i = 0; i < Values.Length; i++)
            {
                while (number >= Values[i])
                {
                    result.Append(Numerals[i]);
                    number -= Values[i];
                }
            }
            return result.ToString();
        }
    }
}
