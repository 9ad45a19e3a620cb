/*
 * Builds a Silverlight XAML drawing in memory as an XmlDocument. CreateCanvasNode makes a Canvas
 * element the document root, and the shape methods append Line, Polyline, TextBlock and Rectangle
 * elements to that canvas. The animation helpers build key-frame animation elements under a
 * storyboard node the caller supplies. Incoming Y values are flipped by reverseYPos, which
 * subtracts them from the stored canvas height, so CreateCanvasNode has to run before any shape is
 * added. setAnimationInterval stores the timing that calcDurationTime turns into each animation's
 * Duration, and bar and point graph nodes are created on this document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Sakura.GW.AbstractLayer;
using Sakura.GW.AbstractLayer.Draw;
using Sakura.GW.Lib;
using System.Windows.Forms;

namespace Sakura.GW.Silverlight.XAML
{
    public partial class GWXamlDoc : IDisposable
    {
        #region プロパティ
        /// <summary>
        /// The attribute name used for namespace declarations, and the prefix bound to the XAML
        /// language namespace; together they give xmlns and xmlns:x on the root element.
        /// </summary>
        const string ATTR_XMLNS_ID = "xmlns";
        const string ATTR_XAML_ID = "x";
        /// <summary>
        /// The reserved namespace of xmlns attributes, which XmlDocument requires when an attribute
        /// is created with the xmlns prefix.
        /// </summary>
        const string URI_XMLNS = "http://www.w3.org/2000/xmlns/";
        /// <summary>
        /// The default namespace for presentation elements; URI_XAML below is the namespace behind
        /// the x: prefix used for x:Name.
        /// </summary>
        const string URI_XAML_APP = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
        const string URI_XAML = "http://schemas.microsoft.com/winfx/2006/xaml";
        private XmlDocument _xmldoc = null;
        /// <summary>
        /// Every shape is appended to this canvas element, which stays null until CreateCanvasNode
        /// builds it.
        /// </summary>
        private XmlNode _xnCanvas = null;
        private double _canvasWidth = 0;
        /// <summary>
        /// Stored by CreateCanvasNode. reverseYPos subtracts every incoming Y from it, so while it
        /// is still 0 the Y values are only negated.
        /// </summary>
        private double _canvasHeight = 0;
        /// <summary>
        /// Set together by setAnimationInterval and combined by calcDurationTime. FmtTime reads the
        /// combined value as seconds.
        /// </summary>
        private double _animeInterval = 0;
        private int _animeDataCount = 0;
        private bool _animeLoop =false;
        private double _animeBeginTime;
        private double _animeCloseTime;
        private double _animeIntervalWait;
        private bool _animeSmooth = true;
        public XmlDocument XmlDocument
        {
            get { return _xmldoc; }
        }
        public XmlNode Canvas
        {
            get { return _xnCanvas; }
        }
        public double CanvasWidth
        {
            get { return _canvasWidth; }
        }
        public double CanvasHeight
        {
            get { return _canvasHeight; }
        }
        public double AnimeInterval
        {
            get { return _animeInterval; }
        }
        public int AnimeDataCount
        {
            get { return _animeDataCount; }
        }
        public bool AnimeLoop
        {
            get { return _animeLoop; }
        }
        public double AnimeBeginTime
        {
            get { return _animeBeginTime; }
        }
        public double AnimeCloseTime
        {
            get { return _animeCloseTime; }
        }
        public double AnimeIntervalWait
        {
            get { return _animeIntervalWait; }
        }
        public bool AnimeSmooth
        {
            get { return _animeSmooth; }
        }
        #endregion

        #region コンストラクタ、デストラクタ
        public GWXamlDoc()
        {
            _xmldoc = new XmlDocument();
        }
        /// <summary>
        /// The finalizer only runs Dispose, which drops the XmlDocument reference.
        /// </summary>
        ~GWXamlDoc()
        {
            this.Dispose();
        }
        #endregion
        /// <summary>
        /// Releases nothing but the reference to the XmlDocument. Afterwards every method that uses
        /// the document throws NullReferenceException, and a second call does nothing.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (_xmldoc != null)
                {
                    _xmldoc = null;
                }
            }
            catch (System.Exception exp) { }
        }
        #region public メソッド
        public void SaveDocument(string fullpath)
        {
            // Writes the whole document to the given path, including the XML declaration when
            // CreateRootNode made one.
            _xmldoc.Save(fullpath);
        }
        #endregion
        #region メソッド

        /// <summary>
        /// Starts the document over: existing content is removed, then an XML declaration and a
        /// root element with the default and x: namespace declarations are added. The canvas field
        /// is not set here. Because the document now has children, a later CreateCanvasNode returns
        /// the stored canvas instead of building one.
        /// </summary>
        public XmlNode CreateRootNode(string ElementName)
        {
            if (_xmldoc.HasChildNodes == true) { _xmldoc.RemoveAll(); }
            XmlDeclaration xdec = _xmldoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            _xmldoc.AppendChild(xdec);
            XmlNode RootNode = _xmldoc.CreateElement(ElementName);
           XmlAttribute xmlnsAttr = _xmldoc.CreateAttribute(ATTR_XMLNS_ID);
            xmlnsAttr.Value = URI_XAML_APP;
            RootNode.Attributes.Append(xmlnsAttr);
            // The xmlns prefix with local name x and the reserved URI makes this attribute
            // serialise as xmlns:x.
            XmlAttribute xmlnsXAttr = _xmldoc.CreateAttribute(ATTR_XMLNS_ID, ATTR_XAML_ID, URI_XMLNS);
            xmlnsXAttr.Value = URI_XAML;
            RootNode.Attributes.Append(xmlnsXAttr);
            _xmldoc.AppendChild(RootNode);
            return RootNode;
        }

        public XmlNode CreateCanvasNode(double width, double height)
        {
            // Builds the canvas only in an empty document. If anything is already there it returns
            // the stored canvas, which is null when the content came from CreateRootNode, and the
            // width and height passed now are ignored.
            if (_xmldoc.HasChildNodes == true) { return this._xnCanvas; }
            this._xnCanvas = _xmldoc.CreateElement(STR(XAMLTAG.Canvas));
            XmlAttribute xmlnsAttr = _xmldoc.CreateAttribute(ATTR_XMLNS_ID);
            xmlnsAttr.Value = URI_XAML_APP;
            this._xnCanvas.Attributes.Append(xmlnsAttr);
            XmlAttribute xmlnsXAttr = _xmldoc.CreateAttribute(ATTR_XMLNS_ID, ATTR_XAML_ID, URI_XMLNS);
            xmlnsXAttr.Value = URI_XAML;
            this._xnCanvas.Attributes.Append(xmlnsXAttr);
            XmlAttribute widthAttr = _xmldoc.CreateAttribute(XAMLPROP.Width.ToString());
            // double.ToString uses the current culture's number format, as do all other numeric
            // values written through ToString here.
            widthAttr.Value = width.ToString();
            this._xnCanvas.Attributes.Append(widthAttr);
            XmlAttribute heightAttr = _xmldoc.CreateAttribute(XAMLPROP.Height.ToString());
            heightAttr.Value = height.ToString();
            this._xnCanvas.Attributes.Append(heightAttr);
            // Appended straight to the document, the canvas becomes the root element, and no XML
            // declaration is added.
            this._xmldoc.AppendChild(_xnCanvas);

            // Stored only after the element is built. Every later Y flip reads the height.
            this._canvasWidth = width;
            this._canvasHeight = height;
            return _xnCanvas;
        }

        /// <summary>
        /// Only stores the values. addAnimationFrameNode reads them through calcDurationTime when
        /// it writes Duration, so this has to be called before the animations are built.
        /// </summary>
        public void setAnimationInterval(int rowsCount, double interval, bool smooth, bool repeat,
                                        double beginWait, double closeWait, double intervalWait)
        {
            this._animeDataCount = rowsCount;
            this._animeInterval = interval;
            this._animeSmooth = smooth;
            this._animeLoop = repeat;
            this._animeBeginTime = beginWait;
            this._animeCloseTime = closeWait;
            this._animeIntervalWait = intervalWait;
        }

        public void setBackgroundColor(RGB color)
        {
            // Without a canvas the call does nothing. Attributes.Append replaces an attribute of
            // the same name, so a later call overrides the earlier colour.
            if (_xnCanvas != null)
            {
                AppendAttribute(_xnCanvas, XAMLPROP.Background, FmtColor(color.ToLong()));
            }
        }

        public XmlNode CreateLineShape(LineAttribute lineAttr)
        {
            XmlNode xLine = _xmldoc.CreateElement(STR(XAMLTAG.Line));
            // X is written unchanged while both Y values are flipped against the canvas height.
            // The line is appended to the canvas, which must already exist.
            AppendAttribute(xLine, XAMLPROP.X1, lineAttr.StartPosition.X);
            AppendAttribute(xLine, XAMLPROP.Y1, reverseYPos(lineAttr.StartPosition.Y));
            AppendAttribute(xLine, XAMLPROP.X2, lineAttr.EndPosition.X);
            AppendAttribute(xLine, XAMLPROP.Y2, reverseYPos(lineAttr.EndPosition.Y));
            AppendAttribute(xLine, XAMLPROP.Stroke, FmtColor(lineAttr.Color));
            AppendAttribute(xLine, XAMLPROP.StrokeThickness, lineAttr.Thickness);
            _xnCanvas.AppendChild(xLine);
            return xLine;
        }

        public XmlNode CreateAxisArrowShape(LineAttribute lineAttr, AxisArrowStyle ArrowStyle)
        {
            // Arrowheads are triangles of radius 5. The margin of -2.5 moves each head half that
            // size beyond the line end.
            double ArrowSize = 5d;
            double ChangePointMargin = ArrowSize * -0.5;
            double deltaAngle = 0;
            Lib.Point addArrowPoint;
            Lib.Point subArrowPoint;
            // Only exactly equal X values count as vertical. Any other line, diagonal ones
            // included, takes the horizontal branch and its arrow angle.
            if (lineAttr.StartPosition.X == lineAttr.EndPosition.X)
            {   // up down 
                // Example: a line from (10,0) to (10,100) takes this branch with angle 0. It puts
                // the end head at (10,102.5) and the start head at (10,-2.5), both in data
                // coordinates that CreatePolygonShape flips.
                if (lineAttr.EndPosition.Y >= lineAttr.StartPosition.Y)
                {
                    deltaAngle = 0;
                    addArrowPoint = new Lib.Point(lineAttr.EndPosition.X, lineAttr.EndPosition.Y - ChangePointMargin);
                    subArrowPoint = new Lib.Point(lineAttr.StartPosition.X, lineAttr.StartPosition.Y + ChangePointMargin);
                }
                else
                {
                    deltaAngle = 180;
                    addArrowPoint = new Lib.Point(lineAttr.EndPosition.X, lineAttr.EndPosition.Y + ChangePointMargin);
                    subArrowPoint = new Lib.Point(lineAttr.StartPosition.X, lineAttr.StartPosition.Y - ChangePointMargin);
                }
            }
            else // right left
            {   
                if (lineAttr.EndPosition.X >= lineAttr.StartPosition.X)
                {
                    deltaAngle = 90;
                    addArrowPoint = new Lib.Point(lineAttr.EndPosition.X - ChangePointMargin, lineAttr.EndPosition.Y);
                    subArrowPoint = new Lib.Point(lineAttr.StartPosition.X + ChangePointMargin, lineAttr.StartPosition.Y);
                }
                else
                {
                    deltaAngle = 270;
                    addArrowPoint = new Lib.Point(lineAttr.EndPosition.X + ChangePointMargin, lineAttr.EndPosition.Y);
                    subArrowPoint = new Lib.Point(lineAttr.StartPosition.X - ChangePointMargin, lineAttr.StartPosition.Y);
                }
            }
            // The base line goes in first, so the polygons follow it in document order and are
            // drawn above it.
            XmlNode baseLine = this.CreateLineShape(lineAttr);

            // Head and Heads draw the end arrow; only Heads adds the second arrow at the start of
            // the line.
            if (ArrowStyle == AxisArrowStyle.Head || ArrowStyle == AxisArrowStyle.Heads)
            {   // arrow
                // Floor(5, 1) stays 5. The triangle is placed by Canvas.Left and Canvas.Top at the
                // head point and filled with the line colour. Stroke, thickness and priority are
                // 0, so none of those are written.
                List<Lib.Point> PolyPoints = Mathematics.getPolygonPoint(3, Mathematics.Floor(ArrowSize,1), deltaAngle);
                this.CreatePolygonShape(null, PolyPoints, lineAttr.Color, 0, 0, 0, addArrowPoint.x, addArrowPoint.y);
            }
            if (ArrowStyle == AxisArrowStyle.Heads)
            {   // subarrow
                // Adding 180 degrees turns the triangle to point the other way, out of the line's
                // start.
                List<Lib.Point> PolyPoints = Mathematics.getPolygonPoint(3, Mathematics.Floor(ArrowSize, 1), deltaAngle + 180);
                this.CreatePolygonShape(null, PolyPoints, lineAttr.Color, 0, 0, 0, subArrowPoint.x, subArrowPoint.y);
            }
            return baseLine;
        }

        /// <summary>
        /// ラベルシェイプを生成します（実データなし/ライングラフからしていされて生成された場合）
        /// </summary>
        /// <param name="strAttr"></param>
        /// <param name="Priority"></param>
        /// <returns></returns>
        public XmlNode CreateLabelShape(StringAttribute strAttr, int Priority)
        {
            XmlNode xText = this._xmldoc.CreateElement(STR(XAMLTAG.TextBlock));

            // The Canvas.Left and Canvas.Top attached properties place the text, and the Y is
            // flipped as for every shape.
            AppendAttribute(xText, CONATR(XAMLTAG.Canvas, XAMLPROP.Left), strAttr.Position.X);
            AppendAttribute(xText, CONATR(XAMLTAG.Canvas, XAMLPROP.Top), reverseYPos(strAttr.Position.Y));

            // The font family is fixed; only size and colour come from the attribute.
            AppendAttribute(xText, XAMLPROP.FontFamily, "Meiryo");
            AppendAttribute(xText, XAMLPROP.FontSize, strAttr.fontSize);
            AppendAttribute(xText, XAMLPROP.Foreground, FmtColor(strAttr.Color));


            string position;
            // Only the horizontal part of the base point is used, mapped to TextAlignment. The
            // Upper, Middle and Lower variants give the same result, and any value not listed
            // falls back to Left.
            switch (strAttr.drawingBase)
            {
                case StringAttribute.BasingPoint.UpperCenter:
                case StringAttribute.BasingPoint.Center:
                case StringAttribute.BasingPoint.LowerCenter:
                    position = "Center";
                    break;

                case StringAttribute.BasingPoint.UpperRight:
                case StringAttribute.BasingPoint.MiddleRight:
                case StringAttribute.BasingPoint.LowerRight:
                    position = "Right";
                    break;

                case StringAttribute.BasingPoint.MiddleLeft:
                case StringAttribute.BasingPoint.UpperLeft:
                case StringAttribute.BasingPoint.LowerLeft:
                default:
                    position = "Left";
                    break;
            }
            AppendAttribute(xText, XAMLPROP.TextAlignment, position);
            // Zero and NaN angles add no transform. Otherwise the text turns by 360 minus the
            // angle around its 0,0 corner, inside a TextBlock.RenderTransform property element.
            // For example, an angle of 30 gives a RotateTransform Angle of 330.
            if (strAttr.angle != 0  && !double.IsNaN(strAttr.angle))
            {
                XmlNode xrenderTransform = this.addRenderTransform(xText);
                this.addRotateTransform(xrenderTransform, 360 - strAttr.angle, 0, 0);
            }
            // Priority 0 writes no Canvas.ZIndex, leaving the default stacking order.
            if (Priority != 0)
            {
                AppendAttribute(xText, CONATR(XAMLTAG.Canvas, XAMLPROP.ZIndex), Priority);
            }
            // The text goes in as an attribute; XmlDocument escapes characters such as < and &
            // when it saves.
            AppendAttribute(xText, XAMLPROP.Text, strAttr.str);

            this._xnCanvas.AppendChild(xText);
            return xText;
        }
        /// <summary>
        /// Priority 0, so no ZIndex is written.
        /// </summary>
        public XmlNode CreateLabelShape(StringAttribute strAttr)
        {
            return CreateLabelShape(strAttr, 0);
        }

        /// <summary>
        /// 任意のポリラインを追加します。
        /// </summary>
        /// <param name="Name">ポリライン名（nullでスルー）</param>
        /// <param name="Points">Ｌｉｓｔ<Point>ポイント群</param>
        /// <param name="fillColor">封筒色（0はなし）</param>
        /// <param name="strokeColor">線の色（0はなし）</param>
        /// <param name="StrokeThickness">線の太さ</param>
        /// <param name="Priority">重なりの優先度（通常は0そうでないなら数字を大きくします）</param>
        /// <param name="left">左位置</param>
        /// <param name="top">上位置</param>
        /// <returns></returns>
        public XmlNode CreatePolygonShape(string Name,List<Lib.Point> Points, long fillColor, long strokeColor,double StrokeThickness, int Priority, double left, double top)
        {
            // Built as a Polyline element whatever the method name, with the whole point list in
            // one Points attribute.
            XmlNode xPolyline = this._xmldoc.CreateElement(STR(XAMLTAG.Polyline));

            // x:Name, in the XAML namespace, is written only for a non-empty name; null and empty
            // both skip it.
            if (Name != null && Name != string.Empty && Name.Length> 0)
            {
                AppendXAMLURIAttribute(xPolyline, XAMLPROP.Name, Name);
            }
            {
                AppendAttribute(xPolyline, XAMLPROP.Points, FmtPoints(Points));
            }
            // The value 0 is used to mean "not set" for the colours, thickness, priority and
            // offsets, so a black colour of exactly 0 or a left of exactly 0 is left out; top is
            // compared once flipped, so a top at data height 0 is written.
            if (fillColor != 0)
            {
                AppendAttribute(xPolyline, XAMLPROP.Fill, FmtColor(fillColor));
            }
            if (strokeColor != 0)
            {
                AppendAttribute(xPolyline, XAMLPROP.Stroke, FmtColor(strokeColor));
            }
            if (StrokeThickness != 0)
            {
                AppendAttribute(xPolyline, XAMLPROP.StrokeThickness, StrokeThickness);
            }
            if (Priority != 0)
            {
                AppendAttribute(xPolyline, CONATR(XAMLTAG.Canvas, XAMLPROP.ZIndex), Priority);
            }
            if (left != 0)
            {
                AppendAttribute(xPolyline, CONATR(XAMLTAG.Canvas, XAMLPROP.Left), left);
            }
            // Example: with a canvas height of 300, a top of 300 flips to 0 and is left out, while
            // a top of 0 flips to 300 and is written.
            if (reverseYPos(top) != 0)
            {
                AppendAttribute(xPolyline, CONATR(XAMLTAG.Canvas, XAMLPROP.Top), reverseYPos(top));
            }
            this._xnCanvas.AppendChild(xPolyline);
            return xPolyline;
        }

        /// <summary>
        /// Unlike the other shapes, ypos is written as given, without flipping. Zero and NaN
        /// positions and sizes are left out, the fill is written as the raw colour string, and an
        /// empty name or colour writes nothing.
        /// </summary>
        public XmlNode CreateRectangleShape(string Name, double xpos, double ypos, double width, double height, string colorName)
        {
            XmlAttribute attr = null;
            // create SpaceDataBox
            XmlNode baseRect = this._xmldoc.CreateElement(STR(XAMLTAG.Rectangle));
            if (Name != string.Empty)
            {
                // The x prefix in the XAML namespace gives an x:Name attribute.
                attr = this._xmldoc.CreateAttribute(ATTR_XAML_ID, STR(XAMLPROP.Name), URI_XAML);
                attr.Value = Name;
                baseRect.Attributes.Append(attr);
            }
            if (xpos != 0 && !double.IsNaN(xpos))
            {
                attr = this._xmldoc.CreateAttribute(CONATR(XAMLTAG.Canvas, XAMLPROP.Left));
                attr.Value = xpos.ToString();
                baseRect.Attributes.Append(attr);
            }
            if (ypos != 0 && !double.IsNaN(ypos))
            {
                attr = this._xmldoc.CreateAttribute(CONATR(XAMLTAG.Canvas, XAMLPROP.Top));
                attr.Value = ypos.ToString();
                baseRect.Attributes.Append(attr);
            }
            if (width != 0 && !double.IsNaN(width))
            {
                attr = this._xmldoc.CreateAttribute(STR(XAMLPROP.Width));
                attr.Value = width.ToString();
                baseRect.Attributes.Append(attr);
            }
            if (height != 0 && !double.IsNaN(height))
            {
                attr = this._xmldoc.CreateAttribute(STR(XAMLPROP.Height));
                attr.Value = height.ToString();
                baseRect.Attributes.Append(attr);
            }
            if (colorName != string.Empty)
            {
                attr = this._xmldoc.CreateAttribute(STR(XAMLPROP.Fill));
                attr.Value = colorName;
                baseRect.Attributes.Append(attr);
            }
            this._xnCanvas.AppendChild(baseRect);
            return baseRect;
        }

        public BarGraphNode CreateBarGraph(BarAttribute barAttr, string GraphID)
        {
            // The graph node is built on this document and createGraph draws it from the bar
            // attribute. The node is returned so later calls can go to it.
            BarGraphNode bGraph = new BarGraphNode(this, GraphID);
            bGraph.createGraph(barAttr);
            return bGraph;
            
        }

        public PointGraphNode CreatePolylineGraph(PointAttribute pointAttr, string GraphID,
                                                        PointGraphNode prevPoint, LineAttribute lineAttr)
        {
            PointGraphNode pointGraph = new PointGraphNode(this, GraphID);
            // The previous point and the connecting line style are set before createGraph runs;
            // either one is skipped when null.
            if (prevPoint != null)
            {
                pointGraph.setPrevPoint(prevPoint);
            }
            if (lineAttr != null)
            {
                pointGraph.setConnectLineAttribute(lineAttr.Color, lineAttr.Thickness, lineAttr.FormType);
            }
            pointGraph.createGraph(pointAttr);
            return pointGraph;
        }

        public XmlNode addTextNode(XmlNode xnNode ,string textValue)
        {
            // The element name is the parent's name plus .Text, for example TextBlock.Text:
            // property element syntax holding the value as inner text.
            XmlNode text = _xmldoc.CreateElement(CONATR(xnNode.Name, XAMLTAG.Text));
            text.InnerText = textValue;
            xnNode.AppendChild(text);
            return text;
        }

        public XmlNode addRenderTransform(XmlNode xnNode)
        {
            // For example, a TextBlock parent gets a TextBlock.RenderTransform child, into which
            // addRotateTransform or addTranslateTransform put a transform.
            XmlNode xtransform = this._xmldoc.CreateElement(CONATR(xnNode.Name, XAMLTAG.RenderTransform));
            xnNode.AppendChild(xtransform);
            return xtransform;
        }
        public XmlNode addRotateTransform(XmlNode xRenderTransform, double Angle, double CenterX, double CenterY)
        {
            XmlNode xRotate = this._xmldoc.CreateElement(STR(XAMLTAG.RotateTransform));
            // Zero angle and centre values are not written, so the XAML defaults of 0 apply.
            if (Angle != 0)
            {
                AppendAttribute(xRotate,XAMLPROP.Angle, Angle);
            }
            if (CenterX != 0)
            {
                AppendAttribute(xRotate, XAMLPROP.CenterX, CenterX);
            }
            if (CenterY != 0)
            {
                AppendAttribute(xRotate, XAMLPROP.CenterY, CenterY);
            }
            xRenderTransform.AppendChild(xRotate);
            return xRotate;
        }

        public XmlNode addTranslateTransform(XmlNode xRenderTransform, double X, double Y, string Name)
        {
            XmlNode xTrans = this._xmldoc.CreateElement(STR(XAMLTAG.TranslateTransform));
            if (X != 0)
            {
                AppendAttribute(xTrans, XAMLPROP.X, X);
            }
            if (Y != 0)
            {
                AppendAttribute(xTrans, XAMLPROP.Y, Y);
            }
            // Name must not be null. An empty string leaves out x:Name, while null throws at
            // Length.
            if (Name.Length > 0)
            {
                AppendXAMLURIAttribute(xTrans, XAMLPROP.Name, Name);
            }
            xRenderTransform.AppendChild(xTrans);
            return xTrans;
        }

        public XmlNode addAnimationFrameNode<T>(XmlNode xnStoryboard, KeyFrameType keyFrameType, InterpolationType interpolation,
            string targetName, string targetProperty, T firstValue, bool repeat)
        {
            // The animation element is chosen by value type; any type other than Double or Point
            // throws NotImplementedException.
            XmlNode xnAnimation =this. _xmldoc.CreateElement(STR(slctKeyFrameType(keyFrameType)));

            AppendAttribute(xnAnimation, CONATR(XAMLTAG.Storyboard, XAMLPROP.TargetName), targetName);

            AppendAttribute(xnAnimation, CONATR(XAMLTAG.Storyboard, XAMLPROP.TargetProperty), targetProperty);

            // Duration covers the whole run computed from the stored timing, so
            // setAnimationInterval must have been called first.
            AppendAttribute(xnAnimation, STR(XAMLPROP.Duration), calcDurationTime());

            if (repeat)
            {
                // Forever makes the animation restart at the end of each Duration.
                AppendAttribute(xnAnimation, STR(XAMLPROP.RepeatBehavior), "Forever");
            }
            xnStoryboard.AppendChild(xnAnimation);

            // Every animation starts with a key frame at 0:0:0 holding firstValue; further frames
            // come from addKeyFrame.
            this.addKeyFrame(xnAnimation, keyFrameType, interpolation, FmtTime(0), firstValue);
            return xnAnimation;
        }

        public XmlNode addKeyFrame<T>(XmlNode xnAnimationFrameNode, KeyFrameType keyFrameType, InterpolationType interpolation, string keyTime, T value)
        {
            // The frame element is chosen by value type and interpolation, so Double with Linear
            // gives LinearDoubleKeyFrame. Unsupported pairs throw NotImplementedException.
            XmlNode keyFrame = this._xmldoc.CreateElement(STR(slctKeyFrameType(keyFrameType, interpolation)));

            AppendAttribute(keyFrame, XAMLPROP.KeyTime, keyTime);
            AppendAttribute(keyFrame, XAMLPROP.Value, value);

            xnAnimationFrameNode.AppendChild(keyFrame);
            return keyFrame;
        }

        public void AppendAttribute<TKey,TValue>(XmlNode targetNode, TKey key, TValue value)
        {
            // The attribute name is key.ToString(), so an enum member gives its own name and a
            // string from CONATR gives an attached form such as Canvas.Left. The attribute has no
            // namespace, an attribute of the same name is replaced, and a null key or value throws
            // at ToString.
            XmlAttribute xat = this._xmldoc.CreateAttribute(key.ToString());
            xat.Value = value.ToString();
            targetNode.Attributes.Append(xat);
        }

        public void AppendXAMLURIAttribute<TValue>(XmlNode targetNode, XAMLPROP xamlprop, TValue value)
        {
            // Creates a prefixed attribute in the XAML namespace, for example x:Name.
            XmlAttribute xat = this._xmldoc.CreateAttribute(ATTR_XAML_ID, xamlprop.ToString(), URI_XAML);
            xat.Value = value.ToString();
            targetNode.Attributes.Append(xat);
        }

        public XAMLTAG slctKeyFrameType(KeyFrameType keyFrameType)
        {
            switch (keyFrameType)
            {
                case KeyFrameType.Double: return XAMLTAG.DoubleAnimationUsingKeyFrames;
                case KeyFrameType.Point: return XAMLTAG.PointAnimationUsingKeyFrames;
                default: throw new NotImplementedException();
            }
        }

        public XAMLTAG slctKeyFrameType(KeyFrameType keyFrameType, InterpolationType interpolation)
        {
            switch (keyFrameType)
            {
                case KeyFrameType.Double:
                    switch (interpolation)
                    {
                        case InterpolationType.Discrete:
                            return XAMLTAG.DiscreteDoubleKeyFrame;
                        case InterpolationType.Linear:
                            return XAMLTAG.LinearDoubleKeyFrame;
                        default:
                            throw new NotImplementedException();
                    }
                case KeyFrameType.Point:
                    switch (interpolation)
                    {
                        case InterpolationType.Discrete:
                            return XAMLTAG.DiscretePointKeyFrame;
                        case InterpolationType.Linear:
                            return XAMLTAG.LinearPointKeyFrame;
                        default:
                            throw new NotImplementedException();
                    }
                default:
                    throw new NotImplementedException();
            }
        }

        public string calcDurationTime()
        {
            // Begin wait, plus one interval and one interval wait per data row, plus close wait.
            // For example, begin 1, 10 rows, interval 0.5, wait 0.5 and close 2 give 1 + 10 × 1 +
            // 2 = 13, written as 0:0:13.
            return FmtTime(this._animeBeginTime + ((double)_animeDataCount * (_animeInterval + _animeIntervalWait)) + this._animeCloseTime);
        }
        #endregion
        #region util
        /// <summary>
        /// Silverlightは左下に０位置を持つため上下をひっくり返します。
        /// </summary>
        /// <param name="originalY"></param>
        /// <returns></returns>
        public double reverseYPos(double originalY)
        {
            // Example: with a canvas height of 300, a Y of 50 becomes 250 and a Y of 300 becomes
            // 0.
            return this._canvasHeight - originalY;
        }
        public string CONATR<T1, T2>(T1 owner, T2 member)
        {
            // For example, CONATR(XAMLTAG.Canvas, XAMLPROP.Left) gives Canvas.Left, the attached
            // property form.
            return owner.ToString() + "." + member.ToString();
        }
        /// <summary>
        /// XAMLNS gives the x: prefixed name, and STR is just ToString, which turns an enum member
        /// into its name.
        /// </summary>
        public string XAMLNS<T>(T xamlobj) { return ATTR_XAML_ID + ":" + xamlobj.ToString(); }
        public string STR<T>(T xamlobj) { return xamlobj.ToString(); }

        public string FmtColor(long color)
        {
            // Each channel is written as at least two uppercase hex digits, in the order alpha,
            // red, green, blue. For example, alpha 255, red 0, green 128 and blue 255 give
            // #FF0080FF.
            RGB rgb = new RGB(color);
            string stringcolor = "#" + string.Format("{0:X2}", rgb.Alpha) +
                                       string.Format("{0:X2}", rgb.Red) +
                                       string.Format("{0:X2}", rgb.Green) +
                                       string.Format("{0:X2}", rgb.Blue);
            return stringcolor;
        }

        public string FmtTime(double value)
        {
            // h:mm:ss
            int hour = (int)(value / 3600);
            // Minutes come from what is left after whole hours, and seconds from the value modulo
            // 60, keeping any fraction. For example, 3725.5 gives 1:2:5.5; no part is zero-padded.
            int min = (int)((value - hour * 60 * 60) / (double)60);
            double sec = (value) % 60;
            return hour.ToString() + ":" + min.ToString() + ":" + sec.ToString();
        }
        public string FmtTime<TMin, TSec>(TMin min, TSec sec)
        {
            // The pieces are joined as given, with the hour fixed at 0. Nothing is normalised, so
            // 90 seconds stays 0:0:90.
            return "0:" + min.ToString() + ":" + sec.ToString();
        }
        public string FmtTime<THour, TMin, TSec>(THour hour, TMin min, TSec sec)
        {
            return hour.ToString() + ":" + min.ToString() + ":" + sec.ToString();
        }

        public string FmtPoint<T1, T2>(T1 x, T2 y)
        {
            // For example, 10 and 20 give 10,20.
            return x.ToString() + "," + y.ToString();
        }

        #endregion
    }
}
