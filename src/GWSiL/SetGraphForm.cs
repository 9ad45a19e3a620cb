/*
 * Edits chart settings held in dataCl, saves and loads them as XML with XmlSerializer, and turns
 * them plus the named CSV data files into an HTML page that embeds the chart's XAML. dataCl is the
 * state everything shares: text boxes and the option dialogs write into it, DataFormClass moves
 * values between it and the controls, and DataProcClass copies and saves it. Creating a page runs
 * CheckAndFormToData, then readDataFile for each named file, then GraphWeaver to build the XAML
 * document, then htmlText to wrap it, and writes the result without a byte order mark. Colour
 * buttons and combos stay in step through a ColorClass whose Color_enable flag is switched off
 * around programmatic changes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using Sakura.GW;
using Sakura.GW.AbstractLayer;
using GWPoint = Sakura.GW.Lib.Point;

namespace GWSiL
{
    /// <summary>
    /// Main window: up to five data files, the chart settings, the settings file and the HTML page
    /// of the chart.
    /// </summary>
    public partial class SetGraphForm : Form
    {
        /// <summary>
        /// Keeps the colour combos and buttons in step; its Color_enable flag stops their handlers
        /// from driving each other.
        /// </summary>
        public ColorClass ColorCl = new ColorClass();
        /// <summary>
        /// The series (1 to 5) whose bar or point dialog is open; the dialogs read it on load.
        /// </summary>
        public int serNo = 1;
        /// <summary>
        /// The settings on screen.
        /// </summary>
        public DataClass dataCl = new DataClass();

        /// <summary>
        /// Stamped into every DataClass this form starts or reads, in newData and OpenFile.
        /// </summary>
        private const string Fname = "GWSiL";
        /// <summary>
        /// Used both as the id of the script block that holds the XAML and in the plugin's source
        /// parameter "#" + id, so the two stay matched.
        /// </summary>
        private const string XAML_ID = "GWSiLXaml";
        /// <summary>
        /// The selectedFileName a fresh DataClass starts with; Save compares against it to tell a
        /// setting that has never been saved or opened and must be given a name.
        /// </summary>
        private readonly string newFileName = new DataClass().selectedFileName;
        private DataFormClass DataFormCl = new DataFormClass();
        private DataProcClass DataProcCl = new DataProcClass();
        private MessClass MessCl = new MessClass();
        /// <summary>
        /// These three arrays share one order, index 0 to 4 per series, so shared handlers can find
        /// the series from the sender's position.
        /// </summary>
        private TextBox[] fileTextBoxes;
        private Button[] fileButtons;
        private Button[] optionButtons;

        public SetGraphForm()
        {
            InitializeComponent();
            // The order here is what maps controls to series: fileTextBox3, FileButton3 and
            // OptionButton3 all resolve to index 2.
            fileTextBoxes = new TextBox[] { fileTextBox, fileTextBox2, fileTextBox3, fileTextBox4, fileTextBox5 };
            fileButtons = new Button[] { FileButton1, FileButton2, FileButton3, FileButton4, FileButton5 };
            optionButtons = new Button[] { OptionButton1, OptionButton2, OptionButton3, OptionButton4, OptionButton5 };
            // Only the main form's two colour combos are filled here; each dialog fills its own
            // when it is opened.
            ColorCl.ColorComboBoxSet(TitleFontColorComboBox);
            ColorCl.ColorComboBoxSet(CanvasColorComboBox);
            // Runs after the arrays are built, so a text box change raised while the defaults are
            // shown can already be mapped to its series.
            newData();
        }

        //新規作成: 初期値に戻す
        private void newData()
        {
            // The old settings object is replaced, not reset, and the form then shows the new
            // defaults through initialValSet.
            dataCl = new DataClass();
            dataCl.Fname = Fname;
            DataFormCl.initialValSet(this, dataCl);
        }

        #region ファイルメニュー
        private void NewMenuItem_Click(object sender, EventArgs e)
        {
            newData();
        }

        private void OpenMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "設定ファイル (*.xml)|*.xml|すべてのファイル (*.*)|*.*";
            if (dlg.ShowDialog(this) == DialogResult.OK) OpenFile(dlg.FileName);
        }

        /// <summary>
        /// Reads a settings file into the form; "[TARGETPATH]" in its data names becomes the
        /// file's folder. What Open runs once a file is chosen.
        /// </summary>
        public bool OpenFile(string fileName)
        {
            DataClass readData;
            try
            {
                // Any failure to open or parse, including a file that is not a DataClass, shows
                // message 58 with the file name and exception text, and the form keeps its current
                // settings.
                XmlSerializer serializer = new XmlSerializer(typeof(DataClass));
                using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    readData = (DataClass)serializer.Deserialize(stream);
                }
            }
            catch (Exception ex)
            {
                MessCl.ErrorMsgDisp(58, fileName + "\n" + ex.Message);
                return false;
            }
            // Path and Fname are set after reading, so they reflect the file actually opened
            // rather than whatever was stored in it.
            readData.selectedFileName = fileName;
            readData.Fname = Fname;
            // Taken from the full path, so a relative name such as "a.xml" opened from working
            // folder C:\w still gives the absolute folder C:\w.
            DataProcCl.curDir = Path.GetDirectoryName(Path.GetFullPath(fileName));
            // Values are copied into the form's existing dataCl rather than replacing it with
            // readData.
            DataProcCl.dataClassCopy(dataCl, readData);
            DataFormCl.ParaDataToFormSet(this, dataCl);
            return true;
        }

        private void SaveMenuItem_Click(object sender, EventArgs e)
        {
            // A name is asked for only while the setting is still unnamed; once it has been opened
            // or saved, Save overwrites that file.
            saveData(dataCl.selectedFileName == newFileName);
        }

        private void SaveAsMenuItem_Click(object sender, EventArgs e)
        {
            saveData(true);
        }

        //保存: askName なら保存先を尋ねる
        private bool saveData(bool askName)
        {
            // Form values go into dataCl first; if FormToParaDataSet rejects them, nothing is
            // asked for or written.
            if (!DataFormCl.FormToParaDataSet(this, dataCl)) return false;
            if (askName)
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = "設定ファイル (*.xml)|*.xml|すべてのファイル (*.*)|*.*";
                // Cancelling leaves selectedFileName as it was, so an unnamed setting stays
                // unnamed and Save will ask again.
                if (dlg.ShowDialog(this) != DialogResult.OK) return false;
                dataCl.selectedFileName = dlg.FileName;
            }
            if (!DataProcCl.PutDataClass(dataCl)) return false;
            // The window title changes only after the write has succeeded.
            DataFormCl.formTitleNameSet(this, dataCl);
            return true;
        }

        private void ExitMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region データファイル
        private void FileTextBox_TextChanged(object sender, EventArgs e)
        {
            // The sender's position picks the dataName slot, e.g. fileTextBox3 writes dataName[2];
            // clearing a box removes that series, since writeGraphHtml skips empty names.
            dataCl.DataSet.dataName[Array.IndexOf(fileTextBoxes, sender)] = ((TextBox)sender).Text;
        }

        private void FileButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "CSVファイル (*.csv)|*.csv|すべてのファイル (*.*)|*.*";
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                // Setting Text raises TextChanged, which is what stores the chosen path in
                // dataName.
                fileTextBoxes[Array.IndexOf(fileButtons, sender)].Text = dlg.FileName;
            }
        }

        //系列のオプション: 棒グラフなら棒、それ以外は点の設定
        private void OptionButton_Click(object sender, EventArgs e)
        {
            // serNo is 1-based (OptionButton1 gives 1); the dialogs read it, and the pack lookups
            // below subtract one.
            serNo = Array.IndexOf(optionButtons, sender) + 1;
            // The chart type comes from the combo as it is shown now, not from the saved
            // graphType, so switching the combo changes which dialog opens.
            if (graphComboBox.SelectedIndex == (int)GraphType.BarChart) barOptionOpen();
            else pointOptionOpen();
        }

        private void pointOptionOpen()
        {
            GraphWeaver_PointPack pack = dataCl.DataSet.pointPack[serNo - 1];
            // The form is passed to the dialog, which lets it read serNo.
            pointOption dlg = new pointOption(this);
            dlg.ColorCl.ColorComboBoxSet(dlg.PointColorComboBox);
            dlg.ColorCl.ColorComboBoxSet(dlg.LineColorComboBox);
            // The style list starts at Circle, one above PointStyle.None.
            int styleIndex = (int)pack.style - 1;
            // A style beyond the list shows no selection; PointStyle.None also gives -1 here,
            // since 0 - 1 = -1, while Circle (1) selects index 0.
            dlg.PointStyleComboBox.SelectedIndex = styleIndex < dlg.PointStyleComboBox.Items.Count ? styleIndex : -1;
            dlg.PointSizeTextBox.Text = pack.size.ToString();
            dlg.LineEnableRadioButton.Checked = pack.bConnect;
            dlg.LineDisableRadioButton.Checked = !pack.bConnect;
            dlg.LineThicknessTextBox.Text = pack.lineTickness.ToString();
            // colorSet is given the dialog's own ColorClass, so it is the dialog's flag that
            // guards the dialog's combos.
            colorSet(dlg.ColorCl, dlg.PointColorButton, dlg.PointColorComboBox, pack.pointColor);
            colorSet(dlg.ColorCl, dlg.LineColorButton, dlg.LineColorComboBox, pack.lineColor);
            dlg.ShowDialog(this);
            // option_OK is set by the dialog; on cancel the pack is left untouched.
            if (dlg.option_OK)
            {
                // With no selection the stored style is kept, so None survives an OK; index 0
                // stores style 1.
                if (dlg.PointStyleComboBox.SelectedIndex >= 0) pack.style = (PointStyle)(dlg.PointStyleComboBox.SelectedIndex + 1);
                // Parsed with the current culture, the same culture ToString used to fill the box
                // above.
                pack.size = double.Parse(dlg.PointSizeTextBox.Text);
                pack.bConnect = dlg.LineEnableRadioButton.Checked;
                pack.lineTickness = double.Parse(dlg.LineThicknessTextBox.Text);
                // Colours are read from the buttons, which ColorClass keeps in step with the
                // combos, and converted with the form's ColorClass.
                pack.pointColor = ColorCl.ColortoRGB(dlg.PointColorButton.BackColor);
                pack.lineColor = ColorCl.ColortoRGB(dlg.LineColorButton.BackColor);
            }
            // ShowDialog does not dispose the form, so it is disposed here once its values have
            // been read.
            dlg.Dispose();
        }

        private void barOptionOpen()
        {
            GraphWeaver_BarPack pack = dataCl.DataSet.barPack[serNo - 1];
            barOption dlg = new barOption(this);
            dlg.ColorCl.ColorComboBoxSet(dlg.BarColorComboBox);
            colorSet(dlg.ColorCl, dlg.BarColorButton, dlg.BarColorComboBox, pack.barColor);
            dlg.ShowDialog(this);
            // Only the bar colour is edited for a bar chart series; the point pack of the same
            // series is untouched.
            if (dlg.option_OK) pack.barColor = ColorCl.ColortoRGB(dlg.BarColorButton.BackColor);
            dlg.Dispose();
        }
        #endregion

        #region 軸
        private void XAxisButton_Click(object sender, EventArgs e)
        {
            // The X boxes on the main form, not the pack, supply the dialog's title, range and tic
            // values, so edits not yet saved are what the dialog shows.
            axisOptionOpen("X", dataCl.AxisX, XTitleTextBox, XMaxValTextBox, XMinValTextBox, XTicsTextBox, XmTicsTextBox);
        }

        private void YAxisButton_Click(object sender, EventArgs e)
        {
            axisOptionOpen("Y", dataCl.AxisY, YTitleTextBox, YMaxValTextBox, YMinValTextBox, YTicsTextBox, YmTicsTextBox);
        }

        /// <summary>
        /// Opens the axis dialog with the axis as the form shows it (the boxes given) and the rest
        /// from the axis pack; on OK writes it back to both.
        /// </summary>
        private void axisOptionOpen(string axisName, GraphWeaver_AxisPack axis, TextBox title, TextBox max, TextBox min, TextBox tics, TextBox mTics)
        {
            // Unlike the point and bar dialogs, this one gets no reference to the form; everything
            // it needs is set below.
            axisOption dlg = new axisOption();
            // All five colour combos of the dialog are filled before any colorSet call selects an
            // entry in them.
            foreach (ComboBox cBox in new ComboBox[] { dlg.AxisOptionTitleColorComboBox, dlg.AxisOptionLineColorComboBox,
                dlg.AxisOptionAdditional1TicColorComboBox, dlg.AxisOptionAdditional1TicFontColorComboBox, dlg.AxisOptionAdditional2ColorComboBox })
            {
                dlg.ColorCl.ColorComboBoxSet(cBox);
            }
            dlg.AxisNameLabel.Text = axisName;
            dlg.EnableRadioButton.Checked = axis.bEnable;
            dlg.DisableRadioButton.Checked = !axis.bEnable;
            dlg.AxisOptionTitleTextBox.Text = title.Text;
            dlg.AxisOptionTitleFontSize.Text = axis.titleAttr.fontSize.ToString();
            colorSet(dlg.ColorCl, dlg.AxisOptionTitleColorButton, dlg.AxisOptionTitleColorComboBox, axis.titleAttr.fontColor);
            // If arrowStyle is none of the three, no radio button is checked, and OK then stores
            // Head through the final else below.
            dlg.ArrowStyleHeadRadioButton.Checked = axis.arrowStyle == AxisArrowStyle.Head;
            dlg.ArrowStyleHeadsRadioButton.Checked = axis.arrowStyle == AxisArrowStyle.Heads;
            dlg.ArrowStyleNoheadsRadioButton.Checked = axis.arrowStyle == AxisArrowStyle.NoHeads;
            dlg.AxisOptionMaxTextBox.Text = max.Text;
            dlg.AxisOptionMinTextBox.Text = min.Text;
            dlg.AxisOptionLineThicknessTextBox.Text = axis.tickness.ToString();
            colorSet(dlg.ColorCl, dlg.AxisOptionLineColorButton, dlg.AxisOptionLineColorComboBox, axis.axisColor);
            dlg.AxisOptionAdditional1ticsTextBox.Text = tics.Text;
            dlg.AxisOptionAdditional1LengthTextBox.Text = axis.additionalLine1.ticLength.ToString();
            dlg.AxisOptionAdditional1ThicknessTextBox.Text = axis.additionalLine1.ticThickness.ToString();
            colorSet(dlg.ColorCl, dlg.AxisOptionAdditional1TicColorButton, dlg.AxisOptionAdditional1TicColorComboBox, axis.additionalLine1.ticColor);
            dlg.AxisOptionAdditional1TicFontSizeTextBox.Text = axis.additionalLine1.ticFontAttr.fontSize.ToString();
            colorSet(dlg.ColorCl, dlg.AxisOptionAdditional1TicFontColorButton, dlg.AxisOptionAdditional1TicFontColorComboBox, axis.additionalLine1.ticFontAttr.fontColor);
            dlg.AxisOptionAdditional2mTicsTextBox.Text = mTics.Text;
            dlg.AxisOptionAdditional2mTicLengthTextBox.Text = axis.additionalLine2.mTicLength.ToString();
            dlg.AxisOptionAdditional2mTicThicknessTextBox.Text = axis.additionalLine2.mTicThickness.ToString();
            colorSet(dlg.ColorCl, dlg.AxisOptionAdditional2ColorButton, dlg.AxisOptionAdditional2ColorComboBox, axis.additionalLine2.mTicColor);
            dlg.ShowDialog(this);
            if (dlg.option_OK)
            {
                axis.bEnable = dlg.EnableRadioButton.Checked;
                axis.title = dlg.AxisOptionTitleTextBox.Text;
                axis.titleAttr.fontSize = double.Parse(dlg.AxisOptionTitleFontSize.Text);
                axis.titleAttr.fontColor = ColorCl.ColortoRGB(dlg.AxisOptionTitleColorButton.BackColor);
                // Heads and NoHeads are tested first, so anything else, including no choice,
                // becomes Head.
                if (dlg.ArrowStyleHeadsRadioButton.Checked) axis.arrowStyle = AxisArrowStyle.Heads;
                else if (dlg.ArrowStyleNoheadsRadioButton.Checked) axis.arrowStyle = AxisArrowStyle.NoHeads;
                else axis.arrowStyle = AxisArrowStyle.Head;
                axis.max = double.Parse(dlg.AxisOptionMaxTextBox.Text);
                axis.min = double.Parse(dlg.AxisOptionMinTextBox.Text);
                axis.tickness = double.Parse(dlg.AxisOptionLineThicknessTextBox.Text);
                axis.axisColor = ColorCl.ColortoRGB(dlg.AxisOptionLineColorButton.BackColor);
                axis.additionalLine1.tics = double.Parse(dlg.AxisOptionAdditional1ticsTextBox.Text);
                axis.additionalLine1.ticLength = double.Parse(dlg.AxisOptionAdditional1LengthTextBox.Text);
                axis.additionalLine1.ticThickness = double.Parse(dlg.AxisOptionAdditional1ThicknessTextBox.Text);
                axis.additionalLine1.ticColor = ColorCl.ColortoRGB(dlg.AxisOptionAdditional1TicColorButton.BackColor);
                axis.additionalLine1.ticFontAttr.fontSize = double.Parse(dlg.AxisOptionAdditional1TicFontSizeTextBox.Text);
                axis.additionalLine1.ticFontAttr.fontColor = ColorCl.ColortoRGB(dlg.AxisOptionAdditional1TicFontColorButton.BackColor);
                // The minor tic count is an integer and is parsed as one; the other numbers are
                // doubles.
                axis.additionalLine2.mTics = int.Parse(dlg.AxisOptionAdditional2mTicsTextBox.Text);
                axis.additionalLine2.mTicLength = double.Parse(dlg.AxisOptionAdditional2mTicLengthTextBox.Text);
                axis.additionalLine2.mTicThickness = double.Parse(dlg.AxisOptionAdditional2mTicThicknessTextBox.Text);
                axis.additionalLine2.mTicColor = ColorCl.ColortoRGB(dlg.AxisOptionAdditional2ColorButton.BackColor);
                // The five values shown on the main form are written back, so after OK the boxes
                // and the pack agree and a later FormToParaDataSet sees the dialog's values.
                title.Text = axis.title;
                max.Text = axis.max.ToString();
                min.Text = axis.min.ToString();
                tics.Text = axis.additionalLine1.tics.ToString();
                mTics.Text = axis.additionalLine2.mTics.ToString();
            }
            dlg.Dispose();
        }
        #endregion

        #region 色、アニメーション、キー入力
        //色をボタンとコンボに表示する。リストにない色は "etc."
        private void colorSet(ColorClass colorCl, Button bTn, ComboBox cBox, RGB color)
        {
            // The button takes the exact colour, while the combo gets the matching list index from
            // RGBtoInt.
            bTn.BackColor = colorCl.RGBtoColor(color);
            // With the flag off, a combo handler that checks it returns early, so it cannot
            // overwrite the button colour just set.
            colorCl.Color_enable = false;
            cBox.SelectedIndex = colorCl.RGBtoInt(color);
            colorCl.Color_enable = true;
        }

        private void TitleFontColorButton_Click(object sender, EventArgs e)
        {
            // The flag is off while ColorButtonClick runs, so a combo change it makes is ignored
            // by the combo's handler.
            ColorCl.Color_enable = false;
            ColorCl.ColorButtonClick(TitleFontColorButton, TitleFontColorComboBox);
            ColorCl.Color_enable = true;
        }

        private void TitleFontColorComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns while a button click or colorSet is changing the combo.
            if (!ColorCl.Color_enable) return;
            ColorCl.ColorComboBoxChanged(TitleFontColorComboBox, TitleFontColorButton);
        }

        private void CanvasColorButton_Click(object sender, EventArgs e)
        {
            ColorCl.Color_enable = false;
            ColorCl.ColorButtonClick(CanvasColorButton, CanvasColorComboBox);
            ColorCl.Color_enable = true;
        }

        private void CanvasColorComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!ColorCl.Color_enable) return;
            ColorCl.ColorComboBoxChanged(CanvasColorComboBox, CanvasColorButton);
        }

        private void DynamicCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The five animation fields are usable only while animation is on; their values are
            // kept either way.
            bool on = DynamicCheckBox.Checked;
            DynamicIntervalTextBox.Enabled = on;
            DynamicWaitTextBox.Enabled = on;
            DynamicSmoothCheckBox.Enabled = on;
            DynamicBeginWaitTextBox.Enabled = on;
            DynamicCloseWaitTextBox.Enabled = on;
        }

        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared KeyPress handler for decimal fields; InputCheckClass.Double_Key decides each
            // key through e.
            new InputCheckClass().Double_Key(sender, e);
        }

        private void TextBox_KeyPressInt(object sender, KeyPressEventArgs e)
        {
            // The same for integer fields, through Int_Key.
            new InputCheckClass().Int_Key(sender, e);
        }
        #endregion

        #region グラフ作成
        private void CreateButton_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "HTMLファイル (*.html)|*.html|すべてのファイル (*.*)|*.*";
            // The dialog starts from the last page name; a bare name such as "out.html" gives an
            // empty folder, and a folder that no longer exists is not used as the start folder.
            dlg.FileName = Path.GetFileName(dataCl.HtmlFileName);
            string dir = Path.GetDirectoryName(dataCl.HtmlFileName);
            if (dir != "" && Directory.Exists(dir)) dlg.InitialDirectory = dir;
            if (dlg.ShowDialog(this) != DialogResult.OK) return;
            // Stored before CreateHtml, which writes to this name; if creation then fails, the new
            // name is still kept.
            dataCl.HtmlFileName = dlg.FileName;
            CreateHtml();
        }

        /// <summary>
        /// Checks the form, reads the data files, builds the chart and writes the HTML page to
        /// dataCl.HtmlFileName; what Create runs once the file is chosen. On a failure it shows its
        /// message and writes nothing.
        /// </summary>
        public bool CreateHtml()
        {
            // A failed check returns before the progress window appears or any file is read.
            if (!DataFormCl.CheckAndFormToData(this, dataCl)) return false;
            proc procForm = new proc();
            procForm.Show(this);
            // Refresh paints the progress window at once, since the work below runs on the UI
            // thread and the window would not otherwise be drawn until it ends.
            procForm.Refresh();
            int messNo;
            string detail;
            try
            {
                messNo = writeGraphHtml(out detail);
            }
            finally
            {
                // Closed in finally, so the progress window goes away even if an exception escapes
                // writeGraphHtml.
                procForm.Close();
                procForm.Dispose();
            }
            // A non-zero number (55 for a data file, 56 for the chart, 57 for the write) is shown
            // with its detail text.
            if (messNo == 0) return true;
            MessCl.ErrorMsgDisp(messNo, detail);
            return false;
        }

        //グラフを作りHTMLに書く。戻り値はエラーの番号 (0 は成功)
        private int writeGraphHtml(out string detail)
        {
            // series holds the slot of each named file and seriesRows its rows at the same
            // position; names in slots 0 and 3 give series [0, 3], drawn as chart series 0 and 1
            // with packs 0 and 3.
            List<int> series = new List<int>();
            List<List<List<GWPoint>>> seriesRows = new List<List<List<GWPoint>>>();
            for (int i = 0; i < dataCl.DataSet.dataName.Length; i++)
            {
                // Empty slots are skipped; the first file that cannot be read ends the run with 55
                // and that file's name.
                if (dataCl.DataSet.dataName[i] == "") continue;
                List<List<GWPoint>> rows;
                if (!readDataFile(dataCl.DataSet.dataName[i], dataCl.dataType, out rows))
                {
                    detail = dataCl.DataSet.dataName[i];
                    return 55;
                }
                series.Add(i);
                seriesRows.Add(rows);
            }
            string html;
            try
            {
                using (GraphWeaver gw = new GraphWeaver())
                {
                    gw.SetPage(dataCl.pageWidth, dataCl.pageHeight, dataCl.pageColor);
                    // The stored integers are cast to the GraphWeaver enums here.
                    gw.SetGraphSize((GraphType)dataCl.graphType, dataCl.graphWidth, dataCl.graphHeight, dataCl.graphWidthOffset, dataCl.graphHeightOffset);
                    gw.SetGraphTitle(dataCl.graphTitle, dataCl.graphTitleLeft, dataCl.graphTitleTop, dataCl.graphTitleSize, dataCl.graphTitleColor);
                    gw.SetGraphImageLimit((Quadrant)dataCl.graphQuad);
                    gw.SetGraphAxisPack(dataCl.AxisX);
                    gw.SetGraphAxisPack(dataCl.AxisY);
                    // The series count is set before the per-series calls that index by k.
                    gw.SetDataSeriesNo(series.Count);
                    for (int k = 0; k < series.Count; k++)
                    {
                        gw.SetGraphBar(k, dataCl.DataSet.barPack[series[k]]);
                        gw.SetGraphPoint(k, dataCl.DataSet.pointPack[series[k]]);
                        // Without animation only the first row is drawn.
                        int rowCount = dataCl.Dynamic_Graph ? seriesRows[k].Count : 1;
                        // readDataFile only succeeds with at least one row, so row 0 always
                        // exists.
                        for (int r = 0; r < rowCount; r++) gw.AddRowData(k, seriesRows[k][r]);
                    }
                    if (dataCl.Dynamic_Graph)
                    {
                        // Animation timing is passed only when animation is on; otherwise no
                        // animation information is given.
                        gw.SetAnimationInfo(new GraphWeaver_AnimationSetPack(dataCl.DynamicGraph_interval, dataCl.DynamicGraph_smooth, false,
                            dataCl.DynamicGraph_BeginWait, dataCl.DynamicGraph_CloseWait, dataCl.DynamicGraph_wait));
                    }
                    // A false result or a missing document or root element gives 56 with LastError
                    // as the detail.
                    if (!gw.CreateGraph() || gw.Document == null || gw.Document.DocumentElement == null)
                    {
                        detail = gw.LastError.ToString();
                        return 56;
                    }
                    html = htmlText(gw.Document);
                }
            }
            catch (Exception ex)
            {
                // Exceptions thrown while building the chart are also reported as 56, with their
                // message.
                detail = ex.Message;
                return 56;
            }
            try
            {
                // UTF8Encoding(false) writes no byte order mark, matching the utf-8 meta tag; an
                // existing file is overwritten.
                File.WriteAllText(dataCl.HtmlFileName, html, new UTF8Encoding(false));
            }
            catch (Exception ex)
            {
                detail = dataCl.HtmlFileName + "\n" + ex.Message;
                return 57;
            }
            detail = "";
            return 0;
        }

        /// <summary>
        /// Reads one data file: one row a line, the numbers split by commas. dataType numbers make
        /// a point: 1 = y (x is its place on the line, from 1), 2 = x,y, 3 = x,y,z. False when the
        /// file cannot be read, a number is bad, a line does not fill its last point, or there is
        /// no row.
        /// </summary>
        private bool readDataFile(string fileName, int dataType, out List<List<GWPoint>> rows)
        {
            // rows is assigned before the try, so the out parameter is set on every return path.
            rows = new List<List<GWPoint>>();
            string[] lines;
            try
            {
                lines = File.ReadAllLines(fileName);
            }
            catch (Exception)
            {
                return false;
            }
            // One buffer is reused for every point; with dataType above 3, each group is parsed in
            // full but only its first three numbers are used.
            double[] v = new double[dataType];
            foreach (string line in lines)
            {
                // Lines that are empty or only whitespace make no row.
                if (line.Trim() == "") continue;
                string[] items = line.Split(',');
                // A line must hold whole points: with dataType 2, "1,2,3" has 3 items and 3 % 2 =
                // 1, so the whole file is rejected.
                if (items.Length % dataType != 0) return false;
                List<GWPoint> row = new List<GWPoint>();
                for (int i = 0; i < items.Length; i += dataType)
                {
                    for (int j = 0; j < dataType; j++)
                    {
                        // Invariant culture makes "." the decimal point, so a comma can only
                        // separate numbers; Float allows a sign, an exponent and surrounding
                        // spaces.
                        if (!double.TryParse(items[i + j].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out v[j])) return false;
                    }
                    // x is the item's place counted from 1: "5,7" gives points (1,5) and (2,7).
                    if (dataType == 1) row.Add(new GWPoint(i + 1, v[0]));
                    else if (dataType == 2) row.Add(new GWPoint(v[0], v[1]));
                    else row.Add(new GWPoint(v[0], v[1], v[2]));
                }
                rows.Add(row);
            }
            // A file with only blank lines yields no row and is reported as unreadable.
            return rows.Count > 0;
        }

        //XAMLを埋め込んだHTML (Silverlight のプラグインで表示する)
        private string htmlText(XmlDocument xaml)
        {
            // Invariant culture keeps "." as the decimal point in the width and height attributes.
            string width = dataCl.pageWidth.ToString(CultureInfo.InvariantCulture);
            string height = dataCl.pageHeight.ToString(CultureInfo.InvariantCulture);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<html>");
            sb.AppendLine("<head>");
            sb.AppendLine("<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" />");
            // The title is HTML-encoded, while the XAML goes into the script block as its raw
            // OuterXml.
            sb.AppendLine("<title>" + System.Net.WebUtility.HtmlEncode(dataCl.graphTitle) + "</title>");
            sb.AppendLine("<script type=\"text/xaml\" id=\"" + XAML_ID + "\">" + xaml.OuterXml + "</script>");
            sb.AppendLine("</head>");
            sb.AppendLine("<body>");
            sb.AppendLine("<object type=\"application/x-silverlight\" width=\"" + width + "\" height=\"" + height + "\">");
            // The "#" + id source makes the plugin load the inline script block above instead of a
            // separate file.
            sb.AppendLine("<param name=\"source\" value=\"#" + XAML_ID + "\" />");
            sb.AppendLine("</object>");
            sb.AppendLine("</body>");
            sb.AppendLine("</html>");
            return sb.ToString();
        }
        #endregion
    }
}
