/*
 * A dialog that edits one line-graph series with two groups of settings. The first covers point
 * style, color and size; the second covers a connecting line that can be switched on or off and
 * has its own color and thickness. On load it takes the series number from the SetGraphForm given
 * to the constructor, adds it to the group title and shows that series' data file name. OK accepts
 * only when both the size and the thickness parse as numbers; otherwise it shows an error through
 * MessClass and keeps the form open. Both color pickers share one ColorClass and its Color_enable
 * flag.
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
	public class pointOption : System.Windows.Forms.Form
	{

        /// <summary>
        /// At construction this list replaces the style items the designer added, so its order
        /// defines the style indexes. Index 0 is the circle and index 8 is the cross; here the
        /// cross is written "クロス" rather than the designer's "十字".
        /// </summary>
        public string[] _pointstyle_item = new string[]{
               "円",
               "三角形",
               "四角形",
               "五角形",
               "六角形",
               "七角形",
               "八角形",
               "星",
               "クロス"};

        internal System.Windows.Forms.GroupBox PointOptionGroupBox;
        internal System.Windows.Forms.Button PointOptionOKButton;
        internal System.Windows.Forms.Button PointOptionCancelButton;
        internal System.Windows.Forms.Label PointOptionLabel;
        internal System.Windows.Forms.GroupBox groupBox2;

        /// <summary>
        /// One helper serves both the point-color pair and the line-color pair, so a single
        /// Color_enable flag guards all four handlers.
        /// </summary>
        public ColorClass ColorCl = new ColorClass();
        /// <summary>
        /// Set only by the OK handler, and only after both numeric fields have parsed.
        /// </summary>
        public bool option_OK;
        internal System.Windows.Forms.ComboBox PointStyleComboBox;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.ComboBox PointColorComboBox;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.TextBox PointSizeTextBox;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.GroupBox groupBox3;
        internal System.Windows.Forms.GroupBox LineEnableGroupBox;
        internal System.Windows.Forms.RadioButton LineDisableRadioButton;
        internal System.Windows.Forms.RadioButton LineEnableRadioButton;
        internal System.Windows.Forms.TextBox LineThicknessTextBox;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.ComboBox LineColorComboBox;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.Button PointColorButton;
        internal System.Windows.Forms.Button LineColorButton;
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
        /// <summary>
        /// Used only to report the two parse failures in the OK handler.
        /// </summary>
        private MessClass MessCl = new MessClass();
		#region コンポーネント デザイナ生成のコード 
		/// <summary>
		/// このコンストラクタは、Windows フォーム デザイナでの作業をサポートするために必要です。
		/// </summary>
		public pointOption(SetGraphForm setGF)
        {
			//
			// Windows フォーム デザイナでのデザインをサポートするために必要です。
			//
			InitializeComponent();
            setGraphF = setGF;
            // This must run after InitializeComponent, because before that PointStyleComboBox is
            // still null. Running it here overwrites the designer's style list.
            pointstyle_ComboBoxSet();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pointOption));
            this.PointOptionGroupBox = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.LineColorButton = new System.Windows.Forms.Button();
            this.LineColorComboBox = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.LineThicknessTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.LineEnableGroupBox = new System.Windows.Forms.GroupBox();
            this.LineDisableRadioButton = new System.Windows.Forms.RadioButton();
            this.LineEnableRadioButton = new System.Windows.Forms.RadioButton();
            this.PointOptionLabel = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.PointColorButton = new System.Windows.Forms.Button();
            this.PointSizeTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.PointColorComboBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.PointStyleComboBox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.PointOptionOKButton = new System.Windows.Forms.Button();
            this.PointOptionCancelButton = new System.Windows.Forms.Button();
            this.PointOptionGroupBox.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.LineEnableGroupBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // PointOptionGroupBox
            // 
            this.PointOptionGroupBox.Controls.Add(this.groupBox3);
            this.PointOptionGroupBox.Controls.Add(this.PointOptionLabel);
            this.PointOptionGroupBox.Controls.Add(this.groupBox2);
            this.PointOptionGroupBox.Location = new System.Drawing.Point(3, 12);
            this.PointOptionGroupBox.Name = "PointOptionGroupBox";
            this.PointOptionGroupBox.Size = new System.Drawing.Size(374, 222);
            this.PointOptionGroupBox.TabIndex = 0;
            this.PointOptionGroupBox.TabStop = false;
            this.PointOptionGroupBox.Text = "系列番号・";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.LineColorButton);
            this.groupBox3.Controls.Add(this.LineColorComboBox);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.LineThicknessTextBox);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.LineEnableGroupBox);
            this.groupBox3.Location = new System.Drawing.Point(9, 129);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(356, 83);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "接続線のオプション";
            // 
            // LineColorButton
            // 
            this.LineColorButton.Location = new System.Drawing.Point(326, 38);
            this.LineColorButton.Name = "LineColorButton";
            this.LineColorButton.Size = new System.Drawing.Size(23, 20);
            this.LineColorButton.TabIndex = 5;
            this.LineColorButton.UseVisualStyleBackColor = true;
            this.LineColorButton.Click += new System.EventHandler(this.LineColorButton_Click);
            // 
            // LineColorComboBox
            // 
            this.LineColorComboBox.FormattingEnabled = true;
            this.LineColorComboBox.Items.AddRange(new object[] {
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
            this.LineColorComboBox.Location = new System.Drawing.Point(239, 38);
            this.LineColorComboBox.Name = "LineColorComboBox";
            this.LineColorComboBox.Size = new System.Drawing.Size(81, 20);
            this.LineColorComboBox.TabIndex = 3;
            this.LineColorComboBox.SelectedIndexChanged += new System.EventHandler(this.LineColorComboBox_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(194, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 12);
            this.label5.TabIndex = 7;
            this.label5.Text = "接続線の色";
            // 
            // LineThicknessTextBox
            // 
            this.LineThicknessTextBox.Location = new System.Drawing.Point(84, 53);
            this.LineThicknessTextBox.Name = "LineThicknessTextBox";
            this.LineThicknessTextBox.Size = new System.Drawing.Size(77, 19);
            this.LineThicknessTextBox.TabIndex = 8;
            this.LineThicknessTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "接続線の太さ";
            // 
            // LineEnableGroupBox
            // 
            this.LineEnableGroupBox.Controls.Add(this.LineDisableRadioButton);
            this.LineEnableGroupBox.Controls.Add(this.LineEnableRadioButton);
            this.LineEnableGroupBox.Location = new System.Drawing.Point(6, 12);
            this.LineEnableGroupBox.Name = "LineEnableGroupBox";
            this.LineEnableGroupBox.Size = new System.Drawing.Size(178, 33);
            this.LineEnableGroupBox.TabIndex = 0;
            this.LineEnableGroupBox.TabStop = false;
            // 
            // LineDisableRadioButton
            // 
            this.LineDisableRadioButton.AutoSize = true;
            this.LineDisableRadioButton.Location = new System.Drawing.Point(94, 11);
            this.LineDisableRadioButton.Name = "LineDisableRadioButton";
            this.LineDisableRadioButton.Size = new System.Drawing.Size(78, 16);
            this.LineDisableRadioButton.TabIndex = 1;
            this.LineDisableRadioButton.TabStop = true;
            this.LineDisableRadioButton.Text = "接続線なし";
            this.LineDisableRadioButton.UseVisualStyleBackColor = true;
            // 
            // LineEnableRadioButton
            // 
            this.LineEnableRadioButton.AutoSize = true;
            this.LineEnableRadioButton.Location = new System.Drawing.Point(11, 12);
            this.LineEnableRadioButton.Name = "LineEnableRadioButton";
            this.LineEnableRadioButton.Size = new System.Drawing.Size(79, 16);
            this.LineEnableRadioButton.TabIndex = 0;
            this.LineEnableRadioButton.TabStop = true;
            this.LineEnableRadioButton.Text = "接続線有り";
            this.LineEnableRadioButton.UseVisualStyleBackColor = true;
            // 
            // PointOptionLabel
            // 
            this.PointOptionLabel.AutoSize = true;
            this.PointOptionLabel.Location = new System.Drawing.Point(20, 21);
            this.PointOptionLabel.Name = "PointOptionLabel";
            this.PointOptionLabel.Size = new System.Drawing.Size(91, 12);
            this.PointOptionLabel.TabIndex = 1;
            this.PointOptionLabel.Text = "PointOptionLabel";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.PointColorButton);
            this.groupBox2.Controls.Add(this.PointSizeTextBox);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.PointColorComboBox);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.PointStyleComboBox);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(6, 42);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(359, 81);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "点のオプション";
            // 
            // PointColorButton
            // 
            this.PointColorButton.Location = new System.Drawing.Point(329, 18);
            this.PointColorButton.Name = "PointColorButton";
            this.PointColorButton.Size = new System.Drawing.Size(23, 20);
            this.PointColorButton.TabIndex = 4;
            this.PointColorButton.UseVisualStyleBackColor = true;
            this.PointColorButton.Click += new System.EventHandler(this.PointColorButton_Click);
            // 
            // PointSizeTextBox
            // 
            this.PointSizeTextBox.Location = new System.Drawing.Point(73, 45);
            this.PointSizeTextBox.Name = "PointSizeTextBox";
            this.PointSizeTextBox.Size = new System.Drawing.Size(77, 19);
            this.PointSizeTextBox.TabIndex = 5;
            this.PointSizeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "点の大きさ";
            // 
            // PointColorComboBox
            // 
            this.PointColorComboBox.FormattingEnabled = true;
            this.PointColorComboBox.Items.AddRange(new object[] {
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
            this.PointColorComboBox.Location = new System.Drawing.Point(242, 17);
            this.PointColorComboBox.Name = "PointColorComboBox";
            this.PointColorComboBox.Size = new System.Drawing.Size(81, 20);
            this.PointColorComboBox.TabIndex = 3;
            this.PointColorComboBox.SelectedIndexChanged += new System.EventHandler(this.PointColorComboBox_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(197, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "点の色";
            // 
            // PointStyleComboBox
            // 
            this.PointStyleComboBox.FormattingEnabled = true;
            this.PointStyleComboBox.Items.AddRange(new object[] {
            "円",
            "三角形",
            "四角形",
            "五角形",
            "六角形",
            "七角形",
            "八角形",
            "星",
            "十字"});
            this.PointStyleComboBox.Location = new System.Drawing.Point(73, 17);
            this.PointStyleComboBox.Name = "PointStyleComboBox";
            this.PointStyleComboBox.Size = new System.Drawing.Size(102, 20);
            this.PointStyleComboBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "点のスタイル";
            // 
            // PointOptionOKButton
            // 
            this.PointOptionOKButton.Location = new System.Drawing.Point(188, 240);
            this.PointOptionOKButton.Name = "PointOptionOKButton";
            this.PointOptionOKButton.Size = new System.Drawing.Size(75, 23);
            this.PointOptionOKButton.TabIndex = 1;
            this.PointOptionOKButton.Text = "OK";
            this.PointOptionOKButton.UseVisualStyleBackColor = true;
            this.PointOptionOKButton.Click += new System.EventHandler(this.PointOptionOKButton_Click);
            // 
            // PointOptionCancelButton
            // 
            this.PointOptionCancelButton.Location = new System.Drawing.Point(293, 240);
            this.PointOptionCancelButton.Name = "PointOptionCancelButton";
            this.PointOptionCancelButton.Size = new System.Drawing.Size(75, 23);
            this.PointOptionCancelButton.TabIndex = 2;
            this.PointOptionCancelButton.Text = "Cancel";
            this.PointOptionCancelButton.UseVisualStyleBackColor = true;
            this.PointOptionCancelButton.Click += new System.EventHandler(this.PointOptionCancelButton_Click);
            // 
            // pointOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 272);
            this.Controls.Add(this.PointOptionCancelButton);
            this.Controls.Add(this.PointOptionOKButton);
            this.Controls.Add(this.PointOptionGroupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "pointOption";
            this.Text = "折線グラフのオプション設定";
            this.Load += new System.EventHandler(this.pointOption_Load);
            this.PointOptionGroupBox.ResumeLayout(false);
            this.PointOptionGroupBox.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.LineEnableGroupBox.ResumeLayout(false);
            this.LineEnableGroupBox.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion

         /// <summary>
         /// For example, serNo 2 makes the title end in "2" and sets serIndex to 1, so the label
         /// shows the file-name part of dataName[1]. A serNo of 0 gives index -1, and the lookup
         /// throws.
         /// </summary>
         private void pointOption_Load(object sender, EventArgs e)
        {
            serNo = setGraphF.serNo;
            PointOptionGroupBox.Text = PointOptionGroupBox.Text + serNo.ToString();

            serIndex = serNo - 1;

            PointOptionLabel.Text = Path.GetFileName(setGraphF.dataCl.DataSet.dataName[serIndex]);
        }

        /// <summary>
        /// Clears the items first, so a second call does not duplicate them. Clearing also drops
        /// any selected style, leaving SelectedIndex at -1.
        /// </summary>
        public void pointstyle_ComboBoxSet()
        {
            PointStyleComboBox.Items.Clear();
            foreach (string str in _pointstyle_item)
            {
                PointStyleComboBox.Items.Add(str);
            }
        }


        /// <summary>
        /// The point size is checked before the line thickness, so when both are invalid only the
        /// first error appears. An empty box fails TryParse, so both boxes need a number even when
        /// the connecting line is turned off. The parsed value in number is not kept.
        /// </summary>
        private void PointOptionOKButton_Click(object sender, EventArgs e)
        {
            Double number;
            if (!Double.TryParse(PointSizeTextBox.Text, out number))
            {
                MessCl.ErrorMsgDisp(50);
                return;
            }
            if (!Double.TryParse(LineThicknessTextBox.Text, out number))
            {
                MessCl.ErrorMsgDisp(51);
                return;
            }
            option_OK = true;
            this.Close();
        }

        private void PointOptionCancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Wired to both PointSizeTextBox and LineThicknessTextBox, and it filters typed keys
        /// through InputCheckClass.Double_Key. Text can still reach the boxes in other ways, which
        /// is why the OK handler parses again.
        /// </summary>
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
        /// Skipped while PointColorButton_Click or LineColorButton_Click is running, because both
        /// clear the shared flag.
        /// </summary>
        private void PointColorComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!ColorCl.Color_enable)
                return;

            ColorCl.ColorComboBoxChanged(PointColorComboBox, PointColorButton);
        }

        /// <summary>
        /// The flag is cleared so that a selection made on the point combo box does not re-enter
        /// its change handler. It is then turned back on.
        /// </summary>
        private void PointColorButton_Click(object sender, EventArgs e)
        {
            ColorCl.Color_enable = false;
            ColorCl.ColorButtonClick(PointColorButton, PointColorComboBox);
            ColorCl.Color_enable = true;
        }

        /// <summary>
        /// Skipped while either color button handler is running, for the same reason as the
        /// point-color handler.
        /// </summary>
        private void LineColorComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!ColorCl.Color_enable)
                return;

            ColorCl.ColorComboBoxChanged(LineColorComboBox, LineColorButton);
        }

        /// <summary>
        /// The same guard pattern as the point-color button, applied to the connecting-line color
        /// pair.
        /// </summary>
        private void LineColorButton_Click(object sender, EventArgs e)
        {
            ColorCl.Color_enable = false;
            ColorCl.ColorButtonClick(LineColorButton, LineColorComboBox);
            ColorCl.Color_enable = true;
        }


	}
}
