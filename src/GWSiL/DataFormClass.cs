/*
 * Moves graph settings between a DataClass and the SetGraphForm controls and validates the form's
 * text before it is stored. initialValSet fills default axes and series styles, then shows them
 * through ParaDataToFormSet. CheckAndFormToData checks the values most likely to be malformed and,
 * only when they pass, calls FormToParaDataSet to copy every control back into the DataClass. Each
 * failed check shows one numbered message through MessClass and returns false at once, so only the
 * first problem is reported.
 */
using System.Windows.Forms;
using Sakura.GW.AbstractLayer;

namespace GWSiL
{
    public class DataFormClass
    {
        /// <summary>
        /// Writes every stored value into its control; the combo assignments need indexes valid for
        /// each combo's item list, because WinForms throws on an out-of-range SelectedIndex.
        /// </summary>
        public void ParaDataToFormSet(SetGraphForm _graphForm, DataClass ParaData)
        {
            ColorClass _ColorClass = new ColorClass();
            formTitleNameSet(_graphForm, ParaData);
            // dataType is one-based, so dataType 1 selects the first item.
            _graphForm.DataTypeComboBox.SelectedIndex = ParaData.dataType-1;
            _graphForm.DynamicCheckBox.Checked = ParaData.Dynamic_Graph;
            _graphForm.DynamicIntervalTextBox.Text = ParaData.DynamicGraph_interval.ToString();
            _graphForm.DynamicWaitTextBox.Text = ParaData.DynamicGraph_wait.ToString();
            _graphForm.DynamicBeginWaitTextBox.Text = ParaData.DynamicGraph_BeginWait.ToString();
            _graphForm.DynamicCloseWaitTextBox.Text = ParaData.DynamicGraph_CloseWait.ToString();
            _graphForm.DynamicSmoothCheckBox.Checked = ParaData.DynamicGraph_smooth;
            // The five animation controls are editable only while the animation box is ticked.
            _graphForm.DynamicIntervalTextBox.Enabled = _graphForm.DynamicCheckBox.Checked;
            _graphForm.DynamicWaitTextBox.Enabled = _graphForm.DynamicCheckBox.Checked;
            _graphForm.DynamicSmoothCheckBox.Enabled = _graphForm.DynamicCheckBox.Checked;
            _graphForm.DynamicBeginWaitTextBox.Enabled = _graphForm.DynamicCheckBox.Checked;
            _graphForm.DynamicCloseWaitTextBox.Enabled = _graphForm.DynamicCheckBox.Checked;
            // Needs dataName to hold at least five entries, one per file text box.
            _graphForm.fileTextBox.Text = ParaData.DataSet.dataName[0];
            _graphForm.fileTextBox2.Text = ParaData.DataSet.dataName[1];
            _graphForm.fileTextBox3.Text = ParaData.DataSet.dataName[2];
            _graphForm.fileTextBox4.Text = ParaData.DataSet.dataName[3];
            _graphForm.fileTextBox5.Text = ParaData.DataSet.dataName[4];
            // Graph type and quadrant are stored as the raw zero-based combo indexes.
            _graphForm.graphComboBox.SelectedIndex = ParaData.graphType;
            _graphForm.quadrantComboBox.SelectedIndex = ParaData.graphQuad;
            // The form has one bar-width box, so only the first series' width is shown;
            // FormToParaDataSet writes that one value back to every series.
            _graphForm.BarWidthTextBox.Text = ParaData.DataSet.barPack[0].width.ToString();
            _graphForm.TitleTextBox.Text = ParaData.graphTitle;
            _graphForm.TitleFontSizeTextBox.Text = ParaData.graphTitleSize.ToString();
            _graphForm.TitleLeftTextBox.Text = ParaData.graphTitleLeft.ToString();
            _graphForm.TitleTopTextBox.Text = ParaData.graphTitleTop.ToString();

            _graphForm.TitleFontColorButton.BackColor = _ColorClass.RGBtoColor(ParaData.graphTitleColor);
            // Color_enable on the form's ColorCl is false only around this index change. The index
            // comes from RGBtoInt, so an off-palette title colour selects "etc." while the button
            // keeps the exact colour.
            _graphForm.ColorCl.Color_enable = false;
            _graphForm.TitleFontColorComboBox.SelectedIndex = _ColorClass.RGBtoInt(ParaData.graphTitleColor);
            _graphForm.ColorCl.Color_enable = true;

            _graphForm.barTypeComboBox.SelectedIndex = ParaData.barType;

            _graphForm.PageWidthTextBox.Text = ParaData.pageWidth.ToString();
            _graphForm.PageHeightTextBox.Text = ParaData.pageHeight.ToString();
            _graphForm.CanvasColorButton.BackColor = _ColorClass.RGBtoColor(ParaData.pageColor);
            _graphForm.ColorCl.Color_enable = false;
            // Same guard around the canvas colour combo.
            _graphForm.CanvasColorComboBox.SelectedIndex = _ColorClass.RGBtoInt(ParaData.pageColor);
            _graphForm.ColorCl.Color_enable = true;
            _graphForm.GraphWidthTextBox.Text = ParaData.graphWidth.ToString();
            _graphForm.GraphHeightTextBox.Text = ParaData.graphHeight.ToString();
            _graphForm.GraphWidthOffsetTextBox.Text = ParaData.graphWidthOffset.ToString();
            _graphForm.GraphHeightOffsetTextBox.Text = ParaData.graphHeightOffset.ToString();

            _graphForm.graphComboBox.SelectedIndex = ParaData.graphType;
            _graphForm.quadrantComboBox.SelectedIndex = ParaData.graphQuad;
            _graphForm.TitleTextBox.Text = ParaData.graphTitle;

            _graphForm.barTypeComboBox.SelectedIndex = ParaData.barType;

            _graphForm.XTitleTextBox.Text = ParaData.AxisX.title;
            _graphForm.XMaxValTextBox.Text = ParaData.AxisX.max.ToString();
            _graphForm.XMinValTextBox.Text = ParaData.AxisX.min.ToString();
            _graphForm.XTicsTextBox.Text = ParaData.AxisX.additionalLine1.tics.ToString();
            _graphForm.XmTicsTextBox.Text = ParaData.AxisX.additionalLine2.mTics.ToString();

            _graphForm.YTitleTextBox.Text = ParaData.AxisY.title;
            _graphForm.YMaxValTextBox.Text = ParaData.AxisY.max.ToString();
            _graphForm.YMinValTextBox.Text = ParaData.AxisY.min.ToString();
            _graphForm.YTicsTextBox.Text = ParaData.AxisY.additionalLine1.tics.ToString();
            _graphForm.YmTicsTextBox.Text = ParaData.AxisY.additionalLine2.mTics.ToString();
        }
        /// <summary>
        /// Builds the window caption from the file-name part of selectedFileName and Fname, e.g.
        /// C:\g\a.xml with Fname "x" gives "a.xml - x"; a null Fname adds nothing after the dash.
        /// </summary>
        public void formTitleNameSet(SetGraphForm _graphForm, DataClass ParaData)
        {
            //タイトル記述
            _graphForm.Text = System.IO.Path.GetFileName(ParaData.selectedFileName) + " - " + ParaData.Fname;
        }
        /// <summary>
        /// Checks the axis and bar-width boxes first and writes nothing until they all parse. Page,
        /// graph and title values are checked later inside FormToParaDataSet, after some fields
        /// have already been stored. Returns true only when both stages succeed.
        /// </summary>
        public bool CheckAndFormToData(SetGraphForm _graphForm, DataClass ParaData)
        {
            //数値に変換できないデータの定義型のみ確認
            //数値の大きさ(ex.pageSize,barwidthetc)はゼロに確認
            //データの有無は確認する
            MessClass _MessClass = new MessClass();
            // Receives each TryParse result; the range checks that follow read the value from the
            // most recent parse.
            double doubleTest = 0; // ダミー	
            // At least one data file name in the form must be non-empty.
            if ((_graphForm.fileTextBox.Text + _graphForm.fileTextBox2.Text + _graphForm.fileTextBox3.Text + _graphForm.fileTextBox4.Text + _graphForm.fileTextBox5.Text) == "")
            {
                _MessClass.ErrorMsgDisp(13);
                return false;
            }
            if (!(double.TryParse(_graphForm.XMaxValTextBox.Text, out doubleTest)))
            {
                _MessClass.ErrorMsgDisp(29);
                return false;
            }
            // A zero maximum is rejected with the same message as unparsable text.
            if (double.Parse(_graphForm.XMaxValTextBox.Text) == 0)
            {
                _MessClass.ErrorMsgDisp(29);
                return false;
            }
            if (!(double.TryParse(_graphForm.YMaxValTextBox.Text, out doubleTest)))
            {
                _MessClass.ErrorMsgDisp(41);
                return false;
            }
            if (double.Parse(_graphForm.YMaxValTextBox.Text) == 0)
            {
                _MessClass.ErrorMsgDisp(41);
                return false;
            }
            if (!(double.TryParse(_graphForm.XMinValTextBox.Text, out doubleTest)))
            {
                _MessClass.ErrorMsgDisp(30);
                return false;
            }
            // Minimum may equal maximum; only min greater than max fails, e.g. min 10 with max 5
            // gives message 30.
            if (double.Parse(_graphForm.XMinValTextBox.Text) > double.Parse(_graphForm.XMaxValTextBox.Text))
            {
                _MessClass.ErrorMsgDisp(30);
                return false;
            }
            if (!(double.TryParse(_graphForm.YMinValTextBox.Text, out doubleTest)))
            {
                _MessClass.ErrorMsgDisp(42);
                return false;
            }
            if (double.Parse(_graphForm.YMinValTextBox.Text) > double.Parse(_graphForm.YMaxValTextBox.Text))
            {
                _MessClass.ErrorMsgDisp(42);
                return false;
            }
            if (!(double.TryParse(_graphForm.XTicsTextBox.Text, out doubleTest)))
            {
                _MessClass.ErrorMsgDisp(28);
                return false;
            }
            // doubleTest now holds the X tic value, which must lie in 0..max: with max 100, tics
            // 150 fails with message 28 and tics 0 passes.
            if (double.Parse(_graphForm.XMaxValTextBox.Text) < doubleTest || doubleTest < 0)
            {
                _MessClass.ErrorMsgDisp(28);
                return false;
            }
            if (!(double.TryParse(_graphForm.YTicsTextBox.Text, out doubleTest)))
            {
                _MessClass.ErrorMsgDisp(40);
                return false;
            }
            if (double.Parse(_graphForm.YMaxValTextBox.Text) < doubleTest || doubleTest < 0)
            {
                _MessClass.ErrorMsgDisp(40);
                return false;
            }
            if (!(double.TryParse(_graphForm.BarWidthTextBox.Text, out doubleTest)))
            {
                _MessClass.ErrorMsgDisp(5);
                return false;
            }
            // A bar width of 0 passes; only negative widths are rejected.
            if (doubleTest < 0)
            {
                _MessClass.ErrorMsgDisp(5);
                return false;
            }
            // Reached only after every check above passed; failures inside it also return false.
            if (!FormToParaDataSet(_graphForm, ParaData)) return false;
            return true;
        }
        /// <summary>
        /// Returns true as soon as one data name is not the empty string; a null entry would also
        /// count as set because it differs from "".
        /// </summary>
        public bool dataInputCheck(DataClass ParaData)
        {
            bool dataSetBool = false;
            foreach (string gVarIt in ParaData.DataSet.dataName)
                if (gVarIt != "")
                {
                    dataSetBool = true;
                    break;
                }
            return dataSetBool;
        }

        /// <summary>
        /// Copies every control into ParaData in a fixed order, parsing numbers as it goes. Fields
        /// are written before later checks run, so on a false return ParaData is partly updated,
        /// and a failed TryParse leaves its target field at 0. Animation timings never fail: bad
        /// text is replaced by a default in both the box and the data.
        /// </summary>
        public bool FormToParaDataSet(SetGraphForm _graphForm, DataClass ParaData)
        {
            MessClass _MessClass = new MessClass();
            ColorClass _ColorClass = new ColorClass();
            // Names are copied even when empty; empty slots are what dataInputCheck treats as
            // unset.
            ParaData.DataSet.dataName[0] = _graphForm.fileTextBox.Text;
            ParaData.DataSet.dataName[1] = _graphForm.fileTextBox2.Text;
            ParaData.DataSet.dataName[2] = _graphForm.fileTextBox3.Text;
            ParaData.DataSet.dataName[3] = _graphForm.fileTextBox4.Text;
            ParaData.DataSet.dataName[4] = _graphForm.fileTextBox5.Text;

            ParaData.dataType = _graphForm.DataTypeComboBox.SelectedIndex + 1;
            // A disabled quadrant combo stores 0 instead of its selection.
            if (_graphForm.quadrantComboBox.Enabled) ParaData.graphQuad = _graphForm.quadrantComboBox.SelectedIndex;
            else ParaData.graphQuad = 0;
            ParaData.barType = _graphForm.barTypeComboBox.SelectedIndex;

            for (int i = 0; i < (ParaData.DataSet.dataName).Length; i++)
            {
                // Every series gets the same width and bar type; barType is zero-based, so combo
                // index 0 becomes BarType value 1. double.Parse relies on the box already holding
                // a number, as CheckAndFormToData ensures before calling.
                ParaData.DataSet.barPack[i].width = double.Parse(_graphForm.BarWidthTextBox.Text);
                ParaData.DataSet.barPack[i].type = (BarType)(ParaData.barType+1);
                ParaData.DataSet.barPack[i].style = BarStyle.Normal;
            }

            if (!double.TryParse(_graphForm.PageWidthTextBox.Text, out ParaData.pageWidth))
            {
                _MessClass.ErrorMsgDisp(18);
                return false;
            }
            // Page sizes must be at least 1, e.g. a width of 0.5 fails with message 18.
            if (ParaData.pageWidth < 1)
            {
                _MessClass.ErrorMsgDisp(18);
                return false;
            }
            if (!double.TryParse(_graphForm.PageHeightTextBox.Text, out ParaData.pageHeight))
            {
                _MessClass.ErrorMsgDisp(17);
                return false;
            }
            if (ParaData.pageHeight < 1)
            {
                _MessClass.ErrorMsgDisp(17);
                return false;
            }
            ParaData.pageColor = _ColorClass.ColortoRGB(_graphForm.CanvasColorButton.BackColor);
            // Graph type is stored as the raw combo index.
            ParaData.graphType = _graphForm.graphComboBox.SelectedIndex;
            ParaData.graphTitle = _graphForm.TitleTextBox.Text;
            // Font size and title position are only parsed, with no range check.
            if (!double.TryParse(_graphForm.TitleFontSizeTextBox.Text, out ParaData.graphTitleSize))
            {
                _MessClass.ErrorMsgDisp(24);
                return false;
            }
            if (!double.TryParse(_graphForm.TitleLeftTextBox.Text, out ParaData.graphTitleLeft))
            {
                _MessClass.ErrorMsgDisp(53);
                return false;
            }
            if (!double.TryParse(_graphForm.TitleTopTextBox.Text, out ParaData.graphTitleTop))
            {
                _MessClass.ErrorMsgDisp(54);
                return false;
            }
            // Colours are read back from the buttons' BackColor, not the combos, so a
            // dialog-picked colour keeps its exact value.
            ParaData.graphTitleColor = _ColorClass.ColortoRGB(_graphForm.TitleFontColorButton.BackColor);

            if (!double.TryParse(_graphForm.GraphWidthTextBox.Text, out ParaData.graphWidth))
            {
                _MessClass.ErrorMsgDisp(10);
                return false;
            }
            if (ParaData.graphWidth < 1)
            {
                _MessClass.ErrorMsgDisp(10);
                return false;
            }
            if (!double.TryParse(_graphForm.GraphHeightTextBox.Text, out ParaData.graphHeight))
            {
                _MessClass.ErrorMsgDisp(8);
                return false;
            }
            if (ParaData.graphHeight < 1)
            {
                _MessClass.ErrorMsgDisp(8);
                return false;
            }
            if (!double.TryParse(_graphForm.GraphWidthOffsetTextBox.Text, out ParaData.graphWidthOffset))
            {
                _MessClass.ErrorMsgDisp(11);
                return false;
            }
            // Offsets may be 0 but not negative.
            if (ParaData.graphWidthOffset < 0)
            {
                _MessClass.ErrorMsgDisp(11);
                return false;
            }
            if (!double.TryParse(_graphForm.GraphHeightOffsetTextBox.Text, out ParaData.graphHeightOffset))
            {
                _MessClass.ErrorMsgDisp(9);
                return false;
            }
            if (ParaData.graphHeightOffset < 0)
            {
                _MessClass.ErrorMsgDisp(9);
                return false;
            }
            ParaData.AxisX.title = _graphForm.XTitleTextBox.Text;
            if (!double.TryParse(_graphForm.XMaxValTextBox.Text, out ParaData.AxisX.max))
            {
                _MessClass.ErrorMsgDisp(29);
                return false;
            }

            // When the minimum box is disabled the axis starts at 0 whatever its text says.
            if (!_graphForm.XMinValTextBox.Enabled) ParaData.AxisX.min = 0;
            else if (!double.TryParse(_graphForm.XMinValTextBox.Text, out ParaData.AxisX.min))
            {
                _MessClass.ErrorMsgDisp(30);
                return false;
            }
            if (!double.TryParse(_graphForm.XTicsTextBox.Text, out ParaData.AxisX.additionalLine1.tics))
            {
                _MessClass.ErrorMsgDisp(28);
                return false;
            }
            if (ParaData.AxisX.additionalLine1.tics < 0)
            {
                _MessClass.ErrorMsgDisp(28);
                return false;
            }
            // The minor tic count is parsed as an integer, so "2.5" fails with message 33.
            if (!int.TryParse(_graphForm.XmTicsTextBox.Text, out ParaData.AxisX.additionalLine2.mTics))
            {
                _MessClass.ErrorMsgDisp(33);
                return false;
            }

            ParaData.AxisY.title = _graphForm.YTitleTextBox.Text;
            if (!double.TryParse(_graphForm.YMaxValTextBox.Text, out ParaData.AxisY.max))
            {
                _MessClass.ErrorMsgDisp(41);
                return false;
            }
            if (!_graphForm.YMinValTextBox.Enabled) ParaData.AxisY.min = 0;
            else if (!double.TryParse(_graphForm.YMinValTextBox.Text, out ParaData.AxisY.min))
            {
                _MessClass.ErrorMsgDisp(42);
                return false;
            }

            // The Y tic value is not range-checked here; CheckAndFormToData limits it to 0..Y max
            // beforehand.
            if (!double.TryParse(_graphForm.YTicsTextBox.Text, out ParaData.AxisY.additionalLine1.tics))
            {
                _MessClass.ErrorMsgDisp(40);
                return false;
            }

            if (!int.TryParse(_graphForm.YmTicsTextBox.Text, out ParaData.AxisY.additionalLine2.mTics))
            {
                _MessClass.ErrorMsgDisp(45);
                return false;
            }

            ParaData.Dynamic_Graph = _graphForm.DynamicCheckBox.Checked;
            // Unparsable animation timings fall back to 0.5, 1.0, 0.0 and 0.0 seconds, and the box
            // text is reset to match, with no message.
            if (!double.TryParse(_graphForm.DynamicIntervalTextBox.Text, out ParaData.DynamicGraph_interval))
            {
                _graphForm.DynamicIntervalTextBox.Text = "0.5";
                ParaData.DynamicGraph_interval = 0.5;
            }
            if (!double.TryParse(_graphForm.DynamicWaitTextBox.Text, out ParaData.DynamicGraph_wait))
            {
                _graphForm.DynamicWaitTextBox.Text = "1.0";
                ParaData.DynamicGraph_wait = 1.0;
            }
            ParaData.DynamicGraph_smooth = _graphForm.DynamicSmoothCheckBox.Checked;
            if (!double.TryParse(_graphForm.DynamicBeginWaitTextBox.Text, out ParaData.DynamicGraph_BeginWait))
            {
                _graphForm.DynamicBeginWaitTextBox.Text = "0.0";
                ParaData.DynamicGraph_BeginWait = 0;
            }
            if (!double.TryParse(_graphForm.DynamicCloseWaitTextBox.Text, out ParaData.DynamicGraph_CloseWait))
            {
                _graphForm.DynamicCloseWaitTextBox.Text = "0.0";
                ParaData.DynamicGraph_CloseWait = 0;
            }
            return true;
        }

        /// <summary>
        /// Sets defaults for both axes and all series, then shows them on the form. The X axis is
        /// filled first because the Y axis is made as a copy of it, after which only its spec and
        /// title are changed.
        /// </summary>
        public void initialValSet(SetGraphForm _graphForm, DataClass ParaData)
        {
            ParaData.AxisX.bEnable = true;
            ParaData.AxisX.axisSpec = AxisSpec.AxisX;
            ParaData.AxisX.arrowStyle = AxisArrowStyle.Head;
            ParaData.AxisX.min = 0;
            ParaData.AxisX.max = 100;
            ParaData.AxisX.tickness = 0.7;
            ParaData.AxisX.axisColor = new RGB(ColorIndex.Black);

            ParaData.AxisX.title = "X";
            ParaData.AxisX.titleAttr.fontSize = 8;
            ParaData.AxisX.titleAttr.fontColor = new RGB(ColorIndex.Black);
            ParaData.AxisX.additionalLine1.tics = 10;
            ParaData.AxisX.additionalLine1.ticLength = 5;
            ParaData.AxisX.additionalLine1.ticThickness = 0.4;
            ParaData.AxisX.additionalLine1.ticColor = new RGB(ColorIndex.Black);

            ParaData.AxisX.additionalLine1.ticFontAttr.fontSize = 3;
            ParaData.AxisX.additionalLine1.ticFontAttr.fontColor = new RGB(ColorIndex.Black);
            ParaData.AxisX.additionalLine2.mTics = 5;
            ParaData.AxisX.additionalLine2.mTicLength = 2;
            ParaData.AxisX.additionalLine2.mTicThickness = 0.2;
            ParaData.AxisX.additionalLine2.mTicColor = new RGB(ColorIndex.Black);

            _AxisClass _AxisClass = new _AxisClass();
            // Copies X into Y (destination first, as in DataProcClass.dataClassCopy), so it must
            // follow the X settings above.
            _AxisClass.axisCopy(ParaData.AxisY, ParaData.AxisX);
            ParaData.AxisY.axisSpec = AxisSpec.AxisY;
            ParaData.AxisY.title = "Y";

            for (int i = 0; i < ParaData.DataSet.dataName.Length; i++)
            {
                // Series colours come from ColorIndex i+3 (Black to Blue) for the first four and
                // Brown for the fifth.
                ColorIndex seriesColor = (ColorIndex)(i + 3);
                // The cast is only a starting value; the switch below replaces it for series 0 to
                // 4.
                PointStyle pointStyle = (PointStyle)i;
                if (i == 4) seriesColor = ColorIndex.Brown;
                RGB _rgbFile = new RGB(seriesColor);
                // Clears every file name, so a reset discards any data names already set.
                ParaData.DataSet.dataName[i] = "";
                ParaData.DataSet.barPack[i].style = BarStyle.Normal;
                // Uses the current barType, which this method leaves unchanged, so the bar type
                // survives a reset.
                ParaData.DataSet.barPack[i].type = (BarType)(ParaData.barType+1);
                ParaData.DataSet.barPack[i].barColor = _rgbFile;
                ParaData.DataSet.barPack[i].width = 8;
                switch(i)
                {
                case 0:
                        pointStyle = PointStyle.Circle;
                    break;
                case 1:
                        pointStyle = PointStyle.Star;
                    break;
                case 2:
                        pointStyle = PointStyle.Cross;
                    break;
                case 3:
                        pointStyle = PointStyle.Triangle;
                    break;
                case 4:
                        pointStyle = PointStyle.Square;
                    break;
                }

                ParaData.DataSet.pointPack[i].style = pointStyle;
                ParaData.DataSet.pointPack[i].pointColor = new RGB(seriesColor);
                ParaData.DataSet.pointPack[i].size = 3;
                ParaData.DataSet.pointPack[i].bConnect = true;
                ParaData.DataSet.pointPack[i].lineColor = new RGB(seriesColor);
                ParaData.DataSet.pointPack[i].lineTickness = 0.5;
            }
            // Pushes the new defaults into the controls, including the emptied file boxes.
            ParaDataToFormSet(_graphForm, ParaData);

        }
    }
}
