/*
 * Adds typing settings to a TextBox and reads its text back as a decimal or a date.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace JMControls
{
    /// <summary>
    /// 带数据类型的文本框
    /// </summary>
    public class JMTextBox : TextBox
    {
        public int MaxLen { get; set; }
        public JMDataType ZDtype { get; set; }
        public string ZFormat { get; set; }
        // 小数位数
        public int ZMedian { get; set; }

        /// <summary>
        /// 文本的金额值，可带千分位；空或不是数字时为 0
        /// </summary>
        public decimal ValueDecimal
        {
            get
            {
                decimal d;
                // A failed parse leaves d at 0; NumberStyles.Number accepts group separators, so
                // "10,000.00" gives 10000 under a culture that groups with commas.
                decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out d);
                return d;
            }
        }
        public DateTime ValueDateTime
        {
            get { return Convert.ToDateTime(Text); }
        }
    }
}
