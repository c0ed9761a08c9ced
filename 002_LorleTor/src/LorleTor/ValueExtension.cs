/*
 * Extension helpers for numbers, times, byte arrays and strings: range checks, clamping, fractions
 * of a range, rounding, formatting, parsing with a fallback default, and query-string splitting.
 * The methods keep no shared state. The int and ulong GetPercent overloads both hand their work to
 * one private double version.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Text;

namespace LorleTor {
    public static class ValueExtension {
        /// <summary>
        /// True when min &lt;= value &lt;= max.
        /// </summary>
        public static bool Between(this int value, int min, int max) {
            return value >= min && value <= max;
        }

        /// <summary>
        /// The value held within min and max.
        /// </summary>
        public static int Limit(this int value, int min, int max) {
            // With min 0 and max 10, 15 gives 10 and -3 gives 0.
            return value < min ? min : value > max ? max : value;
        }

        /// <summary>
        /// Where value stands between bottom (0) and top (1); with clamp, held within 0 and 1.
        /// </summary>
        public static float GetPercent(this int value, int bottom, int top, bool clamp = false) {
            return GetPercent((double) value, bottom, top, clamp);
        }

        /// <summary>
        /// The ulong goes through double, so values above 2^53 are rounded before the fraction is
        /// taken.
        /// </summary>
        public static float GetPercent(this ulong value, ulong bottom, ulong top, bool clamp = false) {
            return GetPercent((double) value, bottom, top, clamp);
        }

        static float GetPercent(double value, double bottom, double top, bool clamp) {
            // If top is not above bottom, the result is 1 instead of dividing by zero or by a
            // negative span. Example: value 30, bottom 20, top 40 gives 10/20 = 0.5. Value 50
            // gives 1.5 unless clamp holds it to 1.
            float f = top > bottom ? (float) ((value - bottom) / (top - bottom)) : 1f;
            return clamp ? Math.Max(0f, Math.Min(1f, f)) : f;
        }

        /// <summary>
        /// A fraction as a whole percent: 0.256 gives "25".
        /// </summary>
        public static string ToPercentStr(this float fraction) {
            // Floor rounds down, so a negative fraction such as -0.001 gives "-1", not "0".
            return ((int) Math.Floor(fraction * 100f)).ToString();
        }

        /// <summary>
        /// One decimal, without a trailing ".0": 1.5 gives "1.5", 2 gives "2".
        /// </summary>
        public static string ToFloat1NoneZeroStr(this float value) {
            // The invariant culture keeps the decimal mark as "." on every device locale. Example:
            // 1.26 gives "1.3".
            return value.ToString("0.#", CultureInfo.InvariantCulture);
        }

        public static int CeilToInt(this float value) {
            return (int) Math.Ceiling(value);
        }

        public static int CeilToInt(this double value) {
            return (int) Math.Ceiling(value);
        }

        public static int FloorToInt(this double value) {
            return (int) Math.Floor(value);
        }

        public static long RoundToInt64(this double value) {
            // Away-from-zero rounding makes 2.5 give 3 and -2.5 give -3. The default banker's
            // rounding would give 2 and -2.
            return (long) Math.Round(value, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Seconds as "hh:mm:ss".
        /// </summary>
        public static string ToTimeFormat2(this int seconds) {
            // Hours do not wrap at 24, so 90061 seconds gives "25:01:01".
            return string.Format("{0:00}:{1:00}:{2:00}", seconds / 3600, seconds / 60 % 60, seconds % 60);
        }

        /// <summary>
        /// Seconds from now until the time; negative once it has passed.
        /// </summary>
        public static double LeftSec(this DateTime time) {
            // DateTime subtraction ignores Kind, so time must be in the same zone as
            // RDXDateTime.Now.
            return (time - RDXDateTime.Now).TotalSeconds;
        }

        public static int GetWeekOfYear(this DateTime time, CalendarWeekRule rule, DayOfWeek firstDayOfWeek) {
            return CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(time, rule, firstDayOfWeek);
        }

        public static string ToHexString(this byte[] bytes) {
            // Each byte takes two lower-case, zero-padded characters, so byte 10 becomes "0a".
            StringBuilder sb = new StringBuilder(bytes.Length * 2);
            foreach (byte b in bytes)
                sb.Append(b.ToString("x2"));
            return sb.ToString();
        }
    }

    public static class StringExtension {
        public static int ToInt(this string value, int defaultValue = 0) {
            return AutoMappingUtil.ParseStringToInt(value, defaultValue);
        }

        public static long ToInt64(this string value, long defaultValue = 0) {
            return AutoMappingUtil.ParseStringToInt64(value, defaultValue);
        }

        public static float ToFloat(this string value, float defaultValue = 0) {
            float result;
            // Null, "1,5" or any other text that fails to parse returns defaultValue.
            return float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
        }

        /// <summary>
        /// True when the text is one or more digits only.
        /// </summary>
        public static bool IsDigit(this string value) {
            if (string.IsNullOrEmpty(value))
                return false;
            // Only ASCII 0 to 9 are accepted, so "-1", "1.0" and other Unicode digits all give
            // false.
            foreach (char c in value)
                if (c < '0' || c > '9')
                    return false;
            return true;
        }

        /// <summary>
        /// "a=1&amp;b=2" (a leading '?' allowed) as its decoded names and values.
        /// </summary>
        public static NameValueCollection ParseQueryString(this string query) {
            NameValueCollection result = new NameValueCollection();
            if (string.IsNullOrEmpty(query))
                return result;
            // TrimStart removes every leading '?'. Empty parts, as in "a=1&&b=2", are skipped.
            foreach (string part in query.TrimStart('?').Split('&')) {
                if (part.Length == 0)
                    continue;
                // The split is at the first '=', so "a=b=c" gives name "a" and value "b=c". A part
                // without '=' gets an empty value. UnescapeDataString leaves '+' as '+', not a
                // space.
                int eq = part.IndexOf('=');
                string name = Uri.UnescapeDataString(eq < 0 ? part : part.Substring(0, eq));
                string value = eq < 0 ? string.Empty : Uri.UnescapeDataString(part.Substring(eq + 1));
                // A repeated name keeps every value. NameValueCollection's indexer returns them
                // joined with commas.
                result.Add(name, value);
            }
            return result;
        }
    }
}
