using System.Globalization;
using System.Windows.Forms;

namespace GWSiL
{
    /// <summary>
    /// Key filters for the number boxes; they only limit typed characters, the OK and create checks
    /// still parse the text.
    /// </summary>
    public class InputCheckClass
    {
        //実数入力: 数字、制御キー、符号、小数点
        public void Double_Key(object sender, KeyPressEventArgs e)
        {
            string point = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (e.KeyChar.ToString() == point) return;
            Int_Key(sender, e);
        }

        //整数入力: 数字、制御キー、符号
        public void Int_Key(object sender, KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || e.KeyChar == '-' || e.KeyChar == '+') return;
            e.Handled = true;
        }
    }
}
