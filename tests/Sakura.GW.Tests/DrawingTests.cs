/*
 * Drives Silverlight_draw directly, as DrawMng would, and checks the XAML it writes. Each test
 * builds DrawAttribute values with the factory helpers and passes them to the draw, redraw or page
 * calls. It then parses the page back into an XDocument and compares element names and attribute
 * strings. xUnit builds a new instance per test, so each test starts from its own document and 200
 * x 100 page. Attributes use page coordinates with y up. The XAML uses canvas coordinates, so a
 * page point (x, v) is expected at (x, 100 - v), either directly or through a geometry centre or
 * TranslateTransform.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using Sakura.GW.AbstractLayer;
using Sakura.GW.AbstractLayer.Draw;
using Sakura.GW.Silverlight.Draw;
using Sakura.GW.Silverlight.XAML;
using Xunit;

namespace Sakura.GW.Tests
{
    /// <summary>
    /// The drawing layer, driven through Silverlight_draw the way DrawMng drives it.
    /// The page is 200 x 100, so a page y of v is written as 100 - v.
    /// </summary>
    public class DrawingTests
    {
        /// <summary>
        /// Colours are 32-bit AARRGGBB values with full alpha. The XAML is expected to carry them
        /// as "#AARRGGBB" strings, so Red appears as "#FFFF0000".
        /// </summary>
        const long Black = 0xFF000000, Red = 0xFFFF0000, Blue = 0xFF0000FF, Green = 0xFF008000,
                   Magenta = 0xFFFF00FF, Cyan = 0xFF00FFFF;

        /// <summary>
        /// The document and page fields are set once in the constructor and are read by every
        /// helper that builds an attribute or reads XAML back.
        /// </summary>
        readonly Silverlight_draw draw = new Silverlight_draw();
        readonly object doc;
        readonly object page;

        public DrawingTests()
        {
            doc = draw.createDocument();
            page = draw.createPage(doc, "Page1");
            // Fails the test up front if the size cannot be set, because every expected canvas y
            // below depends on the 100-high page for the flip.
            Assert.True(draw.settingPage(page, 200, 100));
        }

        /// <summary>
        /// Every position in these tests is two-dimensional, so the third coordinate is 0 in each
        /// call.
        /// </summary>
        static DimValue Pos(double x, double y) { return new DimValue(x, y, 0); }

        /// <summary>A label as DrawMng sets it for points and bars: no position.</summary>
        static StringAttribute NoPosLabel(string title)
        {
            StringAttribute s = new StringAttribute();
            // The null position is what makes later draws skip this text: the static test finds no
            // TextBlock for point or bar labels.
            s.Set(title, StringAttribute.BasingPoint.UpperCenter, null, 10, Black, 0);
            return s;
        }

        DrawAttribute PointAttr(PointAttribute.FormTypes form, double x, double y, double size)
        {
            DrawAttribute a = new DrawAttribute(page);
            // Size is a single DimValue. For a circle it acts as the diameter: size 6 comes out as
            // RadiusX and RadiusY 3.
            a.makePointAttr(NoPosLabel("p"), form, Green, Pos(x, y), new DimValue(size));
            return a;
        }

        DrawAttribute BarAttr(double x, double y0, double y1)
        {
            DrawAttribute a = new DrawAttribute(page);
            // Width 8 becomes the Rectangle's Width. Both ends share x, so y1 - y0 is the bar's
            // height: 10 to 70 gives 60.
            a.makeBarAttr(NoPosLabel("b"), BarType.Vertical, 8, Cyan, Pos(x, y0), Pos(x, y1));
            return a;
        }

        DrawAttribute TickAttr(StringAttribute label, double x)
        {
            DrawAttribute a = new DrawAttribute(page);
            // The tick runs from page y 5 to 10, which is canvas y 95 to 90. The label may be null
            // or have no position, and the line is drawn either way.
            a.makeLineAttr(label, LineAttribute.FormTypes.SolidLine, 1, Black, Pos(x, 5), Pos(x, 10));
            return a;
        }

        /// <summary>The page's XAML text, read back.</summary>
        XDocument Xaml()
        {
            // Reparses the page's XML text so the assertions can use LINQ to XML. Each call
            // reflects everything drawn on the page so far.
            return XDocument.Parse(draw.getPageXmlDoc(page).OuterXml);
        }

        static List<XElement> All(XDocument d, string name)
        {
            // Matches on local name only, so no XAML namespace is needed. Results keep document
            // order, which lines[0], texts[1] and the First/Last transform picks depend on.
            return d.Descendants().Where(e => e.Name.LocalName == name).ToList();
        }

        static string A(XElement e, string name)
        {
            // Local-name lookup also finds attached properties such as Canvas.Left. A missing
            // attribute yields null, so a Select comparison fails with a readable difference
            // instead of throwing.
            XAttribute a = e.Attributes().FirstOrDefault(x => x.Name.LocalName == name);
            return a == null ? null : a.Value;
        }

        /// <summary>
        /// Formats in the current culture, so an expectation such as 182.5 is written in the same
        /// culture-dependent form as the value under test.
        /// </summary>
        static string N(double v) { return v.ToString(); }

        [Fact]
        public void StaticPage_AxisTicksJoinedPointsAndBars_AreWrittenAsXaml()
        {
            // Zero rows and a zero interval give a static page, and the end of the test checks
            // that no Storyboard is written.
            draw.settingAnimation(page, 0, 0, true, false, 0, 0, 0);

            // X axis with a head arrow and its title at the end (DrawMng.drawAxis).
            StringAttribute title = new StringAttribute();
            // The title is anchored at page (180, 10), which the assertions expect at Canvas.Left
            // 180, Canvas.Top 90.
            title.Set("X", StringAttribute.BasingPoint.LowerCenter, Pos(180, 10), 12, Black, 0);
            // The axis runs from x 10 to 180 at page y 10, so its Line is expected as X1 10, Y1
            // 90, X2 180, Y2 90.
            LineAttribute axisLine = new LineAttribute(LineAttribute.FormTypes.SolidLine, Red, 2, Pos(10, 10), Pos(180, 10));
            DrawAttribute axis = new DrawAttribute(page);
            axis.makeAxisAttr(title, AxisAttribute.AxisType.AxisX, AxisArrowStyle.Head, axisLine);
            object hAxis;
            Assert.True(draw.drawAxis(axis, out hAxis));
            Assert.NotNull(hAxis);

            // Major ticks with their labels at the outer end.
            List<DrawAttribute> ticks = new List<DrawAttribute>();
            // Tick labels sit at page y 5, the outer end, which is canvas y 95.
            foreach (double x in new double[] { 50, 100 })
            {
                StringAttribute label = new StringAttribute();
                label.Set(N(x), StringAttribute.BasingPoint.UpperCenter, Pos(x, 5), 8, Blue, 0);
                ticks.Add(TickAttr(label, x));
            }
            List<object> hTicks;
            // One handle is returned per attribute in the batch.
            Assert.True(draw.drawLineMany(ticks, out hTicks));
            Assert.Equal(2, hTicks.Count);

            // Two points joined by a line, then a bar.
            List<object> hPoints;
            // The join line has no ends of its own. drawPointMany connects consecutive point
            // centres with its colour and thickness.
            LineAttribute join = new LineAttribute(LineAttribute.FormTypes.SolidLine, Magenta, 3, null, null);
            Assert.True(draw.drawPointMany(new List<DrawAttribute> {
                PointAttr(PointAttribute.FormTypes.Circle, 50, 40, 6),
                PointAttr(PointAttribute.FormTypes.Square, 100, 60, 6) }, join, out hPoints));
            Assert.Equal(2, hPoints.Count);
            // Each point gets its own handle, even though the join ties them together.
            Assert.NotSame(hPoints[0], hPoints[1]);
            List<object> hBars;
            Assert.True(draw.drawBarMany(new List<DrawAttribute> { BarAttr(146, 10, 70) }, out hBars));
            Assert.Single(hBars);

            XDocument x1 = Xaml();
            Assert.Equal("Canvas", x1.Root.Name.LocalName);

            // Lines: axis then ticks, y flipped.
            List<XElement> lines = All(x1, "Line");
            // Three lines are expected: the axis first, then both ticks, in draw order. The point
            // join is a LineGeometry inside a Path, not a Line.
            Assert.Equal(3, lines.Count);
            Assert.Equal(new[] { "10", "90", "180", "90", "#FFFF0000", "2" },
                new[] { "X1", "Y1", "X2", "Y2", "Stroke", "StrokeThickness" }.Select(n => A(lines[0], n)));
            Assert.Equal(new[] { "50", "95", "90", "#FF000000" },
                new[] { "X1", "Y1", "Y2", "Stroke" }.Select(n => A(lines[1], n)));

            // The one end arrow: a filled triangle half an arrow beyond the axis end.
            XElement arrow = All(x1, "Polyline").Single(p => A(p, "Fill") == "#FFFF0000");
            Assert.Equal(3, A(arrow, "Points").Split(' ').Length);
            Assert.Equal(N(182.5), A(arrow, "Canvas.Left"));
            Assert.Equal("90", A(arrow, "Canvas.Top"));

            // Texts: the axis title and the two tick labels; point and bar labels have no position.
            List<XElement> texts = All(x1, "TextBlock");
            // Only texts with a position are written, in draw order: the title first, then the two
            // tick labels.
            Assert.Equal(new[] { "X", "50", "100" }, texts.Select(t => A(t, "Text")));
            Assert.Equal(new[] { "180", "90", "#FF000000" },
                new[] { "Canvas.Left", "Canvas.Top", "Foreground" }.Select(n => A(texts[0], n)));
            Assert.Equal(new[] { "50", "95", "#FF0000FF", "Center" },
                new[] { "Canvas.Left", "Canvas.Top", "Foreground", "TextAlignment" }.Select(n => A(texts[1], n)));

            // Points: a circle at (50, 60), a square moved to (100, 40), joined from the first.
            XElement circle = All(x1, "EllipseGeometry").Single();
            Assert.Equal(new[] { "50,60", "3", "3" }, new[] { "Center", "RadiusX", "RadiusY" }.Select(n => A(circle, n)));
            // Parent.Parent steps from the geometry past its Data property element to the Path
            // that carries Fill.
            Assert.Equal("#FF008000", A(circle.Parent.Parent, "Fill"));
            XElement square = All(x1, "Polyline").Single(p => A(p, "Fill") == "#FF008000");
            // A square is written as four corner points.
            Assert.Equal(4, A(square, "Points").Split(' ').Length);
            // The square is placed by a TranslateTransform: page (100, 60) flipped to (100, 40).
            // First here is the square's transform and Last is the bar's, so adding another
            // translated shape between them changes these picks.
            XElement move = All(x1, "TranslateTransform").First();
            Assert.Equal(new[] { "100", "40" }, new[] { "X", "Y" }.Select(n => A(move, n)));
            // The join starts at the first point's canvas centre and ends at the second's.
            XElement joinLine = All(x1, "LineGeometry").Single();
            Assert.Equal(new[] { "50,60", "100,40" }, new[] { "StartPoint", "EndPoint" }.Select(n => A(joinLine, n)));
            Assert.Equal(new[] { "#FFFF00FF", "3" },
                new[] { "Stroke", "StrokeThickness" }.Select(n => A(joinLine.Parent.Parent, n)));

            // Bar: 60 high from y 10 to y 70, its top edge at 100 - 70.
            XElement bar = All(x1, "Rectangle").Single();
            Assert.Equal(new[] { "#FF00FFFF", "8", "60" }, new[] { "Fill", "Width", "Height" }.Select(n => A(bar, n)));
            XElement barMove = All(x1, "TranslateTransform").Last();
            Assert.Equal(new[] { "146", "30" }, new[] { "X", "Y" }.Select(n => A(barMove, n)));
            Assert.Empty(All(x1, "Storyboard"));
        }

        [Fact]
        public void AnimatedPage_RedrawnPointAndBar_GetKeyFrames()
        {
            // Two rows, one second each (GraphWeaver: row 0 drawn, row 1 redrawn).
            Assert.True(draw.settingAnimation(page, 2, 1, true, false, 0, 0, 0));
            List<object> hPoints, hBars;
            Assert.True(draw.drawPointMany(new List<DrawAttribute> { PointAttr(PointAttribute.FormTypes.Circle, 50, 40, 6) },
                null, out hPoints));
            Assert.True(draw.drawBarMany(new List<DrawAttribute> { BarAttr(100, 10, 40) }, out hBars));

            // Redrawing through the first draw's handle moves the circle from page y 40 to 70,
            // which becomes the row 1 key frame.
            Assert.True(draw.redrawPoint(PointAttr(PointAttribute.FormTypes.Circle, 50, 70, 6), hPoints[0]));
            object hBar = hBars[0];
            // Passing the existing handle by ref makes drawBar update that bar. The handle is
            // expected to come back unchanged rather than as a new shape.
            Assert.True(draw.drawBar(BarAttr(100, 10, 70), ref hBar));
            Assert.Same(hBars[0], hBar);

            XDocument x = Xaml();
            // Each shape holds <Shape.Triggers><EventTrigger RoutedEvent="Shape.Loaded"><BeginStoryboard><Storyboard>.
            foreach (XElement shape in new[] { All(x, "Path").Single(), All(x, "Rectangle").Single() })
            {
                string name = shape.Name.LocalName;
                // Finds the property element named after the shape itself, such as "Path.Triggers"
                // or "Rectangle.Triggers", and takes its only child.
                XElement trigger = shape.Elements().Single(e => e.Name.LocalName == name + ".Triggers")
                    .Elements().Single();
                Assert.Equal("EventTrigger", trigger.Name.LocalName);
                Assert.Equal(name + ".Loaded", A(trigger, "RoutedEvent"));
                Assert.Equal("Storyboard", trigger.Elements().Single().Elements().Single().Name.LocalName);
            }

            XElement center = All(x, "PointAnimationUsingKeyFrames").Single();
            // The animation targets the Path's generated name. Duration 0:0:2 covers both rows at
            // one second each.
            Assert.Equal(new[] { "gwPoint_0", "Center", "0:0:2" },
                new[] { "Storyboard.TargetName", "Storyboard.TargetProperty", "Duration" }.Select(n => A(center, n)));
            // Row 0 at time 0 holds canvas y 60 (page 40). Row 1 at 1 s holds canvas y 30 (page
            // 70).
            Assert.Equal(new[] { "0:0:0=50,60", "0:0:1=50,30" },
                center.Elements().Select(k => A(k, "KeyTime") + "=" + A(k, "Value")));
            Assert.All(center.Elements(), k => Assert.Equal("LinearPointKeyFrame", k.Name.LocalName));

            List<XElement> barFrames = All(x, "DoubleAnimationUsingKeyFrames");
            // A bar is animated through two properties. Row 0 spans 10 to 40, so top 60 and height
            // 30. Row 1 spans 10 to 70, so top 30 and height 60.
            Assert.Equal(new[] { "gwBar_0_Translate.Y:0:0:0=60,0:0:1=30", "gwBar_0.Height:0:0:0=30,0:0:1=60" },
                barFrames.Select(f => A(f, "Storyboard.TargetName") + "." + A(f, "Storyboard.TargetProperty") + ":" +
                    string.Join(",", f.Elements().Select(k => A(k, "KeyTime") + "=" + A(k, "Value")))));
        }

        [Theory]
        [InlineData(ColorIndex.None, "#00000000")]
        [InlineData(ColorIndex.Transparence, "#00FFFFFF")]
                [InlineData(ColorIndex.Green, "#FF008000")]
        [InlineData(ColorIndex.Brown, "#FFA52A2A")]
        [InlineData(ColorIndex.Cyan, "#FF00FFFF")]
        [InlineData(ColorIndex.Magenta, "#FFFF00FF")]
        public void NamedColours_HaveSystemDrawingValues_WrittenAsAARRGGBB(ColorIndex index, string argb)
        {
            RGB rgb = new RGB(index);
            // The static conversion, the instance value, the XAML formatter and ToString must all
            // agree for each index.
            Assert.Equal(RGB.ToLong(index), rgb.ToLong());
            Assert.Equal(argb, new GWXamlDoc().FmtColor(rgb.ToLong()));
            // ColorClass.RGBtoInt tells the colours apart by ToString.
            Assert.Equal(argb, rgb.ToString());
        }

        [Fact]
        public void Colour_SetByteWise_KeepsEachChannel_AndSurvivesXmlSerializer()
        {
            // As ColorClass.ColortoRGB builds it from a System.Drawing.Color.
            RGB rgb = new RGB() { Alpha = 0x80, Red = 0x12, Green = 0x34, Blue = 0x56 };
            // Channels pack from the high byte down as alpha, red, green, blue: 0x80, 0x12, 0x34,
            // 0x56 give 0x80123456.
            Assert.Equal(0x80123456L, rgb.ToLong());
            // Setting one channel must leave the other three bytes as they were.
            rgb.Green = 0xFF;
            Assert.Equal(new byte[] { 0x80, 0x12, 0xFF, 0x56 }, new[] { rgb.Alpha, rgb.Red, rgb.Green, rgb.Blue });
            // The formatter writes all eight hex digits, alpha first, even when the low bytes are
            // zero.
            Assert.Equal("#A0000000", new GWXamlDoc().FmtColor(0xA0000000));

            // DataClass is saved with XmlSerializer.
            XmlSerializer ser = new XmlSerializer(typeof(RGB));
            StringWriter sw = new StringWriter();
            ser.Serialize(sw, rgb);
            RGB back = (RGB)ser.Deserialize(new StringReader(sw.ToString()));
            Assert.Equal(0x8012FF56L, back.ToLong());
        }

        [Theory]
        [InlineData(PointAttribute.FormTypes.Circle, "EllipseGeometry", 0)]
        [InlineData(PointAttribute.FormTypes.Angle7, "Polyline", 7)]
        [InlineData(PointAttribute.FormTypes.Star10, "Polyline", 20)]
        [InlineData(PointAttribute.FormTypes.SlantCross, "Polyline", 12)]
        public void PointShapes_AreDrawnWithTheirCorners(PointAttribute.FormTypes form, string element, int corners)
        {
            object h;
            // Passing null for the two middle arguments draws the point on its own.
            Assert.True(draw.drawPoint(PointAttr(form, 20, 20, 10), null, null, out h));
            XElement shape = All(Xaml(), element).Single();
            // A circle has no Points attribute, so a corner count of 0 skips the check. Star10 has
            // 20 corners, an outer and an inner one per tip.
            if (corners > 0)
            {
                Assert.Equal(corners, A(shape, "Points").Split(' ').Length);
            }
        }

        [Fact]
        public void InvalidAttributes_AreSkipped_OrFailTheDraw()
        {
            // An empty title and a label without a position draw nothing and do not fail.
            DrawAttribute title = new DrawAttribute(page);
            title.makeStringAttr("", StringAttribute.BasingPoint.UpperCenter, Pos(0, 100), 12, Black);
            object h;
            // An empty title counts as success but returns a null handle, because nothing was
            // drawn.
            Assert.True(draw.drawTitle(title, out h));
            Assert.Null(h);
            DrawAttribute noPos = new DrawAttribute(page);
            noPos.makeStringAttr("t", StringAttribute.BasingPoint.UpperCenter, null, 12, Black);
            Assert.True(draw.drawText(noPos, out h));

            // Minor ticks carry no label at all; the lines are still drawn.
            List<object> hs;
            // A null label and a label without a position both draw their line and no text.
            Assert.True(draw.drawLineMany(new List<DrawAttribute> { TickAttr(null, 30), TickAttr(NoPosLabel("30"), 40) }, out hs));
            Assert.Equal(2, hs.Count);
            XDocument x = Xaml();
            Assert.Equal(2, All(x, "Line").Count);
            Assert.Empty(All(x, "TextBlock"));

            // A line without an end, a point without a shape or a size: the draw fails.
            DrawAttribute noEnd = new DrawAttribute(page);
            noEnd.makeLineAttr(null, LineAttribute.FormTypes.SolidLine, 1, Black, Pos(0, 0), null);
            // A line with a null end makes the whole batch return false.
            Assert.False(draw.drawLineMany(new List<DrawAttribute> { noEnd }, out hs));
            // One point without a shape among valid ones makes the batch return false.
            Assert.False(draw.drawPointMany(new List<DrawAttribute> {
                PointAttr(PointAttribute.FormTypes.Circle, 1, 1, 4), PointAttr(PointAttribute.FormTypes.None, 2, 2, 4) }, null, out hs));
            DrawAttribute noSize = new DrawAttribute(page);
            noSize.makePointAttr(null, PointAttribute.FormTypes.Circle, Green, Pos(1, 1), null);
            Assert.False(draw.drawPoint(noSize, null, null, out h));

            // An attribute without a bar or an axis part: those draws fail.
            h = null;
            Assert.False(draw.drawBar(title, ref h));
            Assert.False(draw.drawAxis(title, out h));
        }

        [Fact]
        public void AxisAtHeightZero_HasItsArrowAtTheCanvasBottom()
        {
            // The axis lies on page y 0, so its canvas y is 100, the bottom edge of the page.
            LineAttribute axisLine = new LineAttribute(LineAttribute.FormTypes.SolidLine, Red, 2, Pos(10, 0), Pos(180, 0));
            DrawAttribute axis = new DrawAttribute(page);
            axis.makeAxisAttr(NoPosLabel("X"), AxisAttribute.AxisType.AxisX, AxisArrowStyle.Head, axisLine);
            object h;
            Assert.True(draw.drawAxis(axis, out h));
            XElement arrow = All(Xaml(), "Polyline").Single();
            // The arrow keeps the same 2.5 offset past x 180 and its top sits at canvas y 100.
            Assert.Equal(new[] { N(182.5), "100" }, new[] { "Canvas.Left", "Canvas.Top" }.Select(n => A(arrow, n)));
        }

        [Fact]
        public void Pages_AreFoundClearedAndDeleted()
        {
            object page2 = draw.createPage(doc, "Page2");
            // getPage finds pages by name and returns the same object createPage gave. An unknown
            // name yields null.
            Assert.Same(page, draw.getPage(doc, "Page1"));
            Assert.Null(draw.getPage(doc, "Nope"));
            Assert.Equal(2, draw.getPageAll(doc).Count);
            Assert.Contains(page2, draw.getPageAll(doc));

            List<object> hs;
            draw.drawBarMany(new List<DrawAttribute> { BarAttr(10, 10, 20) }, out hs);
            // Clearing removes every drawn child but keeps the canvas's own attributes, such as
            // its width of 200.
            Assert.True(draw.clearPage(page));
            XElement canvas = Xaml().Root;
            Assert.False(canvas.HasElements);
            Assert.Equal("200", A(canvas, "Width"));

            // A page can be deleted only once. After that getPage no longer finds it, and a second
            // delete returns false.
            Assert.True(draw.deletePage(doc, page2));
            Assert.Null(draw.getPage(doc, "Page2"));
            Assert.False(draw.deletePage(doc, page2));
            Assert.Single(draw.getPageAll(doc));
        }
    }
}
