/*
 * Static regular-expression checks on numeric strings.
 */
using System.Text.RegularExpressions;
namespace VELRANEX
{

    internal class ValueVerify
    {
        //是否是合法的正整数
        public static bool VerifyPositiveNum(string tValue)
        {
            // Matches 0 or digits without a leading zero: 12 passes, while 012, -3 and an empty
            // string fail.
            Regex rx = new Regex(@"^(([1-9]\d*)|(0{1}))$");
            return rx.IsMatch(tValue);
        }
        /// <summary>
        /// 验证值是否符合小数点后置定长的非负实数规则。方法会自动将前置的无用0过滤掉。
        /// </summary>
        /// <param name="tValue">验证的字符串</param>
        /// <param name="tFractionalCount">验证的字符串应有精确地小数点后几位</param>
        public static bool VerifyRightFraction(string tValue,int tFractionalCount)
        {
            // For 2 this builds {0,2}, so 3.14 and 3. pass, 3.141 fails, and 007.5 fails because
            // of its leading zeros.
            string compositor = @"{0," + tFractionalCount.ToString() + @"}";
            string rxStr = @"^(([1-9]{1}\d*)|(0{1}))(\.\d" + compositor + @")?$";
            Regex rx = new Regex(rxStr);
            return rx.IsMatch(tValue);
        }
    }
}
