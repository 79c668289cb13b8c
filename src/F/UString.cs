/*
 * Exposes static wrappers over System.String so Lua code can work with strings by UTF-16 position
 * instead of by byte. Each method forwards to the matching String member, and every overload that
 * searches for a string passes StringComparison.Ordinal.
 */
using System.Text;

namespace F {
    /// <summary>
    /// String operations for Lua in characters rather than bytes.
    /// </summary>
    public class UString {
        public static int Length(string str) {
            return str.Length;
        }

        /// <summary>
        /// The char searches are already ordinal, so only the string searches need an explicit
        /// comparison; without it String.IndexOf(string) would use the current culture.
        /// </summary>
        public static int IndexOf(string str, char value) {
            return str.IndexOf(value);
        }

        public static int IndexOf(string str, string value) {
            return str.IndexOf(value, System.StringComparison.Ordinal);
        }

        public static int IndexOf(string str, int startIndex, char value) {
            return str.IndexOf(value, startIndex);
        }

        public static int IndexOf(string str, int startIndex, string value) {
            return str.IndexOf(value, startIndex, System.StringComparison.Ordinal);
        }

        /// <summary>
        /// Searches count chars starting at startIndex; for example IndexOf("abcabc", 1, 'a', 3)
        /// checks positions 1 to 3 and returns 3.
        /// </summary>
        public static int IndexOf(string str, int startIndex, char value, int count) {
            return str.IndexOf(value, startIndex, count);
        }

        public static int IndexOf(string str, int startIndex, string value, int count) {
            return str.IndexOf(value, startIndex, count, System.StringComparison.Ordinal);
        }

        public static int LastIndexOf(string str, char value) {
            return str.LastIndexOf(value);
        }

        public static int LastIndexOf(string str, string value) {
            return str.LastIndexOf(value, System.StringComparison.Ordinal);
        }

        /// <summary>
        /// Searches backward from startIndex, so LastIndexOf("abcabc", 4, 'a') checks positions 4
        /// then 3 and returns 3.
        /// </summary>
        public static int LastIndexOf(string str, int startIndex, char value) {
            return str.LastIndexOf(value, startIndex);
        }

        public static int LastIndexOf(string str, int startIndex, string value) {
            return str.LastIndexOf(value, startIndex, System.StringComparison.Ordinal);
        }

        public static int LastIndexOf(string str, int startIndex, char value, int count) {
            return str.LastIndexOf(value, startIndex, count);
        }

        public static int LastIndexOf(string str, int startIndex, string value, int count) {
            return str.LastIndexOf(value, startIndex, count, System.StringComparison.Ordinal);
        }

        /// <summary>
        /// A startIndex or length outside the string throws ArgumentOutOfRangeException instead of
        /// being clamped.
        /// </summary>
        public static string Substring(string str, int startIndex) {
            return str.Substring(startIndex);
        }

        public static string Substring(string str, int startIndex, int length) {
            return str.Substring(startIndex, length);
        }

        public static string toStringBytes(byte[] bytes) {
            return Encoding.UTF8.GetString(bytes);
        }
    }
}
