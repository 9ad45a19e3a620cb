/*
 * Tests that fill a SheetInfo from GraphWeaverData and lay it out, then check the page coordinates
 * of axes, ticks, vertices and bars. They also cover DrawMng turning a laid-out sheet into XAML.
 * Data builds the standard two-series chart, and the tests change only what they check. LaidOut
 * copies it into a sheet and runs a full Layout. At compares coordinates to nine decimal places.
 * Drawing runs a DrawMng under an unstarted master queue, creating its document and page, and
 * every DrawMng test fills and lays out that page before posting DrawOut or RedrawPoint.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Sakura.GW.AbstractLayer;
using Sakura.GW.AbstractLayer.Document;
using Sakura.GW.AbstractLayer.Silverlight;
using Sakura.GW.AbstractLayer.Silverlight.Draw;
using Sakura.GW.Lib;
using Sakura.GW.Lib.Graph;
using Sakura.GW.Manager;
using Sakura.GW.Silverlight.Draw;
using Xunit;
using BarStyle = Sakura.GW.AbstractLayer.BarStyle;
using BarType = Sakura.GW.AbstractLayer.BarType;
using GraphType = Sakura.GW.AbstractLayer.GraphType;
using Quadrant = Sakura.GW.AbstractLayer.Quadrant;

namespace Sakura.GW.Tests
{
    /// <summary>
    /// SheetInfo filled through GraphWeaverData and laid out, and DrawMng drawing it.
    /// Page 200 x 150; graph area 100 x 80 with its lower left corner at (20, 30).
    /// X runs 0..10 (1 = 10 page units), Y -50..50 (1 = 0.8 page units), so y = 0 lies at 70.
    /// </summary>
    public class SheetTests
    {
        /// <summary>
        /// Colour values that go in through RGB and are expected back unchanged as item colours.
        /// </summary>
        const long Red = 0xFFFF0000, Blue = 0xFF0000FF, Green = 0xFF008000;
        const int Wait = 10000;

        /// <summary>
        /// Builds an enabled axis with arrow heads and thickness 2. Major ticks every tics units
        /// are 3 long, and each major step is split into mTics parts by ticks 1 long.
        /// </summary>
        static GraphWeaver_AxisPack Axis(AxisSpec spec, double min, double max, double tics, int mTics)
        {
            GraphWeaver_AxisPack a = new GraphWeaver_AxisPack();
            a.axisSpec = spec;
            a.bEnable = true;
            a.min = min;
            a.max = max;
            a.title = spec == AxisSpec.AxisX ? "X" : "Y";
            a.titleAttr.fontSize = 12;
            a.arrowStyle = AxisArrowStyle.Heads;
            a.tickness = 2;
            a.axisColor = new RGB(Red);
            a.additionalLine1.tics = tics;
            a.additionalLine1.ticLength = 3;
            a.additionalLine1.ticThickness = 1;
            a.additionalLine1.ticFontAttr.fontSize = 8;
            a.additionalLine1.ticFontAttr.fontColor = new RGB(Blue);
            a.additionalLine2.mTics = mTics;
            a.additionalLine2.mTicLength = 1;
            return a;
        }

        /// <summary>
        /// Reads the values as x,y pairs, so it needs an even count: an odd count indexes past the
        /// end.
        /// </summary>
        static List<Point> Pts(params double[] xy)
        {
            List<Point> list = new List<Point>();
            for (int i = 0; i < xy.Length; i += 2)
            {
                list.Add(new Point(xy[i], xy[i + 1]));
            }
            return list;
        }

        /// <summary>Two series as GraphWeaver sets them: series 0 stars joined by a line, series 1 without points.</summary>
        static GraphWeaverData Data(GraphType type, Quadrant quadrant = Quadrant.QuadrantAll,
            double xMin = 0, double xMax = 10, double xTics = 2, int xMTics = 4)
        {
            GraphWeaverData d = new GraphWeaverData();
            d.SetPage("Page", 200, 150, 1.0, LengthUnit.mm);
            // Graph area 100 x 80 with its lower left corner at (20, 30) on the 200 x 150 page.
            d.SetGraphSize(type, 100, 80, 20, 30);
            d.SetGraphImageLimit(quadrant);
            d.SetGraphAxisPack(Axis(AxisSpec.AxisX, xMin, xMax, xTics, xMTics));
            d.SetGraphAxisPack(Axis(AxisSpec.AxisY, -50, 50, 25, 0));
            d.SetDataSeriesNo(2);
            // Series 0: 6-pointed red stars of size 4, joined by a blue line of thickness 2.
            d.SetGraphPoint(0, PointStyle.Star6, new RGB(Red), 4, true, new RGB(Blue), 2);
            d.SetDisableGraphPoint(1);
            // Series 0 maps to (40, 78) and (60, 86); the single point of series 1, (6, -25), maps
            // to (80, 50).
            d.SetDataRowData(0, Pts(2, 10, 4, 20));
            d.SetDataRowData(1, Pts(6, -25));
            return d;
        }

        static SheetInfo LaidOut(GraphWeaverData d)
        {
            // No document is needed for layout alone, so null is passed here and to CopyTo.
            SheetInfo sheet = new SheetInfo(null, "Page");
            d.CopyTo(null, sheet);
            // Layout(true) lays the sheet out from scratch; the redraw test later uses
            // Layout(false) for a following row.
            Assert.Equal(ErrorID.NoError, sheet.Layout(true));
            return sheet;
        }

        static void At(double x, double y, Point p)
        {
            // Nine decimal places absorb rounding from the scaling.
            Assert.Equal(x, p.x, 9);
            Assert.Equal(y, p.y, 9);
        }

        [Fact]
        public void LineChart_LaysOutAxesTicksLabelsAndVertices()
        {
            SheetInfo sheet = LaidOut(Data(GraphType.LineChart));

            AxisItem x = sheet.GetAxis(SheetInfo.AxisSpec.AxisX);
            At(20, 70, x.Begin);
            At(120, 70, x.End);
            Assert.Equal(new object[] { "X", 12.0, 0.0, 1, Red, 2.0, ARROWSTYLE.Heads },
                new object[] { x.Title, x.TitleSize, x.TitleAngle, x.LineKind, x.Color, x.Thickness, x.ArrowStyle });
            AxisItem y = sheet.GetAxis(SheetInfo.AxisSpec.AxisY);
            At(20, 30, y.Begin);
            At(20, 110, y.End);

            // Major ticks every 2 below the X axis, labelled; Begin is the outer end.
            List<AdditionalItem> ticks = sheet.GetAdditionalList(SheetInfo.AxisSpec.AxisX, SheetInfo.AdditionSpec.First);
            Assert.Equal(new[] { "0", "2", "4", "6", "8", "10" }, ticks.Select(t => t.Title));
            // Tick at x 4: 20 + 4 * 10 = 60. It is 3 long and runs down from the axis at 70 to 67.
            At(60, 67, ticks[2].Begin);
            At(60, 70, ticks[2].End);
            Assert.Equal(new object[] { 8.0, Blue, 1, 1.0 },
                new object[] { ticks[2].SubSize1, ticks[2].SubColor1, ticks[2].LineKind, ticks[2].Thickness });
            // Minor ticks split each step in four, 1 long, no label.
            List<AdditionalItem> minor = sheet.GetAdditionalList(SheetInfo.AxisSpec.AxisX, SheetInfo.AdditionSpec.Second);
            // A minor step is 2 / 4 = 0.5, or 5 page units: 25, 30, 35, then 40 is skipped because
            // a major tick sits there, then 45.
            Assert.Equal(new double[] { 25, 30, 35, 45 }, minor.Take(4).Select(t => t.Begin.x));
            At(25, 69, minor[0].Begin);
            Assert.All(minor, t => Assert.Equal("", t.Title));
            // Y ticks left of the Y axis; mTics 0 gives no minor ticks.
            List<AdditionalItem> yTicks = sheet.GetAdditionalList(SheetInfo.AxisSpec.AxisY, SheetInfo.AdditionSpec.First);
            // Index 1 is -25, after -50; its page y is 70 - 25 * 0.8 = 50.
            Assert.Equal("-25", yTicks[1].Title);
            At(17, 50, yTicks[1].Begin);
            At(20, 50, yTicks[1].End);
            Assert.Empty(sheet.GetAdditionalList(SheetInfo.AxisSpec.AxisY, SheetInfo.AdditionSpec.Second));

            // Vertices: series 0 drawn as stars and joined, series 1 without points and line.
            List<VertexItem> v0 = sheet.GetVertexList(0);
            Assert.Equal(2, v0.Count);
            // (4, 20) maps to x 20 + 40 = 60 and y 70 + 16 = 86.
            At(60, 86, v0[1].Point);
            Assert.Equal(new object[] { POINTSHAPE.Star6, Red, 4.0, true },
                new object[] { v0[1].Shape, v0[1].Color, v0[1].Size, v0[1].Valid });
            // Two vertices give exactly one joining line.
            LineItem line = sheet.GetPointLineList(0).Single();
            Assert.Equal(new object[] { 1, Blue, 2.0 }, new object[] { line.LineKind, line.Color, line.Thickness });
            VertexItem v1 = sheet.GetVertexList(1).Single();
            // (6, -25) maps to (80, 50); the vertex exists but is not valid, because points are
            // disabled for series 1.
            At(80, 50, v1.Point);
            Assert.False(v1.Valid);
            Assert.Empty(sheet.GetPointLineList(1));
            Assert.Empty(sheet.GetBarList(0));
            Assert.Empty(sheet.GetTextItemList());
        }

        [Fact]
        public void BarChart_VerticalBarsRunFromTheAxis_CumulativeStacksOnTheSeriesBefore()
        {
            GraphWeaverData d = Data(GraphType.BarChart);
            d.SetGraphBar(0, BarStyle.Normal, BarType.Vertical, new RGB(Green), 4);
            d.SetGraphBar(1, BarStyle.Cumulative, BarType.Vertical, new RGB(Red), 4);
            d.SetDataRowData(1, Pts(2, 5, 4, -30));
            SheetInfo sheet = LaidOut(d);

            // A bar chart produces bars instead of vertices.
            Assert.Empty(sheet.GetVertexList(0));
            BarItem b0 = sheet.GetBarList(0)[0];
            // x 2 -> 40, centred: left edge 38; from y = 0 (70) to 10 (78).
            At(38, 70, b0.Begin);
            At(38, 78, b0.End);
            Assert.Equal(new object[] { Sakura.GW.Lib.Graph.BarType.Vertical, 4.0, Green, true },
                new object[] { b0.BarSpec, b0.Width, b0.Color, b0.Valid });
            // Series 1 stacks on series 0: 10 + 5 and 20 - 30.
            List<BarItem> b1 = sheet.GetBarList(1);
            // (2, 5) stacks from 10 to 15, so page y runs 78 to 70 + 12 = 82. At x 4 the bar
            // starts at 20 (86) and goes down by 30 to -10, so page y 62, with left edge 60 - 2 =
            // 58.
            At(38, 78, b1[0].Begin);
            At(38, 82, b1[0].End);
            At(58, 86, b1[1].Begin);
            At(58, 62, b1[1].End);
        }

        [Fact]
        public void BarChart_HorizontalCumulativeRatio_StacksPercentagesOfTheTotal()
        {
            // X runs 0..100 across 100 page units, so 1 value equals 1 page unit and a percentage
            // maps directly.
            GraphWeaverData d = Data(GraphType.BarChart, Quadrant.QuadrantAll, 0, 100, 50, 0);
            // Set without a series index; both series are then expected to lie horizontally and
            // stack as ratios.
            d.SetGraphBar(BarStyle.CumulativeRatio, BarType.Horizontal, new RGB(Green), 4);
            // In horizontal bars x is the length and y the position. At y 25 the total is 30 + 10
            // = 40, and at y -25 both values are 0.
            d.SetDataRowData(0, Pts(30, 25, 0, -25));
            d.SetDataRowData(1, Pts(10, 25, 0, -25));
            SheetInfo sheet = LaidOut(d);

            // y 25 -> 90, lower edge 88; 30 of 40 is 75 %, then 25 % on top of it.
            BarItem b0 = sheet.GetBarList(0)[0], b1 = sheet.GetBarList(1)[0];
            Assert.Equal(Sakura.GW.Lib.Graph.BarType.Horizontal, b0.BarSpec);
            At(20, 88, b0.Begin);
            At(95, 88, b0.End);
            At(95, 88, b1.Begin);
            At(120, 88, b1.End);
            // A zero total gives empty bars on the axis.
            At(20, 48, sheet.GetBarList(1)[1].End);
        }

        [Theory]
        [InlineData(Quadrant.QuadrantAll, 70, 70, 95, 90)]
        [InlineData(Quadrant.Quadrant1, 30, 20, 70, 70)]
        [InlineData(Quadrant.Quadrant3, 110, 120, 170, 150)]
        [InlineData(Quadrant.Quadrant23, 70, 120, 170, 90)]
        [InlineData(Quadrant.Quadrant14, 70, 20, 70, 90)]
        public void Quadrant_MovesAxisBoundsToZero(Quadrant quadrant, double xAxisY, double yAxisX, double vx, double vy)
        {
            // Both axes run -10..10 here, so 1 x unit is 5 page units and 1 y unit is 4.
            GraphWeaverData d = Data(GraphType.LineChart, quadrant, -10, 10, 5, 0);
            GraphWeaver_AxisPack yAxis = Axis(AxisSpec.AxisY, -10, 10, 5, 0);
            d.SetGraphAxisPack(yAxis);
            d.SetDataRowData(0, Pts(5, 5));
            SheetInfo sheet = LaidOut(d);

            AxisItem x = sheet.GetAxis(SheetInfo.AxisSpec.AxisX), y = sheet.GetAxis(SheetInfo.AxisSpec.AxisY);
            // QuadrantAll puts zero in the middle: x axis at 30 + 40 = 70, y axis at 20 + 50 = 70,
            // and (5, 5) at (95, 90). Quadrant1 moves min to 0: 1 unit becomes 10 across and 8 up,
            // so (5, 5) lands at (70, 70). Quadrant3 moves max to 0 and puts the point outside the
            // area at (170, 150).
            At(20, xAxisY, x.Begin);
            At(120, xAxisY, x.End);
            At(yAxisX, 30, y.Begin);
            At(yAxisX, 110, y.End);
            At(vx, vy, sheet.GetVertexList(0)[0].Point);
        }

        [Theory]
        [InlineData(0.5, 9.5, 2, 2, "2 4 6 8", 5)]
        [InlineData(0, 1, 0.1, 0, "0 0.1 0.2 0.3 0.4 0.5 0.6 0.7 0.8 0.9 1", 0)]
        [InlineData(-5, 5, -5, 1, "-5 0 5", 0)]
        [InlineData(0, 10, 0, 5, "", 0)]
        public void Ticks_AtMultiplesInsideTheRange(double min, double max, double tics, int mTics, string labels, int minorCount)
        {
            // Labels are the multiples of tics inside [min, max]. 0.5..9.5 gives 2 4 6 8, with
            // minor ticks at 1, 3, 5, 7 and 9. A step of 0.1 gives labels without rounding noise.
            // A negative step gives the same labels as its size. A step of 0 gives no ticks at
            // all. With mTics 1, no minor ticks are expected.
            SheetInfo sheet = LaidOut(Data(GraphType.LineChart, Quadrant.QuadrantAll, min, max, tics, mTics));

            Assert.Equal(labels, string.Join(" ", sheet.GetAdditionalList(SheetInfo.AxisSpec.AxisX, SheetInfo.AdditionSpec.First).Select(t => t.Title)));
            Assert.Equal(minorCount, sheet.GetAdditionalList(SheetInfo.AxisSpec.AxisX, SheetInfo.AdditionSpec.Second).Count);
        }

        #region DrawMng

        /// <summary>DrawMng started under a master that is never run: its responses are read from the master's queue.</summary>
        sealed class Drawing : System.IDisposable
        {
            public readonly MsgQueue master = new MsgQueue();
            public readonly DrawMng mng;
            public readonly DocumentList docs = new DocumentList();
            public readonly long doc;
            public readonly SheetInfo sheet;

            /// <summary>
            /// Draws with a plain Silverlight_draw; the abort test passes a gated one instead.
            /// </summary>
            public Drawing() : this(new Silverlight_draw()) { }

            public Drawing(ISilverlightDrawAccess draw)
            {
                mng = new DrawMng(draw);
                // The master is only a queue, so every response DrawMng sends to it stays there to
                // be dequeued.
                mng.start(new CommonMng("Master", master), null);
                Assert.True(mng.createDocument(docs, out doc));
                Assert.True(mng.createPage(docs, doc, "Page"));
                // The page's SheetInfo is filled and laid out by each test before commands are
                // posted.
                sheet = docs.GetDocumentInfo(doc).GetPage("Page");
            }

            public void Post(Message.CommandId comm, DrawMngCommand.CommID id)
            {
                // Source id 7 marks these commands; Send checks that responses return to 7.
                mng.receiveQueue.enqueue(new Message(Message.MessageId.Command, comm, 7, mng.ID, new DrawMngCommand(id, sheet)));
            }

            public Message Send(DrawMngCommand.CommID id)
            {
                Post(Message.CommandId.Process, id);
                Message res = master.dequeue(Wait);
                Assert.NotNull(res);
                Assert.Equal(Message.CommandId.Process, res.commId);
                Assert.Equal(7, res.DstId);
                return res;
            }

            public XDocument Xaml()
            {
                // The XmlDocument is reparsed as an XDocument so elements can be queried by local
                // name.
                return XDocument.Parse(mng.getXmlDocument(docs, doc, "Page").OuterXml);
            }

            public void Dispose()
            {
                mng.receiveQueue.enqueue(new Message(Message.MessageId.Command, Message.CommandId.Terminate, 7, mng.ID, null));
                // Polls Status every 10 ms for at most Wait in total, since no thread is available
                // here to join.
                for (int i = 0; i < Wait / 10 && mng.Status != ManagerStatus.Terminated; i++)
                {
                    Thread.Sleep(10);
                }
                Assert.Equal(ManagerStatus.Terminated, mng.Status);
            }
        }

        /// <summary>
        /// Matches on the local name so XAML namespaces do not matter.
        /// </summary>
        static List<XElement> All(XDocument d, string name)
        {
            return d.Descendants().Where(e => e.Name.LocalName == name).ToList();
        }

        static string A(XElement e, string name)
        {
            XAttribute a = e.Attributes().FirstOrDefault(x => x.Name.LocalName == name);
            return a == null ? null : a.Value;
        }

        /// <summary>
        /// Returns the key-frame values of the one animation that targets the named element and
        /// property, joined by spaces.
        /// </summary>
        static string Frames(XDocument x, string target, string property)
        {
            XElement f = All(x, "DoubleAnimationUsingKeyFrames").Single(e =>
                A(e, "Storyboard.TargetName") == target && A(e, "Storyboard.TargetProperty") == property);
            return string.Join(" ", f.Elements().Select(k => A(k, "Value")));
        }

        [Fact]
        public void DrawMng_DrawsTheSheet_ThenMovesItsShapesForTheNextRow()
        {
            using (Drawing drawing = new Drawing())
            {
                GraphWeaverData d = Data(GraphType.LineChart);
                d.SetAnimationInfo(2, 1, false, false, 0, 0, 0);
                d.CopyTo(drawing.docs.GetDocumentInfo(drawing.doc), drawing.sheet);
                Assert.Equal(ErrorID.NoError, drawing.sheet.Layout(true));
                Message res = drawing.Send(DrawMngCommand.CommID.DrawOut);
                Assert.True(res.Result);
                Assert.Equal(ErrorID.NoError, res.ErrorId);

                // Page y is flipped: 150 - y.
                XDocument x1 = drawing.Xaml();
                XElement xAxis = All(x1, "Line").First();
                // Page y is flipped: the x axis at 70 is drawn at 150 - 70 = 80.
                Assert.Equal(new[] { "20", "80", "120", "80" }, new[] { "X1", "Y1", "X2", "Y2" }.Select(n => A(xAxis, n)));
                XElement label = All(x1, "TextBlock").Single(t => A(t, "Text") == "4");
                // The label of tick 4 sits at its outer end: x 60, y 150 - 67 = 83.
                Assert.Equal(new[] { "60", "83" }, new[] { "Canvas.Left", "Canvas.Top" }.Select(n => A(label, n)));
                // The two stars of series 0 (transFormType maps Star6 to a drawable shape), joined.
                Assert.Equal(new[] { "gwPoint_0=40,72", "gwPoint_1=60,64" }, All(x1, "TranslateTransform")
                    .Select(t => A(t, "Name") + "=" + A(t, "X") + "," + A(t, "Y")));
                XElement join = All(x1, "LineGeometry").Single();
                Assert.Equal(new[] { "40,72", "60,64" }, new[] { "StartPoint", "EndPoint" }.Select(n => A(join, n)));

                // The next row: same items, a point past the first row's count is not added.
                List<VertexItem> before = drawing.sheet.GetVertexList(0);
                // The new row moves point 0 to y 30; point 1 stays at (4, 20).
                d.SetDataRowData(0, Pts(2, 30, 4, 20, 8, 0));
                d.CopyTo(null, drawing.sheet);
                Assert.Equal(ErrorID.NoError, drawing.sheet.Layout(false));
                Assert.Equal(before, drawing.sheet.GetVertexList(0));
                res = drawing.Send(DrawMngCommand.CommID.RedrawPoint);
                Assert.True(res.Result);

                XDocument x2 = drawing.Xaml();
                Assert.Equal(2, All(x2, "TranslateTransform").Count);
                // y 30 maps to 70 + 24 = 94, drawn at 56. Point 0 animates from 72 to 56 in Y and
                // stays at 40 in X, while point 1 stays at 64.
                Assert.Equal("40 40", Frames(x2, "gwPoint_0", "X"));
                Assert.Equal("72 56", Frames(x2, "gwPoint_0", "Y"));
                Assert.Equal("64 64", Frames(x2, "gwPoint_1", "Y"));
            }
        }

        /// <summary>Holds the draw worker in settingPage until go is set.</summary>
        sealed class GatedDraw : Silverlight_draw, ISilverlightDrawAccess
        {
            /// <summary>
            /// entered signals that the draw worker reached settingPage, and go lets it continue.
            /// </summary>
            public readonly ManualResetEvent entered = new ManualResetEvent(false), go = new ManualResetEvent(false);

            bool ISilverlightDrawAccess.settingPage(object handlePage, double width, double height)
            {
                entered.Set();
                // Holding the worker here keeps DrawOut unfinished while Abort is posted.
                go.WaitOne();
                // Goes on with the inherited settingPage once released.
                return settingPage(handlePage, width, height);
            }
        }

        [Fact]
        public void DrawMng_AbortStopsTheDrawing_AndTheSheetDrawsAgain()
        {
            GatedDraw gated = new GatedDraw();
            using (Drawing drawing = new Drawing(gated))
            {
                Data(GraphType.LineChart).CopyTo(drawing.docs.GetDocumentInfo(drawing.doc), drawing.sheet);
                Assert.Equal(ErrorID.NoError, drawing.sheet.Layout(true));
                drawing.Post(Message.CommandId.Process, DrawMngCommand.CommID.DrawOut);
                Assert.True(gated.entered.WaitOne(Wait));
                // The Abort reaches DrawMng while the worker waits and is answered with Result
                // true and ProcAbort.
                drawing.Post(Message.CommandId.Abort, DrawMngCommand.CommID.DrawOut);
                Message res = drawing.master.dequeue(Wait);
                Assert.Equal(new object[] { Message.CommandId.Abort, true, ErrorID.ProcAbort }, new object[] { res.commId, res.Result, res.ErrorId });

                // Releases the held worker; a new DrawOut then succeeds, so the sheet is not left
                // unusable.
                gated.go.Set();
                Assert.Equal(ErrorID.NoError, drawing.Send(DrawMngCommand.CommID.DrawOut).ErrorId);
            }
        }

        [Theory]
        [InlineData(SheetInfo.GraphType.PieChart, ErrorID.NotSupportGraphType)]
        [InlineData(SheetInfo.GraphType.Unknown, ErrorID.UnknownGraphType)]
        public void UnsupportedGraphType_IsNotLaidOut_AndDrawMngAnswersWithAnError(SheetInfo.GraphType type, ErrorID expected)
        {
            using (Drawing drawing = new Drawing())
            {
                // A line-chart layout first creates graphInfo, so the later null shows the failed
                // layout clears it.
                Data(GraphType.LineChart).CopyTo(null, drawing.sheet);
                Assert.Equal(ErrorID.NoError, drawing.sheet.Layout(true));
                drawing.sheet.SetGraphType(type);

                Assert.Equal(expected, drawing.sheet.Layout(true));
                Assert.Null(drawing.sheet.graphInfo);
                // With no graphInfo, DrawOut fails with DrawFormatError whatever layout error came
                // before.
                Message res = drawing.Send(DrawMngCommand.CommID.DrawOut);
                Assert.False(res.Result);
                Assert.Equal(ErrorID.DrawFormatError, res.ErrorId);
            }
        }

        #endregion
    }
}
