using System;

namespace ALVARIOUtils {
    public static class MathUtil {
        /// <summary>
        /// baseValue to the power exp, in whole numbers.
        /// </summary>
        public static UInt64 PowUInt64(int baseValue, int exp) {
            UInt64 result = 1;
            for (int i = 0; i < exp; i++)
                result *= (UInt64) baseValue;
            return result;
        }
    }
}
