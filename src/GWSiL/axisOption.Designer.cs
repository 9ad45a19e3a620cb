using System.Windows.Forms;

namespace GWSiL
{
    partial class axisOption
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージリソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        internal System.Windows.Forms.Label AxisNameLabel;
        private System.Windows.Forms.GroupBox AxisBarEnable;
        internal System.Windows.Forms.RadioButton DisableRadioButton;
        internal System.Windows.Forms.RadioButton EnableRadioButton;
        private System.Windows.Forms.Label Axislabel;
        public bool option_OK = false;
        private System.Windows.Forms.Button AxisOptionOK;
        private System.Windows.Forms.Button AxisOptionCancel;
        private System.Windows.Forms.GroupBox TitleGroupBox;
        private System.Windows.Forms.GroupBox FontGroupBox;
        internal System.Windows.Forms.Button AxisOptionTitleColorButton;
        internal System.Windows.Forms.ComboBox AxisOptionTitleColorComboBox;
        private System.Windows.Forms.Label label3;
        internal System.Windows.Forms.TextBox AxisOptionTitleFontSize;
        private System.Windows.Forms.Label label2;
        internal System.Windows.Forms.TextBox AxisOptionTitleTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox ArrowStyleGroupBox;
        internal System.Windows.Forms.RadioButton ArrowStyleNoheadsRadioButton;
        internal System.Windows.Forms.RadioButton ArrowStyleHeadsRadioButton;
        internal System.Windows.Forms.RadioButton ArrowStyleHeadRadioButton;
        private System.Windows.Forms.GroupBox AxisOptionScaleGroupBox;
        private System.Windows.Forms.GroupBox AxisOptionGraduationGrouppBox;
        private System.Windows.Forms.GroupBox groupBox2;
        internal System.Windows.Forms.Button AxisOptionAdditional2ColorButton;
        internal System.Windows.Forms.TextBox AxisOptionAdditional2mTicsTextBox;
        private System.Windows.Forms.Label label23;
        internal System.Windows.Forms.TextBox AxisOptionAdditional2mTicLengthTextBox;
        private System.Windows.Forms.Label label18;
        internal System.Windows.Forms.ComboBox AxisOptionAdditional2ColorComboBox;
        private System.Windows.Forms.Label label19;
        internal System.Windows.Forms.TextBox AxisOptionAdditional2mTicThicknessTextBox;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.GroupBox AxisOptionAdditional1FontGroupBox;
        internal System.Windows.Forms.Button AxisOptionAdditional1TicFontColorButton;
        internal System.Windows.Forms.ComboBox AxisOptionAdditional1TicFontColorComboBox;
        private System.Windows.Forms.Label label14;
        internal System.Windows.Forms.TextBox AxisOptionAdditional1TicFontSizeTextBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.Button AxisOptionAdditional1TicColorButton;
        internal System.Windows.Forms.TextBox AxisOptionAdditional1LengthTextBox;
        private System.Windows.Forms.Label label13;
        internal System.Windows.Forms.ComboBox AxisOptionAdditional1TicColorComboBox;
        private System.Windows.Forms.Label label9;
        internal System.Windows.Forms.TextBox AxisOptionAdditional1ThicknessTextBox;
        private System.Windows.Forms.Label label11;
        internal System.Windows.Forms.TextBox AxisOptionAdditional1ticsTextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox AxisOptionLineGroupBox;
        internal System.Windows.Forms.Button AxisOptionLineColorButton;
        internal System.Windows.Forms.ComboBox AxisOptionLineColorComboBox;
        private System.Windows.Forms.Label label7;
        internal System.Windows.Forms.TextBox AxisOptionLineThicknessTextBox;
        private System.Windows.Forms.Label label6;
        internal System.Windows.Forms.TextBox AxisOptionMinTextBox;
        private System.Windows.Forms.Label label5;
        internal System.Windows.Forms.TextBox AxisOptionMaxTextBox;
        private System.Windows.Forms.Label label4;
        
        public ColorClass ColorCl = new ColorClass();
        MessClass MessCl = new MessClass();

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(axisOption));
            this.AxisNameLabel = new System.Windows.Forms.Label();
            this.AxisBarEnable = new System.Windows.Forms.GroupBox();
            this.DisableRadioButton = new System.Windows.Forms.RadioButton();
            this.EnableRadioButton = new System.Windows.Forms.RadioButton();
            this.Axislabel = new System.Windows.Forms.Label();
            this.AxisOptionOK = new System.Windows.Forms.Button();
            this.AxisOptionCancel = new System.Windows.Forms.Button();
            this.TitleGroupBox = new System.Windows.Forms.GroupBox();
            this.FontGroupBox = new System.Windows.Forms.GroupBox();
            this.AxisOptionTitleColorButton = new System.Windows.Forms.Button();
            this.AxisOptionTitleColorComboBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.AxisOptionTitleFontSize = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.AxisOptionTitleTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ArrowStyleGroupBox = new System.Windows.Forms.GroupBox();
            this.ArrowStyleNoheadsRadioButton = new System.Windows.Forms.RadioButton();
            this.ArrowStyleHeadsRadioButton = new System.Windows.Forms.RadioButton();
            this.ArrowStyleHeadRadioButton = new System.Windows.Forms.RadioButton();
            this.AxisOptionScaleGroupBox = new System.Windows.Forms.GroupBox();
            this.AxisOptionGraduationGrouppBox = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.AxisOptionAdditional2ColorButton = new System.Windows.Forms.Button();
            this.AxisOptionAdditional2mTicsTextBox = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.AxisOptionAdditional2mTicLengthTextBox = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.AxisOptionAdditional2ColorComboBox = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.AxisOptionAdditional2mTicThicknessTextBox = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.AxisOptionAdditional1FontGroupBox = new System.Windows.Forms.GroupBox();
            this.AxisOptionAdditional1TicFontColorButton = new System.Windows.Forms.Button();
            this.AxisOptionAdditional1TicFontColorComboBox = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.AxisOptionAdditional1TicFontSizeTextBox = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.AxisOptionAdditional1TicColorButton = new System.Windows.Forms.Button();
            this.AxisOptionAdditional1LengthTextBox = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.AxisOptionAdditional1TicColorComboBox = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.AxisOptionAdditional1ThicknessTextBox = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.AxisOptionAdditional1ticsTextBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.AxisOptionLineGroupBox = new System.Windows.Forms.GroupBox();
            this.AxisOptionLineColorButton = new System.Windows.Forms.Button();
            this.AxisOptionLineColorComboBox = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.AxisOptionLineThicknessTextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.AxisOptionMinTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.AxisOptionMaxTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.AxisBarEnable.SuspendLayout();
            this.TitleGroupBox.SuspendLayout();
            this.FontGroupBox.SuspendLayout();
            this.ArrowStyleGroupBox.SuspendLayout();
            this.AxisOptionScaleGroupBox.SuspendLayout();
            this.AxisOptionGraduationGrouppBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.AxisOptionAdditional1FontGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.AxisOptionLineGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // AxisNameLabel
            // 
            this.AxisNameLabel.AutoSize = true;
            this.AxisNameLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.AxisNameLabel.Location = new System.Drawing.Point(8, 9);
            this.AxisNameLabel.Name = "AxisNameLabel";
            this.AxisNameLabel.Size = new System.Drawing.Size(13, 12);
            this.AxisNameLabel.TabIndex = 0;
            this.AxisNameLabel.Text = "X";
            // 
            // AxisBarEnable
            // 
            this.AxisBarEnable.Controls.Add(this.DisableRadioButton);
            this.AxisBarEnable.Controls.Add(this.EnableRadioButton);
            this.AxisBarEnable.Location = new System.Drawing.Point(12, 24);
            this.AxisBarEnable.Name = "AxisBarEnable";
            this.AxisBarEnable.Size = new System.Drawing.Size(201, 40);
            this.AxisBarEnable.TabIndex = 10;
            this.AxisBarEnable.TabStop = false;
            this.AxisBarEnable.Text = "表示設定";
            // 
            // DisableRadioButton
            // 
            this.DisableRadioButton.AutoSize = true;
            this.DisableRadioButton.Location = new System.Drawing.Point(100, 18);
            this.DisableRadioButton.Name = "DisableRadioButton";
            this.DisableRadioButton.Size = new System.Drawing.Size(76, 16);
            this.DisableRadioButton.TabIndex = 20;
            this.DisableRadioButton.TabStop = true;
            this.DisableRadioButton.Text = "表示しない";
            this.DisableRadioButton.UseVisualStyleBackColor = true;
            // 
            // EnableRadioButton
            // 
            this.EnableRadioButton.AutoSize = true;
            this.EnableRadioButton.Location = new System.Drawing.Point(6, 18);
            this.EnableRadioButton.Name = "EnableRadioButton";
            this.EnableRadioButton.Size = new System.Drawing.Size(66, 16);
            this.EnableRadioButton.TabIndex = 10;
            this.EnableRadioButton.TabStop = true;
            this.EnableRadioButton.Text = "表示する";
            this.EnableRadioButton.UseVisualStyleBackColor = true;
            // 
            // Axislabel
            // 
            this.Axislabel.AutoSize = true;
            this.Axislabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.Axislabel.Location = new System.Drawing.Point(18, 9);
            this.Axislabel.Name = "Axislabel";
            this.Axislabel.Size = new System.Drawing.Size(18, 12);
            this.Axislabel.TabIndex = 2;
            this.Axislabel.Text = "軸";
            // 
            // AxisOptionOK
            // 
            this.AxisOptionOK.Location = new System.Drawing.Point(254, 521);
            this.AxisOptionOK.Name = "AxisOptionOK";
            this.AxisOptionOK.Size = new System.Drawing.Size(75, 23);
            this.AxisOptionOK.TabIndex = 0;
            this.AxisOptionOK.Text = "OK";
            this.AxisOptionOK.UseVisualStyleBackColor = true;
            this.AxisOptionOK.Click += new System.EventHandler(this.AxisOptionOK_Click);
            // 
            // AxisOptionCancel
            // 
            this.AxisOptionCancel.Location = new System.Drawing.Point(359, 521);
            this.AxisOptionCancel.Name = "AxisOptionCancel";
            this.AxisOptionCancel.Size = new System.Drawing.Size(75, 23);
            this.AxisOptionCancel.TabIndex = 5;
            this.AxisOptionCancel.Text = "Cancel";
            this.AxisOptionCancel.UseVisualStyleBackColor = true;
            this.AxisOptionCancel.Click += new System.EventHandler(this.AxisOptionCancel_Click);
            // 
            // TitleGroupBox
            // 
            this.TitleGroupBox.Controls.Add(this.FontGroupBox);
            this.TitleGroupBox.Controls.Add(this.AxisOptionTitleTextBox);
            this.TitleGroupBox.Controls.Add(this.label1);
            this.TitleGroupBox.Location = new System.Drawing.Point(12, 68);
            this.TitleGroupBox.Name = "TitleGroupBox";
            this.TitleGroupBox.Size = new System.Drawing.Size(425, 81);
            this.TitleGroupBox.TabIndex = 20;
            this.TitleGroupBox.TabStop = false;
            this.TitleGroupBox.Text = "タイトル設定";
            // 
            // FontGroupBox
            // 
            this.FontGroupBox.Controls.Add(this.AxisOptionTitleColorButton);
            this.FontGroupBox.Controls.Add(this.AxisOptionTitleColorComboBox);
            this.FontGroupBox.Controls.Add(this.label3);
            this.FontGroupBox.Controls.Add(this.AxisOptionTitleFontSize);
            this.FontGroupBox.Controls.Add(this.label2);
            this.FontGroupBox.Location = new System.Drawing.Point(6, 40);
            this.FontGroupBox.Name = "FontGroupBox";
            this.FontGroupBox.Size = new System.Drawing.Size(398, 35);
            this.FontGroupBox.TabIndex = 20;
            this.FontGroupBox.TabStop = false;
            this.FontGroupBox.Text = "フォント";
            // 
            // AxisOptionTitleColorButton
            // 
            this.AxisOptionTitleColorButton.Location = new System.Drawing.Point(366, 13);
            this.AxisOptionTitleColorButton.Name = "AxisOptionTitleColorButton";
            this.AxisOptionTitleColorButton.Size = new System.Drawing.Size(23, 20);
            this.AxisOptionTitleColorButton.TabIndex = 30;
            this.AxisOptionTitleColorButton.UseVisualStyleBackColor = true;
            this.AxisOptionTitleColorButton.Click += new System.EventHandler(this.AxisOptionTitleColorButton_Click);
            // 
            // AxisOptionTitleColorComboBox
            // 
            this.AxisOptionTitleColorComboBox.FormattingEnabled = true;
            this.AxisOptionTitleColorComboBox.Items.AddRange(new object[] {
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
            this.AxisOptionTitleColorComboBox.Location = new System.Drawing.Point(251, 13);
            this.AxisOptionTitleColorComboBox.Name = "AxisOptionTitleColorComboBox";
            this.AxisOptionTitleColorComboBox.Size = new System.Drawing.Size(95, 20);
            this.AxisOptionTitleColorComboBox.TabIndex = 20;
            this.AxisOptionTitleColorComboBox.SelectedIndexChanged += new System.EventHandler(this.AxisOptionTitleColorComboBox_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(228, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "色";
            // 
            // AxisOptionTitleFontSize
            // 
            this.AxisOptionTitleFontSize.Location = new System.Drawing.Point(94, 13);
            this.AxisOptionTitleFontSize.Name = "AxisOptionTitleFontSize";
            this.AxisOptionTitleFontSize.Size = new System.Drawing.Size(56, 19);
            this.AxisOptionTitleFontSize.TabIndex = 10;
            this.AxisOptionTitleFontSize.Text = "15";
            this.AxisOptionTitleFontSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "サイズ";
            // 
            // AxisOptionTitleTextBox
            // 
            this.AxisOptionTitleTextBox.Location = new System.Drawing.Point(48, 15);
            this.AxisOptionTitleTextBox.Name = "AxisOptionTitleTextBox";
            this.AxisOptionTitleTextBox.Size = new System.Drawing.Size(364, 19);
            this.AxisOptionTitleTextBox.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "タイトル";
            // 
            // ArrowStyleGroupBox
            // 
            this.ArrowStyleGroupBox.Controls.Add(this.ArrowStyleNoheadsRadioButton);
            this.ArrowStyleGroupBox.Controls.Add(this.ArrowStyleHeadsRadioButton);
            this.ArrowStyleGroupBox.Controls.Add(this.ArrowStyleHeadRadioButton);
            this.ArrowStyleGroupBox.Location = new System.Drawing.Point(12, 149);
            this.ArrowStyleGroupBox.Name = "ArrowStyleGroupBox";
            this.ArrowStyleGroupBox.Size = new System.Drawing.Size(425, 34);
            this.ArrowStyleGroupBox.TabIndex = 30;
            this.ArrowStyleGroupBox.TabStop = false;
            this.ArrowStyleGroupBox.Text = "矢印形状";
            // 
            // ArrowStyleNoheadsRadioButton
            // 
            this.ArrowStyleNoheadsRadioButton.AutoSize = true;
            this.ArrowStyleNoheadsRadioButton.Location = new System.Drawing.Point(194, 15);
            this.ArrowStyleNoheadsRadioButton.Name = "ArrowStyleNoheadsRadioButton";
            this.ArrowStyleNoheadsRadioButton.Size = new System.Drawing.Size(42, 16);
            this.ArrowStyleNoheadsRadioButton.TabIndex = 30;
            this.ArrowStyleNoheadsRadioButton.TabStop = true;
            this.ArrowStyleNoheadsRadioButton.Text = "なし";
            this.ArrowStyleNoheadsRadioButton.UseVisualStyleBackColor = true;
            // 
            // ArrowStyleHeadsRadioButton
            // 
            this.ArrowStyleHeadsRadioButton.AutoSize = true;
            this.ArrowStyleHeadsRadioButton.Location = new System.Drawing.Point(100, 15);
            this.ArrowStyleHeadsRadioButton.Name = "ArrowStyleHeadsRadioButton";
            this.ArrowStyleHeadsRadioButton.Size = new System.Drawing.Size(59, 16);
            this.ArrowStyleHeadsRadioButton.TabIndex = 20;
            this.ArrowStyleHeadsRadioButton.TabStop = true;
            this.ArrowStyleHeadsRadioButton.Text = "両矢印";
            this.ArrowStyleHeadsRadioButton.UseVisualStyleBackColor = true;
            // 
            // ArrowStyleHeadRadioButton
            // 
            this.ArrowStyleHeadRadioButton.AutoSize = true;
            this.ArrowStyleHeadRadioButton.Location = new System.Drawing.Point(8, 15);
            this.ArrowStyleHeadRadioButton.Name = "ArrowStyleHeadRadioButton";
            this.ArrowStyleHeadRadioButton.Size = new System.Drawing.Size(59, 16);
            this.ArrowStyleHeadRadioButton.TabIndex = 10;
            this.ArrowStyleHeadRadioButton.TabStop = true;
            this.ArrowStyleHeadRadioButton.Text = "片矢印";
            this.ArrowStyleHeadRadioButton.UseVisualStyleBackColor = true;
            // 
            // AxisOptionScaleGroupBox
            // 
            this.AxisOptionScaleGroupBox.Controls.Add(this.AxisOptionGraduationGrouppBox);
            this.AxisOptionScaleGroupBox.Controls.Add(this.AxisOptionLineGroupBox);
            this.AxisOptionScaleGroupBox.Controls.Add(this.AxisOptionMinTextBox);
            this.AxisOptionScaleGroupBox.Controls.Add(this.label5);
            this.AxisOptionScaleGroupBox.Controls.Add(this.AxisOptionMaxTextBox);
            this.AxisOptionScaleGroupBox.Controls.Add(this.label4);
            this.AxisOptionScaleGroupBox.Location = new System.Drawing.Point(10, 185);
            this.AxisOptionScaleGroupBox.Name = "AxisOptionScaleGroupBox";
            this.AxisOptionScaleGroupBox.Size = new System.Drawing.Size(427, 330);
            this.AxisOptionScaleGroupBox.TabIndex = 40;
            this.AxisOptionScaleGroupBox.TabStop = false;
            this.AxisOptionScaleGroupBox.Text = "軸設定";
            // 
            // AxisOptionGraduationGrouppBox
            // 
            this.AxisOptionGraduationGrouppBox.Controls.Add(this.groupBox2);
            this.AxisOptionGraduationGrouppBox.Controls.Add(this.AxisOptionAdditional1FontGroupBox);
            this.AxisOptionGraduationGrouppBox.Controls.Add(this.groupBox1);
            this.AxisOptionGraduationGrouppBox.Controls.Add(this.AxisOptionAdditional1ticsTextBox);
            this.AxisOptionGraduationGrouppBox.Controls.Add(this.label8);
            this.AxisOptionGraduationGrouppBox.Location = new System.Drawing.Point(10, 97);
            this.AxisOptionGraduationGrouppBox.Name = "AxisOptionGraduationGrouppBox";
            this.AxisOptionGraduationGrouppBox.Size = new System.Drawing.Size(407, 227);
            this.AxisOptionGraduationGrouppBox.TabIndex = 40;
            this.AxisOptionGraduationGrouppBox.TabStop = false;
            this.AxisOptionGraduationGrouppBox.Text = "目盛";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.AxisOptionAdditional2ColorButton);
            this.groupBox2.Controls.Add(this.AxisOptionAdditional2mTicsTextBox);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.AxisOptionAdditional2mTicLengthTextBox);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.AxisOptionAdditional2ColorComboBox);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.AxisOptionAdditional2mTicThicknessTextBox);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Location = new System.Drawing.Point(6, 133);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(390, 88);
            this.groupBox2.TabIndex = 40;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "補助目盛";
            // 
            // AxisOptionAdditional2ColorButton
            // 
            this.AxisOptionAdditional2ColorButton.Location = new System.Drawing.Point(358, 14);
            this.AxisOptionAdditional2ColorButton.Name = "AxisOptionAdditional2ColorButton";
            this.AxisOptionAdditional2ColorButton.Size = new System.Drawing.Size(23, 20);
            this.AxisOptionAdditional2ColorButton.TabIndex = 50;
            this.AxisOptionAdditional2ColorButton.UseVisualStyleBackColor = true;
            this.AxisOptionAdditional2ColorButton.Click += new System.EventHandler(this.AxisOptionAdditional2ColorButton_Click);
            // 
            // AxisOptionAdditional2mTicsTextBox
            // 
            this.AxisOptionAdditional2mTicsTextBox.Location = new System.Drawing.Point(86, 16);
            this.AxisOptionAdditional2mTicsTextBox.Name = "AxisOptionAdditional2mTicsTextBox";
            this.AxisOptionAdditional2mTicsTextBox.Size = new System.Drawing.Size(100, 19);
            this.AxisOptionAdditional2mTicsTextBox.TabIndex = 10;
            this.AxisOptionAdditional2mTicsTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_KeyPressInt);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(10, 19);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(41, 12);
            this.label23.TabIndex = 9;
            this.label23.Text = "分割数";
            // 
            // AxisOptionAdditional2mTicLengthTextBox
            // 
            this.AxisOptionAdditional2mTicLengthTextBox.Location = new System.Drawing.Point(86, 38);
            this.AxisOptionAdditional2mTicLengthTextBox.Name = "AxisOptionAdditional2mTicLengthTextBox";
            this.AxisOptionAdditional2mTicLengthTextBox.Size = new System.Drawing.Size(100, 19);
            this.AxisOptionAdditional2mTicLengthTextBox.TabIndex = 20;
            this.AxisOptionAdditional2mTicLengthTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 41);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(25, 12);
            this.label18.TabIndex = 6;
            this.label18.Text = "長さ";
            // 
            // AxisOptionAdditional2ColorComboBox
            // 
            this.AxisOptionAdditional2ColorComboBox.FormattingEnabled = true;
            this.AxisOptionAdditional2ColorComboBox.Items.AddRange(new object[] {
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
            this.AxisOptionAdditional2ColorComboBox.Location = new System.Drawing.Point(245, 15);
            this.AxisOptionAdditional2ColorComboBox.Name = "AxisOptionAdditional2ColorComboBox";
            this.AxisOptionAdditional2ColorComboBox.Size = new System.Drawing.Size(93, 20);
            this.AxisOptionAdditional2ColorComboBox.TabIndex = 40;
            this.AxisOptionAdditional2ColorComboBox.SelectedIndexChanged += new System.EventHandler(this.AxisOptionAdditional2ColorComboBox_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(220, 19);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(17, 12);
            this.label19.TabIndex = 5;
            this.label19.Text = "色";
            // 
            // AxisOptionAdditional2mTicThicknessTextBox
            // 
            this.AxisOptionAdditional2mTicThicknessTextBox.Location = new System.Drawing.Point(86, 59);
            this.AxisOptionAdditional2mTicThicknessTextBox.Name = "AxisOptionAdditional2mTicThicknessTextBox";
            this.AxisOptionAdditional2mTicThicknessTextBox.Size = new System.Drawing.Size(100, 19);
            this.AxisOptionAdditional2mTicThicknessTextBox.TabIndex = 30;
            this.AxisOptionAdditional2mTicThicknessTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 62);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(25, 12);
            this.label21.TabIndex = 0;
            this.label21.Text = "太さ";
            // 
            // AxisOptionAdditional1FontGroupBox
            // 
            this.AxisOptionAdditional1FontGroupBox.Controls.Add(this.AxisOptionAdditional1TicFontColorButton);
            this.AxisOptionAdditional1FontGroupBox.Controls.Add(this.AxisOptionAdditional1TicFontColorComboBox);
            this.AxisOptionAdditional1FontGroupBox.Controls.Add(this.label14);
            this.AxisOptionAdditional1FontGroupBox.Controls.Add(this.AxisOptionAdditional1TicFontSizeTextBox);
            this.AxisOptionAdditional1FontGroupBox.Controls.Add(this.label16);
            this.AxisOptionAdditional1FontGroupBox.Location = new System.Drawing.Point(6, 94);
            this.AxisOptionAdditional1FontGroupBox.Name = "AxisOptionAdditional1FontGroupBox";
            this.AxisOptionAdditional1FontGroupBox.Size = new System.Drawing.Size(390, 35);
            this.AxisOptionAdditional1FontGroupBox.TabIndex = 30;
            this.AxisOptionAdditional1FontGroupBox.TabStop = false;
            this.AxisOptionAdditional1FontGroupBox.Text = "フォント";
            // 
            // AxisOptionAdditional1TicFontColorButton
            // 
            this.AxisOptionAdditional1TicFontColorButton.Location = new System.Drawing.Point(358, 11);
            this.AxisOptionAdditional1TicFontColorButton.Name = "AxisOptionAdditional1TicFontColorButton";
            this.AxisOptionAdditional1TicFontColorButton.Size = new System.Drawing.Size(23, 20);
            this.AxisOptionAdditional1TicFontColorButton.TabIndex = 31;
            this.AxisOptionAdditional1TicFontColorButton.UseVisualStyleBackColor = true;
            this.AxisOptionAdditional1TicFontColorButton.Click += new System.EventHandler(this.AxisOptionAdditional1TicFontColorButton_Click);
            // 
            // AxisOptionAdditional1TicFontColorComboBox
            // 
            this.AxisOptionAdditional1TicFontColorComboBox.FormattingEnabled = true;
            this.AxisOptionAdditional1TicFontColorComboBox.Items.AddRange(new object[] {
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
            this.AxisOptionAdditional1TicFontColorComboBox.Location = new System.Drawing.Point(245, 12);
            this.AxisOptionAdditional1TicFontColorComboBox.Name = "AxisOptionAdditional1TicFontColorComboBox";
            this.AxisOptionAdditional1TicFontColorComboBox.Size = new System.Drawing.Size(93, 20);
            this.AxisOptionAdditional1TicFontColorComboBox.TabIndex = 20;
            this.AxisOptionAdditional1TicFontColorComboBox.SelectedIndexChanged += new System.EventHandler(this.AxisOptionAdditional1TicFontColorComboBox_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(220, 15);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(17, 12);
            this.label14.TabIndex = 3;
            this.label14.Text = "色";
            // 
            // AxisOptionAdditional1TicFontSizeTextBox
            // 
            this.AxisOptionAdditional1TicFontSizeTextBox.Location = new System.Drawing.Point(86, 13);
            this.AxisOptionAdditional1TicFontSizeTextBox.Name = "AxisOptionAdditional1TicFontSizeTextBox";
            this.AxisOptionAdditional1TicFontSizeTextBox.Size = new System.Drawing.Size(56, 19);
            this.AxisOptionAdditional1TicFontSizeTextBox.TabIndex = 10;
            this.AxisOptionAdditional1TicFontSizeTextBox.Text = "15";
            this.AxisOptionAdditional1TicFontSizeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 16);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(34, 12);
            this.label16.TabIndex = 0;
            this.label16.Text = "サイズ";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.AxisOptionAdditional1TicColorButton);
            this.groupBox1.Controls.Add(this.AxisOptionAdditional1LengthTextBox);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.AxisOptionAdditional1TicColorComboBox);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.AxisOptionAdditional1ThicknessTextBox);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Location = new System.Drawing.Point(6, 33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(390, 60);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "線設定";
            // 
            // AxisOptionAdditional1TicColorButton
            // 
            this.AxisOptionAdditional1TicColorButton.Location = new System.Drawing.Point(358, 8);
            this.AxisOptionAdditional1TicColorButton.Name = "AxisOptionAdditional1TicColorButton";
            this.AxisOptionAdditional1TicColorButton.Size = new System.Drawing.Size(23, 20);
            this.AxisOptionAdditional1TicColorButton.TabIndex = 31;
            this.AxisOptionAdditional1TicColorButton.UseVisualStyleBackColor = true;
            this.AxisOptionAdditional1TicColorButton.Click += new System.EventHandler(this.AxisOptionAdditional1TicColorButton_Click);
            // 
            // AxisOptionAdditional1LengthTextBox
            // 
            this.AxisOptionAdditional1LengthTextBox.Location = new System.Drawing.Point(86, 10);
            this.AxisOptionAdditional1LengthTextBox.Name = "AxisOptionAdditional1LengthTextBox";
            this.AxisOptionAdditional1LengthTextBox.Size = new System.Drawing.Size(100, 19);
            this.AxisOptionAdditional1LengthTextBox.TabIndex = 10;
            this.AxisOptionAdditional1LengthTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 17);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(25, 12);
            this.label13.TabIndex = 6;
            this.label13.Text = "長さ";
            // 
            // AxisOptionAdditional1TicColorComboBox
            // 
            this.AxisOptionAdditional1TicColorComboBox.FormattingEnabled = true;
            this.AxisOptionAdditional1TicColorComboBox.Items.AddRange(new object[] {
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
            this.AxisOptionAdditional1TicColorComboBox.Location = new System.Drawing.Point(245, 9);
            this.AxisOptionAdditional1TicColorComboBox.Name = "AxisOptionAdditional1TicColorComboBox";
            this.AxisOptionAdditional1TicColorComboBox.Size = new System.Drawing.Size(93, 20);
            this.AxisOptionAdditional1TicColorComboBox.TabIndex = 30;
            this.AxisOptionAdditional1TicColorComboBox.SelectedIndexChanged += new System.EventHandler(this.AxisOptionAdditional1TicColorComboBox_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(220, 13);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 5;
            this.label9.Text = "色";
            // 
            // AxisOptionAdditional1ThicknessTextBox
            // 
            this.AxisOptionAdditional1ThicknessTextBox.Location = new System.Drawing.Point(86, 35);
            this.AxisOptionAdditional1ThicknessTextBox.Name = "AxisOptionAdditional1ThicknessTextBox";
            this.AxisOptionAdditional1ThicknessTextBox.Size = new System.Drawing.Size(100, 19);
            this.AxisOptionAdditional1ThicknessTextBox.TabIndex = 20;
            this.AxisOptionAdditional1ThicknessTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 38);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(25, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "太さ";
            // 
            // AxisOptionAdditional1ticsTextBox
            // 
            this.AxisOptionAdditional1ticsTextBox.Location = new System.Drawing.Point(92, 12);
            this.AxisOptionAdditional1ticsTextBox.Name = "AxisOptionAdditional1ticsTextBox";
            this.AxisOptionAdditional1ticsTextBox.Size = new System.Drawing.Size(100, 19);
            this.AxisOptionAdditional1ticsTextBox.TabIndex = 10;
            this.AxisOptionAdditional1ticsTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 15);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "きざみ値";
            // 
            // AxisOptionLineGroupBox
            // 
            this.AxisOptionLineGroupBox.Controls.Add(this.AxisOptionLineColorButton);
            this.AxisOptionLineGroupBox.Controls.Add(this.AxisOptionLineColorComboBox);
            this.AxisOptionLineGroupBox.Controls.Add(this.label7);
            this.AxisOptionLineGroupBox.Controls.Add(this.AxisOptionLineThicknessTextBox);
            this.AxisOptionLineGroupBox.Controls.Add(this.label6);
            this.AxisOptionLineGroupBox.Location = new System.Drawing.Point(10, 56);
            this.AxisOptionLineGroupBox.Name = "AxisOptionLineGroupBox";
            this.AxisOptionLineGroupBox.Size = new System.Drawing.Size(396, 39);
            this.AxisOptionLineGroupBox.TabIndex = 30;
            this.AxisOptionLineGroupBox.TabStop = false;
            this.AxisOptionLineGroupBox.Text = "線設定";
            // 
            // AxisOptionLineColorButton
            // 
            this.AxisOptionLineColorButton.Location = new System.Drawing.Point(364, 15);
            this.AxisOptionLineColorButton.Name = "AxisOptionLineColorButton";
            this.AxisOptionLineColorButton.Size = new System.Drawing.Size(23, 20);
            this.AxisOptionLineColorButton.TabIndex = 31;
            this.AxisOptionLineColorButton.UseVisualStyleBackColor = true;
            this.AxisOptionLineColorButton.Click += new System.EventHandler(this.AxisOptionLineColorButton_Click);
            // 
            // AxisOptionLineColorComboBox
            // 
            this.AxisOptionLineColorComboBox.FormattingEnabled = true;
            this.AxisOptionLineColorComboBox.Items.AddRange(new object[] {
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
            this.AxisOptionLineColorComboBox.Location = new System.Drawing.Point(249, 14);
            this.AxisOptionLineColorComboBox.Name = "AxisOptionLineColorComboBox";
            this.AxisOptionLineColorComboBox.Size = new System.Drawing.Size(95, 20);
            this.AxisOptionLineColorComboBox.TabIndex = 20;
            this.AxisOptionLineColorComboBox.SelectedIndexChanged += new System.EventHandler(this.AxisOptionLineColorComboBox_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(226, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 5;
            this.label7.Text = "色";
            // 
            // AxisOptionLineThicknessTextBox
            // 
            this.AxisOptionLineThicknessTextBox.Location = new System.Drawing.Point(92, 15);
            this.AxisOptionLineThicknessTextBox.Name = "AxisOptionLineThicknessTextBox";
            this.AxisOptionLineThicknessTextBox.Size = new System.Drawing.Size(100, 19);
            this.AxisOptionLineThicknessTextBox.TabIndex = 10;
            this.AxisOptionLineThicknessTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(25, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "太さ";
            // 
            // AxisOptionMinTextBox
            // 
            this.AxisOptionMinTextBox.Location = new System.Drawing.Point(102, 35);
            this.AxisOptionMinTextBox.Name = "AxisOptionMinTextBox";
            this.AxisOptionMinTextBox.Size = new System.Drawing.Size(100, 19);
            this.AxisOptionMinTextBox.TabIndex = 20;
            this.AxisOptionMinTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "最小値";
            // 
            // AxisOptionMaxTextBox
            // 
            this.AxisOptionMaxTextBox.Location = new System.Drawing.Point(102, 12);
            this.AxisOptionMaxTextBox.Name = "AxisOptionMaxTextBox";
            this.AxisOptionMaxTextBox.Size = new System.Drawing.Size(100, 19);
            this.AxisOptionMaxTextBox.TabIndex = 10;
            this.AxisOptionMaxTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "最大値";
            // 
            // axisOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(446, 550);
            this.Controls.Add(this.AxisOptionScaleGroupBox);
            this.Controls.Add(this.ArrowStyleGroupBox);
            this.Controls.Add(this.TitleGroupBox);
            this.Controls.Add(this.AxisOptionCancel);
            this.Controls.Add(this.AxisOptionOK);
            this.Controls.Add(this.Axislabel);
            this.Controls.Add(this.AxisBarEnable);
            this.Controls.Add(this.AxisNameLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "axisOption";
            this.Text = "軸詳細設定";
            this.AxisBarEnable.ResumeLayout(false);
            this.AxisBarEnable.PerformLayout();
            this.TitleGroupBox.ResumeLayout(false);
            this.TitleGroupBox.PerformLayout();
            this.FontGroupBox.ResumeLayout(false);
            this.FontGroupBox.PerformLayout();
            this.ArrowStyleGroupBox.ResumeLayout(false);
            this.ArrowStyleGroupBox.PerformLayout();
            this.AxisOptionScaleGroupBox.ResumeLayout(false);
            this.AxisOptionScaleGroupBox.PerformLayout();
            this.AxisOptionGraduationGrouppBox.ResumeLayout(false);
            this.AxisOptionGraduationGrouppBox.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.AxisOptionAdditional1FontGroupBox.ResumeLayout(false);
            this.AxisOptionAdditional1FontGroupBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.AxisOptionLineGroupBox.ResumeLayout(false);
            this.AxisOptionLineGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        
    }
}
