/*
 * Builds one bar of a bar chart as a XAML Rectangle on the shared canvas and, when animation is
 * enabled, adds keyframes that move and resize it for each later data row. createGraph must run
 * first: it draws the rectangle, decides which properties carry the bar's offset and length, and
 * creates one keyframe track for each. Each later setNextData recomputes the bar from a new
 * attribute and appends frames to those two tracks. calcBarPosition turns the attribute's start
 * and end points into that offset and length for both bar directions.
 */
using System;
using System.Diagnostics;
using System.Xml;

using Sakura.GW;
using Sakura.GW.AbstractLayer;
using Sakura.GW.AbstractLayer.Draw;
using Sakura.GW.Lib;

namespace Sakura.GW.Silverlight.XAML
{
    /// <summary>
    /// 棒グラフを作成するクラス
    /// </summary>
    public class BarGraphNode : GraphNode
    {
        /// <summary>
        /// Both keyframe node fields stay null unless createGraph ran with animation enabled;
        /// setNextData throws while either is null.
        /// </summary>
        private XmlNode _xnKeyFramesByBarPos = null;       // Rect(Bar)のアニメーション用KeyFramesプロパティー
        private XmlNode _xnKeyFramesByBarLong = null;      // Rect(Bar)のアニメーション用KeyFramesプロパティーの実体データ
        /// <summary>
        /// These two fields are passed as out arguments to calcBarPosition, so they always hold the
        /// values from the most recent createGraph or setNextData call.
        /// </summary>
        private double _barPosition = 0.0;                  // 軸ラインから棒の場所までの距離
        private double _barLong = 0.0;                      // 棒の長さ
        /// <summary>
        /// createGraph sets these to Y and Height for vertical bars or to X and Width for
        /// horizontal ones; for any other BarType neither branch runs and they keep their default
        /// value.
        /// </summary>
        private XAMLPROP _barPosProperty;
        private XAMLPROP _barLongProperty;

        /// <summary>
        /// Double keyframes are used because every property animated here holds a single number.
        /// </summary>
        private KeyFrameType _KeyFrameType;
        private InterpolationType _InterpolationType;

        public BarGraphNode(GWXamlDoc xamlDoc, string GraphID)
            : base(xamlDoc, GraphID)
        {
            _KeyFrameType = KeyFrameType.Double;

            // AnimeSmooth picks linear interpolation between frames or discrete steps; the choice
            // is fixed here and used for every frame this node adds.
            if (_Xaml.AnimeSmooth == true)
                _InterpolationType = InterpolationType.Linear;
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
            BarAttribute barAttr = null;
            // The TranslateTransform gets its own name so the offset track can target it, while
            // the length track targets the rectangle itself, named _GraphID.
            string translateName = _GraphID + "_Translate";
            string beginningTime = string.Empty;

            // Any attribute that is not a BarAttribute, null included, is rejected before anything
            // is added to the document.
            if (Attr is BarAttribute == false)
                throw new Exception("属性情報がBar属性ではありません。");

            barAttr = Attr as BarAttribute;

            XmlNode xnRect = _Xaml.XmlDocument.CreateElement(_Xaml.STR<XAMLTAG>(XAMLTAG.Rectangle));
            _Xaml.AppendXAMLURIAttribute(xnRect, XAMLPROP.Name, _GraphID);
            _Xaml.AppendAttribute(xnRect, XAMLPROP.Fill, _Xaml.FmtColor(barAttr.Color));

            _Xaml.AppendAttribute(xnRect, _Xaml.CONATR<XAMLTAG, XAMLPROP>(XAMLTAG.Canvas, XAMLPROP.ZIndex), GRAPHITEM_PRIORITY);

            XmlNode xnRenderTransform = _Xaml.addRenderTransform(xnRect);

            // The offset and length are computed before the branches below, because both size and
            // place the rectangle from them.
            calcBarPosition(barAttr, out _barPosition, out _barLong);

            // 棒方向は垂直
            if (barAttr.TypeBar == BarType.Vertical)
            {
                // Vertical bar: the attribute's Width is the bar thickness and the computed length
                // becomes the Height.
                _Xaml.AppendAttribute(xnRect, XAMLPROP.Width, barAttr.Width);
                _Xaml.AppendAttribute(xnRect, XAMLPROP.Height, _barLong);

                // The transform places the rectangle at EndPosition.X horizontally and at the Y
                // offset that calcBarPosition already passed through reverseYPos.
                _Xaml.addTranslateTransform(xnRenderTransform, barAttr.EndPosition.X, _barPosition, translateName);
                
                _barPosProperty = XAMLPROP.Y;
                _barLongProperty = XAMLPROP.Height;
            }
            // 棒方向は水平
            else if (barAttr.TypeBar == BarType.Horizontal)
            {
                _Xaml.AppendAttribute(xnRect, XAMLPROP.Height, barAttr.Width);
                _Xaml.AppendAttribute(xnRect, XAMLPROP.Width, _barLong);

                // Horizontal bar: thickness runs along Y, so the Y offset is the converted
                // EndPosition.Y minus Width; for example a converted Y of 300 and a Width of 20
                // give 280, so the rectangle spans 280 to 300.
                _Xaml.addTranslateTransform(xnRenderTransform, _barPosition, (_Xaml.reverseYPos(barAttr.EndPosition.Y) - barAttr.Width), translateName);

                _barPosProperty = XAMLPROP.X;
                _barLongProperty = XAMLPROP.Width;
            }


            // Animation is set up only when both the interval and the data count are non-zero;
            // otherwise the rectangle is static and any later setNextData call throws.
            if (_Xaml.AnimeInterval != 0 && _Xaml.AnimeDataCount != 0)
            {
                // アニメーションをセットアップ
                XmlNode xnStoryboard = null;
                _Xaml.addLoadedTriggers(xnRect, out xnStoryboard);
                // Both tracks sit in one storyboard started on load and begin from the values just
                // drawn: the offset on the named transform, the length on the rectangle.
                _xnKeyFramesByBarPos = _Xaml.addAnimationFrameNode(xnStoryboard, _KeyFrameType, _InterpolationType,
                    translateName, _Xaml.STR<XAMLPROP>(_barPosProperty), _barPosition, _Xaml.AnimeLoop);
                _xnKeyFramesByBarLong = _Xaml.addAnimationFrameNode(xnStoryboard, _KeyFrameType, _InterpolationType,
                    _GraphID, _Xaml.STR<XAMLPROP>(_barLongProperty), _barLong, _Xaml.AnimeLoop);

                // With a positive begin time, a frame repeating the initial values is added at
                // that time so the bar holds its first shape until then.
                if (_Xaml.AnimeBeginTime > 0)
                {
                    beginningTime = AccumulateKeyTime(_Xaml.AnimeBeginTime);
                    _Xaml.addKeyFrame(_xnKeyFramesByBarPos, _KeyFrameType, _InterpolationType, beginningTime, _barPosition);
                    _Xaml.addKeyFrame(_xnKeyFramesByBarLong, _KeyFrameType, _InterpolationType, beginningTime, _barLong);
                }
            }

            _Xaml.Canvas.AppendChild(xnRect);
            return xnRect;
        }


        /// <summary>
        /// キーフレームを設定します。
        /// </summary>
        /// <param name="Attr"></param>
        /// <returns></returns>
        public override System.Xml.XmlNode setNextData(AttributeBase Attr)
        {
            BarAttribute barAttr = null;
            XmlNode xn = null;
            string time = string.Empty;
            string interval = string.Empty;

            if (Attr is BarAttribute == false)
                throw new Exception("属性情報がBar属性ではありません。");

            // This check enforces the call order: createGraph, with animation enabled, must have
            // run on this node first.
            if (_xnKeyFramesByBarPos == null || _xnKeyFramesByBarLong == null)
                throw new Exception("アニメーション用KeyFramesノードが生成されていません。");

            barAttr = Attr as BarAttribute;
            // The new values overwrite the fields, so the values of the previous frame are not
            // kept.
            calcBarPosition(barAttr, out _barPosition, out _barLong);

            // time is requested before interval, so in the sequence of AccumulateKeyTime calls the
            // data frame comes before the wait frame.
            time = AccumulateKeyTime(_Xaml.AnimeInterval);

            if (_Xaml.AnimeIntervalWait > 0)
                interval = AccumulateKeyTime(_Xaml.AnimeIntervalWait);

            xn = _Xaml.addKeyFrame(_xnKeyFramesByBarPos, _KeyFrameType, _InterpolationType, time, _barPosition);
            xn = _Xaml.addKeyFrame(_xnKeyFramesByBarLong, _KeyFrameType, _InterpolationType, time, _barLong);

            // The wait frame repeats the same offset and length, holding the bar still for
            // AnimeIntervalWait before the next data frame.
            if (interval != string.Empty)
            {
                _Xaml.addKeyFrame(_xnKeyFramesByBarPos, _KeyFrameType, _InterpolationType, interval, _barPosition);
                _Xaml.addKeyFrame(_xnKeyFramesByBarLong, _KeyFrameType, _InterpolationType, interval, _barLong);
            }

            // The returned node is the length-track frame at the data time, never the wait frame.
            return xn;
        }

        /// <summary>
        /// 棒の位置を計算して返します。<br/>
        /// 棒の位置とは軸から棒の端までの距離、棒の長さとは棒の開始位置から終了位置までの距離です。
        /// </summary>
        /// <param name="barAttr"></param>
        /// <param name="barPosition"></param>
        /// <param name="barLong"></param>
        private void calcBarPosition(BarAttribute barAttr, out double barPosition, out double barLong)
        {
            barPosition = 0.0;
            barLong = 0.0;

            try
            {

                // For BarType.None or any other value both outputs stay 0.
                if (barAttr.TypeBar == BarType.Vertical)
                {
                    // Vertical example: Start.Y 10 and End.Y 50 give a negative difference, so the
                    // offset is 50 and the length 40; the larger Y becomes the offset whichever
                    // end it is on.
                    if (barAttr.StartPosition.Y - barAttr.EndPosition.Y >= 0)
                    {
                        barPosition = barAttr.StartPosition.Y;
                        barLong = barAttr.StartPosition.Y - barAttr.EndPosition.Y;
                    }
                    else
                    {
                        barPosition = barAttr.EndPosition.Y;
                        barLong = barAttr.EndPosition.Y - barAttr.StartPosition.Y;
                    }

                    // Only the vertical offset is converted with reverseYPos, matching the Y that
                    // createGraph passes straight to the transform.
                    barPosition = _Xaml.reverseYPos(barPosition);

                }
                else if (barAttr.TypeBar == BarType.Horizontal)
                {
                    // Horizontal example: Start.X 100 and End.X 20 give offset 20 and length 80;
                    // the smaller X becomes the offset, so the length is never negative in either
                    // direction.
                    if (barAttr.StartPosition.X - barAttr.EndPosition.X >= 0)
                    {
                        barPosition = barAttr.EndPosition.X;
                        barLong = barAttr.StartPosition.X - barAttr.EndPosition.X;
                    }
                    else
                    {
                        barPosition = barAttr.StartPosition.X;
                        barLong = barAttr.EndPosition.X - barAttr.StartPosition.X;
                    }
                }
            }
            catch (Exception e)
            {
                // Because the out parameters alias _barPosition and _barLong when called from this
                // class, zeroing them here resets those fields before the exception is rethrown.
                Trace.WriteLine(e);
                barPosition = 0;
                barLong = 0;
                throw e;
            }

        }
    }
}
