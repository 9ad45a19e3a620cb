/*
 * Builds whole charts through GraphWeaver and checks the XAML in its Document. NewGraph configures
 * the page, graph area, title, quadrant and both axes. Each test then styles series, adds rows,
 * calls CreateGraph and reads the markup back. One test runs GraphWeaverMng alone: it is started,
 * fed commands through DoCommand, answers each one asynchronously through ResponseFuncs, and is
 * stopped in finally. A data value maps to 10 page units from the lower left corner (50, 30) and
 * is then flipped against the 150-high page, so data (2, 2) lands at canvas (70, 100).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Sakura.GW.AbstractLayer;
using Sakura.GW.AbstractLayer.Silverlight;
using Sakura.GW.Lib;
using Sakura.GW.Silverlight.Draw;
using Xunit;

namespace Sakura.GW.Tests
{
    /// <summary>
    /// Charts made through the public GraphWeaver API, and GraphWeaverMng driven as
    /// GraphWeaver drives it. Page 200 x 150, graph area 100 x 100 at (50, 20) from the top left,
    /// so its lower left corner is (50, 30); both axes run 0..10 (1 = 10 page units).
    /// </summary>
    public class GraphWeaverTests
    {
        /// <summary>
        /// Elements() with a name needs the namespace-qualified name, unlike the local-name
        /// matching in the drawing tests.
        /// </summary>
        static readonly XNamespace Presentation = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";

        static GraphWeaver_AxisPack Axis(AxisSpec spec)
        {
            // Both axes share this setup, so the same tick labels appear on each. The title is the
            // enum name, such as "AxisX", which the line chart test looks for.
            GraphWeaver_AxisPack a = new GraphWeaver_AxisPack();
            a.axisSpec = spec;
            a.bEnable = true;
            a.max = 10;
            a.axisColor = new RGB(ColorIndex.Black);
            a.tickness = 1;
            a.title = spec.ToString();
            a.titleAttr.fontSize = 10;
            a.additionalLine1.tics = 5;
            a.additionalLine1.ticLength = 3;
            a.additionalLine1.ticThickness = 1;
            a.additionalLine1.ticFontAttr.fontSize = 8;
            return a;
        }

        static GraphWeaver NewGraph(GraphType type, int series)
        {
            GraphWeaver gw = new GraphWeaver();
            gw.SetPage(200, 150, new RGB(ColorIndex.Yellow));
            // Graph area 100 x 100 placed at (50, 20) from the top left.
            gw.SetGraphSize(type, 100, 100, 50, 20);
            gw.SetGraphTitle("Title", 10, 5, 12, new RGB(ColorIndex.Blue));
            gw.SetGraphImageLimit(Quadrant.Quadrant1);
            gw.SetGraphAxisPack(Axis(AxisSpec.AxisX));
            gw.SetGraphAxisPack(Axis(AxisSpec.AxisY));
            gw.SetDataSeriesNo(series);
            return gw;
        }

        static void SetPoints(GraphWeaver gw, int series, ColorIndex color)
        {
            // Connected squares, with the join drawn in the marker colour at thickness 1.
            GraphWeaver_PointPack p = new GraphWeaver_PointPack();
            p.style = PointStyle.Square;
            p.pointColor = new RGB(color);
            p.size = 4;
            p.bConnect = true;
            p.lineColor = new RGB(color);
            p.lineTickness = 1;
            Assert.True(gw.SetGraphPoint(series, p));
        }

        static List<Point> Row(params double[] xy)
        {
            List<Point> row = new List<Point>();
            // Reads values in x, y pairs, so callers pass an even count.
            for (int i = 0; i < xy.Length; i += 2)
            {
                row.Add(new Point(xy[i], xy[i + 1]));
            }
            return row;
        }

        static XElement Root(GraphWeaver gw)
        {
            // Reparses the document text, so each call sees the chart as last drawn.
            return XElement.Parse(gw.Document.OuterXml);
        }

        [Fact]
        public void StaticLineChartOfTwoSeries()
        {
            // using makes Dispose run even when an assertion fails.
            using (GraphWeaver gw = NewGraph(GraphType.LineChart, 2))
            {
                SetPoints(gw, 0, ColorIndex.Red);
                SetPoints(gw, 1, ColorIndex.Green);
                // Series 0 gets two points and series 1 one, which gives three markers and a
                // single join.
                gw.AddRowData(0, Row(2, 2, 4, 8));
                gw.AddRowData(1, Row(6, 4));
                Assert.True(gw.CreateGraph(), gw.LastError.ToString());
                // A static chart completes one draw.
                Assert.Equal(1, gw.DrawCompleteCount);

                XElement root = Root(gw);
                Assert.Equal(new[] { "200", "150", "#FFFFFF00" },
                    new[] { (string)root.Attribute("Width"), (string)root.Attribute("Height"), (string)root.Attribute("Background") });
                XElement title = root.Elements(Presentation + "TextBlock").First();
                Assert.Equal("Title", (string)title.Attribute("Text"));
                Assert.Equal("#FF0000FF", (string)title.Attribute("Foreground"));
                // the X axis along y = 0 (page y 30, flipped to 120), the Y axis along x = 0
                string[] lines = root.Elements(Presentation + "Line")
                    .Select(l => string.Join(",", new[] { "X1", "Y1", "X2", "Y2" }.Select(a => (string)l.Attribute(a)))).ToArray();
                // The X axis spans canvas x 50 to 150 at y 120. The Y axis rises from canvas y 120
                // to 20.
                Assert.Contains("50,120,150,120", lines);
                Assert.Contains("50,120,50,20", lines);
                // tick labels 0, 5, 10 on both axes, and the axis titles
                string[] texts = root.Elements(Presentation + "TextBlock").Select(t => (string)t.Attribute("Text")).ToArray();
                Assert.Equal(2, texts.Count(t => t == "5"));
                Assert.Contains("AxisX", texts);
                // three squares, the red pair joined by one line
                string xml = root.ToString();
                // Counts markers by their generated names: two red and one green.
                Assert.Equal(3, System.Text.RegularExpressions.Regex.Matches(xml, "Name=\"gwPoint_\\d+\"").Count);
                // The red join runs from data (2, 2) to (4, 8): x 50 + 40 = 90, page y 30 + 80 =
                // 110, flipped to 40.
                Assert.Contains("StartPoint=\"70,100\" EndPoint=\"90,40\"", xml);
                Assert.Contains("#FF008000", xml);
            }
        }

        [Fact]
        public void StaticBarChartOfStackedSeries()
        {
            using (GraphWeaver gw = NewGraph(GraphType.BarChart, 2))
            {
                GraphWeaver_BarPack bar = new GraphWeaver_BarPack();
                bar.width = 4;
                bar.barColor = new RGB(ColorIndex.Red);
                Assert.True(gw.SetGraphBar(0, bar));
                bar = new GraphWeaver_BarPack();
                bar.width = 4;
                bar.style = BarStyle.Cumulative;
                bar.barColor = new RGB(ColorIndex.Blue);
                Assert.True(gw.SetGraphBar(1, bar));
                // Series 0 has heights 3 and 5 and series 1 has 4 and 1, all at x 2 and 6, which
                // gives four rectangles.
                gw.AddRowData(0, Row(2, 3, 6, 5));
                gw.AddRowData(1, Row(2, 4, 6, 1));
                Assert.True(gw.CreateGraph(), gw.LastError.ToString());

                List<XElement> rects = Root(gw).Descendants(Presentation + "Rectangle").ToList();
                Assert.Equal(4, rects.Count);
                // the blue bar at x = 2 stands on the red one: from 3 to 7, so its top is at
                // page y 30 + 70 = 100, flipped to 50, and it is 40 high and centred on x = 70
                XElement blue = rects.First(r => (string)r.Attribute("Fill") == "#FF0000FF");
                // X 68 is the centre 70 minus half of the 4-unit width.
                XElement move = blue.Descendants(Presentation + "TranslateTransform").Single();
                Assert.Equal(new[] { "68", "50", "40", "4" }, new[] { (string)move.Attribute("X"), (string)move.Attribute("Y"),
                    (string)blue.Attribute("Height"), (string)blue.Attribute("Width") });
            }
        }

        [Fact]
        public void AnimatedChartHasKeyFramesForEveryRow()
        {
            using (GraphWeaver gw = NewGraph(GraphType.LineChart, 1))
            {
                SetPoints(gw, 0, ColorIndex.Red);
                for (int row = 0; row < 3; row++)
                {
                    // Row r holds points (1, r) and (2, 2r), so the first point climbs 10 page
                    // units per row.
                    gw.AddRowData(0, Row(1, row, 2, row * 2));
                }
                Assert.Equal(3, gw.MaxDataRowNum);
                gw.SetAnimationInfo(new GraphWeaver_AnimationSetPack(2, false, false, 1, 1, 0));
                Assert.True(gw.CreateGraph(), gw.LastError.ToString());
                // An animated chart completes one draw per row.
                Assert.Equal(3, gw.DrawCompleteCount);

                XElement anim = Root(gw).Descendants(Presentation + "PointAnimationUsingKeyFrames").First();
                // begin wait 1 s, then one row every 2 s, then the close wait: 1 + 2 * 2 + 1 + 2
                string[] frames = anim.Elements().Select(f => (string)f.Attribute("KeyTime") + "=" + (string)f.Attribute("Value")).ToArray();
                // x 1 gives canvas x 60, and row r gives canvas y 120 - 10r. The first value is
                // held through the 1 s begin wait before rows follow every 2 s.
                Assert.Equal(new[] { "0:0:0=60,120", "0:0:1=60,120", "0:0:3=60,110", "0:0:5=60,100" }, frames);
                Assert.Equal("0:0:8", (string)anim.Attribute("Duration"));
            }
            // An interval in hundredths stays exact, row after row.
            using (GraphWeaver gw = NewGraph(GraphType.LineChart, 1))
            {
                SetPoints(gw, 0, ColorIndex.Red);
                for (int row = 0; row < 3; row++)
                {
                    gw.AddRowData(0, Row(1, row, 2, row));
                }
                // Interval 0.29 s with no waits. Key times must come out as 0.29 and 0.58, not a
                // value with float drift.
                gw.SetAnimationInfo(new GraphWeaver_AnimationSetPack(0.29, false, false, 0, 0, 0));
                Assert.True(gw.CreateGraph(), gw.LastError.ToString());
                XElement anim = Root(gw).Descendants(Presentation + "PointAnimationUsingKeyFrames").First();
                Assert.Equal(new[] { "0:0:0", "0:0:0.29", "0:0:0.58" }, anim.Elements().Select(f => (string)f.Attribute("KeyTime")));
            }
        }

        [Fact]
        public void UnsupportedGraphTypeFailsAndIsLogged()
        {
            using (GraphWeaver gw = NewGraph(GraphType.PieChart, 1))
            {
                gw.AddRowData(0, Row(1, 1));
                Assert.False(gw.CreateGraph());
                // LastError keeps the reason for the failed CreateGraph.
                Assert.Equal(ErrorID.NotSupportGraphType, gw.LastError);
            }
            // the log file is written when the logger stops, at Dispose
            string log = File.ReadAllText(Path.Combine(Environment.CurrentDirectory, "GW_Logging.txt"));
            Assert.Contains("NotSupportGraphType", log);
        }

        [Fact]
        public void FileSeriesIsLoadedAndDrawnOrAnsweredWithItsError()
        {
            // A unique temporary directory per run, deleted in finally.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string csv = Path.Combine(dir, "series.csv");
            // Two x,y rows: the same points as the red series in the line chart test.
            File.WriteAllText(csv, "2,2\n4,8\n");

            GraphWeaverMng mng = new GraphWeaverMng(new Silverlight_draw());
            List<ErrorID> answers = new List<ErrorID>();
            AutoResetEvent answered = new AutoResetEvent(false);
            // Records answers in arrival order and releases the wait below for each one.
            mng.ResponseFuncs += e => { answers.Add(e); answered.Set(); };
            // The manager must be started before commands are sent and stopped in finally.
            mng.start();
            try
            {
                long doc;
                Assert.True(mng.createDocument(out doc));
                Assert.True(mng.createPage(doc, "page"));
                GraphWeaverData data = new GraphWeaverData();
                data.SetPage("page", 200, 150, 1.0, LengthUnit.mm);
                data.SetGraphSize(GraphType.LineChart, 100, 100, 50, 30);
                data.SetGraphPoint(PointStyle.Circle, new RGB(ColorIndex.Red), 4, true, new RGB(ColorIndex.Red), 1);
                data.SetGraphAxisPack(Axis(AxisSpec.AxisX));
                data.SetGraphAxisPack(Axis(AxisSpec.AxisY));
                data.SetCommand(GraphWeaverData.CommandID.drawGraphAll);

                data.SetDataFile(Path.Combine(dir, "missing.csv"), GraphWeaver_DataType.CsvFile);
                // DoCommand accepts the command even though the file is missing. The failure
                // arrives later as the answer.
                Assert.True(mng.DoCommand(doc, data));
                // Waits up to 10 seconds for each answer before the next command is sent, so the
                // two answers cannot arrive out of order.
                Assert.True(answered.WaitOne(10000));

                data.SetDataFile(csv, GraphWeaver_DataType.CsvFile);
                Assert.True(mng.DoCommand(doc, data));
                Assert.True(answered.WaitOne(10000));

                Assert.Equal(new[] { ErrorID.OpenFileError, ErrorID.NoError }, answers.ToArray());
                // The loaded file gives the same red join as the line chart test.
                Assert.Contains("StartPoint=\"70,100\" EndPoint=\"90,40\"", mng.getXmlDocument(doc, "page").OuterXml);
            }
            finally
            {
                // Stops the manager even when an assertion fails.
                mng.stop();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void DisposeEndsEveryThread()
        {
            // Counts process threads before creating the graph, so any threads it starts must be
            // gone after Dispose.
            int before = System.Diagnostics.Process.GetCurrentProcess().Threads.Count;
            GraphWeaver gw = NewGraph(GraphType.LineChart, 1);
            gw.Dispose();
            // Document throws ObjectDisposedException once the graph is disposed.
            Assert.Throws<ObjectDisposedException>(() => gw.Document);
            Assert.True(System.Diagnostics.Process.GetCurrentProcess().Threads.Count <= before);
        }
    }
}
