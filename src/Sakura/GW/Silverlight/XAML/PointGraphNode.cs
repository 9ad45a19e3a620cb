/*
 * Draws one data point of a chart as a XAML marker and, optionally, a line from the previous
 * point's marker to this one, with keyframes that move both for each later data row. createGraph
 * first stores the point's canvas centre, then draws a circle as a Path with an EllipseGeometry
 * whose Center is animated with Point keyframes, or draws a polygon, star or cross outline moved
 * to the centre by a named TranslateTransform whose X and Y are animated with Double keyframes.
 * The connecting line is drawn only if setPrevPoint and setConnectLineAttribute were both called
 * before createGraph. Each setNextData updates _Center and appends frames to whichever tracks
 * createGraph built. Line frames read the previous node's _Center at call time, so that node must
 * get its setNextData for a row before this one does.
 */
using System;
using System.Collections.Generic;

using System.Xml;

using Sakura.GW;
using Sakura.GW.AbstractLayer;
using Sakura.GW.Lib;

using Sakura.GW.AbstractLayer.Draw;


namespace Sakura.GW.Silverlight.XAML
{
    /// <summary>
    /// 点データを作成するクラス
    /// </summary>
    public class PointGraphNode : GraphNode
    {
        /// <summary>
        /// Set only when a circle marker is drawn with animation enabled; setNextData throws for a
        /// circle while it is null.
        /// </summary>
        private XmlNode _xnKeyFramesPointCenter = null;         // 円の場合の中心点のKeyFrames

        /// <summary>
        /// Holds the pair of Double keyframe tracks that move one TranslateTransform along X and Y.
        /// </summary>
        private class KeyFramesXY
        {
            public XmlNode X = null;                            // 多角形の場合のX座標のKeyFrames
            public XmlNode Y = null;                            // 多角形の場合のY座標のKeyFrames
        }
        /// <summary>
        /// Set only when a polygon-style marker is drawn with animation enabled; setNextData throws
        /// for those shapes while it is null.
        /// </summary>
        private KeyFramesXY _KeyFramesPolygon = null;           // 多角形のKeyFrames
        /// <summary>
        /// Filled only by createCrossPoint, which builds the two strokes of a cross as separate
        /// shapes, each with its own pair of tracks.
        /// </summary>
        private KeyFramesXY _KeyFramesCrossV = null;            // クロスのKeyFrames
        private KeyFramesXY _KeyFramesCrossH = null;            // クロスのKeyFrames

        /// <summary>
        /// Both line tracks are created in createGraph only when a connecting line is drawn with
        /// animation enabled.
        /// </summary>
        private XmlNode _xnKeyFramesLineStart = null;           // 線データのStartPoint
        private XmlNode _xnKeyFramesLineEnd = null;             // 線データのEndPoint

        /// <summary>
        /// The centre is kept in canvas coordinates, with Y already converted by reverseYPos; the
        /// node that follows reads it through its _prevPointGraphNode reference.
        /// </summary>
        private Point _Center = new Point();                    // 中心点
        public Point Center { get { return _Center; } }

        /// <summary>
        /// Assigned through setPrevPoint; while it is null, no connecting line is drawn or
        /// animated.
        /// </summary>
        private PointGraphNode _prevPointGraphNode = null;      // 一つ前の点データ

        /// <summary>
        /// Starts as Point for circle centres; createPolygonPoint and createCrossPoint switch it to
        /// Double, so after createGraph it matches the tracks that were actually built.
        /// </summary>
        private KeyFrameType _KeyFrameTypeForPoint;
        private KeyFrameType _KeyFrameTypeForConnectLine;
        private InterpolationType _InterpolationType;

        /// <summary>
        /// These defaults apply only until setConnectLineAttribute replaces all three values.
        /// </summary>
        private class ConnectLineAttribute
        {
            public double Thickness = 1;
            public LineAttribute.FormTypes FormType = LineAttribute.FormTypes.SolidLine;
            public long Color = RGB.ToLong(ColorIndex.Black);
        }
        /// <summary>
        /// Null until setConnectLineAttribute is called; together with _prevPointGraphNode it
        /// decides whether a connecting line exists.
        /// </summary>
        private ConnectLineAttribute _connectAttr = null;           // 線データの属性

        public PointGraphNode(GWXamlDoc xamlDoc, string GraphID)
            : base(xamlDoc, GraphID)
        {
            _KeyFrameTypeForPoint = KeyFrameType.Point;
            _KeyFrameTypeForConnectLine = KeyFrameType.Point;

            // AnimeSmooth picks linear interpolation between frames or discrete steps for the
            // marker and line tracks alike.
            if( _Xaml.AnimeSmooth == true )
                _InterpolationType =  InterpolationType.Linear;
            else
                _InterpolationType = InterpolationType.Discrete;
        }


        /// <summary>
        /// Shapeを作成します。
        /// </summary>
        /// <param name="Attr"></param>
        /// <returns></returns>
        public override System.Xml.XmlNode createGraph(AttributeBase Attr)
        {
            PointAttribute pointAttr = null;
            // Any attribute that is not a PointAttribute, null included, is rejected before
            // anything is added to the document.
            if (Attr is PointAttribute == false)
                throw new Exception("属性情報が点属性ではありません。");

            pointAttr = Attr as PointAttribute;

            // 角データを生成する
            createPoint(pointAttr);

            // 接続線データを生成する
            if (_connectAttr != null && _prevPointGraphNode != null)
            {
                // The line's geometry is named with this suffix so its StartPoint and EndPoint can
                // be animated apart from the marker named _GraphID.
                string LineName = _GraphID + "_ConnectLine";
                XmlNode xnPath = createConnectLine(LineName);
                _Xaml.Canvas.AppendChild(xnPath);

                // The line tracks are built only under the same animation condition as the marker
                // tracks.
                if (_Xaml.AnimeInterval != 0 && _Xaml.AnimeDataCount != 0)
                {
                    XmlNode xnStoryboard = null;
                    _Xaml.addLoadedTriggers(xnPath, out xnStoryboard);

                    // 線の始点アニメーション用のKeyFrames
                    _xnKeyFramesLineStart = _Xaml.addAnimationFrameNode(xnStoryboard, _KeyFrameTypeForConnectLine, _InterpolationType, LineName,
                        _Xaml.STR<XAMLPROP>(XAMLPROP.StartPoint), getPrevCenter(), _Xaml.AnimeLoop);
                    // 線の終点アニメーション用のKeyFrames
                    _xnKeyFramesLineEnd = _Xaml.addAnimationFrameNode(xnStoryboard, _KeyFrameTypeForConnectLine, _InterpolationType, LineName,
                        _Xaml.STR<XAMLPROP>(XAMLPROP.EndPoint), getCenter(), _Xaml.AnimeLoop);

                    // The hold frame uses _AccumulationKeyTime as already reached, formatting it
                    // directly rather than calling AccumulateKeyTime again, so it lines up with
                    // any begin-time frame createPoint just added.
                    if (_AccumulationKeyTime > 0)
                    {
                        string time = _Xaml.FmtTime(_AccumulationKeyTime);
                        _Xaml.addKeyFrame(_xnKeyFramesLineStart, _KeyFrameTypeForConnectLine, _InterpolationType, time, getPrevCenter());
                        _Xaml.addKeyFrame(_xnKeyFramesLineEnd, _KeyFrameTypeForConnectLine, _InterpolationType, time, getCenter());
                    }
                }
            }

            return null ;
        }


        /// <summary>
        /// キーフレームを設定します。
        /// </summary>
        /// <param name="Attr"></param>
        /// <returns></returns>
        public override System.Xml.XmlNode setNextData(AttributeBase Attr)
        {
            PointAttribute pointAttr = null;
            string time = string.Empty;
            string interval = string.Empty;
            XmlNode xn = null;

            if (Attr is PointAttribute == false)
                throw new Exception("属性情報がBar属性ではありません。");
            
            pointAttr = Attr as PointAttribute;

            // The centre is updated before any frame is added, so getCenter and _Center below
            // return the new row's position.
            setCenter(pointAttr);
            // time is requested before interval, so in the sequence of AccumulateKeyTime calls the
            // data frame comes before the wait frame.
            time = AccumulateKeyTime(_Xaml.AnimeInterval);

            if (_Xaml.AnimeIntervalWait > 0)
                interval = AccumulateKeyTime(_Xaml.AnimeIntervalWait);

            // The shape decides the tracks used: a circle moves its Center as one point value,
            // while every other supported shape moves its transform's X and Y separately; an
            // unsupported shape throws.
            switch (pointAttr.FormType)
            {
                case PointAttribute.FormTypes.Circle:
                    if (_xnKeyFramesPointCenter == null)
                        throw new Exception("アニメーション用KeyFramesノードが生成されていません。");

                    xn = _Xaml.addKeyFrame(_xnKeyFramesPointCenter, _KeyFrameTypeForPoint, _InterpolationType, time, getCenter());
                    // A second frame repeating the same centre at the wait time holds the marker
                    // still for AnimeIntervalWait.
                    if (interval != string.Empty)
                        xn = _Xaml.addKeyFrame(_xnKeyFramesPointCenter, _KeyFrameTypeForPoint, _InterpolationType, interval, getCenter());

                    break;
                case PointAttribute.FormTypes.Triangle:
                    if (_KeyFramesPolygon == null)
                        throw new Exception("アニメーション用KeyFramesノードが生成されていません。");

                    xn = _Xaml.addKeyFrame(_KeyFramesPolygon.X, _KeyFrameTypeForPoint, _InterpolationType, time, _Center.x);
                    xn = _Xaml.addKeyFrame(_KeyFramesPolygon.Y, _KeyFrameTypeForPoint, _InterpolationType, time, _Center.y);
                    if (interval != string.Empty)
                    {
                        xn = _Xaml.addKeyFrame(_KeyFramesPolygon.X, _KeyFrameTypeForPoint, _InterpolationType, interval, _Center.x);
                        xn = _Xaml.addKeyFrame(_KeyFramesPolygon.Y, _KeyFrameTypeForPoint, _InterpolationType, interval, _Center.y);
                    }

                    break;
                case PointAttribute.FormTypes.Square:
                case PointAttribute.FormTypes.Angle5:
                case PointAttribute.FormTypes.Angle6:
                case PointAttribute.FormTypes.Angle7:
                case PointAttribute.FormTypes.Angle8:
                case PointAttribute.FormTypes.Star:
                case PointAttribute.FormTypes.Cross:
                case PointAttribute.FormTypes.SlantCross:
                case PointAttribute.FormTypes.Star6:
                case PointAttribute.FormTypes.Star8:
                case PointAttribute.FormTypes.Star10:
                    if (_KeyFramesPolygon == null)
                        throw new Exception("アニメーション用KeyFramesノードが生成されていません。");

                    xn = _Xaml.addKeyFrame(_KeyFramesPolygon.X, _KeyFrameTypeForPoint, _InterpolationType, time, _Center.x);
                    xn = _Xaml.addKeyFrame(_KeyFramesPolygon.Y, _KeyFrameTypeForPoint, _InterpolationType, time, _Center.y);
                    if (interval != string.Empty)
                    {
                        xn = _Xaml.addKeyFrame(_KeyFramesPolygon.X, _KeyFrameTypeForPoint, _InterpolationType, interval, _Center.x);
                        xn = _Xaml.addKeyFrame(_KeyFramesPolygon.Y, _KeyFrameTypeForPoint, _InterpolationType, interval, _Center.y);
                    }

                    break;

                default: throw new NotImplementedException();
            }

            // 線データのキーフレーム設定
            if (_connectAttr != null && _prevPointGraphNode != null)
            {
                // 線の始点アニメーション用のKeyFrames
                _Xaml.addKeyFrame(_xnKeyFramesLineStart, _KeyFrameTypeForConnectLine, _InterpolationType, time, getPrevCenter());
                // 線の終点アニメーション用のKeyFrames
                _Xaml.addKeyFrame(_xnKeyFramesLineEnd, _KeyFrameTypeForConnectLine, _InterpolationType, time, getCenter());

                if (interval != string.Empty)
                {
                    _Xaml.addKeyFrame(_xnKeyFramesLineStart, _KeyFrameTypeForConnectLine, _InterpolationType, interval, getPrevCenter());
                    _Xaml.addKeyFrame(_xnKeyFramesLineEnd, _KeyFrameTypeForConnectLine, _InterpolationType, interval, getCenter());
                }
            }

            // Returns the last marker frame added, which is the wait frame when a wait is set.
            return xn;
        }


        /// <summary>
        /// 一つ前の点データを設定します
        /// </summary>
        /// <param name="prevPoint"></param>
        public void setPrevPoint(PointGraphNode prevPoint)
        {
            // Passing null throws, so a node that should start a line must simply never get
            // setPrevPoint.
            if (prevPoint == null)
                throw new Exception("オブジェクトタイプがPointGraphNodeではありません。");

            _prevPointGraphNode = prevPoint;
        }
        /// <summary>
        /// 一つ前の点から自分までの接続線の属性を設定します
        /// </summary>
        public void setConnectLineAttribute(long color, double thickness, LineAttribute.FormTypes type)
        {
            // Each call replaces the whole attribute object, so later calls win; it must come
            // before createGraph to have any effect on drawing.
            _connectAttr = new ConnectLineAttribute();
            _connectAttr.Color = color;
            _connectAttr.Thickness = thickness;
            _connectAttr.FormType = type;
        }
        /// <summary>
        /// 点情報をXMLファイルに描画します
        /// </summary>
        /// <param name="pointAttr"></param>
        private XmlNode createPoint(PointAttribute pointAttr)
        {
            XmlNode xn = null;

            // setCenter runs before the shape is chosen, since every drawing method below reads
            // _Center or getCenter.
            setCenter(pointAttr);

            switch (pointAttr.FormType)
            {
                case PointAttribute.FormTypes.Circle:
                    xn = createCirclePoint(pointAttr);
                    break;

                case PointAttribute.FormTypes.Triangle:
                case PointAttribute.FormTypes.Square:
                case PointAttribute.FormTypes.Angle5:
                case PointAttribute.FormTypes.Angle6:
                case PointAttribute.FormTypes.Angle7:
                case PointAttribute.FormTypes.Angle8:
                case PointAttribute.FormTypes.Star:
                case PointAttribute.FormTypes.Cross:
                case PointAttribute.FormTypes.SlantCross:
                case PointAttribute.FormTypes.Star6:
                case PointAttribute.FormTypes.Star8:
                case PointAttribute.FormTypes.Star10:
                    xn = createPolygonPoint(pointAttr);
                    break;


                // Shapes not listed here throw, the same set that setNextData rejects.
                default: throw new NotImplementedException();
            }

            return xn;
        }

        private XmlNode createCirclePoint(PointAttribute pointAttr)
        {
            string time = string.Empty;

            XmlNode xnPathPoint = _Xaml.XmlDocument.CreateElement(_Xaml.STR<XAMLTAG>(XAMLTAG.Path));
            _Xaml.AppendAttribute(xnPathPoint, XAMLPROP.Fill, _Xaml.FmtColor(pointAttr.Color));
            _Xaml.AppendAttribute<XAMLPROP, double>(xnPathPoint, XAMLPROP.StrokeThickness, 1.0);
            // Markers use GRAPHITEM_PRIORITY for ZIndex, while connecting lines use
            // GRAPHSUBITEM_PRIORITY.
            _Xaml.AppendAttribute(xnPathPoint, _Xaml.CONATR<XAMLTAG, XAMLPROP>(XAMLTAG.Canvas, XAMLPROP.ZIndex), GRAPHITEM_PRIORITY);

            XmlNode xnData = _Xaml.XmlDocument.CreateElement(_Xaml.CONATR<XAMLTAG, XAMLTAG>(XAMLTAG.Path, XAMLTAG.Data));
            xnPathPoint.AppendChild(xnData);

            XmlNode xnDef = _Xaml.XmlDocument.CreateElement(_Xaml.STR<XAMLTAG>(XAMLTAG.EllipseGeometry));
            _Xaml.AppendAttribute(xnDef, XAMLPROP.Center, getCenter());
            // Size is treated as a diameter: a Size of 10 gives radii of 5 on both axes.
            _Xaml.AppendAttribute(xnDef, XAMLPROP.RadiusX, pointAttr.Size.Value / 2);
            _Xaml.AppendAttribute(xnDef, XAMLPROP.RadiusY, pointAttr.Size.Value / 2);
            // The geometry, not the Path, carries the name, because the Center track targets the
            // EllipseGeometry's Center property.
            _Xaml.AppendXAMLURIAttribute<string>(xnDef, XAMLPROP.Name, _GraphID);
            xnData.AppendChild(xnDef);

            if (_Xaml.AnimeInterval != 0 && _Xaml.AnimeDataCount != 0)
            {
                // Circle centres are animated as point values, so the keyframe type is reset to
                // Point here.
                _KeyFrameTypeForPoint = KeyFrameType.Point;

                XmlNode xnStoryboard = null;
                _Xaml.addLoadedTriggers(xnPathPoint, out xnStoryboard);
                _xnKeyFramesPointCenter = _Xaml.addAnimationFrameNode(xnStoryboard, _KeyFrameTypeForPoint, _InterpolationType, _GraphID,
                     _Xaml.STR<XAMLPROP>(XAMLPROP.Center), getCenter(), _Xaml.AnimeLoop);
                // With a positive begin time, a frame repeating the first centre is added at that
                // time so the marker holds still until then.
                if (_Xaml.AnimeBeginTime > 0)
                {
                    time = AccumulateKeyTime(_Xaml.AnimeBeginTime);
                    _Xaml.addKeyFrame(_xnKeyFramesPointCenter, _KeyFrameTypeForPoint, _InterpolationType, time, getCenter());
                }
            }

            _Xaml.Canvas.AppendChild(xnPathPoint);

            return xnPathPoint;
        }

        private XmlNode createPolygonPoint(PointAttribute pointAttr)
        {
            int polygonNum = 0;
            double startAngle = 0;
            XmlNode xnPolygon = null;
            List<Point> outlinePoints = null;
            string time = string.Empty;

            // polygonNum is the corner count for regular shapes and the tip count for stars;
            // Square alone also gets a 45 start angle, and the default of 3 is never reached
            // because createPoint only sends the listed shapes.
            switch (pointAttr.FormType)
            {
                case PointAttribute.FormTypes.Triangle:
                    polygonNum = 3;
                    break;
                case PointAttribute.FormTypes.Square:
                    polygonNum = 4;
                    startAngle = 45;
                    break;
                case PointAttribute.FormTypes.Angle5:
                    polygonNum = 5;
                    break;
                case PointAttribute.FormTypes.Angle6:
                    polygonNum = 6;
                    break;
                case PointAttribute.FormTypes.Angle7:
                    polygonNum = 7;
                    break;
                case PointAttribute.FormTypes.Angle8:
                    polygonNum = 8;
                    break;

                case PointAttribute.FormTypes.Star:
                    polygonNum = 5;
                    break;
                case PointAttribute.FormTypes.Cross:
                    polygonNum = 4;
                    break;
                case PointAttribute.FormTypes.SlantCross:
                    polygonNum = 4;
                    break;

                case PointAttribute.FormTypes.Star6:
                    polygonNum = 6;
                    break;
                case PointAttribute.FormTypes.Star8:
                    polygonNum = 8;
                    break;
                case PointAttribute.FormTypes.Star10:
                    polygonNum = 10;
                    break;

                default:
                    polygonNum = 3;
                    break;
            }

            // Stars, crosses and regular polygons each get their outline from a different
            // Mathematics helper, all with half of Size as the radius; for the two crosses
            // polygonNum is not used, and only the final flag passed with 8 differs.
            if (pointAttr.FormType == PointAttribute.FormTypes.Star ||
                pointAttr.FormType == PointAttribute.FormTypes.Star6 ||
                pointAttr.FormType == PointAttribute.FormTypes.Star8 ||
                pointAttr.FormType == PointAttribute.FormTypes.Star10)
                outlinePoints = Mathematics.getStarPoint(polygonNum, pointAttr.Size.Value / 2 );
            else if (pointAttr.FormType == PointAttribute.FormTypes.Cross)
                outlinePoints = Mathematics.getCrossPoint(pointAttr.Size.Value / 2, 8, false);
            else if (pointAttr.FormType == PointAttribute.FormTypes.SlantCross)
                outlinePoints = Mathematics.getCrossPoint(pointAttr.Size.Value / 2, 8, true);
            else
                outlinePoints = Mathematics.getPolygonPoint(polygonNum, pointAttr.Size.Value / 2, startAngle);

            xnPolygon = _Xaml.CreatePolygonShape(null, outlinePoints, pointAttr.Color, 0, 1, GRAPHITEM_PRIORITY);

            XmlNode xnRenderTransform = _Xaml.addRenderTransform(xnPolygon);
            // The outline is placed at the centre through a transform named _GraphID, which is
            // what the X and Y tracks move later.
            _Xaml.addTranslateTransform(xnRenderTransform, _Center.x, _Center.y, _GraphID);

            if (_Xaml.AnimeInterval != 0 && _Xaml.AnimeDataCount != 0)
            {
                // Polygon positions are animated as separate X and Y numbers, so the keyframe type
                // becomes Double.
                _KeyFrameTypeForPoint = KeyFrameType.Double;

                _KeyFramesPolygon = new KeyFramesXY();
                // time stays empty without a positive begin time, and addXandYKeyFrames then adds
                // no hold frame.
                if (_Xaml.AnimeBeginTime > 0)
                    time = AccumulateKeyTime(_Xaml.AnimeBeginTime);

                addXandYKeyFrames(xnPolygon, _GraphID, _KeyFramesPolygon, time);
            }

            return xnPolygon;
        }

        private void addXandYKeyFrames(XmlNode xnPoint, string TargetName, KeyFramesXY keyframesXY, string beginKeyTime)
        {
            XmlNode xnStoryboard = null;
            // One storyboard started on load holds both tracks, which target the X and Y of the
            // transform named TargetName and start from the current centre.
            _Xaml.addLoadedTriggers(xnPoint, out xnStoryboard);
            keyframesXY.X = _Xaml.addAnimationFrameNode(xnStoryboard, _KeyFrameTypeForPoint, _InterpolationType, TargetName,
                _Xaml.STR<XAMLPROP>(XAMLPROP.X), _Center.x, _Xaml.AnimeLoop);
            keyframesXY.Y = _Xaml.addAnimationFrameNode(xnStoryboard, _KeyFrameTypeForPoint, _InterpolationType, TargetName,
                _Xaml.STR<XAMLPROP>(XAMLPROP.Y), _Center.y, _Xaml.AnimeLoop);
            // A hold frame is added only for a non-empty begin time, repeating the starting centre
            // on both axes.
            if (beginKeyTime != null && beginKeyTime != string.Empty)
            {
                _Xaml.addKeyFrame(keyframesXY.X, _KeyFrameTypeForPoint, _InterpolationType, beginKeyTime, _Center.x);
                _Xaml.addKeyFrame(keyframesXY.Y, _KeyFrameTypeForPoint, _InterpolationType, beginKeyTime, _Center.y);
            }
        }
        private XmlNode createCrossPoint(PointAttribute pointAttr)
        {
            XmlNode xnPolygonV = null;
            XmlNode xnPolygonH = null;
            List<Point> squareCorners = null;
            List<Point> polygonPoint = null;
            string nameV = _GraphID + "_V";
            string nameH = _GraphID + "_H";
            string time = string.Empty;

            // The cross strokes join opposite corners of a four-sided outline: corners 0 and 2
            // form one stroke, corners 1 and 3 the other.
            squareCorners = Mathematics.getPolygonPoint(4, pointAttr.Size.Value / 2, 0);

            polygonPoint = new List<Point>();
            polygonPoint.Add(squareCorners[0]);
            polygonPoint.Add(squareCorners[2]);
            // Each stroke gets its own transform name with a _V or _H suffix, so both can be moved
            // to the centre and animated independently.
            xnPolygonV = _Xaml.CreatePolygonShape(null, polygonPoint, 0, pointAttr.Color, 2, GRAPHITEM_PRIORITY);

            XmlNode xnRenderTransform = _Xaml.addRenderTransform(xnPolygonV);
            _Xaml.addTranslateTransform(xnRenderTransform, _Center.x, _Center.y, nameV);

            polygonPoint = new List<Point>();
            polygonPoint.Add(squareCorners[1]);
            polygonPoint.Add(squareCorners[3]);
            xnPolygonH = _Xaml.CreatePolygonShape(null, polygonPoint, 0, pointAttr.Color, 2, GRAPHITEM_PRIORITY);

            xnRenderTransform = _Xaml.addRenderTransform(xnPolygonH);
            _Xaml.addTranslateTransform(xnRenderTransform, _Center.x, _Center.y, nameH);

            // Both strokes share one begin time and get their own X and Y tracks, so they move
            // together.
            if (_Xaml.AnimeInterval != 0 && _Xaml.AnimeDataCount != 0)
            {
                _KeyFrameTypeForPoint = KeyFrameType.Double;
                _KeyFramesCrossV = new KeyFramesXY();
                _KeyFramesCrossH = new KeyFramesXY();
                if (_Xaml.AnimeBeginTime > 0)
                    time = AccumulateKeyTime(_Xaml.AnimeBeginTime);

                addXandYKeyFrames(xnPolygonV, nameV, _KeyFramesCrossV, time);
                addXandYKeyFrames(xnPolygonH, nameH, _KeyFramesCrossH, time);
            }

            // Only the first stroke's node is returned.
            return xnPolygonV;
        }

        private XmlNode createConnectLine(string LineName)
        {
            XmlNode xnPath = _Xaml.XmlDocument.CreateElement(_Xaml.STR<XAMLTAG>(XAMLTAG.Path));

            _Xaml.AppendAttribute(xnPath, XAMLPROP.Fill, _Xaml.FmtColor(_connectAttr.Color));
            _Xaml.AppendAttribute(xnPath, XAMLPROP.Stroke, _Xaml.FmtColor(_connectAttr.Color));
            _Xaml.AppendAttribute(xnPath, XAMLPROP.StrokeThickness, _connectAttr.Thickness);
            // The ZIndex uses GRAPHSUBITEM_PRIORITY, distinct from the priority given to markers.
            _Xaml.AppendAttribute(xnPath, _Xaml.CONATR<XAMLTAG, XAMLPROP>(XAMLTAG.Canvas, XAMLPROP.ZIndex), GRAPHSUBITEM_PRIORITY);

            XmlNode xnData = _Xaml.XmlDocument.CreateElement(_Xaml.CONATR<XAMLTAG, XAMLTAG>(XAMLTAG.Path, XAMLTAG.Data));
            xnPath.AppendChild(xnData);

            XmlNode xnDef = _Xaml.XmlDocument.CreateElement(_Xaml.STR<XAMLTAG>(XAMLTAG.LineGeometry));
            // The line runs from the previous node's centre to this node's centre, matching the
            // values its keyframe tracks start from.
            _Xaml.AppendAttribute(xnDef, XAMLPROP.StartPoint, getPrevCenter());
            _Xaml.AppendAttribute(xnDef, XAMLPROP.EndPoint, getCenter());
            _Xaml.AppendXAMLURIAttribute<string>(xnDef, XAMLPROP.Name, LineName);
            xnData.AppendChild(xnDef);

            return xnPath;
        }
        private void setCenter(PointAttribute pointAttr)
        {
            // Only Y goes through reverseYPos; X is used as given.
            _Center.setXY(pointAttr.CenterPosition.X, _Xaml.reverseYPos(pointAttr.CenterPosition.Y));
        }
        private string getCenter()
        {
            // Formats the stored centre as one point string for XAML attributes and Point
            // keyframes.
            return _Xaml.FmtPoint(_Center.x, _Center.y);
        }

        private string getPrevCenter()
        {
            // Reads the previous node's centre as it is now and returns an empty string when no
            // previous node is set.
            if (_prevPointGraphNode != null)
                return _Xaml.FmtPoint(_prevPointGraphNode._Center.x, _prevPointGraphNode._Center.y);
            else
                return string.Empty;    // error
        }

    }
}
