using System.Globalization;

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
            return value < min ? min : value > max ? max : value;
        }

        public static int ToInt(this string value, int defaultValue = 0) {
            int result;
            return int.TryParse(value, out result) ? result : defaultValue;
        }

        public static float ToFloat(this string value, float defaultValue = 0) {
            float result;
            return float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
        }
    }
}
