/*
 * Edits one axis's display options. OK checks each numeric text box in a fixed order and stops at
 * the first that fails, showing one of two message indexes: the first when AxisNameLabel reads
 * exactly "X", the second for any other text. Only when every check passes is the public option_OK
 * flag set to true and the form closed. Cancel closes without setting it. Each color button and
 * combo pair goes through the shared ColorCl, whose Color_enable flag keeps the button handler and
 * the combo handler from driving each other. KeyPress handlers pass keystrokes to InputCheckClass,
 * using the integer variant only for the minor tic count box.
 */
using System;
using System.Windows.Forms;

namespace GWSiL
{
    public partial class axisOption : Form
    {
        public axisOption()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The same dt variable is reused by every check, so it holds whatever the last TryParse
        /// wrote. The minimum-versus-maximum test further down relies on this.
        /// </summary>
        private void AxisOptionOK_Click(object sender, EventArgs e)
        {
            double dt;
            int i;
            int Messidx = 0;
            if (!double.TryParse(AxisOptionTitleFontSize.Text, out dt))
            {
                if (AxisNameLabel.Text == "X")
                {
                    Messidx = 47;
                }
                else
                {
                    Messidx = 48;
                }
                MessCl.ErrorMsgDisp(Messidx);
                return;
            }
            // An empty or non-numeric maximum is caught here, before the maximum is compared with
            // the minimum.
            if (!double.TryParse(AxisOptionMaxTextBox.Text, out dt))
            {
                if (AxisNameLabel.Text == "X")
                {
                    Messidx = 15;
                }
                else
                {
                    Messidx = 18;
                }
                MessCl.ErrorMsgDisp(Messidx);
                return;
            }
            if (!double.TryParse(AxisOptionMinTextBox.Text, out dt))
            {
                if (AxisNameLabel.Text == "X")
                {
                    Messidx = 16;
                }
                else
                {
                    Messidx = 19;
                }
                MessCl.ErrorMsgDisp(Messidx);
                return;
            }

            // dt now holds the minimum, because the minimum's TryParse was the last to write it.
            // The maximum was already shown to parse, so double.Parse here reads the same number
            // again. For example, max 10 and min 12 fails with the same index as an unparsable
            // minimum. Min equal to max, such as 5 and 5, passes because the test is strictly
            // greater.
            if (dt > double.Parse(AxisOptionMaxTextBox.Text))
            {
                if (AxisNameLabel.Text == "X")
                {
                    Messidx = 16;
                }
                else
                {
                    Messidx = 19;
                }	//Y軸
                MessCl.ErrorMsgDisp(Messidx);            
                return;
            }
            // Axis line thickness is only checked for being a number. Zero or negative values pass
            // this check.
            if (!double.TryParse(AxisOptionLineThicknessTextBox.Text,out dt))
            {
                if (AxisNameLabel.Text == "X")
                {
                    Messidx = 44;
                }
                else
                {
                    Messidx = 45;
                }
                MessCl.ErrorMsgDisp(Messidx);
                return;
            }
            
            // The major tic step is parsed as a double, so fractional steps such as 0.5 are
            // accepted.
            if (!double.TryParse(AxisOptionAdditional1ticsTextBox.Text,out dt))
            {
                if (AxisNameLabel.Text == "X")
                {
                    Messidx = 31;
                }
                else
                {
                    Messidx = 37;
                }
                MessCl.ErrorMsgDisp(Messidx);
                return;
            }
        

        
            if (!double.TryParse(AxisOptionAdditional1LengthTextBox.Text, out dt))
            {
                if (AxisNameLabel.Text == "X")
                {
                    Messidx = 32;
                }
                else
                {
                    Messidx = 38;
                }
                MessCl.ErrorMsgDisp(Messidx);
                return;
            }
            
            // The X and Y indexes here are not adjacent like the other pairs, so they are kept as
            // listed.
            if (!double.TryParse(AxisOptionAdditional1ThicknessTextBox.Text, out dt))
            {
                if (AxisNameLabel.Text == "X")
                {
                    Messidx = 46;
                }
                else
                {
                    Messidx = 39;
                }
                MessCl.ErrorMsgDisp(Messidx);
                return;
            }

            if (!double.TryParse(AxisOptionAdditional1TicFontSizeTextBox.Text, out dt))
            {
                if (AxisNameLabel.Text == "X")
                {
                    Messidx = 33;
                }
                else
                {
                    Messidx = 40;
                }
                MessCl.ErrorMsgDisp(Messidx);
                return;
            }
            
            // The minor tic count is parsed as an int, matching TextBox_KeyPressInt on this box. A
            // value like "2.5" fails here even though other boxes accept decimals.
            if (!int.TryParse(AxisOptionAdditional2mTicsTextBox.Text, out i))
            {
                if (AxisNameLabel.Text == "X")
                {
                    Messidx = 34;
                }
                else
                {
                    Messidx = 41;
                }
                MessCl.ErrorMsgDisp(Messidx);
                return;
            }	//きざみの間隔
            
            if (!double.TryParse(AxisOptionAdditional2mTicLengthTextBox.Text, out dt))
            {
                if (AxisNameLabel.Text == "X")
                {
                    Messidx = 35;
                }
                else
                {
                    Messidx = 42;
                }
                MessCl.ErrorMsgDisp(Messidx);
                return;
            }	//きざみの長さ

            
            if (!double.TryParse(AxisOptionAdditional2mTicThicknessTextBox.Text, out dt))
            {
                if (AxisNameLabel.Text == "X")
                {
                    Messidx = 36;
                }
                else
                {
                    Messidx = 43;
                }
                MessCl.ErrorMsgDisp(Messidx);
                return;
            }	//きざみの太さ


            // This is the only place option_OK becomes true. It happens only after all eleven
            // checks above have passed.
            option_OK = true;
            this.Close();
        }

        /// <summary>
        /// Closing here leaves option_OK at its current value, which is false for a new instance.
        /// </summary>
        private void AxisOptionCancel_Click(object sender, EventArgs e)
        {

            this.Close();
        }

        /// <summary>
        /// Shared by every double-valued text box. A new InputCheckClass is created on each
        /// keystroke, and Double_Key receives the sender and event args for that key.
        /// </summary>
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            InputCheckClass ICheckCl = new InputCheckClass();
            ICheckCl.Double_Key(sender, e);
        }

        /// <summary>
        /// Wired only to the minor tic count box, so its keystrokes go to Int_Key instead of
        /// Double_Key.
        /// </summary>
        private void TextBox_KeyPressInt(object sender, KeyPressEventArgs e)
        {
            InputCheckClass ICheckCl = new InputCheckClass();
            ICheckCl.Int_Key(sender, e);

        }

        /// <summary>
        /// Color_enable is cleared while ColorButtonClick runs, so that a SelectedIndexChanged
        /// raised on the paired combo during the call returns early. The flag is set back to true
        /// afterwards.
        /// </summary>
        private void AxisOptionTitleColorButton_Click(object sender, EventArgs e)
        {
            ColorCl.Color_enable = false;
            ColorCl.ColorButtonClick(AxisOptionTitleColorButton, AxisOptionTitleColorComboBox);
            ColorCl.Color_enable = true;
        }

        /// <summary>
        /// Returns early while a button handler is running. When the user picks an item directly,
        /// ColorComboBoxChanged is called with the combo and its paired button.
        /// </summary>
        private void AxisOptionTitleColorComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ColorCl.Color_enable == false)
            {
                return;
            }
            ColorCl.ColorComboBoxChanged(AxisOptionTitleColorComboBox, AxisOptionTitleColorButton);
        }

        /// <summary>
        /// This uses the same guard pattern as the title color button, for the axis line color
        /// pair.
        /// </summary>
        private void AxisOptionLineColorButton_Click(object sender, EventArgs e)
        {
            ColorCl.Color_enable = false;
            ColorCl.ColorButtonClick(AxisOptionLineColorButton, AxisOptionLineColorComboBox);
            ColorCl.Color_enable = true;
        }

        /// <summary>
        /// This mirrors the title combo handler, passing the line color combo and its button.
        /// </summary>
        private void AxisOptionLineColorComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ColorCl.Color_enable == false)
            {
                return;
            }
            ColorCl.ColorComboBoxChanged(AxisOptionLineColorComboBox, AxisOptionLineColorButton);
        }

        /// <summary>
        /// This uses the same guard pattern, for the major tic line color pair.
        /// </summary>
        private void AxisOptionAdditional1TicColorButton_Click(object sender, EventArgs e)
        {
            ColorCl.Color_enable = false;
            ColorCl.ColorButtonClick(AxisOptionAdditional1TicColorButton, AxisOptionAdditional1TicColorComboBox);
            ColorCl.Color_enable = true;
        }

        private void AxisOptionAdditional1TicColorComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ColorCl.Color_enable == false)
            {
                return;
            }
            ColorCl.ColorComboBoxChanged(AxisOptionAdditional1TicColorComboBox, AxisOptionAdditional1TicColorButton);
        }

        /// <summary>
        /// This uses the same guard pattern, for the tic label font color pair.
        /// </summary>
        private void AxisOptionAdditional1TicFontColorButton_Click(object sender, EventArgs e)
        {
            ColorCl.Color_enable = false;
            ColorCl.ColorButtonClick(AxisOptionAdditional1TicFontColorButton, AxisOptionAdditional1TicFontColorComboBox);
            ColorCl.Color_enable = true;
        }

        private void AxisOptionAdditional1TicFontColorComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ColorCl.Color_enable == false)
            {
                return;
            }
            ColorCl.ColorComboBoxChanged(AxisOptionAdditional1TicFontColorComboBox, AxisOptionAdditional1TicFontColorButton);
        }

        /// <summary>
        /// This uses the same guard pattern, for the minor tic color pair.
        /// </summary>
        private void AxisOptionAdditional2ColorButton_Click(object sender, EventArgs e)
        {
            ColorCl.Color_enable = false;
            ColorCl.ColorButtonClick(AxisOptionAdditional2ColorButton, AxisOptionAdditional2ColorComboBox);
            ColorCl.Color_enable = true;
        }

        /// <summary>
        /// This skips work while Color_enable is false, otherwise syncing the minor tic color
        /// button from the combo.
        /// </summary>
        private void AxisOptionAdditional2ColorComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ColorCl.Color_enable == false)
            {
                return;
            }
            ColorCl.ColorComboBoxChanged(AxisOptionAdditional2ColorComboBox, AxisOptionAdditional2ColorButton);
        }

    }
}
