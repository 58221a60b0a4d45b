// Stand-in for Marlboroman.Windows.Forms.CustomTextBox, a third-party input-checking text box that
// no registry serves: a TextBox with the members that src/ sets, which checks its text by those rules
// when it validates and refuses (keeps the focus on) text that breaks them.
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Marlboroman.Windows.Forms
{
    public enum InputCheckedKind { None, Integer, Decimal, HalfSizeKatakana }   // None: 既定、検査なし

    public enum InputCheckedTiming { Validating }

    public class CustomTextBox : TextBox
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public int DecimalPlace { get; set; }
        public bool UsedLimit { get; set; }
        public bool AllowMinus { get; set; }
        public bool CanEmpty { get; set; } = true;
        public double CurrencyValue { get; set; }
        public InputCheckedKind CheckedKind { get; set; }
        public InputCheckedTiming CheckedTiming { get; set; }

        // 入力内容が規則に合うか
        public bool IsValidText()
        {
            string text = Text.Trim();
            if (text.Length == 0 || CheckedKind == InputCheckedKind.None)
            {
                return CanEmpty || text.Length > 0;
            }
            if (CheckedKind == InputCheckedKind.HalfSizeKatakana)
            {
                return text.All(c => (c >= ' ' && c <= '~') || (c >= '\uFF61' && c <= '\uFF9F'));
            }
            NumberStyles style = NumberStyles.AllowLeadingSign | (CheckedKind == InputCheckedKind.Decimal ? NumberStyles.AllowDecimalPoint : 0);
            decimal value;
            if (!decimal.TryParse(text, style, CultureInfo.InvariantCulture, out value) || (value < 0 && !AllowMinus))
            {
                return false;
            }
            int point = text.IndexOf('.');
            if (point >= 0 && text.Length - point - 1 > DecimalPlace)
            {
                return false;
            }
            return !UsedLimit || (MinValue <= value && value <= MaxValue);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            if (CheckedTiming == InputCheckedTiming.Validating && !IsValidText())
            {
                e.Cancel = true;
                SelectAll();
                return;
            }
            base.OnValidating(e);
        }
    }
}
