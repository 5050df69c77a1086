/*
 * Builds one formatting and parsing profile per currency code and serves them from a lazily
 * created single NumberFormatter. At construction it walks every CurrencyCode value, derives
 * separators, symbol placement, decimal count and symbol from the static tables, and wraps each
 * result in an immutable CurrencyFormat whose culture and format strings drive output. Lookups by
 * string fall back to a cached, synthesized two-decimal profile for codes outside the enum, and
 * NumberFormatterHelper turns failed parses into exceptions.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;

namespace SOLRITRA.SimpleLib
{
    /// <summary>
    /// Format strings are fixed in the constructor and use the custom '.' and ',' placeholders, so
    /// the separators actually printed come from Culture rather than from the strings themselves.
    /// </summary>
    public sealed class CurrencyFormat
    {
        private readonly IReadOnlyList<NumberFormatInfo> parseFormats;

        public string Code { get; }
        public string Symbol { get; }
        public int DecimalPlaces { get; }
        public bool SymbolLeading { get; }
        public bool InverseSeparators { get; }
        public CultureInfo Culture { get; }

        public string DisplayFormat { get; }
        public string EditFormat { get; }
        public string NumericFormat { get; }
        public string UnitPriceDisplayFormat { get; }
        public string UnitPriceEditFormat { get; }

        internal CurrencyFormat(string code, string symbol, int decimalPlaces, bool symbolLeading,
            bool inverseSeparators, CultureInfo culture, IReadOnlyList<NumberFormatInfo> parseFormats)
        {
            Code = code;
            Symbol = symbol;
            DecimalPlaces = decimalPlaces;
            SymbolLeading = symbolLeading;
            InverseSeparators = inverseSeparators;
            Culture = culture;
            this.parseFormats = parseFormats;

            // For 2 decimal places decSuffix is ".00", giving "#,0.00"; for 0 places it is empty,
            // giving "#,0" with no decimal point.
            string decSuffix = decimalPlaces > 0 ? "." + new string('0', decimalPlaces) : string.Empty;
            string grouping = "#,0";

            // Unit prices always show DecimalPlaces digits, then optional digits up to 6
            // fractional digits in all: 2 places gives "#,0.00####", so 1.5 prints as 1.50 and
            // 1.234567 in full; 0 places gives "#,0.######", where a whole number prints without a
            // decimal point.
            int unitHashes = Math.Max(0, 6 - decimalPlaces);
            string unitSuffix = "." + new string('0', decimalPlaces) + new string('#', unitHashes);
            string unitGrouping = "#,0";

            EditFormat = grouping + decSuffix;
            NumericFormat = grouping + decSuffix;
            UnitPriceEditFormat = unitGrouping + unitSuffix;
            // The symbol is a literal in the pattern, placed before the number or after it with a
            // space. Example: EU is inverse and trailing, so Format(1234.5) gives "1.234,50 €";
            // leading US gives "$1,234.50".
            DisplayFormat = symbolLeading ? symbol + grouping + decSuffix : grouping + decSuffix + " " + symbol;
            UnitPriceDisplayFormat = symbolLeading ? symbol + unitGrouping + unitSuffix : unitGrouping + unitSuffix + " " + symbol;
        }

        public string Format(decimal value)
        {
            return value.ToString(DisplayFormat, Culture);
        }

        public string FormatNumeric(decimal value)
        {
            return value.ToString(NumericFormat, Culture);
        }

        public string FormatUnitPrice(decimal value)
        {
            return value.ToString(UnitPriceDisplayFormat, Culture);
        }

        /// <summary>
        /// Tries each parse profile in list order and keeps the first success, so order settles
        /// ambiguous text: under EU, "1.234" is read by the strict profile as 1234 before the
        /// dot-decimal profile could read it as 1.234. Blank or null text returns false with value
        /// 0.
        /// </summary>
        public bool TryParse(string text, out decimal value)
        {
            value = 0m;

            if (string.IsNullOrWhiteSpace(text))
            {
                return false;
            }

            foreach (NumberFormatInfo parseInfo in parseFormats)
            {
                if (decimal.TryParse(text, NumberStyles.Currency, parseInfo, out value))
                {
                    return true;
                }
            }

            // Last resort accepts invariant separators, '.' for decimals and ',' for groups.
            return decimal.TryParse(text, NumberStyles.Currency, CultureInfo.InvariantCulture, out value);
        }

        /// <summary>
        /// Same order of attempts as the decimal overload, parsing to double instead.
        /// </summary>
        public bool TryParse(string text, out double value)
        {
            value = 0d;

            if (string.IsNullOrWhiteSpace(text))
            {
                return false;
            }

            foreach (NumberFormatInfo parseInfo in parseFormats)
            {
                if (double.TryParse(text, NumberStyles.Currency, parseInfo, out value))
                {
                    return true;
                }
            }

            return double.TryParse(text, NumberStyles.Currency, CultureInfo.InvariantCulture, out value);
        }
    }

    public class NumberFormatter
    {

        public void NoOp() { }

        /// <summary>
        /// Lazy&lt;T&gt; in its default mode builds the instance once, even under concurrent first
        /// access.
        /// </summary>
        public static NumberFormatter Instance
        {
            get { return lazyInstance.Value; }
        }


        // Currencies which use a comma as decimal separator and a period as group separator.
        private static readonly HashSet<CurrencyCode> InverseSeparatorCodes = new HashSet<CurrencyCode>
        {
            CurrencyCode.BF, CurrencyCode.DM, CurrencyCode.ES, CurrencyCode.EU, CurrencyCode.FF, CurrencyCode.IL,
            CurrencyCode.KR, CurrencyCode.TL
        };

        // Currencies conventionally expressed with zero decimal places.
        private static readonly Dictionary<CurrencyCode, int> AltDecimalDigits = new Dictionary<CurrencyCode, int>
        {
            { CurrencyCode.JY, 0 },
            { CurrencyCode.KW, 0 }
        };

        // Currencies whose symbol is rendered before the amount.
        private static readonly HashSet<CurrencyCode> LeftAlignSymbol = new HashSet<CurrencyCode>
        {
            CurrencyCode.JY, CurrencyCode.KW, CurrencyCode.LB, CurrencyCode.TL, CurrencyCode.US
        };

        // Display symbols; codes not listed here use the code itself.
        private static readonly Dictionary<CurrencyCode, string> Symbols = new Dictionary<CurrencyCode, string>
        {
            { CurrencyCode.US, "$" },
            { CurrencyCode.EU, "€" },
            { CurrencyCode.JY, "¥" },
            { CurrencyCode.KW, "₩" },
            { CurrencyCode.LB, "£" },
            { CurrencyCode.TL, "₺" },
            { CurrencyCode.CD, "CD" },
            { CurrencyCode.KR, "DK" },
            { CurrencyCode.SR, "SR" },
            { CurrencyCode.IQ, "IQ" },
            { CurrencyCode.KU, "KU" },
            { CurrencyCode.BF, "BF" },
            { CurrencyCode.DM, "DM" },
            { CurrencyCode.ES, "ES" },
            { CurrencyCode.FF, "FF" },
            { CurrencyCode.IL, "IL" }
        };

        private static readonly Lazy<NumberFormatter> lazyInstance =
            new Lazy<NumberFormatter>(() => { return new NumberFormatter(); });

        private readonly Dictionary<string, CurrencyFormat> formatsByCode =
            new Dictionary<string, CurrencyFormat>(StringComparer.OrdinalIgnoreCase);
        private readonly ConcurrentDictionary<string, CurrencyFormat> synthesizedFormats =
            new ConcurrentDictionary<string, CurrencyFormat>(StringComparer.OrdinalIgnoreCase);

        private readonly CurrencyFormat defaultFormat;

        private NumberFormatter()
        {
            // Each enum value, including Default, is built once here; Default goes to
            // defaultFormat and every other value into formatsByCode under its enum name.
            foreach (CurrencyCode code in Enum.GetValues(typeof(CurrencyCode)))
            {
                bool inverse = InverseSeparatorCodes.Contains(code);
                bool leading = LeftAlignSymbol.Contains(code);
                // Two decimal places unless AltDecimalDigits lists the code, as with JY at 0.
                int decimals = AltDecimalDigits.TryGetValue(code, out int alt) ? alt : 2;
                bool isDefault = code == CurrencyCode.Default;
                // Default gets an empty symbol; a code missing from Symbols shows its enum name as
                // its symbol.
                string symbol = isDefault ? string.Empty : (Symbols.TryGetValue(code, out string s) ? s : code.ToString());

                // The strict profile is the one used for printing; only Default swaps its group
                // separator for a space.
                NumberFormatInfo strictInfo = BuildFormatInfo(decimals, leading, symbol, inverse,
                    groupSeparatorOverride: isDefault ? " " : null);

                List<NumberFormatInfo> parseFormats = new List<NumberFormatInfo> { strictInfo };

                // Non-default codes also accept space-grouped input such as "1 234.50"; Default's
                // strict profile already uses a space, so it gets no second entry.
                if (!isDefault)
                {
                    parseFormats.Add(BuildFormatInfo(decimals, leading, symbol, inverse, groupSeparatorOverride: " "));
                }

                // Comma-decimal currencies additionally accept dot-decimal input, tried last so
                // their own convention wins.
                if (inverse)
                {
                    parseFormats.Add(BuildFormatInfo(decimals, leading, symbol, false));
                }

                CultureInfo culture = CreateCulture(strictInfo);
                CurrencyFormat format = new CurrencyFormat(isDefault ? string.Empty : code.ToString(),
                    symbol, decimals, leading, inverse, culture, parseFormats);

                if (isDefault)
                {
                    defaultFormat = format;
                }
                else
                {
                    formatsByCode[code.ToString()] = format;
                }
            }
        }

        private static NumberFormatInfo BuildFormatInfo(int decimals, bool leading, string symbol, bool inverseSeparators,
            string groupSeparatorOverride = null, string decimalSeparatorOverride = null)
        {
            NumberFormatInfo formatInfo = new NumberFormatInfo { DigitSubstitution = DigitShapes.None };
            formatInfo.CurrencyDecimalDigits = decimals;

            // The inverse swap runs before the overrides, so a group override still replaces the
            // '.' set here.
            if (inverseSeparators)
            {
                formatInfo.NumberDecimalSeparator = formatInfo.PercentDecimalSeparator =
                    formatInfo.CurrencyDecimalSeparator = ",";
                formatInfo.NumberGroupSeparator = formatInfo.PercentGroupSeparator =
                    formatInfo.CurrencyGroupSeparator = ".";
            }

            if (groupSeparatorOverride != null)
            {
                formatInfo.NumberGroupSeparator = formatInfo.PercentGroupSeparator =
                    formatInfo.CurrencyGroupSeparator = groupSeparatorOverride;
            }

            if (decimalSeparatorOverride != null)
            {
                formatInfo.NumberDecimalSeparator = formatInfo.PercentDecimalSeparator =
                    formatInfo.CurrencyDecimalSeparator = decimalSeparatorOverride;
            }

            formatInfo.CurrencySymbol = symbol ?? string.Empty;

            // These patterns take effect for the standard "C" format specifier; CurrencyFormat's
            // custom display strings place the symbol themselves.
            if (leading)
            {
                formatInfo.CurrencyNegativePattern = 12;  // $ -n
                formatInfo.CurrencyPositivePattern = 2;  // $ n
            }
            else
            {
                formatInfo.CurrencyNegativePattern = 8;  // -n $
                formatInfo.CurrencyPositivePattern = 3;  // n $
            }

            return formatInfo;
        }

        private static CultureInfo CreateCulture(NumberFormatInfo formatInfo)
        {
            // InvariantCulture is shared and immutable; cloning it isolates these settings.
            CultureInfo culture = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            culture.NumberFormat = formatInfo;
            return culture;
        }

        /// <summary>
        /// Resolves the format for the given currency code. An empty or null code behaves as the default (USD).
        /// </summary>
        public CurrencyFormat GetCurrencyFormat(string currencyCode)
        {
            // A blank or null code maps to US, not to defaultFormat, which only the CurrencyCode
            // overload returns. The text lookup ignores case and surrounding spaces, so " eu "
            // finds EU.
            if (string.IsNullOrWhiteSpace(currencyCode))
            {
                currencyCode = CurrencyCode.US.ToString();
            }

            string key = currencyCode.Trim();

            if (formatsByCode.TryGetValue(key, out CurrencyFormat format))
            {
                return format;
            }

            // Unknown codes, including the text "Default", which formatsByCode never holds, get a
            // synthesized profile cached under the upper-case key; GetOrAdd may run Synthesize
            // more than once under a race, but one result is kept.
            return synthesizedFormats.GetOrAdd(key.ToUpperInvariant(), Synthesize);
        }

        /// <summary>
        /// Resolves the format for a known currency code.
        /// <see cref="CurrencyCode.Default"/> yields a format carrying no symbol.
        /// </summary>
        public CurrencyFormat GetCurrencyFormat(CurrencyCode currencyCode)
        {
            return currencyCode == CurrencyCode.Default ? defaultFormat : GetCurrencyFormat(currencyCode.ToString());
        }

        /// <summary>
        /// Synthesized profiles use the code itself as a trailing symbol, 2 decimals and
        /// dot-decimal separators: an unknown code given as "abc" is keyed as "ABC", so 5 formats
        /// as "5.00 ABC".
        /// </summary>
        private static CurrencyFormat Synthesize(string code)
        {
            NumberFormatInfo formatInfo = BuildFormatInfo(2, false, code, false);
            List<NumberFormatInfo> parseFormats = new List<NumberFormatInfo>
            {
                formatInfo,
                BuildFormatInfo(2, false, code, false, groupSeparatorOverride: " ")
            };

            return new CurrencyFormat(code, code, 2, false, false, CreateCulture(formatInfo), parseFormats);
        }

        public string FormatCurrency(CurrencyCode currencyCode, decimal value) { return GetCurrencyFormat(currencyCode).Format(value); }
        /// <summary>
        /// The double is converted to decimal first, which throws OverflowException for NaN,
        /// infinity or values beyond decimal's range.
        /// </summary>
        public string FormatCurrency(CurrencyCode currencyCode, double value) { return GetCurrencyFormat(currencyCode).Format((decimal)value); }
        public string FormatCurrency(CurrencyCode currencyCode, int value) { return GetCurrencyFormat(currencyCode).Format(value); }
        public bool TryParseCurrency(CurrencyCode currencyCode, string source, out decimal value) { return GetCurrencyFormat(currencyCode).TryParse(source, out value); }
        public bool TryParseCurrency(CurrencyCode currencyCode, string source, out double value) { return GetCurrencyFormat(currencyCode).TryParse(source, out value); }

    }

    public static class NumberFormatterHelper
    {
        /// <summary>
        /// The incoming value is ignored and serves only as the out target; a parse failure,
        /// including blank text, throws FormatException instead of returning false.
        /// </summary>
        public static double ParseCurrency(this double value, CurrencyCode currencyCode, string source)
        {
            // if conversion fails it throws and exception and stops.
            if (NumberFormatter.Instance.TryParseCurrency(currencyCode, source, out value) == false)
            {
                throw new FormatException("The input string is not in an allowable format.");
            }

            return value;
        }

        public static decimal ParseCurrency(this decimal value, CurrencyCode currencyCode, string source)
        {
            // if conversion fails it throws and exception and stops.
            if (NumberFormatter.Instance.TryParseCurrency(currencyCode, source, out value) == false)
            {
                throw new FormatException("The input string is not in an allowable format.");
            }

            return value;
        }

    }

}
