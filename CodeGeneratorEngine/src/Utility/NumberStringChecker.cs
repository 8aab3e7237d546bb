using System.Text.RegularExpressions;
using System.Globalization;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;


namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility
{
    /// <summary>
    /// check the new input is match for TextBox of base form.
    /// </summary>
    public static class NumberStringChecker
    {
        #region Static member variable defines

        /// <summary>
        /// The pattern has no start anchor and ignores case, so any text ending in "0x" or "0X"
        /// plus hex digits matches, and callers strip only the first two characters before parsing
        /// the hex digits.
        /// </summary>
        static Regex rxhex = new Regex("0x[0-9a-fA-F]+$", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        #endregion Static member variable defines

        #region Public method defines

        /// <summary>
        /// to analyze the string is an integer or not.
        /// </summary>
        /// <param name="str">the string to check</param>
        /// <param name="value">an integer for out</param>
        public static NumberErrorType CheckIntValid(string str, out int value)
        {
            // The value stays NoError unless parsing fails; an out-of-range number also fails
            // TryParse, so overflow is reported as NotInt.
            NumberErrorType ret = NumberErrorType.NoError;
            bool success = false;

            // check input hex value
            if (rxhex.Match(str).Success)
            {
                // hex input
                success = int.TryParse(str.Substring(2), NumberStyles.HexNumber, CultureService.Service == null ? CultureInfo.InvariantCulture : CultureService.Service.NumberCulture, out value);
            }
            else
            {
                // decimal input
                success = int.TryParse(str, NumberStyles.Integer, CultureService.Service == null ? CultureInfo.InvariantCulture : CultureService.Service.NumberCulture, out value);
            }

            // check input value
            if (!success)
            {
                ret = NumberErrorType.NotInt;
            }
            
            // On failure the out value is 0, as TryParse leaves it.
            return ret;
        }

        /// <summary>
        /// to analyze the string is an integer or not.
        /// </summary>
        /// <param name="str">the string to check</param>
        /// <param name="value">an integer for out</param>
        public static NumberErrorType CheckInt64Valid(string str, out long value)
        {
            // Same rules as the int version but for 64-bit values, so "0x7FFFFFFFFFFFFFFF" parses
            // here where the int version fails.
            NumberErrorType ret = NumberErrorType.NoError;
            bool success = false;

            // check input hex value
            if (rxhex.Match(str).Success)
            {
                // hex input
                success = long.TryParse(str.Substring(2), NumberStyles.HexNumber, CultureService.Service == null ? CultureInfo.InvariantCulture : CultureService.Service.NumberCulture, out value);
            }
            else
            {
                // decimal input
                success = long.TryParse(str, NumberStyles.Integer, CultureService.Service == null ? CultureInfo.InvariantCulture : CultureService.Service.NumberCulture, out value);
            }

            // check input value
            if (!success)
            {
                ret = NumberErrorType.NotInt;
            }

            return ret;
        }

        /// <summary>
        /// to analyze the string is an integer or not and rang is between min and max.
        /// </summary>
        public static NumberErrorType CheckIntValid(string str, out int value, int min, int max)
        {
            NumberErrorType e = CheckIntValid(str, out value);
            if (e == NumberErrorType.NoError)
            {
                // Both bounds are inclusive: with min 1 and max 10, the inputs 1 and 10 pass and
                // 11 gives NotInRange.
                if (max < value || min > value)
                {
                    // A parse error is returned as is and takes priority over the range check.
                    e = NumberErrorType.NotInRange;
                }
            }

            return e;
        }


        /// <summary>
        /// to analyze the string is an integer or not and rang is between min and max.
        /// </summary>
        public static NumberErrorType CheckInt64Valid(string str, out long value, long min, long max)
        {
            // The range check runs only after a successful parse, so an unparsable string never
            // reports NotInRange.
            NumberErrorType e = CheckInt64Valid(str, out value);
            if (e == NumberErrorType.NoError)
            {
                if (max < value || min > value)
                {
                    e = NumberErrorType.NotInRange;
                }
            }

            return e;
        }

        /// <summary>
        /// to analyze the string is an double or not.
        /// </summary>
        public static NumberErrorType CheckDoubleValid(string str, out double value)
        {
            NumberErrorType ret = NumberErrorType.NoError;
            bool success = false;

            //Check hex value.
            if (rxhex.Match(str).Success)
            {
                // Hex text is read as a 32-bit int and then widened, so "0xFFFFFFFF" parses as -1,
                // not 4294967295.
                int hexvalue;
                success = int.TryParse(str.Substring(2), System.Globalization.NumberStyles.HexNumber, CultureService.Service == null ? System.Globalization.CultureInfo.InvariantCulture : CultureService.Service.NumberCulture, out hexvalue);
                value = hexvalue;
            }
            else
            {
                // NumberStyles.Number accepts a sign, a decimal point and group separators of the
                // chosen culture, but no exponent, so "1e3" fails.
                success = double.TryParse(str, System.Globalization.NumberStyles.Number, CultureService.Service == null ? System.Globalization.CultureInfo.InvariantCulture : CultureService.Service.NumberCulture, out value);
            }

            if (!success)
            {
                ret = NumberErrorType.NotDouble;
            }

            return ret;
        }

        /// <summary>
        /// to analyze the string is an double or not and rang is between min and max.
        /// </summary>
        public static NumberErrorType CheckDoubleValid(string str, out double value, double min, double max)
        {
            NumberErrorType e = CheckDoubleValid(str, out value);
            if (e == NumberErrorType.NoError)
            {
                // Comparisons with NaN are false, but NumberStyles.Number never yields NaN, so
                // every parsed value is range-checked.
                if (max < value || value < min)
                {
                    e = NumberErrorType.NotInRange;
                }
            }

            return e;
        }

        /// <summary>
        /// to analyze the string is a integer or double value
        /// </summary>
        public static NumberErrorType CheckValid(string str, out double value)
        {
            int intvalue;
            // An integer parse is tried first so that hex text and plain whole numbers take the
            // int path; only on failure is the text parsed as a double.
            NumberErrorType ret = CheckIntValid(str, out intvalue);

            if (ret == NumberErrorType.NoError)
            {
                value = intvalue;
            }
            else
            {
                // This second parse also sees hex text too large for int and reports it as
                // NotDouble.
                ret = CheckDoubleValid(str, out value);
            }

            return ret;
        }

        #endregion Public method defines
    }
}
