/*
 * Adds an extension method so any string can be tested against a regular expression with
 * input.IsMatch(pattern), passing both arguments straight to Regex.IsMatch.
 */
using System;
using System.Text.RegularExpressions;

namespace Raldeza.Renvovio.RbFreqStandMeasure.VISA.Ulitity
{
    public static class RegexUlitity
    {
        /// <summary>
        /// 这里的this String input看似多余实则很关键，不用的话就变成了原来的IsMatch(input,pattern) ,
        /// 加上this便可以实现在使用该方法的时候通过.的方式调用，加上this的方法是对字符串string类型的一个扩展
        /// （第一参数就是string, 也是为什么判断条件 == true 等于这个字符串是匹配pattern的。）
        /// </summary>
        public static bool IsMatch(this String input, String pattern)
        {
            return Regex.IsMatch(input, pattern);
        }
    }
}
