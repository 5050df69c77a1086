using System;

namespace SOLRITRA.SimpleLib {
    /// <summary>
    /// No exception leaves these methods. A bad value and an empty value give the same result, so a
    /// real "0" cannot be told apart from a failure.
    /// </summary>
    public static class SafeConvert {
        /// <summary>
        /// Safely converts a string object to DateTime when you're unsure it's valid
        /// For cases when you know it's safe, call Convert directly
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static DateTime? ToDateTime(string input) {
            try {
                if (string.IsNullOrEmpty(input)) {
                    return null;
                } else {
                    // Convert parses with the current culture, so "03/04/2020" can give different
                    // dates on machines with different settings.
                    return Convert.ToDateTime(input);
                }

            } catch {
                return null;
            }
        }
        /// <summary>
        /// Safely converts a string object to Decimal when you're unsure it's valid
        /// For cases when you know it's safe, call Convert directly
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static Decimal ToDecimal(string input) {
            try {
                if (string.IsNullOrEmpty(input)) {
                    return 0.00M;
                } else {
                    // Text that overflows decimal or fails to parse also returns 0.
                    return Convert.ToDecimal(input);
                }

            } catch {
                return 0.00M;
            }
        }
        /// <summary>
        /// Safely converts a string object to Int32 when you're unsure it's valid
        /// For cases when you know it's safe, call Convert directly
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static int ToInt32(string input) {
            try {
                if (string.IsNullOrEmpty(input)) {
                    return 0;
                } else {
                    // Fractional text such as "12.5", or anything outside the Int32 range, returns
                    // 0.
                    return Convert.ToInt32(input);
                }

            } catch {
                return 0;
            }
        }
    }
}
