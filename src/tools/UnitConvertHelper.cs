/*
 * Converts between unit-suffixed frequency or period text and plain values in hertz or seconds.
 * convertHZ and convertS split a string into its number and unit suffix and scale the number to
 * the base unit. hzConvert and sConvert work the other way: they take the unit from a sample
 * string and scale a base-unit value into it. convertDt rewrites E-notation numbers as fixed-point
 * text. Unit matching is exact and case-sensitive, so an unrecognised unit, including one with a
 * space before it, yields 0 or "0" rather than an error.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
namespace Raldeza.Renvovio.RbFreqStandMeasure.tools
{
    public class UnitConvertHelper
    {
        /// <summary>
        /// 将当前的频率转换为Hz
        /// </summary>
        /// <param name="currentFreq"></param>
        /// <returns></returns>
        public static double convertHZ(string currentFreq)
        {
            //取数值
            string currentUnit = Regex.Replace(currentFreq, @"[-\d.]", "");
            // Every character except digits, dots and the minus sign is dropped, so an exponent
            // is lost: "-5.2kHz" gives -5200.
            double fValue = System.Convert.ToDouble(Regex.Replace(currentFreq, @"[^-\d.]", ""));
            // The unit is whatever is left after removing digits, dots and minus signs: "-5.2kHz"
            // gives "kHz", while "5 kHz" gives " kHz" and falls to the default.
            switch (currentUnit)
            {
                case "uHz":
                    return fValue / 1000 / 1000;
                case "mHz":
                    return fValue / 1000;
                case "Hz":
                    return fValue;
                case "kHz":
                    return fValue * 1000;
                case "MHz":
                    return fValue * 1000 * 1000;
                default:
                    return 0;
            }
        }
        /// <summary>
        /// 将当前的时间转换为s
        /// </summary>
        /// <param name="currentPeriod"></param>
        /// <returns></returns>
        public static double convertS(string currentPeriod)
        {
            // The minus sign is not removed here, so "-5ms" leaves "-ms" as the unit and returns
            // 0.
            string currentUnit = Regex.Replace(currentPeriod, @"[\d.]", "");
            // Only digits and dots are kept; for example, "20ms" gives 20, and the ms case returns
            // 20 / 1000 = 0.02.
            double fValue = System.Convert.ToDouble(Regex.Replace(currentPeriod, @"[^\d.\d]", ""));
            switch (currentUnit)
            {
                case "ns":
                    return fValue / 1000 / 1000 / 1000;
                case "us":
                    return fValue / 1000 / 1000;
                case "ms":
                    return fValue / 1000;
                case "s":
                    return fValue;
                default:
                    return 0;
            }

        }
        /// <summary>
        /// The mantissa and exponent are split at the E, upper-cased so a lowercase e also matches:
        /// "1.5e-3" gives 1.5 × 10^-3 = 0.0015. Text without an E is parsed directly.
        /// </summary>
        public static string convertDt(string eData)
        {
            double mData;
            if (eData.ToUpper().Contains("E"))
            {
                double v1 = double.Parse(eData.ToUpper().Split('E')[0]);
                double v2 = double.Parse(eData.ToUpper().Split('E')[1]);
                mData = v1 * Math.Pow(10, v2);
            }
            else
            {
                mData = double.Parse(eData);
            }
            // Fixed-point format, so a small or large value is not written with an exponent again.
            return mData.ToString("0.############################");
        }
        /// <summary>
        /// 将Hz转换为当前的频率表示形式
        /// </summary>
        /// <param name="bfFreq"></param>
        /// <param name="freqValue"></param>
        /// <returns></returns>
        public static string hzConvert(string bfFreq, string freqValue)
        {
            // bfFreq supplies only the target unit, and freqValue is taken to be in Hz. For
            // example, "10kHz" with "2500" returns "2.5kHz".
            string currentUnit = Regex.Replace(bfFreq, @"[-\d.]", "");
            double fValue = System.Convert.ToDouble(freqValue);
            switch (currentUnit)
            {
                case "uHz":
                    // The number is written with the default double formatting, so a very large or
                    // very small result can appear with an exponent.
                    return (fValue * 1000 * 1000) + "uHz";
                case "mHz":
                    return (fValue * 1000) + "mHz";
                case "Hz":
                    return (fValue) + "Hz";
                case "kHz":
                    return (fValue / 1000) + "kHz";
                case "MHz":
                    return (fValue / 1000 / 1000) + "MHz";
                default:
                    return "0";
            }
        }
        /// <summary>
        /// 将s转换为当前的时间表示形式
        /// </summary>
        /// <param name="period"></param>
        /// <param name="periodValue"></param>
        /// <returns></returns>
        public static string sConvert(string period, string periodValue)
        {
            // Same scheme for periods: the unit comes from period, and periodValue is in seconds.
            // For example, "500ms" with "0.25" returns "250ms".
            string currentUnit = Regex.Replace(period, @"[\d.]", "");
            double fValue = System.Convert.ToDouble(periodValue);
            switch (currentUnit)
            {
                case "ns":
                    return (fValue * 1000 * 1000 * 1000) + "ns";
                case "us":
                    return (fValue * 1000 * 1000) + "us";
                case "ms":
                    return (fValue * 1000) + "ms";
                case "s":
                    return (fValue) + "s";
                default:
                    return "0";
            }
        }
    }
}
