/*
 * Maps the form's colour choices between a fixed palette, combo-box positions and System.Drawing
 * colours. The two arrays are index-aligned: combo position i shows color_item[i] and stands for
 * rgb_arg[i]. The extra last item "etc." (index 10, equal to rgb_arg.Length) marks any colour
 * outside the palette. The dialog and combo handlers keep a colour button and its combo box in
 * step, and the button's BackColor holds the exact colour.
 */
using Sakura.GW.AbstractLayer;
using System.Windows.Forms;

namespace GWSiL
{
    public class ColorClass
    {
        //色ライブラリ  透明＞無色
        public string[] color_item = { "透明", "白", "黒", "赤", "緑", "青", "黄", "茶", "シアン", "マゼンダ", "etc." };
        /// <summary>
        /// Ten entries, one fewer than color_item, so rgb_arg.Length doubles as the combo index of
        /// "etc.".
        /// </summary>
        public RGB[] rgb_arg ={ new RGB(ColorIndex.Transparence), new RGB(ColorIndex.White), new RGB(ColorIndex.Black), new RGB(ColorIndex.Red), new RGB(ColorIndex.Green), new RGB(ColorIndex.Blue)
        , new RGB(ColorIndex.Yellow), new RGB(ColorIndex.Brown), new RGB(ColorIndex.Cyan), new RGB(ColorIndex.Magenta)  };
        /// <summary>
        /// Not read in this class; DataFormClass sets it false on the form's ColorCl only while it
        /// assigns a colour combo index from code.
        /// </summary>
        public bool Color_enable = true;

        public int RGBtoInt(RGB colorRGB)
        {
            int colorI = 0;
            foreach (RGB rgbIt in rgb_arg)
            {
                if (colorRGB.ToString() == rgbIt.ToString()) return colorI;
                colorI++;
            }
            // No palette match returns 10, the "etc." position, so the caller always gets a valid
            // combo index.
            return rgb_arg.Length;
        }

        public System.Drawing.Color RGBtoColor(RGB rgbin)
        {
            return System.Drawing.Color.FromArgb(rgbin.Alpha, rgbin.Red, rgbin.Green, rgbin.Blue);
        }
        public RGB ColortoRGB(System.Drawing.Color colorin)
        {
            return new RGB() { Alpha = colorin.A, Red = colorin.R, Green = colorin.G, Blue = colorin.B };
        }

//フォーム初期化
        //カラーコンボボックスに準備した色を入れる
        public void ColorComboBoxSet(ComboBox cBox)
        {
            cBox.Items.Clear();
            foreach (string ColorIt in color_item)
            {
                cBox.Items.Add(ColorIt);
            }
        }

        //コンボボックス入力時処理
        public void ColorComboBoxChanged(ComboBox cBox, Button bTn)
        {
            //カラーダイアログの設定
            if (cBox.SelectedItem.ToString() == "etc.")
            {
                ColorDialog cDialog = new ColorDialog();
                cDialog.AnyColor = true;
                cDialog.FullOpen = true;
                cDialog.Color = bTn.BackColor;
                if (cDialog.ShowDialog() == DialogResult.OK)
                {
                    bTn.BackColor = cDialog.Color;
                    // Re-selects the combo from the picked colour, so picking a palette colour
                    // moves the selection off "etc.".
                    ColorToComboset(bTn, cBox);
                }
                cDialog.Dispose();
            }
            else
            {
                // Assumes combo position i corresponds to ColorIndex value i+1, e.g. position 2
                // ("黒") is cast from 3.
                bTn.BackColor = RGBtoColor(new RGB((ColorIndex)(cBox.SelectedIndex + 1)));
            }
        }

        //色ボタンクリック時処理
        public void ColorButtonClick(Button bTn,ComboBox cBox)
        {
            //カラーダイアログの設定
            ColorDialog cDialog = new ColorDialog();
            cDialog.AnyColor = true;
            cDialog.FullOpen = true;
            cDialog.Color = bTn.BackColor;
            if (cDialog.ShowDialog() == DialogResult.OK)
            {
                bTn.BackColor = cDialog.Color;
                ColorToComboset(bTn, cBox);
            }
            cDialog.Dispose();
        }

        public void ColorToComboset(Button bTn, ComboBox cBox)
        {
            int rgbCheck = 0;
            RGB rgbTmp = this.ColortoRGB(bTn.BackColor);
            foreach (RGB rgb_it in rgb_arg)
            {
                // All four channels must match, so a palette colour with a different alpha still
                // lands on "etc.".
                if (rgbTmp.Red == rgb_it.Red && rgbTmp.Green == rgb_it.Green && rgbTmp.Blue == rgb_it.Blue && rgbTmp.Alpha == rgb_it.Alpha)
                {
                    cBox.SelectedIndex = rgbCheck;
                    return;
                }
                rgbCheck++;
            }
            cBox.SelectedIndex = rgb_arg.Length;
        }
    }
}
