/*
 * Checks whether a string has the shape of an email address, using a regular expression, and gives
 * a shorthand for string.Format.
 */
using System.Text.RegularExpressions;

namespace MobileTerminal.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// The domain must be a bracketed dotted IPv4 form or dot-separated labels ending in two or
        /// more letters.
        /// </summary>
        public static bool IsEmailValid(this string text) =>
            Regex.IsMatch(
                text,
                @"^(([^<>()[\]\\.,;:\s@\""]+(\.[^<>()[\]\\.,;:\s@\""]+)*)|(\"".+\""))@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\])|(([a-zA-Z\-0-9]+\.)+[a-zA-Z]{2,}))$");

        public static string Sub(this string stringWithFormat, params object[] args) =>
            string.Format(stringWithFormat, args);
    }
}
