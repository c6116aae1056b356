namespace SqtaApi.Extensions
{
    /// <summary>
    /// String helpers used inside the library.
    /// </summary>
    internal static class StringExtensions
    {
        /// <summary>
        /// Gets index of n-th occurence of character in string.
        /// </summary>
        /// <returns>The n-th index.</returns>
        /// <param name="s">String to search.</param>
        /// <param name="t">Character to find in s</param>
        /// <param name="n">Which occurence</param>
        internal static int GetNthIndex(this string s, char t, int n)
        {
            // n is counted from 1; for "a/b/c", '/' and n=2 returns 3.
            int count = 0;
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == t)
                {
                    count++;
                    if (count == n)
                        return i;
                }
            }
            // Returned when fewer than n matches exist, including for n of zero or below.
            return -1;
        }
    }
}
