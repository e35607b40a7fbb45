/*
 * Computes statistics over a series of equally spaced frequency-difference samples: a stability
 * figure from successive differences, and a least-squares line of sample value against sample
 * index. That line gives a drift rate (twice the slope) and a correlation coefficient. Sample
 * position i = 1..n serves as time, so one time step equals one sample interval. String overloads
 * parse their input with float.Parse or double.Parse, which use the current culture and throw on
 * text that is not a number, then pass the result to the numeric overloads. AvgT and AvgY supply
 * the two means the regressions need.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Raldeza.Renvovio.RbFreqStandMeasure.Tools
{
    public static class FreMath
    {

        /// <summary>
        /// 标准差  方差计算
        /// </summary>
        /// <param name="FreDiffList">值由纳秒</param>
        /// <returns></returns>
        public static float Stable(List<string> FreDiffList)
        {
            List<double> toDList = toDoubleList(FreDiffList);
            return Stable(toDList);
        }
        /// <summary>
        /// 线性回归求频漂率  频漂值=频漂率×采样时间间隔
        /// 频漂率 = 2a  a为直线的斜率
        /// 以秒为时间单位
        /// </summary>
        /// <param name="myDatas"></param>
        /// <returns></returns>
        public static double DriftRate(List<string> myDatas, out double r)
        {
            List<float> flist = toFloatList(myDatas);
            return DriftRate(flist, out r);
        }
        public static double DriftRate(List<string> myDatas)
        {
            List<float> flist = toFloatList(myDatas);
            return DriftRate(flist);
        }
        public static double RelationRate(List<string> myDatas)
        {
            List<float> flist = toFloatList(myDatas);
            return RelationRate(flist);
        }
        /// <summary>
        /// 获取时间X平均值
        /// </summary>
        /// <param name="myDatas"></param>
        /// <returns></returns>
        private static double AvgT(List<float> myDatas)
        {
            // Mean of the indices 1..n, which is (n+1)/2; for example, n = 4 gives 10 / 4 = 2.5.
            int t = myDatas.Count();
            if (t > 0)
            {
                double ctime = 0;
                for (int i = 1; i <= t; i++)
                {
                    ctime += i;
                }
                return ctime / t;
            }
            // An empty list yields 0 for both means.
            return 0;
        }
        /// <summary>
        /// 获取Y平均值
        /// </summary>
        /// <param name="myDatas"></param>
        /// <returns></returns>
        private static double AvgY(List<float> myDatas)
        {
            double cmys = 0;
            int f = myDatas.Count();
            if (f > 0)
            {
                for (int i = 0; i <= f - 1; i++)
                {
                    cmys += myDatas[i];
                }
                return cmys / f;
            }
            return 0;
        }
        /// <summary>
        /// Least squares: b sums the products of value and time deviations, c sums the squared time
        /// deviations, and the slope is b/c. For samples 1, 3, 5: avgT = 2, avgY = 3, b = 2 + 0 + 2
        /// = 4, c = 2, slope 2, result 4. With one sample or none, c is 0 and the double division
        /// gives NaN rather than throwing.
        /// </summary>
        public static double DriftRate(List<float> myDatas)
        {
            double a;
            double b = 0;
            double c = 0;
            double avgTI = AvgT(myDatas);
            double avgYI = AvgY(myDatas);
            int n = myDatas.Count();
            for (int i = 1; i <= n; i++)
            {
                b += ((myDatas[i - 1] - avgYI) * (i - avgTI));
                c += Math.Pow(i - avgTI, 2);
            }
            a = b / c;
            return 2 * a;

        }

        public static double DriftRate(List<float> myDatas, out double r)
        {
            double a;
            double b = 0;
            double c = 0;
            double d = 0;

            double avgTI = AvgT(myDatas);
            double avgYI = AvgY(myDatas);
            int n = myDatas.Count();
            for (int i = 1; i <= n; i++)
            {
                b += ((myDatas[i - 1] - avgYI) * (i - avgTI));
                c += Math.Pow(i - avgTI, 2);
                d += Math.Pow(myDatas[i - 1] - avgYI, 2);
            }
            a = b / c;
            // The absolute value of the correlation coefficient; it is NaN when all samples are
            // equal, because d is then 0.
            r = Math.Abs(b / Math.Sqrt(c * d));
            return 2 * a;

        }

        /// <summary>
        /// 线性相关性检验，相关系数r
        /// </summary>
        /// <param name="myDatas">float类型数据</param>
        /// <returns></returns>
        public static double RelationRate(List<float> myDatas)
        {
            double gt;
            double b = 0;
            double c = 0;
            double d = 0;
            double avgTI = AvgT(myDatas);
            double avgYI = AvgY(myDatas);
            int n = myDatas.Count();
            for (int i = 1; i <= n; i++)
            {
                b += ((myDatas[i - 1] - avgYI) * (i - avgTI));
                c += Math.Pow(i - avgTI, 2);
                d += Math.Pow(myDatas[i - 1] - avgYI, 2);
            }
            // The signed Pearson coefficient of value against index. For 1, 3, 5: d = 8, so 4 /
            // sqrt(2 × 8) = 1; a falling series gives a negative value.
            gt = b / Math.Sqrt(c * d);

            return gt;

        }
        /// <summary>
        /// 标准差  方差计算
        /// </summary>
        /// <param name="FreDiffList">值由纳秒</param>
        /// <returns></returns>
        public static float Stable(List<double> FreDiffList)
        {
            // Square root of the summed squared first differences over 2(n−1), the form of the
            // Allan deviation for consecutive samples. For 1, 3, 5: the differences are 2 and 2, s
            // = 8, sqrt(8 / 4) ≈ 1.414. Fewer than two samples return 0.
            double s = 0;
            double m;
            int n = FreDiffList.Count;
            if (n > 1)
            {
                for (int i = 1; i <= n - 1; i++)
                {
                    m = FreDiffList[i] - FreDiffList[i - 1];
                    s += Math.Pow(m, 2);
                }
                return (float)Math.Sqrt(s / (2 * n - 2));

            }
            return 0;
        }
        /// <summary>
        /// string --float
        /// </summary>
        /// <param name="strDatas"></param>
        /// <returns></returns>
        public static List<float> toFloatList(List<string> strDatas)
        {
            List<float> myNs = new List<float>();
            foreach (string s in strDatas)
            {
                // A value that will not parse throws FormatException, which propagates out of
                // DriftRate and RelationRate.
                myNs.Add(float.Parse(s));
            }
            return myNs;
        }
        /// <summary>
        /// string --Double
        /// </summary>
        /// <param name="strDatas"></param>
        /// <returns></returns>
        public static List<double> toDoubleList(List<string> strDatas)
        {
            List<double> myNs = new List<double>();
            foreach (string s in strDatas)
            {
                myNs.Add(double.Parse(s));
            }
            return myNs;
        }
    }
}
