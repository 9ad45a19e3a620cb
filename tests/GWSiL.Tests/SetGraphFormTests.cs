/*
 * Drives the main window through its controls and menus and checks its defaults, the save and open
 * round trip, the HTML and XAML that CreateHtml writes, its input checks and its option dialogs.
 * OnForm runs each test body on its own STA thread and rethrows any failure on the test thread.
 * Modals answers modal windows from a Forms timer on that same thread, one step per window. Data,
 * settings and HTML files go into a temporary folder that belongs to the test instance and is
 * deleted in Dispose, and generated XAML coordinates are turned back into data units before they
 * are compared.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using GWSiL;
using Sakura.GW.AbstractLayer;
using Xunit;

namespace GWSiL.Tests
{
    /// <summary>
    /// The main window as Program.Main runs it, each test on an STA thread of its own (Xvfb).
    /// Modal windows (dialogs, message boxes) are answered by a Forms timer on that thread.
    /// </summary>
    public class SetGraphFormTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets a fresh, uniquely named
        /// folder.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "gwsil-" + Guid.NewGuid().ToString("N"));

        public SetGraphFormTests() { Directory.CreateDirectory(dir); }
        /// <summary>
        /// The recursive delete also removes the settings and HTML files the tests write.
        /// </summary>
        public void Dispose() { Directory.Delete(dir, true); }

        private static void OnForm(Action<SetGraphForm> body)
        {
            // Set on the form thread and read only after Join, so a failed assertion inside body
            // reaches xUnit as a failure.
            Exception error = null;
            Thread t = new Thread(() =>
            {
                SetGraphForm form = new SetGraphForm();
                // DoEvents handles pending messages after Show before body reads or changes the
                // controls.
                try { form.Show(); Application.DoEvents(); body(form); }
                catch (Exception e) { error = e; }
                finally { form.Close(); form.Dispose(); }
            });
            // A background thread cannot keep the test process alive if it hangs past the Join
            // timeout.
            t.IsBackground = true;
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            Assert.True(t.Join(TimeSpan.FromSeconds(120)), "the form thread hung");
            // Capture keeps the original stack trace of the failure raised on the form thread.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Runs action; each time another modal window comes on top, the next step gets it. Steps
        /// must close it or click (through Click) a button that does.
        /// </summary>
        private static void Modals(Action action, params Action<Form>[] steps)
        {
            // next is the index of the step for the next new modal window, and last is the window
            // already handed to a step, because the 50 ms timer keeps firing while that window
            // stays open.
            int next = 0;
            Form last = null;
            Exception error = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The last visible modal form in OpenForms is taken as the one on top.
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                // When a message box closes and its dialog is on top again, that dialog differs
                // from last and goes to the next step.
                if (top == null || top == last) return;
                last = top;
                try
                {
                    // More windows than steps is a failure; the message box text is added to help
                    // tell which window came.
                    if (next >= steps.Length) throw new InvalidOperationException("unexpected window: " + top.Text + " " + MessageOf(top));
                    steps[next++](top);
                }
                catch (Exception ex) { error = error ?? ex; top.Close(); }
            };
            timer.Start();
            // action runs on this thread; while a modal window runs its own message loop, the
            // timer still ticks.
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
            // Fewer windows than steps is also a failure.
            Assert.Equal(steps.Length, next);
        }

        /// <summary>The text of a message box (Mono's MessageBoxForm keeps it in msgbox_text).</summary>
        private static string MessageOf(Form box)
        {
            // Returns null where the field is absent, so CloseMessage fails on a window that is
            // not such a message box.
            FieldInfo f = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return f == null ? null : (string)f.GetValue(box);
        }

        private static Action<Form> CloseMessage(List<string> seen)
        {
            // Texts are gathered in seen so they can be asserted after OnForm returns.
            return box => { Assert.NotNull(MessageOf(box)); seen.Add(MessageOf(box)); box.Close(); };
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // The search goes through nested containers, and Single requires exactly one control
            // with that name.
            return (T)form.Controls.Find(name, true).Single();
        }

        private static void Click(Form form, string button)
        {
            Button b = Find<Button>(form, button);
            // The click is posted, not run at once, so the timer handler returns first. An OK
            // handler that opens a message box would otherwise block inside the tick.
            form.BeginInvoke((Action)b.PerformClick);
        }

        private string DataFile(string name, string text)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// Checks the initial control values, that the Dynamic box enables its dependent fields,
        /// and that New resets everything.
        /// </summary>
        [Fact]
        public void StartsWithTheDefaultsAndNewResetsToThem()
        {
            OnForm(form =>
            {
                Assert.Equal("新規作成 - GWSiL", form.Text);
                Assert.Equal("Graph Title", form.TitleTextBox.Text);
                Assert.Equal("400", form.PageWidthTextBox.Text);
                Assert.Equal("100", form.XMaxValTextBox.Text);
                Assert.Equal("Y", form.YTitleTextBox.Text);
                Assert.Equal(new[] { "Y", "X,Y", "X,Y,Z" }, form.DataTypeComboBox.Items.Cast<string>());
                Assert.Equal(0, form.graphComboBox.SelectedIndex);
                Assert.Equal(Enum.GetValues(typeof(Quadrant)).Length, form.quadrantComboBox.Items.Count);
                Assert.Equal("黒", form.TitleFontColorComboBox.SelectedItem);
                Assert.Equal("透明", form.CanvasColorComboBox.SelectedItem);
                // The interval field stays disabled until the Dynamic box is checked.
                Assert.False(form.DynamicIntervalTextBox.Enabled);

                form.TitleTextBox.Text = "changed";
                form.fileTextBox3.Text = "c.csv";
                form.DynamicCheckBox.Checked = true;
                Assert.True(form.DynamicIntervalTextBox.Enabled && form.DynamicCloseWaitTextBox.Enabled && form.DynamicSmoothCheckBox.Enabled);
                // Editing the third file field updates the data model at once, at index 2.
                Assert.Equal("c.csv", form.dataCl.DataSet.dataName[2]);

                form.NewMenuItem.PerformClick();
                Assert.Equal("Graph Title", form.TitleTextBox.Text);
                Assert.Equal("", form.fileTextBox3.Text);
                Assert.False(form.DynamicCheckBox.Checked || form.DynamicIntervalTextBox.Enabled);
            });
        }

        /// <summary>
        /// Saves changed settings, resets with New, then opens the file and checks that each value
        /// comes back.
        /// </summary>
        [Fact]
        public void SavedSettingsOpenAgainWithTheirValues()
        {
            string settings = Path.Combine(dir, "chart.xml");
            OnForm(form =>
            {
                // The [TARGETPATH] prefix comes back expanded to the settings file's folder, as
                // the assert after OpenFile shows.
                form.fileTextBox2.Text = "[TARGETPATH]" + Path.DirectorySeparatorChar + "b.csv";
                form.TitleTextBox.Text = "売上";
                form.graphComboBox.SelectedIndex = 1;
                form.quadrantComboBox.SelectedIndex = 1;
                form.YMaxValTextBox.Text = "250";
                form.DynamicCheckBox.Checked = true;
                form.DynamicWaitTextBox.Text = "2.5";
                // a colour picked in the colour dialog ("etc.")
                form.CanvasColorButton.BackColor = System.Drawing.Color.FromArgb(255, 18, 52, 86);
                form.dataCl.DataSet.pointPack[1].size = 7;
                // Save is clicked outside Modals, so with this name set the test expects it to
                // write without a file dialog.
                form.dataCl.selectedFileName = settings;
                form.SaveMenuItem.PerformClick();
                Assert.Equal("chart.xml - GWSiL", form.Text);

                form.NewMenuItem.PerformClick();
                Assert.Equal("Graph Title", form.TitleTextBox.Text);

                Assert.True(form.OpenFile(settings));
                Assert.Equal(Path.Combine(dir, "b.csv"), form.fileTextBox2.Text);
                Assert.Equal("売上", form.TitleTextBox.Text);
                Assert.Equal(1, form.graphComboBox.SelectedIndex);
                Assert.Equal(1, form.quadrantComboBox.SelectedIndex);
                Assert.Equal("250", form.YMaxValTextBox.Text);
                Assert.True(form.DynamicCheckBox.Checked && form.DynamicWaitTextBox.Enabled);
                // ToString follows the current culture's decimal separator, as the text box does.
                Assert.Equal(2.5.ToString(), form.DynamicWaitTextBox.Text);
                // A colour not in the list opens as "etc.", and the button keeps its exact ARGB
                // value.
                Assert.Equal("etc.", form.CanvasColorComboBox.SelectedItem);
                Assert.Equal(System.Drawing.Color.FromArgb(255, 18, 52, 86).ToArgb(), form.CanvasColorButton.BackColor.ToArgb());
                Assert.Equal(7, form.dataCl.DataSet.pointPack[1].size);
                Assert.Equal("chart.xml - GWSiL", form.Text);
            });
        }

        /// <summary>
        /// Sets page, graph area and both axes to 0..100 so a data value v lies at v / 100 of the
        /// canvas (y from the bottom), whatever the canvas unit.
        /// </summary>
        private void PlainLayout(SetGraphForm form, string html)
        {
            foreach (TextBox box in new[] { form.PageWidthTextBox, form.PageHeightTextBox, form.GraphWidthTextBox, form.GraphHeightTextBox,
                form.XMaxValTextBox, form.YMaxValTextBox })
            {
                box.Text = "100";
            }
            form.GraphWidthOffsetTextBox.Text = "0";
            form.GraphHeightOffsetTextBox.Text = "0";
            // CreateHtml writes its page to this path.
            form.dataCl.HtmlFileName = html;
        }

        /// <summary>The XAML of the page's script element; checks the plug-in refers to it.</summary>
        private static XmlDocument XamlOf(string html)
        {
            string text = File.ReadAllText(html);
            // Singleline lets the lazy group span the XAML's lines up to the first closing script
            // tag; group 1 is the element id and group 2 the XAML.
            Match m = Regex.Match(text, "<script type=\"text/xaml\" id=\"([^\"]+)\">(.*?)</script>", RegexOptions.Singleline);
            Assert.True(m.Success);
            // The plug-in size matches the 100 by 100 page set by PlainLayout.
            Assert.Contains("<object type=\"application/x-silverlight\" width=\"100\" height=\"100\">", text);
            // The plug-in's source must be "#" plus the script id, which ties it to the inline
            // XAML.
            Assert.Contains("<param name=\"source\" value=\"#" + m.Groups[1].Value + "\" />", text);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(m.Groups[2].Value);
            return doc;
        }

        /// <summary>Centres of the circle markers, in data units (0..100 over the canvas).</summary>
        private static List<string> Centres(XmlDocument xaml)
        {
            // The root element's Width and Height are used to scale coordinates.
            double w = double.Parse(xaml.DocumentElement.GetAttribute("Width"));
            double h = double.Parse(xaml.DocumentElement.GetAttribute("Height"));
            List<string> list = new List<string>();
            foreach (XmlElement e in xaml.GetElementsByTagName("EllipseGeometry"))
            {
                string[] c = e.GetAttribute("Center").Split(',');
                // y is flipped because XAML y grows downward. For example, with w = h = 200 a
                // centre "20,160" gives "10,20".
                list.Add(Math.Round(double.Parse(c[0]) / w * 100, 3) + "," + Math.Round((h - double.Parse(c[1])) / h * 100, 3));
            }
            return list;
        }

        /// <summary>
        /// Draws two files as X,Y data and checks the circle markers' positions in data units.
        /// </summary>
        [Fact]
        public void CreateWritesALineChartOfTwoFiles()
        {
            string html = Path.Combine(dir, "line.html");
            OnForm(form =>
            {
                PlainLayout(form, html);
                form.DataTypeComboBox.SelectedIndex = 1;
                // Data type X,Y: "10,20, 30,40" is one row of two points; spaces after commas are
                // allowed.
                form.fileTextBox.Text = DataFile("a.csv", "10,20, 30,40\n");
                form.fileTextBox3.Text = DataFile("c.csv", "50,60,70,80\n90,95,5,5\n");
                // Circle markers appear as EllipseGeometry, which Centres reads; the assert also
                // expects a.csv's points among them.
                form.dataCl.DataSet.pointPack[2].style = PointStyle.Circle;
                Assert.True(form.CreateHtml());
            });
            // one row only: the chart is not animated
            Assert.Equal(new[] { "10,20", "30,40", "50,60", "70,80" }, Centres(XamlOf(html)).OrderBy(s => s));
        }

        /// <summary>
        /// Draws one Y file as a bar chart and checks each bar's position and height.
        /// </summary>
        [Fact]
        public void CreateWritesABarChartOfOneFile()
        {
            string html = Path.Combine(dir, "bar.html");
            OnForm(form =>
            {
                PlainLayout(form, html);
                form.graphComboBox.SelectedIndex = 1;
                form.fileTextBox2.Text = DataFile("b.csv", "30,60,90");
                Assert.True(form.CreateHtml());
            });
            // data type Y: x is the value's place on the line
            XmlDocument xaml = XamlOf(html);
            double w = double.Parse(xaml.DocumentElement.GetAttribute("Width"));
            double h = double.Parse(xaml.DocumentElement.GetAttribute("Height"));
            // A bar's x is its TranslateTransform X plus half its width, and its height scaled to
            // h is the value. For example, 30 becomes "1,30": place 1 on the 0..100 axis.
            List<string> bars = xaml.GetElementsByTagName("Rectangle").Cast<XmlElement>().Select(e =>
                Math.Round((double.Parse(((XmlElement)e.GetElementsByTagName("TranslateTransform")[0]).GetAttribute("X"))
                    + double.Parse(e.GetAttribute("Width")) / 2) / w * 100, 3) + ","
                + Math.Round(double.Parse(e.GetAttribute("Height")) / h * 100, 3)).ToList();
            Assert.Equal(new[] { "1,30", "2,60", "3,90" }, bars);
        }

        /// <summary>
        /// With Dynamic set and interval 1, only the first row is drawn as a shape; later rows must
        /// appear as point key frames.
        /// </summary>
        [Fact]
        public void CreateAnimatesEveryRow()
        {
            string html = Path.Combine(dir, "anime.html");
            OnForm(form =>
            {
                PlainLayout(form, html);
                form.DataTypeComboBox.SelectedIndex = 1;
                form.fileTextBox.Text = DataFile("a.csv", "10,10\n20,40\n30,90\n");
                form.DynamicCheckBox.Checked = true;
                form.DynamicIntervalTextBox.Text = "1";
                Assert.True(form.CreateHtml());
            });
            XmlDocument xaml = XamlOf(html);
            Assert.Equal(new[] { "10,10" }, Centres(xaml));
            double w = double.Parse(xaml.DocumentElement.GetAttribute("Width"));
            double h = double.Parse(xaml.DocumentElement.GetAttribute("Height"));
            // Key frames are matched by a local name ending in PointKeyFrame, and their Value is
            // converted like the centres.
            List<string> frames = xaml.GetElementsByTagName("*").Cast<XmlElement>()
                .Where(e => e.LocalName.EndsWith("PointKeyFrame")).Select(e => e.GetAttribute("Value").Split(','))
                .Select(v => Math.Round(double.Parse(v[0]) / w * 100, 3) + "," + Math.Round((h - double.Parse(v[1])) / h * 100, 3)).ToList();
            Assert.Contains("20,40", frames);
            Assert.Contains("30,90", frames);
        }

        /// <summary>
        /// Cases: a non-number, an odd count of values for X,Y, a missing file, and an empty X
        /// maximum.
        /// </summary>
        [Theory]
        [InlineData("bad.csv", "1,2\n3,x\n", "100", "データファイルを読み込めません。")]
        [InlineData("odd.csv", "1,2,3\n", "100", "データファイルを読み込めません。")]
        [InlineData(null, null, "100", "データファイルを読み込めません。")]
        [InlineData("good.csv", "1,2\n", "", "X軸の最大値が正しくありません。")]
        public void CreateRefusesBadInputAndWritesNothing(string name, string text, string xMax, string message)
        {
            string html = Path.Combine(dir, "none.html");
            List<string> seen = new List<string>();
            OnForm(form =>
            {
                PlainLayout(form, html);
                form.DataTypeComboBox.SelectedIndex = 1;
                form.fileTextBox.Text = name == null ? Path.Combine(dir, "missing.csv") : DataFile(name, text);
                form.XMaxValTextBox.Text = xMax;
                // Exactly one message box is expected, and CreateHtml must return false.
                Modals(() => Assert.False(form.CreateHtml()), CloseMessage(seen));
            });
            Assert.StartsWith(message, Assert.Single(seen));
            // No HTML file may be written once a check fails.
            Assert.False(File.Exists(html));
        }

        [Fact]
        public void CheckTakesTheFileNamesFromTheForm()
        {
            OnForm(form =>
            {
                // settings whose names the initial setup cleared: the name stands only in the form
                DataClass data = new DataClass();
                new DataFormClass().initialValSet(form, data);
                form.fileTextBox2.Text = DataFile("b.csv", "1,2\n");
                // Modals with no steps fails on any message box, so the check must pass silently.
                Modals(() => Assert.True(new DataFormClass().CheckAndFormToData(form, data)));
                // The name must be read from the form's text box, not from the data.
                Assert.Equal(form.fileTextBox2.Text, data.DataSet.dataName[1]);
            });
        }

        /// <summary>
        /// Runs the axis dialog through two rejected entries and one accepted one, then checks what
        /// is written back.
        /// </summary>
        [Fact]
        public void AxisDialogChecksItsFieldsAndWritesBackOnOK()
        {
            List<string> seen = new List<string>();
            OnForm(form =>
            {
                form.XTitleTextBox.Text = "時間";
                // Each rejected OK shows a message and leaves the dialog open, so the steps
                // alternate between the dialog and its message box.
                Modals(() => form.XAxisButton.PerformClick(),
                    dlg =>
                    {
                        Assert.Equal("時間", Find<TextBox>(dlg, "AxisOptionTitleTextBox").Text);
                        Assert.Equal("100", Find<TextBox>(dlg, "AxisOptionMaxTextBox").Text);
                        Find<TextBox>(dlg, "AxisOptionMaxTextBox").Text = "abc";
                        Click(dlg, "AxisOptionOK");
                    },
                    CloseMessage(seen),
                    dlg =>
                    {
                        Find<TextBox>(dlg, "AxisOptionMaxTextBox").Text = "50";
                        // 2.5 is rejected as a division count, as seen[1] shows; the whole number
                        // 4 below is accepted.
                        Find<TextBox>(dlg, "AxisOptionAdditional2mTicsTextBox").Text = "2.5";
                        Click(dlg, "AxisOptionOK");
                    },
                    CloseMessage(seen),
                    dlg =>
                    {
                        Find<TextBox>(dlg, "AxisOptionAdditional2mTicsTextBox").Text = "4";
                        Find<RadioButton>(dlg, "ArrowStyleHeadsRadioButton").Checked = true;
                        Find<TextBox>(dlg, "AxisOptionTitleTextBox").Text = "日";
                        Click(dlg, "AxisOptionOK");
                    });
                Assert.Equal("50", form.XMaxValTextBox.Text);
                Assert.Equal("4", form.XmTicsTextBox.Text);
                Assert.Equal("日", form.XTitleTextBox.Text);
                Assert.Equal(AxisArrowStyle.Heads, form.dataCl.AxisX.arrowStyle);
                Assert.Equal(50, form.dataCl.AxisX.max);
                // Only the X axis changes; the Y maximum keeps its default.
                Assert.Equal(100, form.dataCl.AxisY.max);
            });
            Assert.Equal("X軸の最大値が正しくありません。", seen[0]);
            Assert.StartsWith("X軸の補助目盛の分割数", seen[1]);
        }

        [Fact]
        public void PointDialogChecksItsFieldsAndKeepsACustomColour()
        {
            List<string> seen = new List<string>();
            // This ARGB value is not in the colour list, so the dialog shows it as "etc.".
            RGB custom = new RGB(0xFF123456);
            OnForm(form =>
            {
                // OptionButton2 opens the dialog for the second series, index 1.
                form.dataCl.DataSet.pointPack[1].pointColor = custom;
                Modals(() => form.OptionButton2.PerformClick(),
                    dlg =>
                    {
                        Assert.IsType<pointOption>(dlg);
                        Assert.Equal("星", Find<ComboBox>(dlg, "PointStyleComboBox").SelectedItem);
                        Assert.Equal("etc.", Find<ComboBox>(dlg, "PointColorComboBox").SelectedItem);
                        Assert.Equal("赤", Find<ComboBox>(dlg, "LineColorComboBox").SelectedItem);
                        // An empty size is rejected with the message checked at the end.
                        Find<TextBox>(dlg, "PointSizeTextBox").Text = "";
                        Click(dlg, "PointOptionOKButton");
                    },
                    CloseMessage(seen),
                    dlg =>
                    {
                        Find<TextBox>(dlg, "PointSizeTextBox").Text = "4.5";
                        // Index 0 gives Circle and LineColor index 5 gives Blue, as the asserts
                        // below show; LineDisable clears bConnect.
                        Find<ComboBox>(dlg, "PointStyleComboBox").SelectedIndex = 0;
                        Find<ComboBox>(dlg, "LineColorComboBox").SelectedIndex = 5;
                        Find<RadioButton>(dlg, "LineDisableRadioButton").Checked = true;
                        Click(dlg, "PointOptionOKButton");
                    });
                GraphWeaver_PointPack pack = form.dataCl.DataSet.pointPack[1];
                Assert.Equal(PointStyle.Circle, pack.style);
                Assert.Equal(4.5, pack.size);
                Assert.False(pack.bConnect);
                // The point colour combo is left at "etc.", so the custom colour survives OK.
                Assert.Equal(custom.ToString(), pack.pointColor.ToString());
                Assert.Equal(new RGB(ColorIndex.Blue).ToString(), pack.lineColor.ToString());
            });
            Assert.Equal(new[] { "点の大きさが正しくありません。" }, seen);
        }

        [Fact]
        public void BarChartOpensTheBarDialog()
        {
            OnForm(form =>
            {
                // With the bar graph selected, OptionButton1 opens barOption instead of the point
                // dialog.
                form.graphComboBox.SelectedIndex = 1;
                Modals(() => form.OptionButton1.PerformClick(),
                    dlg =>
                    {
                        Assert.IsType<barOption>(dlg);
                        Assert.Equal("黒", Find<ComboBox>(dlg, "BarColorComboBox").SelectedItem);
                        // Index 4 gives Green, as the final assert shows.
                        Find<ComboBox>(dlg, "BarColorComboBox").SelectedIndex = 4;
                        Click(dlg, "BarOptionOKButton");
                    });
                Assert.Equal(new RGB(ColorIndex.Green).ToString(), form.dataCl.DataSet.barPack[0].barColor.ToString());
            });
        }
    }
}
