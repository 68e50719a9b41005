using System.Text.RegularExpressions;

namespace NorriZo.Helper
{
    class RegexHelper
    {
        public const string regNotNegativeFloat = @"^[0-9]+(\.[0-9]+)?$";
        public const string regNaturalNumber = @"^[0-9]+$";
        // A hashrate unit: H, KH, MH, GH, TH or PH, with or without /s.
        public const string regUnit = @"^[KMGTP]?H(/s)?$";

        /// <summary>
        /// Whether the whole input matches the pattern; a null input does not.
        /// </summary>
        public static bool check(string input, string pattern)
        {
            return input != null && Regex.IsMatch(input, pattern);
        }
    }
}
