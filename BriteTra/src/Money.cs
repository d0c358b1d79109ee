/*
 * Converts money amounts for receipts. ConvertToChineseNum turns the decimal text in InputString
 * into uppercase Chinese money words and puts them in OutString. ToMoney and MoneyToNum format and
 * parse amounts with digit grouping in the current culture, and ToDBC maps full-width characters
 * to ASCII. Callers set InputString before calling ConvertToChineseNum and read OutString
 * afterwards, and that pair is the instance's only state.
 */
using System;
using System.Globalization;
using System.Text;

namespace BriteTra
{
    /// <summary>
    /// 金额：中文大写金额、金额格式化、全角转半角
    /// </summary>
    public class Money
    {
        /// <summary>
        /// Indexed by a single decimal digit, 0 to 9.
        /// </summary>
        private static readonly string[] Digits = { "零", "壹", "贰", "叁", "肆", "伍", "陆", "柒", "捌", "玖" };
        /// <summary>
        /// Place unit inside a four-digit group, indexed by the digit's position modulo 4: ones,
        /// tens, hundreds, thousands.
        /// </summary>
        private static readonly string[] Units = { "", "拾", "佰", "仟" };
        /// <summary>
        /// Unit appended after a whole four-digit group, indexed by the group number modulo 4, so
        /// groups 1 and 3 both get 万 and group 2 gets 亿.
        /// </summary>
        private static readonly string[] GroupUnits = { "", "万", "亿", "万" };

        public string InputString = "";
        public string OutString = "";

        /// <summary>
        /// 把InputString转成中文大写金额放入OutString，负数前加“负”
        /// </summary>
        public void ConvertToChineseNum()
        {
            // Convert.ToDecimal parses in the current culture and throws on text that is not a
            // number. Rounding to cents away from zero turns 1.005 into 1.01.
            decimal value = Math.Round(Convert.ToDecimal(InputString), 2, MidpointRounding.AwayFromZero);
            string sign = value < 0 ? "负" : "";
            value = Math.Abs(value);
            decimal yuan = Math.Floor(value);
            // After rounding, the fraction has at most two digits, so cents is 0 to 99; 12.34
            // gives yuan 12 and cents 34.
            int cents = (int)((value - yuan) * 100);

            StringBuilder sb = new StringBuilder();
            if (yuan > 0)
            {
                string digits = yuan.ToString("0");
                // Marks a run of zero digits that still owes one 零. The 零 is written only when a
                // later non-zero digit follows, so trailing zeros of the integer part add nothing.
                bool zero = false;
                // Records whether the current four-digit group held a non-zero digit, so a group
                // of all zeros gets no 万 or 亿.
                bool inGroup = false;
                for (int i = 0; i < digits.Length; i++)
                {
                    // The digit's place counted from the right, with 0 for the ones digit.
                    int pos = digits.Length - 1 - i;
                    int d = digits[i] - '0';
                    if (d == 0)
                    {
                        zero = true;
                    }
                    else
                    {
                        if (zero)
                        {
                            sb.Append("零");
                        }
                        zero = false;
                        inGroup = true;
                        sb.Append(Digits[d]).Append(Units[pos % 4]);
                    }
                    // At each group boundary. For 10005 this writes 壹万 at pos 4, skips three
                    // zeros, then writes 零伍 at pos 0, giving 壹万零伍元.
                    if (pos % 4 == 0 && pos > 0 && inGroup)
                    {
                        sb.Append(GroupUnits[pos / 4 % 4]);
                        inGroup = false;
                    }
                }
                sb.Append("元");
            }

            // 12 gives 壹拾贰元整 and 0 gives 零元整. A non-zero cent part ends without 整, so 12.30 gives
            // 壹拾贰元叁角.
            if (cents == 0)
            {
                sb.Append(yuan > 0 ? "整" : "零元整");
            }
            else
            {
                if (cents >= 10)
                {
                    sb.Append(Digits[cents / 10]).Append("角");
                }
                else if (yuan > 0)
                {
                    // When there are yuan but no jiao, 零 fills the gap: 1.05 gives 壹元零伍分, while
                    // 0.05 gives only 伍分.
                    sb.Append("零");
                }
                if (cents % 10 > 0)
                {
                    sb.Append(Digits[cents % 10]).Append("分");
                }
            }
            // The sign was split off before the words were built, so -3 becomes 负叁元整.
            OutString = sign + sb.ToString();
        }

        /// <summary>
        /// 金额格式化：千位分隔，两位小数
        /// </summary>
        public string ToMoney(decimal money)
        {
            // N2 rounds to two decimals and groups thousands with the current culture's
            // separators; 1234.5 becomes 1,234.50 where a comma groups digits.
            return money.ToString("N2", CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// 把格式化的金额文本转回数字文本
        /// </summary>
        public string MoneyToNum(string money)
        {
            // Accepts grouping separators, a sign and a currency symbol in the current culture, so
            // 1,234.50 comes back as 1234.50 written in that culture.
            return decimal.Parse(money, NumberStyles.Number | NumberStyles.AllowCurrencySymbol, CultureInfo.CurrentCulture).ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// 全角字符转半角
        /// </summary>
        public string ToDBC(string input)
        {
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] == '\u3000')
                {
                    // The ideographic space U+3000 becomes an ASCII space.
                    c[i] = ' ';
                }
                else if (c[i] > '\uFF00' && c[i] < '\uFF5F')
                {
                    // Full-width forms U+FF01 to U+FF5E shift down by 0xFEE0 onto ASCII 0x21 to
                    // 0x7E, so a full-width digit one becomes '1'.
                    c[i] = (char)(c[i] - 0xFEE0);
                }
            }
            return new string(c);
        }
    }
}
