/*
 * Checks that UnitConvertHelper parses frequency and period strings with unit suffixes into plain
 * numbers and formats numbers back into a given unit. Unknown units such as GHz and min yield 0
 * both ways.
 */
using Raldeza.Renvovio.RbFreqStandMeasure.tools;
using System.Linq;
using Xunit;

namespace Raldeza.Renvovio.RbFreqStandMeasure.Tests
{
    public class UnitConvertHelperTests
    {
        [Fact]
        public void FrequenciesAndPeriodsConvertToAndFromTheirUnits()
        {
            Assert.Equal(new[] { "2E-06", "0.5", "3", "1500", "10000000", "0" },
                new[] { "2uHz", "500mHz", "3Hz", "1.5kHz", "10MHz", "3GHz" }.Select(f => UnitConvertHelper.convertHZ(f).ToString("G10")));
            Assert.Equal(new[] { "5E-09", "0.0001", "0.001", "2", "0" },
                new[] { "5ns", "100us", "1ms", "2s", "1min" }.Select(p => UnitConvertHelper.convertS(p).ToString("G10")));
            // convertDt turns exponent notation into plain decimals and leaves plain numbers as
            // they are.
            Assert.Equal(new[] { "0.0015", "2000", "42" }, new[] { "1.5E-3", "2e3", "42" }.Select(UnitConvertHelper.convertDt));

            string[] hz = { "0.000002", "0.5", "2", "5000", "5000", "5" };
            // The unit's leading digits are not a multiplier: 5000 Hz in "10MHz" gives 5000 / 10^6
            // = "0.005MHz".
            Assert.Equal(new[] { "2uHz", "500mHz", "2Hz", "5kHz", "0.005MHz", "0" },
                new[] { "1uHz", "1mHz", "1Hz", "1kHz", "10MHz", "1GHz" }.Select((unit, i) => UnitConvertHelper.hzConvert(unit, hz[i])));
            string[] s = { "0.000000005", "0.0001", "0.005", "2", "60" };
            // Example: 0.005 s formatted in "1ms" gives 0.005 × 1000 = "5ms".
            Assert.Equal(new[] { "5ns", "100us", "5ms", "2s", "0" },
                new[] { "1ns", "1us", "1ms", "1s", "1min" }.Select((unit, i) => UnitConvertHelper.sConvert(unit, s[i])));
        }
    }
}
