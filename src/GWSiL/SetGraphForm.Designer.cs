namespace GWSiL
{
    partial class SetGraphForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private System.Windows.Forms.MenuStrip MainMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem FileMenuItem;
        public System.Windows.Forms.ToolStripMenuItem NewMenuItem;
        public System.Windows.Forms.ToolStripMenuItem OpenMenuItem;
        public System.Windows.Forms.ToolStripMenuItem SaveMenuItem;
        public System.Windows.Forms.ToolStripMenuItem SaveAsMenuItem;
        private System.Windows.Forms.ToolStripSeparator ExitSeparator;
        public System.Windows.Forms.ToolStripMenuItem ExitMenuItem;
        private System.Windows.Forms.GroupBox DataFileGroupBox;
        private System.Windows.Forms.GroupBox PageGroupBox;
        private System.Windows.Forms.GroupBox GraphAreaGroupBox;
        private System.Windows.Forms.GroupBox TitleGroupBox;
        private System.Windows.Forms.GroupBox GraphTypeGroupBox;
        private System.Windows.Forms.GroupBox AnimationGroupBox;
        private System.Windows.Forms.GroupBox XAxisGroupBox;
        private System.Windows.Forms.GroupBox YAxisGroupBox;
        public System.Windows.Forms.Button CreateButton;
        private System.Windows.Forms.Label DataTypeLabel;
        public System.Windows.Forms.ComboBox DataTypeComboBox;
        private System.Windows.Forms.Label FileLabel1;
        public System.Windows.Forms.TextBox fileTextBox;
        public System.Windows.Forms.Button FileButton1;
        public System.Windows.Forms.Button OptionButton1;
        private System.Windows.Forms.Label FileLabel2;
        public System.Windows.Forms.TextBox fileTextBox2;
        public System.Windows.Forms.Button FileButton2;
        public System.Windows.Forms.Button OptionButton2;
        private System.Windows.Forms.Label FileLabel3;
        public System.Windows.Forms.TextBox fileTextBox3;
        public System.Windows.Forms.Button FileButton3;
        public System.Windows.Forms.Button OptionButton3;
        private System.Windows.Forms.Label FileLabel4;
        public System.Windows.Forms.TextBox fileTextBox4;
        public System.Windows.Forms.Button FileButton4;
        public System.Windows.Forms.Button OptionButton4;
        private System.Windows.Forms.Label FileLabel5;
        public System.Windows.Forms.TextBox fileTextBox5;
        public System.Windows.Forms.Button FileButton5;
        public System.Windows.Forms.Button OptionButton5;
        private System.Windows.Forms.Label PageWidthLabel;
        public System.Windows.Forms.TextBox PageWidthTextBox;
        private System.Windows.Forms.Label PageHeightLabel;
        public System.Windows.Forms.TextBox PageHeightTextBox;
        private System.Windows.Forms.Label CanvasColorLabel;
        public System.Windows.Forms.ComboBox CanvasColorComboBox;
        public System.Windows.Forms.Button CanvasColorButton;
        private System.Windows.Forms.Label GraphWidthLabel;
        public System.Windows.Forms.TextBox GraphWidthTextBox;
        private System.Windows.Forms.Label GraphHeightLabel;
        public System.Windows.Forms.TextBox GraphHeightTextBox;
        private System.Windows.Forms.Label GraphWidthOffsetLabel;
        public System.Windows.Forms.TextBox GraphWidthOffsetTextBox;
        private System.Windows.Forms.Label GraphHeightOffsetLabel;
        public System.Windows.Forms.TextBox GraphHeightOffsetTextBox;
        private System.Windows.Forms.Label TitleLabel;
        public System.Windows.Forms.TextBox TitleTextBox;
        private System.Windows.Forms.Label TitleFontSizeLabel;
        public System.Windows.Forms.TextBox TitleFontSizeTextBox;
        private System.Windows.Forms.Label TitleFontColorLabel;
        public System.Windows.Forms.ComboBox TitleFontColorComboBox;
        public System.Windows.Forms.Button TitleFontColorButton;
        private System.Windows.Forms.Label TitleLeftLabel;
        public System.Windows.Forms.TextBox TitleLeftTextBox;
        private System.Windows.Forms.Label TitleTopLabel;
        public System.Windows.Forms.TextBox TitleTopTextBox;
        private System.Windows.Forms.Label GraphTypeLabel;
        public System.Windows.Forms.ComboBox graphComboBox;
        private System.Windows.Forms.Label QuadrantLabel;
        public System.Windows.Forms.ComboBox quadrantComboBox;
        private System.Windows.Forms.Label BarTypeLabel;
        public System.Windows.Forms.ComboBox barTypeComboBox;
        private System.Windows.Forms.Label BarWidthLabel;
        public System.Windows.Forms.TextBox BarWidthTextBox;
        public System.Windows.Forms.CheckBox DynamicCheckBox;
        public System.Windows.Forms.CheckBox DynamicSmoothCheckBox;
        private System.Windows.Forms.Label DynamicIntervalLabel;
        public System.Windows.Forms.TextBox DynamicIntervalTextBox;
        private System.Windows.Forms.Label DynamicWaitLabel;
        public System.Windows.Forms.TextBox DynamicWaitTextBox;
        private System.Windows.Forms.Label DynamicBeginWaitLabel;
        public System.Windows.Forms.TextBox DynamicBeginWaitTextBox;
        private System.Windows.Forms.Label DynamicCloseWaitLabel;
        public System.Windows.Forms.TextBox DynamicCloseWaitTextBox;
        private System.Windows.Forms.Label XTitleLabel;
        public System.Windows.Forms.TextBox XTitleTextBox;
        public System.Windows.Forms.Button XAxisButton;
        private System.Windows.Forms.Label XMaxValLabel;
        public System.Windows.Forms.TextBox XMaxValTextBox;
        private System.Windows.Forms.Label XMinValLabel;
        public System.Windows.Forms.TextBox XMinValTextBox;
        private System.Windows.Forms.Label XTicsLabel;
        public System.Windows.Forms.TextBox XTicsTextBox;
        private System.Windows.Forms.Label XmTicsLabel;
        public System.Windows.Forms.TextBox XmTicsTextBox;
        private System.Windows.Forms.Label YTitleLabel;
        public System.Windows.Forms.TextBox YTitleTextBox;
        public System.Windows.Forms.Button YAxisButton;
        private System.Windows.Forms.Label YMaxValLabel;
        public System.Windows.Forms.TextBox YMaxValTextBox;
        private System.Windows.Forms.Label YMinValLabel;
        public System.Windows.Forms.TextBox YMinValTextBox;
        private System.Windows.Forms.Label YTicsLabel;
        public System.Windows.Forms.TextBox YTicsTextBox;
        private System.Windows.Forms.Label YmTicsLabel;
        public System.Windows.Forms.TextBox YmTicsTextBox;

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.MainMenuStrip1 = new System.Windows.Forms.MenuStrip();
            this.FileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveAsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.ExitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DataFileGroupBox = new System.Windows.Forms.GroupBox();
            this.PageGroupBox = new System.Windows.Forms.GroupBox();
            this.GraphAreaGroupBox = new System.Windows.Forms.GroupBox();
            this.TitleGroupBox = new System.Windows.Forms.GroupBox();
            this.GraphTypeGroupBox = new System.Windows.Forms.GroupBox();
            this.AnimationGroupBox = new System.Windows.Forms.GroupBox();
            this.XAxisGroupBox = new System.Windows.Forms.GroupBox();
            this.YAxisGroupBox = new System.Windows.Forms.GroupBox();
            this.CreateButton = new System.Windows.Forms.Button();
            this.DataTypeLabel = new System.Windows.Forms.Label();
            this.DataTypeComboBox = new System.Windows.Forms.ComboBox();
            this.FileLabel1 = new System.Windows.Forms.Label();
            this.fileTextBox = new System.Windows.Forms.TextBox();
            this.FileButton1 = new System.Windows.Forms.Button();
            this.OptionButton1 = new System.Windows.Forms.Button();
            this.FileLabel2 = new System.Windows.Forms.Label();
            this.fileTextBox2 = new System.Windows.Forms.TextBox();
            this.FileButton2 = new System.Windows.Forms.Button();
            this.OptionButton2 = new System.Windows.Forms.Button();
            this.FileLabel3 = new System.Windows.Forms.Label();
            this.fileTextBox3 = new System.Windows.Forms.TextBox();
            this.FileButton3 = new System.Windows.Forms.Button();
            this.OptionButton3 = new System.Windows.Forms.Button();
            this.FileLabel4 = new System.Windows.Forms.Label();
            this.fileTextBox4 = new System.Windows.Forms.TextBox();
            this.FileButton4 = new System.Windows.Forms.Button();
            this.OptionButton4 = new System.Windows.Forms.Button();
            this.FileLabel5 = new System.Windows.Forms.Label();
            this.fileTextBox5 = new System.Windows.Forms.TextBox();
            this.FileButton5 = new System.Windows.Forms.Button();
            this.OptionButton5 = new System.Windows.Forms.Button();
            this.PageWidthLabel = new System.Windows.Forms.Label();
            this.PageWidthTextBox = new System.Windows.Forms.TextBox();
            this.PageHeightLabel = new System.Windows.Forms.Label();
            this.PageHeightTextBox = new System.Windows.Forms.TextBox();
            this.CanvasColorLabel = new System.Windows.Forms.Label();
            this.CanvasColorComboBox = new System.Windows.Forms.ComboBox();
            this.CanvasColorButton = new System.Windows.Forms.Button();
            this.GraphWidthLabel = new System.Windows.Forms.Label();
            this.GraphWidthTextBox = new System.Windows.Forms.TextBox();
            this.GraphHeightLabel = new System.Windows.Forms.Label();
            this.GraphHeightTextBox = new System.Windows.Forms.TextBox();
            this.GraphWidthOffsetLabel = new System.Windows.Forms.Label();
            this.GraphWidthOffsetTextBox = new System.Windows.Forms.TextBox();
            this.GraphHeightOffsetLabel = new System.Windows.Forms.Label();
            this.GraphHeightOffsetTextBox = new System.Windows.Forms.TextBox();
            this.TitleLabel = new System.Windows.Forms.Label();
            this.TitleTextBox = new System.Windows.Forms.TextBox();
            this.TitleFontSizeLabel = new System.Windows.Forms.Label();
            this.TitleFontSizeTextBox = new System.Windows.Forms.TextBox();
            this.TitleFontColorLabel = new System.Windows.Forms.Label();
            this.TitleFontColorComboBox = new System.Windows.Forms.ComboBox();
            this.TitleFontColorButton = new System.Windows.Forms.Button();
            this.TitleLeftLabel = new System.Windows.Forms.Label();
            this.TitleLeftTextBox = new System.Windows.Forms.TextBox();
            this.TitleTopLabel = new System.Windows.Forms.Label();
            this.TitleTopTextBox = new System.Windows.Forms.TextBox();
            this.GraphTypeLabel = new System.Windows.Forms.Label();
            this.graphComboBox = new System.Windows.Forms.ComboBox();
            this.QuadrantLabel = new System.Windows.Forms.Label();
            this.quadrantComboBox = new System.Windows.Forms.ComboBox();
            this.BarTypeLabel = new System.Windows.Forms.Label();
            this.barTypeComboBox = new System.Windows.Forms.ComboBox();
            this.BarWidthLabel = new System.Windows.Forms.Label();
            this.BarWidthTextBox = new System.Windows.Forms.TextBox();
            this.DynamicCheckBox = new System.Windows.Forms.CheckBox();
            this.DynamicSmoothCheckBox = new System.Windows.Forms.CheckBox();
            this.DynamicIntervalLabel = new System.Windows.Forms.Label();
            this.DynamicIntervalTextBox = new System.Windows.Forms.TextBox();
            this.DynamicWaitLabel = new System.Windows.Forms.Label();
            this.DynamicWaitTextBox = new System.Windows.Forms.TextBox();
            this.DynamicBeginWaitLabel = new System.Windows.Forms.Label();
            this.DynamicBeginWaitTextBox = new System.Windows.Forms.TextBox();
            this.DynamicCloseWaitLabel = new System.Windows.Forms.Label();
            this.DynamicCloseWaitTextBox = new System.Windows.Forms.TextBox();
            this.XTitleLabel = new System.Windows.Forms.Label();
            this.XTitleTextBox = new System.Windows.Forms.TextBox();
            this.XAxisButton = new System.Windows.Forms.Button();
            this.XMaxValLabel = new System.Windows.Forms.Label();
            this.XMaxValTextBox = new System.Windows.Forms.TextBox();
            this.XMinValLabel = new System.Windows.Forms.Label();
            this.XMinValTextBox = new System.Windows.Forms.TextBox();
            this.XTicsLabel = new System.Windows.Forms.Label();
            this.XTicsTextBox = new System.Windows.Forms.TextBox();
            this.XmTicsLabel = new System.Windows.Forms.Label();
            this.XmTicsTextBox = new System.Windows.Forms.TextBox();
            this.YTitleLabel = new System.Windows.Forms.Label();
            this.YTitleTextBox = new System.Windows.Forms.TextBox();
            this.YAxisButton = new System.Windows.Forms.Button();
            this.YMaxValLabel = new System.Windows.Forms.Label();
            this.YMaxValTextBox = new System.Windows.Forms.TextBox();
            this.YMinValLabel = new System.Windows.Forms.Label();
            this.YMinValTextBox = new System.Windows.Forms.TextBox();
            this.YTicsLabel = new System.Windows.Forms.Label();
            this.YTicsTextBox = new System.Windows.Forms.TextBox();
            this.YmTicsLabel = new System.Windows.Forms.Label();
            this.YmTicsTextBox = new System.Windows.Forms.TextBox();
            this.MainMenuStrip1.SuspendLayout();
            this.DataFileGroupBox.SuspendLayout();
            this.PageGroupBox.SuspendLayout();
            this.GraphAreaGroupBox.SuspendLayout();
            this.TitleGroupBox.SuspendLayout();
            this.GraphTypeGroupBox.SuspendLayout();
            this.AnimationGroupBox.SuspendLayout();
            this.XAxisGroupBox.SuspendLayout();
            this.YAxisGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainMenuStrip1
            // 
            this.MainMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileMenuItem});
            this.MainMenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.MainMenuStrip1.Name = "MainMenuStrip1";
            this.MainMenuStrip1.Size = new System.Drawing.Size(640, 24);
            this.MainMenuStrip1.TabIndex = 0;
            // 
            // FileMenuItem
            // 
            this.FileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewMenuItem,
            this.OpenMenuItem,
            this.SaveMenuItem,
            this.SaveAsMenuItem,
            this.ExitSeparator,
            this.ExitMenuItem});
            this.FileMenuItem.Name = "FileMenuItem";
            this.FileMenuItem.Text = "ファイル(&F)";
            // 
            // NewMenuItem
            // 
            this.NewMenuItem.Name = "NewMenuItem";
            this.NewMenuItem.Text = "新規作成(&N)";
            this.NewMenuItem.Click += new System.EventHandler(this.NewMenuItem_Click);
            // 
            // OpenMenuItem
            // 
            this.OpenMenuItem.Name = "OpenMenuItem";
            this.OpenMenuItem.Text = "開く(&O)...";
            this.OpenMenuItem.Click += new System.EventHandler(this.OpenMenuItem_Click);
            // 
            // SaveMenuItem
            // 
            this.SaveMenuItem.Name = "SaveMenuItem";
            this.SaveMenuItem.Text = "上書き保存(&S)";
            this.SaveMenuItem.Click += new System.EventHandler(this.SaveMenuItem_Click);
            // 
            // SaveAsMenuItem
            // 
            this.SaveAsMenuItem.Name = "SaveAsMenuItem";
            this.SaveAsMenuItem.Text = "名前を付けて保存(&A)...";
            this.SaveAsMenuItem.Click += new System.EventHandler(this.SaveAsMenuItem_Click);
            // 
            // ExitSeparator
            // 
            this.ExitSeparator.Name = "ExitSeparator";
            // 
            // ExitMenuItem
            // 
            this.ExitMenuItem.Name = "ExitMenuItem";
            this.ExitMenuItem.Text = "終了(&X)";
            this.ExitMenuItem.Click += new System.EventHandler(this.ExitMenuItem_Click);
            // 
            // DataFileGroupBox
            // 
            this.DataFileGroupBox.Controls.Add(this.DataTypeLabel);
            this.DataFileGroupBox.Controls.Add(this.DataTypeComboBox);
            this.DataFileGroupBox.Controls.Add(this.FileLabel1);
            this.DataFileGroupBox.Controls.Add(this.fileTextBox);
            this.DataFileGroupBox.Controls.Add(this.FileButton1);
            this.DataFileGroupBox.Controls.Add(this.OptionButton1);
            this.DataFileGroupBox.Controls.Add(this.FileLabel2);
            this.DataFileGroupBox.Controls.Add(this.fileTextBox2);
            this.DataFileGroupBox.Controls.Add(this.FileButton2);
            this.DataFileGroupBox.Controls.Add(this.OptionButton2);
            this.DataFileGroupBox.Controls.Add(this.FileLabel3);
            this.DataFileGroupBox.Controls.Add(this.fileTextBox3);
            this.DataFileGroupBox.Controls.Add(this.FileButton3);
            this.DataFileGroupBox.Controls.Add(this.OptionButton3);
            this.DataFileGroupBox.Controls.Add(this.FileLabel4);
            this.DataFileGroupBox.Controls.Add(this.fileTextBox4);
            this.DataFileGroupBox.Controls.Add(this.FileButton4);
            this.DataFileGroupBox.Controls.Add(this.OptionButton4);
            this.DataFileGroupBox.Controls.Add(this.FileLabel5);
            this.DataFileGroupBox.Controls.Add(this.fileTextBox5);
            this.DataFileGroupBox.Controls.Add(this.FileButton5);
            this.DataFileGroupBox.Controls.Add(this.OptionButton5);
            this.DataFileGroupBox.Location = new System.Drawing.Point(12, 30);
            this.DataFileGroupBox.Name = "DataFileGroupBox";
            this.DataFileGroupBox.Size = new System.Drawing.Size(616, 175);
            this.DataFileGroupBox.TabIndex = 1;
            this.DataFileGroupBox.TabStop = false;
            this.DataFileGroupBox.Text = "データファイル";
            // 
            // DataTypeLabel
            // 
            this.DataTypeLabel.AutoSize = true;
            this.DataTypeLabel.Location = new System.Drawing.Point(10, 20);
            this.DataTypeLabel.Name = "DataTypeLabel";
            this.DataTypeLabel.TabIndex = 2;
            this.DataTypeLabel.Text = "データ形式";
            // 
            // DataTypeComboBox
            // 
            this.DataTypeComboBox.Location = new System.Drawing.Point(80, 17);
            this.DataTypeComboBox.Name = "DataTypeComboBox";
            this.DataTypeComboBox.Size = new System.Drawing.Size(90, 20);
            this.DataTypeComboBox.TabIndex = 3;
            this.DataTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DataTypeComboBox.FormattingEnabled = true;
            this.DataTypeComboBox.Items.AddRange(new object[] {
            "Y",
            "X,Y",
            "X,Y,Z"});
            // 
            // FileLabel1
            // 
            this.FileLabel1.AutoSize = true;
            this.FileLabel1.Location = new System.Drawing.Point(10, 48);
            this.FileLabel1.Name = "FileLabel1";
            this.FileLabel1.TabIndex = 4;
            this.FileLabel1.Text = "系列1";
            // 
            // fileTextBox
            // 
            this.fileTextBox.Location = new System.Drawing.Point(60, 45);
            this.fileTextBox.Name = "fileTextBox";
            this.fileTextBox.Size = new System.Drawing.Size(380, 19);
            this.fileTextBox.TabIndex = 5;
            this.fileTextBox.TextChanged += new System.EventHandler(this.FileTextBox_TextChanged);
            // 
            // FileButton1
            // 
            this.FileButton1.Location = new System.Drawing.Point(446, 43);
            this.FileButton1.Name = "FileButton1";
            this.FileButton1.Size = new System.Drawing.Size(75, 23);
            this.FileButton1.TabIndex = 6;
            this.FileButton1.Text = "参照...";
            this.FileButton1.UseVisualStyleBackColor = true;
            this.FileButton1.Click += new System.EventHandler(this.FileButton_Click);
            // 
            // OptionButton1
            // 
            this.OptionButton1.Location = new System.Drawing.Point(527, 43);
            this.OptionButton1.Name = "OptionButton1";
            this.OptionButton1.Size = new System.Drawing.Size(75, 23);
            this.OptionButton1.TabIndex = 7;
            this.OptionButton1.Text = "オプション...";
            this.OptionButton1.UseVisualStyleBackColor = true;
            this.OptionButton1.Click += new System.EventHandler(this.OptionButton_Click);
            // 
            // FileLabel2
            // 
            this.FileLabel2.AutoSize = true;
            this.FileLabel2.Location = new System.Drawing.Point(10, 73);
            this.FileLabel2.Name = "FileLabel2";
            this.FileLabel2.TabIndex = 8;
            this.FileLabel2.Text = "系列2";
            // 
            // fileTextBox2
            // 
            this.fileTextBox2.Location = new System.Drawing.Point(60, 70);
            this.fileTextBox2.Name = "fileTextBox2";
            this.fileTextBox2.Size = new System.Drawing.Size(380, 19);
            this.fileTextBox2.TabIndex = 9;
            this.fileTextBox2.TextChanged += new System.EventHandler(this.FileTextBox_TextChanged);
            // 
            // FileButton2
            // 
            this.FileButton2.Location = new System.Drawing.Point(446, 68);
            this.FileButton2.Name = "FileButton2";
            this.FileButton2.Size = new System.Drawing.Size(75, 23);
            this.FileButton2.TabIndex = 10;
            this.FileButton2.Text = "参照...";
            this.FileButton2.UseVisualStyleBackColor = true;
            this.FileButton2.Click += new System.EventHandler(this.FileButton_Click);
            // 
            // OptionButton2
            // 
            this.OptionButton2.Location = new System.Drawing.Point(527, 68);
            this.OptionButton2.Name = "OptionButton2";
            this.OptionButton2.Size = new System.Drawing.Size(75, 23);
            this.OptionButton2.TabIndex = 11;
            this.OptionButton2.Text = "オプション...";
            this.OptionButton2.UseVisualStyleBackColor = true;
            this.OptionButton2.Click += new System.EventHandler(this.OptionButton_Click);
            // 
            // FileLabel3
            // 
            this.FileLabel3.AutoSize = true;
            this.FileLabel3.Location = new System.Drawing.Point(10, 98);
            this.FileLabel3.Name = "FileLabel3";
            this.FileLabel3.TabIndex = 12;
            this.FileLabel3.Text = "系列3";
            // 
            // fileTextBox3
            // 
            this.fileTextBox3.Location = new System.Drawing.Point(60, 95);
            this.fileTextBox3.Name = "fileTextBox3";
            this.fileTextBox3.Size = new System.Drawing.Size(380, 19);
            this.fileTextBox3.TabIndex = 13;
            this.fileTextBox3.TextChanged += new System.EventHandler(this.FileTextBox_TextChanged);
            // 
            // FileButton3
            // 
            this.FileButton3.Location = new System.Drawing.Point(446, 93);
            this.FileButton3.Name = "FileButton3";
            this.FileButton3.Size = new System.Drawing.Size(75, 23);
            this.FileButton3.TabIndex = 14;
            this.FileButton3.Text = "参照...";
            this.FileButton3.UseVisualStyleBackColor = true;
            this.FileButton3.Click += new System.EventHandler(this.FileButton_Click);
            // 
            // OptionButton3
            // 
            this.OptionButton3.Location = new System.Drawing.Point(527, 93);
            this.OptionButton3.Name = "OptionButton3";
            this.OptionButton3.Size = new System.Drawing.Size(75, 23);
            this.OptionButton3.TabIndex = 15;
            this.OptionButton3.Text = "オプション...";
            this.OptionButton3.UseVisualStyleBackColor = true;
            this.OptionButton3.Click += new System.EventHandler(this.OptionButton_Click);
            // 
            // FileLabel4
            // 
            this.FileLabel4.AutoSize = true;
            this.FileLabel4.Location = new System.Drawing.Point(10, 123);
            this.FileLabel4.Name = "FileLabel4";
            this.FileLabel4.TabIndex = 16;
            this.FileLabel4.Text = "系列4";
            // 
            // fileTextBox4
            // 
            this.fileTextBox4.Location = new System.Drawing.Point(60, 120);
            this.fileTextBox4.Name = "fileTextBox4";
            this.fileTextBox4.Size = new System.Drawing.Size(380, 19);
            this.fileTextBox4.TabIndex = 17;
            this.fileTextBox4.TextChanged += new System.EventHandler(this.FileTextBox_TextChanged);
            // 
            // FileButton4
            // 
            this.FileButton4.Location = new System.Drawing.Point(446, 118);
            this.FileButton4.Name = "FileButton4";
            this.FileButton4.Size = new System.Drawing.Size(75, 23);
            this.FileButton4.TabIndex = 18;
            this.FileButton4.Text = "参照...";
            this.FileButton4.UseVisualStyleBackColor = true;
            this.FileButton4.Click += new System.EventHandler(this.FileButton_Click);
            // 
            // OptionButton4
            // 
            this.OptionButton4.Location = new System.Drawing.Point(527, 118);
            this.OptionButton4.Name = "OptionButton4";
            this.OptionButton4.Size = new System.Drawing.Size(75, 23);
            this.OptionButton4.TabIndex = 19;
            this.OptionButton4.Text = "オプション...";
            this.OptionButton4.UseVisualStyleBackColor = true;
            this.OptionButton4.Click += new System.EventHandler(this.OptionButton_Click);
            // 
            // FileLabel5
            // 
            this.FileLabel5.AutoSize = true;
            this.FileLabel5.Location = new System.Drawing.Point(10, 148);
            this.FileLabel5.Name = "FileLabel5";
            this.FileLabel5.TabIndex = 20;
            this.FileLabel5.Text = "系列5";
            // 
            // fileTextBox5
            // 
            this.fileTextBox5.Location = new System.Drawing.Point(60, 145);
            this.fileTextBox5.Name = "fileTextBox5";
            this.fileTextBox5.Size = new System.Drawing.Size(380, 19);
            this.fileTextBox5.TabIndex = 21;
            this.fileTextBox5.TextChanged += new System.EventHandler(this.FileTextBox_TextChanged);
            // 
            // FileButton5
            // 
            this.FileButton5.Location = new System.Drawing.Point(446, 143);
            this.FileButton5.Name = "FileButton5";
            this.FileButton5.Size = new System.Drawing.Size(75, 23);
            this.FileButton5.TabIndex = 22;
            this.FileButton5.Text = "参照...";
            this.FileButton5.UseVisualStyleBackColor = true;
            this.FileButton5.Click += new System.EventHandler(this.FileButton_Click);
            // 
            // OptionButton5
            // 
            this.OptionButton5.Location = new System.Drawing.Point(527, 143);
            this.OptionButton5.Name = "OptionButton5";
            this.OptionButton5.Size = new System.Drawing.Size(75, 23);
            this.OptionButton5.TabIndex = 23;
            this.OptionButton5.Text = "オプション...";
            this.OptionButton5.UseVisualStyleBackColor = true;
            this.OptionButton5.Click += new System.EventHandler(this.OptionButton_Click);
            // 
            // PageGroupBox
            // 
            this.PageGroupBox.Controls.Add(this.PageWidthLabel);
            this.PageGroupBox.Controls.Add(this.PageWidthTextBox);
            this.PageGroupBox.Controls.Add(this.PageHeightLabel);
            this.PageGroupBox.Controls.Add(this.PageHeightTextBox);
            this.PageGroupBox.Controls.Add(this.CanvasColorLabel);
            this.PageGroupBox.Controls.Add(this.CanvasColorComboBox);
            this.PageGroupBox.Controls.Add(this.CanvasColorButton);
            this.PageGroupBox.Location = new System.Drawing.Point(12, 210);
            this.PageGroupBox.Name = "PageGroupBox";
            this.PageGroupBox.Size = new System.Drawing.Size(300, 75);
            this.PageGroupBox.TabIndex = 24;
            this.PageGroupBox.TabStop = false;
            this.PageGroupBox.Text = "ページ";
            // 
            // PageWidthLabel
            // 
            this.PageWidthLabel.AutoSize = true;
            this.PageWidthLabel.Location = new System.Drawing.Point(10, 20);
            this.PageWidthLabel.Name = "PageWidthLabel";
            this.PageWidthLabel.TabIndex = 25;
            this.PageWidthLabel.Text = "幅";
            // 
            // PageWidthTextBox
            // 
            this.PageWidthTextBox.Location = new System.Drawing.Point(60, 17);
            this.PageWidthTextBox.Name = "PageWidthTextBox";
            this.PageWidthTextBox.Size = new System.Drawing.Size(70, 19);
            this.PageWidthTextBox.TabIndex = 26;
            this.PageWidthTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // PageHeightLabel
            // 
            this.PageHeightLabel.AutoSize = true;
            this.PageHeightLabel.Location = new System.Drawing.Point(150, 20);
            this.PageHeightLabel.Name = "PageHeightLabel";
            this.PageHeightLabel.TabIndex = 27;
            this.PageHeightLabel.Text = "高さ";
            // 
            // PageHeightTextBox
            // 
            this.PageHeightTextBox.Location = new System.Drawing.Point(200, 17);
            this.PageHeightTextBox.Name = "PageHeightTextBox";
            this.PageHeightTextBox.Size = new System.Drawing.Size(70, 19);
            this.PageHeightTextBox.TabIndex = 28;
            this.PageHeightTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // CanvasColorLabel
            // 
            this.CanvasColorLabel.AutoSize = true;
            this.CanvasColorLabel.Location = new System.Drawing.Point(10, 47);
            this.CanvasColorLabel.Name = "CanvasColorLabel";
            this.CanvasColorLabel.TabIndex = 29;
            this.CanvasColorLabel.Text = "背景色";
            // 
            // CanvasColorComboBox
            // 
            this.CanvasColorComboBox.Location = new System.Drawing.Point(60, 44);
            this.CanvasColorComboBox.Name = "CanvasColorComboBox";
            this.CanvasColorComboBox.Size = new System.Drawing.Size(95, 20);
            this.CanvasColorComboBox.TabIndex = 30;
            this.CanvasColorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CanvasColorComboBox.FormattingEnabled = true;
            this.CanvasColorComboBox.SelectedIndexChanged += new System.EventHandler(this.CanvasColorComboBox_SelectedIndexChanged);
            // 
            // CanvasColorButton
            // 
            this.CanvasColorButton.Location = new System.Drawing.Point(160, 43);
            this.CanvasColorButton.Name = "CanvasColorButton";
            this.CanvasColorButton.Size = new System.Drawing.Size(23, 20);
            this.CanvasColorButton.TabIndex = 31;
            this.CanvasColorButton.Text = "";
            this.CanvasColorButton.UseVisualStyleBackColor = true;
            this.CanvasColorButton.Click += new System.EventHandler(this.CanvasColorButton_Click);
            // 
            // GraphAreaGroupBox
            // 
            this.GraphAreaGroupBox.Controls.Add(this.GraphWidthLabel);
            this.GraphAreaGroupBox.Controls.Add(this.GraphWidthTextBox);
            this.GraphAreaGroupBox.Controls.Add(this.GraphHeightLabel);
            this.GraphAreaGroupBox.Controls.Add(this.GraphHeightTextBox);
            this.GraphAreaGroupBox.Controls.Add(this.GraphWidthOffsetLabel);
            this.GraphAreaGroupBox.Controls.Add(this.GraphWidthOffsetTextBox);
            this.GraphAreaGroupBox.Controls.Add(this.GraphHeightOffsetLabel);
            this.GraphAreaGroupBox.Controls.Add(this.GraphHeightOffsetTextBox);
            this.GraphAreaGroupBox.Location = new System.Drawing.Point(12, 290);
            this.GraphAreaGroupBox.Name = "GraphAreaGroupBox";
            this.GraphAreaGroupBox.Size = new System.Drawing.Size(300, 75);
            this.GraphAreaGroupBox.TabIndex = 32;
            this.GraphAreaGroupBox.TabStop = false;
            this.GraphAreaGroupBox.Text = "グラフ領域";
            // 
            // GraphWidthLabel
            // 
            this.GraphWidthLabel.AutoSize = true;
            this.GraphWidthLabel.Location = new System.Drawing.Point(10, 20);
            this.GraphWidthLabel.Name = "GraphWidthLabel";
            this.GraphWidthLabel.TabIndex = 33;
            this.GraphWidthLabel.Text = "幅";
            // 
            // GraphWidthTextBox
            // 
            this.GraphWidthTextBox.Location = new System.Drawing.Point(60, 17);
            this.GraphWidthTextBox.Name = "GraphWidthTextBox";
            this.GraphWidthTextBox.Size = new System.Drawing.Size(70, 19);
            this.GraphWidthTextBox.TabIndex = 34;
            this.GraphWidthTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // GraphHeightLabel
            // 
            this.GraphHeightLabel.AutoSize = true;
            this.GraphHeightLabel.Location = new System.Drawing.Point(150, 20);
            this.GraphHeightLabel.Name = "GraphHeightLabel";
            this.GraphHeightLabel.TabIndex = 35;
            this.GraphHeightLabel.Text = "高さ";
            // 
            // GraphHeightTextBox
            // 
            this.GraphHeightTextBox.Location = new System.Drawing.Point(200, 17);
            this.GraphHeightTextBox.Name = "GraphHeightTextBox";
            this.GraphHeightTextBox.Size = new System.Drawing.Size(70, 19);
            this.GraphHeightTextBox.TabIndex = 36;
            this.GraphHeightTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // GraphWidthOffsetLabel
            // 
            this.GraphWidthOffsetLabel.AutoSize = true;
            this.GraphWidthOffsetLabel.Location = new System.Drawing.Point(10, 47);
            this.GraphWidthOffsetLabel.Name = "GraphWidthOffsetLabel";
            this.GraphWidthOffsetLabel.TabIndex = 37;
            this.GraphWidthOffsetLabel.Text = "左余白";
            // 
            // GraphWidthOffsetTextBox
            // 
            this.GraphWidthOffsetTextBox.Location = new System.Drawing.Point(60, 44);
            this.GraphWidthOffsetTextBox.Name = "GraphWidthOffsetTextBox";
            this.GraphWidthOffsetTextBox.Size = new System.Drawing.Size(70, 19);
            this.GraphWidthOffsetTextBox.TabIndex = 38;
            this.GraphWidthOffsetTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // GraphHeightOffsetLabel
            // 
            this.GraphHeightOffsetLabel.AutoSize = true;
            this.GraphHeightOffsetLabel.Location = new System.Drawing.Point(150, 47);
            this.GraphHeightOffsetLabel.Name = "GraphHeightOffsetLabel";
            this.GraphHeightOffsetLabel.TabIndex = 39;
            this.GraphHeightOffsetLabel.Text = "上余白";
            // 
            // GraphHeightOffsetTextBox
            // 
            this.GraphHeightOffsetTextBox.Location = new System.Drawing.Point(200, 44);
            this.GraphHeightOffsetTextBox.Name = "GraphHeightOffsetTextBox";
            this.GraphHeightOffsetTextBox.Size = new System.Drawing.Size(70, 19);
            this.GraphHeightOffsetTextBox.TabIndex = 40;
            this.GraphHeightOffsetTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // TitleGroupBox
            // 
            this.TitleGroupBox.Controls.Add(this.TitleLabel);
            this.TitleGroupBox.Controls.Add(this.TitleTextBox);
            this.TitleGroupBox.Controls.Add(this.TitleFontSizeLabel);
            this.TitleGroupBox.Controls.Add(this.TitleFontSizeTextBox);
            this.TitleGroupBox.Controls.Add(this.TitleFontColorLabel);
            this.TitleGroupBox.Controls.Add(this.TitleFontColorComboBox);
            this.TitleGroupBox.Controls.Add(this.TitleFontColorButton);
            this.TitleGroupBox.Controls.Add(this.TitleLeftLabel);
            this.TitleGroupBox.Controls.Add(this.TitleLeftTextBox);
            this.TitleGroupBox.Controls.Add(this.TitleTopLabel);
            this.TitleGroupBox.Controls.Add(this.TitleTopTextBox);
            this.TitleGroupBox.Location = new System.Drawing.Point(12, 370);
            this.TitleGroupBox.Name = "TitleGroupBox";
            this.TitleGroupBox.Size = new System.Drawing.Size(300, 100);
            this.TitleGroupBox.TabIndex = 41;
            this.TitleGroupBox.TabStop = false;
            this.TitleGroupBox.Text = "タイトル";
            // 
            // TitleLabel
            // 
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.Location = new System.Drawing.Point(10, 20);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.TabIndex = 42;
            this.TitleLabel.Text = "タイトル";
            // 
            // TitleTextBox
            // 
            this.TitleTextBox.Location = new System.Drawing.Point(60, 17);
            this.TitleTextBox.Name = "TitleTextBox";
            this.TitleTextBox.Size = new System.Drawing.Size(225, 19);
            this.TitleTextBox.TabIndex = 43;
            // 
            // TitleFontSizeLabel
            // 
            this.TitleFontSizeLabel.AutoSize = true;
            this.TitleFontSizeLabel.Location = new System.Drawing.Point(10, 47);
            this.TitleFontSizeLabel.Name = "TitleFontSizeLabel";
            this.TitleFontSizeLabel.TabIndex = 44;
            this.TitleFontSizeLabel.Text = "サイズ";
            // 
            // TitleFontSizeTextBox
            // 
            this.TitleFontSizeTextBox.Location = new System.Drawing.Point(60, 44);
            this.TitleFontSizeTextBox.Name = "TitleFontSizeTextBox";
            this.TitleFontSizeTextBox.Size = new System.Drawing.Size(70, 19);
            this.TitleFontSizeTextBox.TabIndex = 45;
            this.TitleFontSizeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // TitleFontColorLabel
            // 
            this.TitleFontColorLabel.AutoSize = true;
            this.TitleFontColorLabel.Location = new System.Drawing.Point(150, 47);
            this.TitleFontColorLabel.Name = "TitleFontColorLabel";
            this.TitleFontColorLabel.TabIndex = 46;
            this.TitleFontColorLabel.Text = "色";
            // 
            // TitleFontColorComboBox
            // 
            this.TitleFontColorComboBox.Location = new System.Drawing.Point(170, 44);
            this.TitleFontColorComboBox.Name = "TitleFontColorComboBox";
            this.TitleFontColorComboBox.Size = new System.Drawing.Size(85, 20);
            this.TitleFontColorComboBox.TabIndex = 47;
            this.TitleFontColorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TitleFontColorComboBox.FormattingEnabled = true;
            this.TitleFontColorComboBox.SelectedIndexChanged += new System.EventHandler(this.TitleFontColorComboBox_SelectedIndexChanged);
            // 
            // TitleFontColorButton
            // 
            this.TitleFontColorButton.Location = new System.Drawing.Point(262, 43);
            this.TitleFontColorButton.Name = "TitleFontColorButton";
            this.TitleFontColorButton.Size = new System.Drawing.Size(23, 20);
            this.TitleFontColorButton.TabIndex = 48;
            this.TitleFontColorButton.Text = "";
            this.TitleFontColorButton.UseVisualStyleBackColor = true;
            this.TitleFontColorButton.Click += new System.EventHandler(this.TitleFontColorButton_Click);
            // 
            // TitleLeftLabel
            // 
            this.TitleLeftLabel.AutoSize = true;
            this.TitleLeftLabel.Location = new System.Drawing.Point(10, 74);
            this.TitleLeftLabel.Name = "TitleLeftLabel";
            this.TitleLeftLabel.TabIndex = 49;
            this.TitleLeftLabel.Text = "位置 左";
            // 
            // TitleLeftTextBox
            // 
            this.TitleLeftTextBox.Location = new System.Drawing.Point(60, 71);
            this.TitleLeftTextBox.Name = "TitleLeftTextBox";
            this.TitleLeftTextBox.Size = new System.Drawing.Size(70, 19);
            this.TitleLeftTextBox.TabIndex = 50;
            this.TitleLeftTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // TitleTopLabel
            // 
            this.TitleTopLabel.AutoSize = true;
            this.TitleTopLabel.Location = new System.Drawing.Point(150, 74);
            this.TitleTopLabel.Name = "TitleTopLabel";
            this.TitleTopLabel.TabIndex = 51;
            this.TitleTopLabel.Text = "上";
            // 
            // TitleTopTextBox
            // 
            this.TitleTopTextBox.Location = new System.Drawing.Point(200, 71);
            this.TitleTopTextBox.Name = "TitleTopTextBox";
            this.TitleTopTextBox.Size = new System.Drawing.Size(70, 19);
            this.TitleTopTextBox.TabIndex = 52;
            this.TitleTopTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // GraphTypeGroupBox
            // 
            this.GraphTypeGroupBox.Controls.Add(this.GraphTypeLabel);
            this.GraphTypeGroupBox.Controls.Add(this.graphComboBox);
            this.GraphTypeGroupBox.Controls.Add(this.QuadrantLabel);
            this.GraphTypeGroupBox.Controls.Add(this.quadrantComboBox);
            this.GraphTypeGroupBox.Controls.Add(this.BarTypeLabel);
            this.GraphTypeGroupBox.Controls.Add(this.barTypeComboBox);
            this.GraphTypeGroupBox.Controls.Add(this.BarWidthLabel);
            this.GraphTypeGroupBox.Controls.Add(this.BarWidthTextBox);
            this.GraphTypeGroupBox.Location = new System.Drawing.Point(328, 210);
            this.GraphTypeGroupBox.Name = "GraphTypeGroupBox";
            this.GraphTypeGroupBox.Size = new System.Drawing.Size(300, 100);
            this.GraphTypeGroupBox.TabIndex = 53;
            this.GraphTypeGroupBox.TabStop = false;
            this.GraphTypeGroupBox.Text = "グラフの種類";
            // 
            // GraphTypeLabel
            // 
            this.GraphTypeLabel.AutoSize = true;
            this.GraphTypeLabel.Location = new System.Drawing.Point(10, 20);
            this.GraphTypeLabel.Name = "GraphTypeLabel";
            this.GraphTypeLabel.TabIndex = 54;
            this.GraphTypeLabel.Text = "種類";
            // 
            // graphComboBox
            // 
            this.graphComboBox.Location = new System.Drawing.Point(80, 17);
            this.graphComboBox.Name = "graphComboBox";
            this.graphComboBox.Size = new System.Drawing.Size(120, 20);
            this.graphComboBox.TabIndex = 55;
            this.graphComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.graphComboBox.FormattingEnabled = true;
            this.graphComboBox.Items.AddRange(new object[] {
            "折れ線グラフ",
            "棒グラフ"});
            // 
            // QuadrantLabel
            // 
            this.QuadrantLabel.AutoSize = true;
            this.QuadrantLabel.Location = new System.Drawing.Point(10, 47);
            this.QuadrantLabel.Name = "QuadrantLabel";
            this.QuadrantLabel.TabIndex = 56;
            this.QuadrantLabel.Text = "象限";
            // 
            // quadrantComboBox
            // 
            this.quadrantComboBox.Location = new System.Drawing.Point(80, 44);
            this.quadrantComboBox.Name = "quadrantComboBox";
            this.quadrantComboBox.Size = new System.Drawing.Size(120, 20);
            this.quadrantComboBox.TabIndex = 57;
            this.quadrantComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.quadrantComboBox.FormattingEnabled = true;
            this.quadrantComboBox.Items.AddRange(new object[] {
            "全象限",
            "第1象限",
            "第2象限",
            "第3象限",
            "第4象限",
            "第1・2象限",
            "第2・3象限",
            "第3・4象限",
            "第1・4象限"});
            // 
            // BarTypeLabel
            // 
            this.BarTypeLabel.AutoSize = true;
            this.BarTypeLabel.Location = new System.Drawing.Point(10, 74);
            this.BarTypeLabel.Name = "BarTypeLabel";
            this.BarTypeLabel.TabIndex = 58;
            this.BarTypeLabel.Text = "棒の向き";
            // 
            // barTypeComboBox
            // 
            this.barTypeComboBox.Location = new System.Drawing.Point(80, 71);
            this.barTypeComboBox.Name = "barTypeComboBox";
            this.barTypeComboBox.Size = new System.Drawing.Size(80, 20);
            this.barTypeComboBox.TabIndex = 59;
            this.barTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.barTypeComboBox.FormattingEnabled = true;
            this.barTypeComboBox.Items.AddRange(new object[] {
            "縦棒",
            "横棒"});
            // 
            // BarWidthLabel
            // 
            this.BarWidthLabel.AutoSize = true;
            this.BarWidthLabel.Location = new System.Drawing.Point(170, 74);
            this.BarWidthLabel.Name = "BarWidthLabel";
            this.BarWidthLabel.TabIndex = 60;
            this.BarWidthLabel.Text = "棒の幅";
            // 
            // BarWidthTextBox
            // 
            this.BarWidthTextBox.Location = new System.Drawing.Point(220, 71);
            this.BarWidthTextBox.Name = "BarWidthTextBox";
            this.BarWidthTextBox.Size = new System.Drawing.Size(60, 19);
            this.BarWidthTextBox.TabIndex = 61;
            this.BarWidthTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // AnimationGroupBox
            // 
            this.AnimationGroupBox.Controls.Add(this.DynamicCheckBox);
            this.AnimationGroupBox.Controls.Add(this.DynamicSmoothCheckBox);
            this.AnimationGroupBox.Controls.Add(this.DynamicIntervalLabel);
            this.AnimationGroupBox.Controls.Add(this.DynamicIntervalTextBox);
            this.AnimationGroupBox.Controls.Add(this.DynamicWaitLabel);
            this.AnimationGroupBox.Controls.Add(this.DynamicWaitTextBox);
            this.AnimationGroupBox.Controls.Add(this.DynamicBeginWaitLabel);
            this.AnimationGroupBox.Controls.Add(this.DynamicBeginWaitTextBox);
            this.AnimationGroupBox.Controls.Add(this.DynamicCloseWaitLabel);
            this.AnimationGroupBox.Controls.Add(this.DynamicCloseWaitTextBox);
            this.AnimationGroupBox.Location = new System.Drawing.Point(328, 315);
            this.AnimationGroupBox.Name = "AnimationGroupBox";
            this.AnimationGroupBox.Size = new System.Drawing.Size(300, 155);
            this.AnimationGroupBox.TabIndex = 62;
            this.AnimationGroupBox.TabStop = false;
            this.AnimationGroupBox.Text = "アニメーション";
            // 
            // DynamicCheckBox
            // 
            this.DynamicCheckBox.AutoSize = true;
            this.DynamicCheckBox.Location = new System.Drawing.Point(10, 18);
            this.DynamicCheckBox.Name = "DynamicCheckBox";
            this.DynamicCheckBox.TabIndex = 63;
            this.DynamicCheckBox.Text = "アニメーション表示";
            this.DynamicCheckBox.UseVisualStyleBackColor = true;
            this.DynamicCheckBox.CheckedChanged += new System.EventHandler(this.DynamicCheckBox_CheckedChanged);
            // 
            // DynamicSmoothCheckBox
            // 
            this.DynamicSmoothCheckBox.AutoSize = true;
            this.DynamicSmoothCheckBox.Location = new System.Drawing.Point(150, 18);
            this.DynamicSmoothCheckBox.Name = "DynamicSmoothCheckBox";
            this.DynamicSmoothCheckBox.TabIndex = 64;
            this.DynamicSmoothCheckBox.Text = "滑らかに表示";
            this.DynamicSmoothCheckBox.UseVisualStyleBackColor = true;
            // 
            // DynamicIntervalLabel
            // 
            this.DynamicIntervalLabel.AutoSize = true;
            this.DynamicIntervalLabel.Location = new System.Drawing.Point(10, 47);
            this.DynamicIntervalLabel.Name = "DynamicIntervalLabel";
            this.DynamicIntervalLabel.TabIndex = 65;
            this.DynamicIntervalLabel.Text = "移動時間(秒)";
            // 
            // DynamicIntervalTextBox
            // 
            this.DynamicIntervalTextBox.Location = new System.Drawing.Point(120, 44);
            this.DynamicIntervalTextBox.Name = "DynamicIntervalTextBox";
            this.DynamicIntervalTextBox.Size = new System.Drawing.Size(60, 19);
            this.DynamicIntervalTextBox.TabIndex = 66;
            this.DynamicIntervalTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // DynamicWaitLabel
            // 
            this.DynamicWaitLabel.AutoSize = true;
            this.DynamicWaitLabel.Location = new System.Drawing.Point(10, 74);
            this.DynamicWaitLabel.Name = "DynamicWaitLabel";
            this.DynamicWaitLabel.TabIndex = 67;
            this.DynamicWaitLabel.Text = "停止時間(秒)";
            // 
            // DynamicWaitTextBox
            // 
            this.DynamicWaitTextBox.Location = new System.Drawing.Point(120, 71);
            this.DynamicWaitTextBox.Name = "DynamicWaitTextBox";
            this.DynamicWaitTextBox.Size = new System.Drawing.Size(60, 19);
            this.DynamicWaitTextBox.TabIndex = 68;
            this.DynamicWaitTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // DynamicBeginWaitLabel
            // 
            this.DynamicBeginWaitLabel.AutoSize = true;
            this.DynamicBeginWaitLabel.Location = new System.Drawing.Point(10, 101);
            this.DynamicBeginWaitLabel.Name = "DynamicBeginWaitLabel";
            this.DynamicBeginWaitLabel.TabIndex = 69;
            this.DynamicBeginWaitLabel.Text = "開始前の待ち(秒)";
            // 
            // DynamicBeginWaitTextBox
            // 
            this.DynamicBeginWaitTextBox.Location = new System.Drawing.Point(120, 98);
            this.DynamicBeginWaitTextBox.Name = "DynamicBeginWaitTextBox";
            this.DynamicBeginWaitTextBox.Size = new System.Drawing.Size(60, 19);
            this.DynamicBeginWaitTextBox.TabIndex = 70;
            this.DynamicBeginWaitTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // DynamicCloseWaitLabel
            // 
            this.DynamicCloseWaitLabel.AutoSize = true;
            this.DynamicCloseWaitLabel.Location = new System.Drawing.Point(10, 128);
            this.DynamicCloseWaitLabel.Name = "DynamicCloseWaitLabel";
            this.DynamicCloseWaitLabel.TabIndex = 71;
            this.DynamicCloseWaitLabel.Text = "終了前の待ち(秒)";
            // 
            // DynamicCloseWaitTextBox
            // 
            this.DynamicCloseWaitTextBox.Location = new System.Drawing.Point(120, 125);
            this.DynamicCloseWaitTextBox.Name = "DynamicCloseWaitTextBox";
            this.DynamicCloseWaitTextBox.Size = new System.Drawing.Size(60, 19);
            this.DynamicCloseWaitTextBox.TabIndex = 72;
            this.DynamicCloseWaitTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // XAxisGroupBox
            // 
            this.XAxisGroupBox.Controls.Add(this.XTitleLabel);
            this.XAxisGroupBox.Controls.Add(this.XTitleTextBox);
            this.XAxisGroupBox.Controls.Add(this.XAxisButton);
            this.XAxisGroupBox.Controls.Add(this.XMaxValLabel);
            this.XAxisGroupBox.Controls.Add(this.XMaxValTextBox);
            this.XAxisGroupBox.Controls.Add(this.XMinValLabel);
            this.XAxisGroupBox.Controls.Add(this.XMinValTextBox);
            this.XAxisGroupBox.Controls.Add(this.XTicsLabel);
            this.XAxisGroupBox.Controls.Add(this.XTicsTextBox);
            this.XAxisGroupBox.Controls.Add(this.XmTicsLabel);
            this.XAxisGroupBox.Controls.Add(this.XmTicsTextBox);
            this.XAxisGroupBox.Location = new System.Drawing.Point(12, 475);
            this.XAxisGroupBox.Name = "XAxisGroupBox";
            this.XAxisGroupBox.Size = new System.Drawing.Size(300, 100);
            this.XAxisGroupBox.TabIndex = 73;
            this.XAxisGroupBox.TabStop = false;
            this.XAxisGroupBox.Text = "X軸";
            // 
            // XTitleLabel
            // 
            this.XTitleLabel.AutoSize = true;
            this.XTitleLabel.Location = new System.Drawing.Point(10, 20);
            this.XTitleLabel.Name = "XTitleLabel";
            this.XTitleLabel.TabIndex = 74;
            this.XTitleLabel.Text = "タイトル";
            // 
            // XTitleTextBox
            // 
            this.XTitleTextBox.Location = new System.Drawing.Point(60, 17);
            this.XTitleTextBox.Name = "XTitleTextBox";
            this.XTitleTextBox.Size = new System.Drawing.Size(140, 19);
            this.XTitleTextBox.TabIndex = 75;
            // 
            // XAxisButton
            // 
            this.XAxisButton.Location = new System.Drawing.Point(210, 15);
            this.XAxisButton.Name = "XAxisButton";
            this.XAxisButton.Size = new System.Drawing.Size(80, 23);
            this.XAxisButton.TabIndex = 76;
            this.XAxisButton.Text = "詳細設定...";
            this.XAxisButton.UseVisualStyleBackColor = true;
            this.XAxisButton.Click += new System.EventHandler(this.XAxisButton_Click);
            // 
            // XMaxValLabel
            // 
            this.XMaxValLabel.AutoSize = true;
            this.XMaxValLabel.Location = new System.Drawing.Point(10, 47);
            this.XMaxValLabel.Name = "XMaxValLabel";
            this.XMaxValLabel.TabIndex = 77;
            this.XMaxValLabel.Text = "最大値";
            // 
            // XMaxValTextBox
            // 
            this.XMaxValTextBox.Location = new System.Drawing.Point(60, 44);
            this.XMaxValTextBox.Name = "XMaxValTextBox";
            this.XMaxValTextBox.Size = new System.Drawing.Size(70, 19);
            this.XMaxValTextBox.TabIndex = 78;
            this.XMaxValTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // XMinValLabel
            // 
            this.XMinValLabel.AutoSize = true;
            this.XMinValLabel.Location = new System.Drawing.Point(150, 47);
            this.XMinValLabel.Name = "XMinValLabel";
            this.XMinValLabel.TabIndex = 79;
            this.XMinValLabel.Text = "最小値";
            // 
            // XMinValTextBox
            // 
            this.XMinValTextBox.Location = new System.Drawing.Point(200, 44);
            this.XMinValTextBox.Name = "XMinValTextBox";
            this.XMinValTextBox.Size = new System.Drawing.Size(70, 19);
            this.XMinValTextBox.TabIndex = 80;
            this.XMinValTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // XTicsLabel
            // 
            this.XTicsLabel.AutoSize = true;
            this.XTicsLabel.Location = new System.Drawing.Point(10, 74);
            this.XTicsLabel.Name = "XTicsLabel";
            this.XTicsLabel.TabIndex = 81;
            this.XTicsLabel.Text = "きざみ値";
            // 
            // XTicsTextBox
            // 
            this.XTicsTextBox.Location = new System.Drawing.Point(60, 71);
            this.XTicsTextBox.Name = "XTicsTextBox";
            this.XTicsTextBox.Size = new System.Drawing.Size(70, 19);
            this.XTicsTextBox.TabIndex = 82;
            this.XTicsTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // XmTicsLabel
            // 
            this.XmTicsLabel.AutoSize = true;
            this.XmTicsLabel.Location = new System.Drawing.Point(150, 74);
            this.XmTicsLabel.Name = "XmTicsLabel";
            this.XmTicsLabel.TabIndex = 83;
            this.XmTicsLabel.Text = "補助目盛";
            // 
            // XmTicsTextBox
            // 
            this.XmTicsTextBox.Location = new System.Drawing.Point(200, 71);
            this.XmTicsTextBox.Name = "XmTicsTextBox";
            this.XmTicsTextBox.Size = new System.Drawing.Size(70, 19);
            this.XmTicsTextBox.TabIndex = 84;
            this.XmTicsTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressInt);
            // 
            // YAxisGroupBox
            // 
            this.YAxisGroupBox.Controls.Add(this.YTitleLabel);
            this.YAxisGroupBox.Controls.Add(this.YTitleTextBox);
            this.YAxisGroupBox.Controls.Add(this.YAxisButton);
            this.YAxisGroupBox.Controls.Add(this.YMaxValLabel);
            this.YAxisGroupBox.Controls.Add(this.YMaxValTextBox);
            this.YAxisGroupBox.Controls.Add(this.YMinValLabel);
            this.YAxisGroupBox.Controls.Add(this.YMinValTextBox);
            this.YAxisGroupBox.Controls.Add(this.YTicsLabel);
            this.YAxisGroupBox.Controls.Add(this.YTicsTextBox);
            this.YAxisGroupBox.Controls.Add(this.YmTicsLabel);
            this.YAxisGroupBox.Controls.Add(this.YmTicsTextBox);
            this.YAxisGroupBox.Location = new System.Drawing.Point(328, 475);
            this.YAxisGroupBox.Name = "YAxisGroupBox";
            this.YAxisGroupBox.Size = new System.Drawing.Size(300, 100);
            this.YAxisGroupBox.TabIndex = 85;
            this.YAxisGroupBox.TabStop = false;
            this.YAxisGroupBox.Text = "Y軸";
            // 
            // YTitleLabel
            // 
            this.YTitleLabel.AutoSize = true;
            this.YTitleLabel.Location = new System.Drawing.Point(10, 20);
            this.YTitleLabel.Name = "YTitleLabel";
            this.YTitleLabel.TabIndex = 86;
            this.YTitleLabel.Text = "タイトル";
            // 
            // YTitleTextBox
            // 
            this.YTitleTextBox.Location = new System.Drawing.Point(60, 17);
            this.YTitleTextBox.Name = "YTitleTextBox";
            this.YTitleTextBox.Size = new System.Drawing.Size(140, 19);
            this.YTitleTextBox.TabIndex = 87;
            // 
            // YAxisButton
            // 
            this.YAxisButton.Location = new System.Drawing.Point(210, 15);
            this.YAxisButton.Name = "YAxisButton";
            this.YAxisButton.Size = new System.Drawing.Size(80, 23);
            this.YAxisButton.TabIndex = 88;
            this.YAxisButton.Text = "詳細設定...";
            this.YAxisButton.UseVisualStyleBackColor = true;
            this.YAxisButton.Click += new System.EventHandler(this.YAxisButton_Click);
            // 
            // YMaxValLabel
            // 
            this.YMaxValLabel.AutoSize = true;
            this.YMaxValLabel.Location = new System.Drawing.Point(10, 47);
            this.YMaxValLabel.Name = "YMaxValLabel";
            this.YMaxValLabel.TabIndex = 89;
            this.YMaxValLabel.Text = "最大値";
            // 
            // YMaxValTextBox
            // 
            this.YMaxValTextBox.Location = new System.Drawing.Point(60, 44);
            this.YMaxValTextBox.Name = "YMaxValTextBox";
            this.YMaxValTextBox.Size = new System.Drawing.Size(70, 19);
            this.YMaxValTextBox.TabIndex = 90;
            this.YMaxValTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // YMinValLabel
            // 
            this.YMinValLabel.AutoSize = true;
            this.YMinValLabel.Location = new System.Drawing.Point(150, 47);
            this.YMinValLabel.Name = "YMinValLabel";
            this.YMinValLabel.TabIndex = 91;
            this.YMinValLabel.Text = "最小値";
            // 
            // YMinValTextBox
            // 
            this.YMinValTextBox.Location = new System.Drawing.Point(200, 44);
            this.YMinValTextBox.Name = "YMinValTextBox";
            this.YMinValTextBox.Size = new System.Drawing.Size(70, 19);
            this.YMinValTextBox.TabIndex = 92;
            this.YMinValTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // YTicsLabel
            // 
            this.YTicsLabel.AutoSize = true;
            this.YTicsLabel.Location = new System.Drawing.Point(10, 74);
            this.YTicsLabel.Name = "YTicsLabel";
            this.YTicsLabel.TabIndex = 93;
            this.YTicsLabel.Text = "きざみ値";
            // 
            // YTicsTextBox
            // 
            this.YTicsTextBox.Location = new System.Drawing.Point(60, 71);
            this.YTicsTextBox.Name = "YTicsTextBox";
            this.YTicsTextBox.Size = new System.Drawing.Size(70, 19);
            this.YTicsTextBox.TabIndex = 94;
            this.YTicsTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // YmTicsLabel
            // 
            this.YmTicsLabel.AutoSize = true;
            this.YmTicsLabel.Location = new System.Drawing.Point(150, 74);
            this.YmTicsLabel.Name = "YmTicsLabel";
            this.YmTicsLabel.TabIndex = 95;
            this.YmTicsLabel.Text = "補助目盛";
            // 
            // YmTicsTextBox
            // 
            this.YmTicsTextBox.Location = new System.Drawing.Point(200, 71);
            this.YmTicsTextBox.Name = "YmTicsTextBox";
            this.YmTicsTextBox.Size = new System.Drawing.Size(70, 19);
            this.YmTicsTextBox.TabIndex = 96;
            this.YmTicsTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressInt);
            // 
            // CreateButton
            // 
            this.CreateButton.Location = new System.Drawing.Point(553, 585);
            this.CreateButton.Name = "CreateButton";
            this.CreateButton.Size = new System.Drawing.Size(75, 23);
            this.CreateButton.TabIndex = 97;
            this.CreateButton.Text = "作成";
            this.CreateButton.UseVisualStyleBackColor = true;
            this.CreateButton.Click += new System.EventHandler(this.CreateButton_Click);
            // 
            // SetGraphForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 620);
            this.Controls.Add(this.CreateButton);
            this.Controls.Add(this.YAxisGroupBox);
            this.Controls.Add(this.XAxisGroupBox);
            this.Controls.Add(this.AnimationGroupBox);
            this.Controls.Add(this.GraphTypeGroupBox);
            this.Controls.Add(this.TitleGroupBox);
            this.Controls.Add(this.GraphAreaGroupBox);
            this.Controls.Add(this.PageGroupBox);
            this.Controls.Add(this.DataFileGroupBox);
            this.Controls.Add(this.MainMenuStrip1);
            this.MainMenuStrip = this.MainMenuStrip1;
            this.Name = "SetGraphForm";
            this.Text = "GWSiL";
            this.MainMenuStrip1.ResumeLayout(false);
            this.MainMenuStrip1.PerformLayout();
            this.DataFileGroupBox.ResumeLayout(false);
            this.DataFileGroupBox.PerformLayout();
            this.PageGroupBox.ResumeLayout(false);
            this.PageGroupBox.PerformLayout();
            this.GraphAreaGroupBox.ResumeLayout(false);
            this.GraphAreaGroupBox.PerformLayout();
            this.TitleGroupBox.ResumeLayout(false);
            this.TitleGroupBox.PerformLayout();
            this.GraphTypeGroupBox.ResumeLayout(false);
            this.GraphTypeGroupBox.PerformLayout();
            this.AnimationGroupBox.ResumeLayout(false);
            this.AnimationGroupBox.PerformLayout();
            this.XAxisGroupBox.ResumeLayout(false);
            this.XAxisGroupBox.PerformLayout();
            this.YAxisGroupBox.ResumeLayout(false);
            this.YAxisGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
