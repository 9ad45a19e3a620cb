/*
 * A dialog that edits one bar-graph series. On load it takes the series number from the
 * SetGraphForm passed to the constructor, adds it to the group title and shows that series' data
 * file name. The user picks a bar color either from a combo box or through a button, and both go
 * through one ColorClass helper. OK sets option_OK before closing, while Cancel only closes, so
 * option_OK stays false unless OK was pressed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;

namespace GWSiL
{
	public class barOption : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label ColorLabel;
		internal System.Windows.Forms.GroupBox BarOptionGroupBox;
		internal System.Windows.Forms.GroupBox groupBox2;
		internal System.Windows.Forms.Label BarOptionLabel;

		internal System.Windows.Forms.ComboBox BarColorComboBox;
		/// <summary>
		/// Shared by the combo box handler and the button handler. Its Color_enable flag stops the
		/// two from driving each other.
		/// </summary>
		public ColorClass ColorCl = new ColorClass();
		/// <summary>
		/// Stays false when the form is left by Cancel or the window's close box, and only the OK
		/// handler sets it.
		/// </summary>
		public bool option_OK;
		internal System.Windows.Forms.Button BarOptionOKButton;
		internal System.Windows.Forms.Button BarOptionCancelButton;
		internal System.Windows.Forms.Button BarColorButton;
		/// <summary>
		/// serIndex is always serNo - 1, set on load, and it indexes the series data names from
		/// zero.
		/// </summary>
		public int serIndex;
		public int serNo;

		/// <summary>
		/// The instance created here is replaced in the constructor by the form the caller passes
		/// in.
		/// </summary>
		private SetGraphForm setGraphF = new SetGraphForm();

		#region コンポーネント デザイナ生成のコード 
		/// <summary>
		/// このコンストラクタは、Windows フォーム デザイナでの作業をサポートするために必要です。
		/// </summary>
		public barOption(SetGraphForm setGF)
        {
			//
			// Windows フォーム デザイナでのデザインをサポートするために必要です。
			//
			InitializeComponent();

            setGraphF = setGF;
		}

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
                if (components != null) 
				{
				    components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(barOption));
            this.BarOptionGroupBox = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.BarColorButton = new System.Windows.Forms.Button();
            this.BarColorComboBox = new System.Windows.Forms.ComboBox();
            this.ColorLabel = new System.Windows.Forms.Label();
            this.BarOptionLabel = new System.Windows.Forms.Label();
            this.BarOptionOKButton = new System.Windows.Forms.Button();
            this.BarOptionCancelButton = new System.Windows.Forms.Button();
            this.BarOptionGroupBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // BarOptionGroupBox
            // 
            this.BarOptionGroupBox.Controls.Add(this.groupBox2);
            this.BarOptionGroupBox.Controls.Add(this.BarOptionLabel);
            this.BarOptionGroupBox.Location = new System.Drawing.Point(5, 3);
            this.BarOptionGroupBox.Name = "BarOptionGroupBox";
            this.BarOptionGroupBox.Size = new System.Drawing.Size(234, 108);
            this.BarOptionGroupBox.TabIndex = 0;
            this.BarOptionGroupBox.TabStop = false;
            this.BarOptionGroupBox.Text = "系列番号・  ";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.BarColorButton);
            this.groupBox2.Controls.Add(this.BarColorComboBox);
            this.groupBox2.Controls.Add(this.ColorLabel);
            this.groupBox2.Location = new System.Drawing.Point(6, 42);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(216, 55);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "棒グラフのオプション";
            // 
            // BarColorButton
            // 
            this.BarColorButton.Location = new System.Drawing.Point(168, 20);
            this.BarColorButton.Name = "BarColorButton";
            this.BarColorButton.Size = new System.Drawing.Size(23, 22);
            this.BarColorButton.TabIndex = 2;
            this.BarColorButton.UseVisualStyleBackColor = true;
            this.BarColorButton.Click += new System.EventHandler(this.BarColorButton_Click);
            // 
            // BarColorComboBox
            // 
            this.BarColorComboBox.FormattingEnabled = true;
            this.BarColorComboBox.Items.AddRange(new object[] {
            "透明",
            "白",
            "黒",
            "赤",
            "緑",
            "青",
            "黄",
            "茶",
            "シアン",
            "マゼンダ"});
            this.BarColorComboBox.Location = new System.Drawing.Point(48, 22);
            this.BarColorComboBox.Name = "BarColorComboBox";
            this.BarColorComboBox.Size = new System.Drawing.Size(85, 20);
            this.BarColorComboBox.TabIndex = 1;
            this.BarColorComboBox.SelectedIndexChanged += new System.EventHandler(this.BarColorComboBox_SelectedIndexChanged);
            // 
            // ColorLabel
            // 
            this.ColorLabel.AutoSize = true;
            this.ColorLabel.Location = new System.Drawing.Point(10, 25);
            this.ColorLabel.Name = "ColorLabel";
            this.ColorLabel.Size = new System.Drawing.Size(17, 12);
            this.ColorLabel.TabIndex = 0;
            this.ColorLabel.Text = "色";
            // 
            // BarOptionLabel
            // 
            this.BarOptionLabel.AutoSize = true;
            this.BarOptionLabel.Location = new System.Drawing.Point(14, 20);
            this.BarOptionLabel.Name = "BarOptionLabel";
            this.BarOptionLabel.Size = new System.Drawing.Size(83, 12);
            this.BarOptionLabel.TabIndex = 0;
            this.BarOptionLabel.Text = "BarOptionLabel";
            // 
            // BarOptionOKButton
            // 
            this.BarOptionOKButton.Location = new System.Drawing.Point(69, 121);
            this.BarOptionOKButton.Name = "BarOptionOKButton";
            this.BarOptionOKButton.Size = new System.Drawing.Size(75, 23);
            this.BarOptionOKButton.TabIndex = 1;
            this.BarOptionOKButton.Text = "OK";
            this.BarOptionOKButton.UseVisualStyleBackColor = true;
            this.BarOptionOKButton.Click += new System.EventHandler(this.BarOptionOKButton_Click);
            // 
            // BarOptionCancelButton
            // 
            this.BarOptionCancelButton.Location = new System.Drawing.Point(164, 121);
            this.BarOptionCancelButton.Name = "BarOptionCancelButton";
            this.BarOptionCancelButton.Size = new System.Drawing.Size(75, 23);
            this.BarOptionCancelButton.TabIndex = 2;
            this.BarOptionCancelButton.Text = "Cancel";
            this.BarOptionCancelButton.UseVisualStyleBackColor = true;
            this.BarOptionCancelButton.Click += new System.EventHandler(this.BarOptionCancelButton_Click);
            // 
            // barOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(248, 154);
            this.Controls.Add(this.BarOptionCancelButton);
            this.Controls.Add(this.BarOptionOKButton);
            this.Controls.Add(this.BarOptionGroupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "barOption";
            this.Text = "棒グラフのオプション設定";
            this.Load += new System.EventHandler(this.barOption_Load);
            this.BarOptionGroupBox.ResumeLayout(false);
            this.BarOptionGroupBox.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// For example, serNo 1 makes the title end in "1" and sets serIndex to 0, so the label
        /// shows the file-name part of dataName[0]. A serNo of 0 gives index -1, and the lookup
        /// throws.
        /// </summary>
        private void barOption_Load(object sender, EventArgs e)
        {
            serNo = setGraphF.serNo;
            BarOptionGroupBox.Text = BarOptionGroupBox.Text + serNo.ToString();

            serIndex = serNo - 1;

            BarOptionLabel.Text = Path.GetFileName(setGraphF.dataCl.DataSet.dataName[serIndex]);
        }

        private void BarOptionOKButton_Click(object sender, EventArgs e)
        {
            option_OK = true;
            this.Close();
        }

        private void BarOptionCancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            InputCheckClass ck = new InputCheckClass();
            ck.Double_Key(sender, e);
        }

        private void TextBox_KeyPressInt(object sender, KeyPressEventArgs e)
        {
            InputCheckClass ck = new InputCheckClass();
            ck.Int_Key(sender, e);
        }

        /// <summary>
        /// Ignored while BarColorButton_Click is running, so combo changes made by the button's own
        /// handling are not fed back into the button.
        /// </summary>
        private void BarColorComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!ColorCl.Color_enable) 
                return;

            ColorCl.ColorComboBoxChanged(BarColorComboBox, BarColorButton);
        }

        private void BarColorButton_Click(object sender, EventArgs e)
        {
            // The flag is cleared around ColorButtonClick so that any selection it makes on the
            // combo box does not re-enter the combo handler. It is then turned back on.
            ColorCl.Color_enable = false;
            ColorCl.ColorButtonClick(BarColorButton, BarColorComboBox);
            ColorCl.Color_enable = true;
        }


	}
}
