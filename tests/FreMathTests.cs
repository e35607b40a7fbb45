using Raldeza.Renvovio.RbFreqStandMeasure.Tools;
using System;
using System.Collections.Generic;
using Xunit;

namespace Raldeza.Renvovio.RbFreqStandMeasure.Tests
{
    /// <summary>
    /// Readings 1, 2, 4 at t = 1, 2, 3 worked out by hand: successive differences 1 and 2, so the
    /// two-sample deviation is sqrt((1 + 4) / 4) = 1.118034; mean t 2, mean y 7/3, sum (y-ȳ)(t-t̄) = 3,
    /// sum (t-t̄)² = 2, sum (y-ȳ)² = 14/3, so the slope is 1.5, the drift rate 3 and
    /// r = 3 / sqrt(2 · 14/3) = sqrt(27/28).
    /// </summary>
    public class FreMathTests
    {
        [Fact]
        public void StatisticsOfStringAndNumberReadings()
        {
            List<string> rising = new List<string> { "1", "2", "4" };
            List<float> falling = new List<float> { 4, 2, 1 };
            Assert.Equal(1.118034, FreMath.Stable(rising), 6);
            Assert.Equal(1.118034, FreMath.Stable(new List<double> { 4, 2, 1 }), 6);
            Assert.Equal(0, FreMath.Stable(new List<double> { 5 }));

            double r;
            Assert.Equal(3, FreMath.DriftRate(rising), 6);
            Assert.Equal(-3, FreMath.DriftRate(falling, out r), 6);
            Assert.Equal(Math.Sqrt(27.0 / 28), r, 10);
            Assert.Equal(3, FreMath.DriftRate(rising, out r), 6);
            Assert.Equal(Math.Sqrt(27.0 / 28), r, 10);
            Assert.Equal(-3, FreMath.DriftRate(falling), 6);
            Assert.Equal(Math.Sqrt(27.0 / 28), FreMath.RelationRate(rising), 10);
            Assert.Equal(-Math.Sqrt(27.0 / 28), FreMath.RelationRate(falling), 10);
        }
    }
}
