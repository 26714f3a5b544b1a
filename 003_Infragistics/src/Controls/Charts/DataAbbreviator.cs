/*
 * Divides numbers by a power of a thousand (K, M, B, T, Q or none) and builds display text from
 * the scaled value with bounded fraction digits. AbbreviateMultiple is the entry point: it fills
 * the shared mode tables through Initalize, then uses one scale for all values (the middle of
 * their own scales), a scale per value, or no scale, and passes each value to Format. Format
 * divides by the mode's multiplier, rounds, and joins the whole part from GetWholeNumber with the
 * fraction from GetFraction, whose formatters are cached per digit limit. Without digit bounds,
 * AbbreviateTo formats a shared scale twice so all values use the same precision.
 */
#nullable enable

using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Utility class for abbreviating sets & individual numbers with SI prefixes(e.g. K, M, B, T, Q, etc...)
    /// </summary>
    internal static class DataAbbreviator
    {
        /// <summary>
        /// Scales ordered from the largest multiplier down to None (multiplier 1);
        /// GetAbbreviationMode depends on this order, because it returns the first entry whose
        /// multiplier fits. Null until Initalize runs.
        /// </summary>
        private static List<DataAbbreviation>? KnownAbbreviations;
        /// <summary>
        /// The same entries keyed by mode, read by GetMultiplier and GetSymbol. Both dereference it
        /// without a check, so Initalize must have run first, as AbbreviateMultiple and
        /// AbbreviateIndependently do.
        /// </summary>
        private static Dictionary<DataAbbreviationMode, DataAbbreviation>? Lookup;

        #region API

        /// <summary>
        /// Returns the digits after the decimal separator as text, or an empty string when the
        /// formatted number has none: "12.5" gives "5" and "12" gives "". When maxDigits is not -1,
        /// the result is cut to at most maxDigits characters.
        /// </summary>
        internal static string GetFraction(double number, int minDigits, int maxDigits)
        {
            // One formatter per distinct maxDigits is created on first use and kept in the static
            // cache, so later calls with the same limit reuse it.
            if (!_fractionExtractionFormatters.ContainsKey(maxDigits))
            {
                var bf = new BindingFormatter();
                bf.FormatString = "{0}";
                bf.FormatSpecifiers = new object[] { new NumberFormatSpecifier { Locale = "en-US", UseGrouping = false, MaximumFractionDigits = maxDigits } };
                _fractionExtractionFormatters[maxDigits] = bf;
            }

            var number_string = _fractionExtractionFormatters[maxDigits].Format(number);
            // Only the piece after the first separator is kept, and a comma is looked for before a
            // dot.
            if (number_string.Contains(","))
                number_string = number_string.Split(',')[1];
            else if (number_string.Contains("."))
                number_string = number_string.Split('.')[1];
            else
                number_string = "";

            if (minDigits != -1 && number_string.Length < minDigits)
                number_string = number_string.PadRight(number_string.Length + minDigits, '0');

            if (maxDigits != -1 && number_string.Length > maxDigits)
                number_string = number_string.Substring(0, maxDigits);

            return number_string;
        }

        internal static string GetDecimalSymbol(double number)
        {
            var formatted = string.Format("0:0.0", number);
            if (formatted.Contains(","))
                return ",";
            else
                return ".";
        }

        /// <summary>
        /// Formatter cache keyed by maximum fraction digits, shared by all calls; entries are only
        /// ever added.
        /// </summary>
        static Dictionary<int, BindingFormatter> _fractionExtractionFormatters = new Dictionary<int, BindingFormatter>();

        /// <summary>
        /// Truncate rounds toward zero, so -2.5 gives "-2". A negative value above -1 gives "-0",
        /// because a zero whole part would print without its sign.
        /// </summary>
        internal static string GetWholeNumber(double number)
        {
            var whole = Math.Truncate(number);
            if (whole == 0 && number < 0)
                return "-0";
            return $"{whole}";
        }

        /// <summary>
        /// Builds one abbreviation. Number is the input divided by the mode's multiplier, Text is
        /// the whole part plus the separator and fraction, and Symbol is stored apart from Text.
        /// Lookup must already be filled by Initalize. Negative bounds mean no bound, but a
        /// maxDigits of -1 is first replaced by a default.
        /// </summary>
        internal static DataAbbreviation Format(double number, int minDigits, int maxDigits, 
            DataAbbreviationMode mode)
        {
            var result = new DataAbbreviation();
            result.Mode = mode;
            result.Multiplier = GetMultiplier(mode);
            result.Symbol = GetSymbol(mode);
            result.OriginalNumber = number;
            result.OriginalText = result.OriginalNumber.ToString();
            // For example, 91,400,000 in Millions gives 91.4. A mode missing from Lookup, such as
            // Shared, uses multiplier 1 and leaves the number unscaled.
            result.Number = result.OriginalNumber / result.Multiplier;

            // Fixed scales (Thousands to Quadrillions) default to two fraction digits and every
            // other mode to five. Number is rounded to that limit here, so 91.4567 in Millions
            // becomes 91.46.
            if (maxDigits == -1 
                && mode != DataAbbreviationMode.None
                && mode != DataAbbreviationMode.Auto
                && mode != DataAbbreviationMode.Independently
                && mode != DataAbbreviationMode.Unset)
            {
                maxDigits = 2;
                result.Number = Math.Round(result.Number, 2);
            }
            else if (maxDigits == -1)
            {
                maxDigits = 5;
                result.Number = Math.Round(result.Number, 5);
            }

            var decimalsymbol = GetDecimalSymbol(result.Number);

            // Both bounds are negative: trailing zeros are trimmed, and the precision pair is read
            // from the digits that remain.
            if (minDigits < 0 && maxDigits < 0)
            {
                result.NumberInteger = (int)Math.Floor(result.Number);
                result.NumberFraction = result.Number - result.NumberInteger;

                result.WholeNumber = GetWholeNumber(result.Number);
                result.Fraction = GetFraction(result.Number, minDigits, maxDigits).TrimEnd('0');
                result.PrecisionMin = GetPrecisionMin(result.Fraction);
                result.PrecisionMax = GetPrecisionMax(result.Fraction);
                result.Text = result.WholeNumber;
                if (!string.IsNullOrEmpty(result.Fraction))
                    result.Text += decimalsymbol + result.Fraction;
            }
            else if (minDigits >= 0)
            {
                // With a lower bound, Number is rounded to maxDigits only when maxDigits is at
                // least minDigits.
                if (maxDigits >= minDigits)
                    result.Number = Math.Round(result.Number, maxDigits);
                // NumberInteger floors while WholeNumber truncates, so -2.5 gives NumberInteger -3
                // and NumberFraction 0.5 but WholeNumber "-2".
                result.NumberInteger = (int)Math.Floor(result.Number);
                result.NumberFraction = result.Number - result.NumberInteger;

                result.WholeNumber = GetWholeNumber(result.Number);
                result.Fraction = GetFraction(result.Number, minDigits, maxDigits);
                result.Text = result.WholeNumber;

                if (!string.IsNullOrEmpty(result.Fraction))
                {
                    // The fraction keeps at least minDigits characters and every digit up to the
                    // last non-zero one, capped at its own length. With "40", minDigits 1 gives
                    // "4" and minDigits 3 keeps "40".
                    var target_digit_count = Math.Max(minDigits, result.Fraction.TrimEnd('0').Length);
                    target_digit_count = Math.Min(target_digit_count, result.Fraction.Length);
                    result.Fraction = result.Fraction.Substring(0, target_digit_count);

                    result.Text += decimalsymbol + result.Fraction;
                    result.PrecisionMin = result.Fraction.Length;
                    result.PrecisionMax = result.Fraction.Length;
                }
                else
                {
                    // With no fraction digits, PrecisionMin 0 and PrecisionMax -1 match the pair
                    // that GetPrecisionMin and GetPrecisionMax give for an empty string.
                    result.PrecisionMin = 0;
                    result.PrecisionMax = -1;
                }
            }
            else if (maxDigits >= 0)
            {
                result.Number = Math.Round(result.Number, maxDigits);
                result.NumberInteger = (int)Math.Floor(result.Number);
                result.NumberFraction = result.Number - result.NumberInteger;

                result.WholeNumber = GetWholeNumber(result.Number);
                // Upper bound only: after rounding, trailing zeros are dropped, so the text shows
                // only as many digits as the value needs.
                result.Fraction = GetFraction(result.Number, minDigits, maxDigits).TrimEnd('0');
                result.PrecisionMin = GetPrecisionMin(result.Fraction);
                result.PrecisionMax = GetPrecisionMax(result.Fraction);
                result.Text = result.WholeNumber;

                if (!string.IsNullOrEmpty(result.Fraction))
                    result.Text += decimalsymbol + result.Fraction;
            }

            return result;
        }

        #endregion
        #region Lookup

        /// <summary>
        /// Builds both tables on the first call; later calls do nothing because KnownAbbreviations
        /// is no longer null. Each mode appears once in the list, which Dictionary.Add requires.
        /// </summary>
        private static void Initalize()
        {
            if (KnownAbbreviations == null)
            {
                KnownAbbreviations = new List<DataAbbreviation>
                {
                    new DataAbbreviation
                    {
                        Mode = DataAbbreviationMode.Quadrillions,
                        Symbol = "Q",
                        Multiplier = 1e15
                    },
                    new DataAbbreviation
                    {
                        Mode = DataAbbreviationMode.Trillions,
                        Symbol = "T",
                        Multiplier = 1e12
                    },
                    new DataAbbreviation
                    {
                        Mode = DataAbbreviationMode.Billions,
                        Symbol = "B",
                        Multiplier = 1e9
                    },
                    new DataAbbreviation
                    {
                        Mode = DataAbbreviationMode.Millions,
                        Symbol = "M",
                        Multiplier = 1e6
                    },
                    new DataAbbreviation
                    {
                        Mode = DataAbbreviationMode.Thousands,
                        Symbol = "K",
                        Multiplier = 1e3
                    },
                    new DataAbbreviation
                    {
                        Mode = DataAbbreviationMode.None,
                        Symbol = "",
                        Multiplier = 1
                    },
                };

                Lookup = new Dictionary<DataAbbreviationMode, DataAbbreviation>();
                foreach (var abbr in KnownAbbreviations)
                    Lookup.Add(abbr.Mode, abbr);
            }
        }

        /// <summary>
        /// Modes with no entry, such as Auto, Shared or Independently, fall back to multiplier 1
        /// here and to an empty symbol in GetSymbol.
        /// </summary>
        internal static double GetMultiplier(DataAbbreviationMode mode)
        {
            if (Lookup!.ContainsKey(mode))
                return Lookup[mode].Multiplier;
            else
                return 1;
        }
        internal static string GetSymbol(DataAbbreviationMode mode)
        {
            if (Lookup!.ContainsKey(mode))
                return Lookup[mode].Symbol;
            else
                return "";
        }
        internal static DataAbbreviation Abbreviate(double value, DataAbbreviationMode mode, int minDigits, int maxDigits)
        {
            // Runs a one-element array through AbbreviateMultiple, so under Shared or Auto a
            // single value takes its own scale.
            return AbbreviateMultiple(new double[] { value }, mode, minDigits, maxDigits)[0];
        }
        /// <summary>
        /// An empty values array gives an empty list.
        /// </summary>
        internal static List<DataAbbreviation> AbbreviateMultiple(double[] values, DataAbbreviationMode mode, int minDigits = -1, int maxDigits = -1)
        {
            Initalize();

            // A lower bound above the upper one raises the upper one: minDigits 2 with the default
            // maxDigits -1 becomes 2 and 2.
            if (minDigits > maxDigits)
                maxDigits = minDigits;

            var targetMode = mode;
            // Unset and Auto are handled the same way as Shared.
            if (targetMode == DataAbbreviationMode.Unset || targetMode == DataAbbreviationMode.Auto)
                targetMode = DataAbbreviationMode.Shared;

            if (targetMode == DataAbbreviationMode.None)
            {
                return AbbreviateNone(values, minDigits, maxDigits);
            }

            if (targetMode == DataAbbreviationMode.Independently)
            {
                return AbbreviateIndependently(values, minDigits, maxDigits);
            }

            if (targetMode == DataAbbreviationMode.Shared)
            {
                // Shared resolves to a concrete scale here and then goes on to AbbreviateTo below.
                targetMode = GetSharedAbbreviationMode(values);
            }

            if (targetMode == DataAbbreviationMode.None ||
                targetMode == DataAbbreviationMode.Thousands ||
                targetMode == DataAbbreviationMode.Millions ||
                targetMode == DataAbbreviationMode.Billions ||
                targetMode == DataAbbreviationMode.Trillions ||
                targetMode == DataAbbreviationMode.Quadrillions)
            {
                return AbbreviateTo(targetMode, values, minDigits, maxDigits);
            }

            // Any mode not handled above is formatted without scaling.
            return AbbreviateNone(values, minDigits, maxDigits);
        }

        /// <summary>
        /// Formats every value with one mode. A NaN or infinite value, or a mode missing from
        /// Lookup, gives a default entry (Text "N/A", Number NaN). IsValid rejects that entry, so
        /// the second pass leaves it as it is.
        /// </summary>
        private static List<DataAbbreviation> AbbreviateTo(DataAbbreviationMode mode, 
            double[] values, int minDigits = -1, int maxDigits = -1)
        {
            var result = new List<DataAbbreviation>();
            for (int i = 0; i < values.Length; i++)
            {
                var value = values[i];
                if (double.IsNaN(value) || double.IsInfinity(value) || !Lookup!.ContainsKey(mode))
                {
                    result.Add(new DataAbbreviation());
                    continue;
                }
                var abbr = Format(value, minDigits, maxDigits, mode);
                result.Add(abbr);
            }
            var commonMinPrecision = minDigits;
            var commonMaxPrecision = maxDigits;
            // When a bound is missing, the widest precision seen in the first pass applies to all
            // values, and the lower bound is raised to the upper one if it is smaller. For
            // example, requested bounds (-1,-1) and first-pass pairs (1,1) and (0,-1) give common
            // bounds of (1,1).
            if (commonMinPrecision < 0 || commonMaxPrecision < 0)
            {
                foreach (var value in result)
                {
                    commonMinPrecision = Math.Max(commonMinPrecision, value.PrecisionMin);
                    commonMaxPrecision = Math.Max(commonMaxPrecision, value.PrecisionMax);
                }
                if (commonMaxPrecision > commonMinPrecision)
                    commonMinPrecision = commonMaxPrecision;
            }

            // Each valid value is formatted again from OriginalNumber with the common bounds, so
            // all valid results use the same bounds.
            for (int i = 0; i < result.Count; i++)
            {
                if (result[i].IsValid())
                {
                    var abbr = Format(result[i]!.OriginalNumber, commonMinPrecision, commonMaxPrecision, mode);
                    result[i] = abbr;
                }
            }

            return result;
        }
        /// <summary>
        /// Gives each value its own scale through GetAbbreviationMode, so 1,500 gets Thousands and
        /// 2,000,000 gets Millions. NaN and infinite values get the default N/A entry.
        /// </summary>
        internal static List<DataAbbreviation> AbbreviateIndependently(double[] values, int minDigits, int maxDigits)
        {
            Initalize();
            var result = new List<DataAbbreviation>();
            for (int i = 0; i < values.Length; i++)
            {
                var value = values[i];
                if (double.IsNaN(value) || double.IsInfinity(value))
                {
                    result.Add(new DataAbbreviation());
                    continue;
                }
                var mode = GetAbbreviationMode(value);
                var abbr = Format(value, minDigits, maxDigits, mode);
                result.Add(abbr);
            }
            return result;
        }
        /// <summary>
        /// Formats every finite value unscaled, with mode None; NaN and infinite values get the
        /// default entry.
        /// </summary>
        private static List<DataAbbreviation> AbbreviateNone(double[] values, int minDigits = -1, int maxDigits = -1)
        {
            var result = new List<DataAbbreviation>();
            for (int i = 0; i < values.Length; i++)
            {
                var value = values[i];
                if (double.IsNaN(value) || double.IsInfinity(value))
                {
                    result.Add(new DataAbbreviation());
                    continue;
                }
                var abbr = Format(value, minDigits, maxDigits, DataAbbreviationMode.None);
                result.Add(abbr);

                Log($"abbr.N min={abbr.PrecisionMin} max={abbr.PrecisionMax} abbr={abbr.Text}{abbr.Symbol}         for {value}");
            }
            return result;
        }
        /// <summary>
        /// Returns the 1-based position of the last non-zero digit after the '.', or in the whole
        /// string when there is no '.'. It returns -1 when every digit is zero or the string is
        /// empty. "0500" gives 2 and "25" gives 2.
        /// </summary>
        internal static int GetPrecisionMax(string fromattedNumber)
        {
            var chars = fromattedNumber.ToCharArray();
            if (fromattedNumber.Contains("."))
                chars = fromattedNumber.Split('.')[1].ToCharArray();

            for (int i = chars.Length - 1; i >= 0; i--)
            {
                if (chars[i] != '0')
                    return i + 1;
            }
            return -1;
        }
        /// <summary>
        /// Returns the 1-based position of the first non-zero digit, read the same way, or 0 when
        /// there is none. "0500" gives 2 and "25" gives 1.
        /// </summary>
        internal static int GetPrecisionMin(string fromattedNumber)
        {
            var chars = fromattedNumber.ToCharArray();
            if (fromattedNumber.Contains("."))
                chars = fromattedNumber.Split('.')[1].ToCharArray();

            for (int i = 0; i < chars.Length; i++)
            {
                if (chars[i] != '0')
                    return i + 1;
            }
            return 0;
        }
        /// <summary>
        /// Chooses the scale for Shared. Each value's own scale is found, the results are sorted by
        /// multiplier, and the entry at index floor(count/2) wins, which is the upper middle for an
        /// even count. Values 500, 2,000 and 3,000,000 give multipliers 1, 1,000 and 1,000,000, so
        /// index 1 picks Thousands. NaN and infinite values count as None.
        /// </summary>
        private static DataAbbreviationMode GetSharedAbbreviationMode(double[] values)
        {
            var abbrevs = AbbreviateIndependently(values, -1, -1);
            abbrevs.Sort(delegate (DataAbbreviation x, DataAbbreviation y)
            {
                if (x.Multiplier < y.Multiplier) return -1;
                else if (x.Multiplier > y.Multiplier) return 1; else return 0;
            });
            // An empty input yields None.
            if (abbrevs.Count == 0)
                return DataAbbreviationMode.None;
            var middle_index = (int)Math.Floor((abbrevs.Count / 2.0));
            return abbrevs[middle_index].Mode;
        }

        /// <summary>
        /// Walks KnownAbbreviations from the largest multiplier down and returns the first entry
        /// whose multiplier does not exceed the absolute value. The last entry, None, catches
        /// anything smaller, including zero. For example, 91,400,000 passes Q, T and B and stops at
        /// Millions, and -2,500 gives Thousands.
        /// </summary>
        private static DataAbbreviationMode GetAbbreviationMode(double number)
        {
            if (double.IsNaN(number) || double.IsInfinity(number)) return DataAbbreviationMode.None;

            var abs = Math.Abs(number);

            for (int i = 0; i < KnownAbbreviations!.Count; i++)
            {
                var abbr = KnownAbbreviations[i];

                if (abs >= abbr.Multiplier || i == KnownAbbreviations.Count - 1)
                    return abbr.Mode;
            }

            return DataAbbreviationMode.None;
        }

        private static void Log(string message_)
        {
        }

        #endregion
    }

    /// <summary>
    /// Abreviated number representation - the result of data abbreviation
    /// </summary>
    internal class DataAbbreviation
    {
        /// <summary>
        /// The default state marks an invalid result: Number is NaN, so IsValid returns false, and
        /// Text is "N/A".
        /// </summary>
        public DataAbbreviation()
        {
            Mode = DataAbbreviationMode.None;
            Multiplier = 1;
            Symbol = "";
            Fraction = "";
            Text = "N/A";
            OriginalNumber = double.NaN;
            PrecisionMin = 5;
            PrecisionMax = -5;
            Number = double.NaN;
        }

        /// <summary>
        /// Checks the scaled Number, not OriginalNumber.
        /// </summary>
        public bool IsValid()
        {
            return !double.IsNaN(Number) && !double.IsInfinity(Number);
        }

#nullable disable

        public double OriginalNumber { get; set; }

        /// <summary>
        /// The result string after applying number format and the SI symbol
        /// e.g. "91.4M"
        /// </summary>
        public string Text { get; set; }

        public string OriginalText { get; set; }

        /// <summary>
        /// The number shortened to a digit scale
        /// e.g. 91400000 -> 91.4
        /// </summary>
        public double Number { get; set; }

        /// <summary>
        /// The fractional part of the number using the current format
        /// </summary>
        public string Fraction { get; set; }
        public string WholeNumber { get; set; }
        public double NumberInteger { get; set; }
        public double NumberFraction { get; set; }

        /// <summary>
        /// The mode which was used to abbreviate this number
        /// </summary>
        public DataAbbreviationMode Mode { get; set; }

        /// <summary>
        /// Multilpier associated with <see cref="Mode"/>.
        /// e.g. check the <see cref="Multiplier"/> for more information.
        /// The <see cref="DataAbbreviation.Symbol"/> is associated with the current <see cref="Multiplier"/>
        /// </summary>
        public string Symbol { get; set; }

        /// <summary>
        /// Practical example of the <see cref="DataAbbreviationMode"/>:
        /// DataAbbreviationMode = Millions
        /// DataAbbreviation.Multiplier = 1_000_000 - number will be devided by this
        /// DataAbbreviation.Symbol = "M"
        /// Formatted value = {result.Number} + "M"
        /// 
        /// If an abbreviation mode is set (e.g. specified mode or detected automatically):
        /// DataAbbreviation.Multiplier should not be 0 or less 0!
        /// </summary>
        public double Multiplier { get; set; }

        /// <summary>
        /// The minimal precision value
        /// </summary>
        public int PrecisionMin { get; set; }

        /// <summary>
        /// The maximal precision value - may be -1 if N/A
        /// </summary>
        public int PrecisionMax { get; set; }
    }
}
