/*
 * Builds XAML nodes in _xmldoc for shapes: a trigger chain that starts an empty storyboard when a
 * shape loads, a polygon placed at the canvas's top left corner, and the text form of a point
 * list. addLoadedTriggers builds its nodes from the inside out, attaches them to the shape last,
 * and hands the innermost Storyboard back through its out parameter so the caller can fill it with
 * frames.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace Sakura.GW.Silverlight.XAML
{
    public partial class GWXamlDoc
    {
        /// <summary>
        /// シェイプの下に Loaded で始まるストーリーボードを追加します。
        /// &lt;Shape.Triggers&gt;&lt;EventTrigger RoutedEvent="Shape.Loaded"&gt;&lt;BeginStoryboard&gt;&lt;Storyboard/&gt;
        /// （Shape はシェイプの要素名）
        /// </summary>
        /// <param name="xnShape">シェイプ</param>
        /// <param name="xnStoryboard">addAnimationFrameNode で埋める Storyboard</param>
        public void addLoadedTriggers(XmlNode xnShape, out XmlNode xnStoryboard)
        {
            // The Triggers element's name is built from the shape's own element name, so it nests
            // under that shape as a property element.
            XmlNode xnTriggers = _xmldoc.CreateElement(CONATR(xnShape.Name, XAMLTAG.Triggers));
            XmlNode xnEvent = _xmldoc.CreateElement(STR(XAMLTAG.EventTrigger));
            AppendAttribute(xnEvent, XAMLPROP.RoutedEvent, CONATR(xnShape.Name, "Loaded"));
            XmlNode xnBegin = _xmldoc.CreateElement(STR(XAMLTAG.BeginStoryboard));
            // The Storyboard is left empty here; callers must fill the returned node, or the
            // trigger starts nothing.
            xnStoryboard = _xmldoc.CreateElement(STR(XAMLTAG.Storyboard));

            // Each call appends a new Triggers child, so calling twice on one shape gives two
            // trigger chains.
            xnBegin.AppendChild(xnStoryboard);
            xnEvent.AppendChild(xnBegin);
            xnTriggers.AppendChild(xnEvent);
            xnShape.AppendChild(xnTriggers);
        }

        /// <summary>
        /// 位置指定なし（左、上とも0）のポリラインを追加します。
        /// </summary>
        public XmlNode CreatePolygonShape(string Name, List<Lib.Point> Points, long fillColor, long strokeColor, double StrokeThickness, int Priority)
        {
            // The canvas's top left corner: its top is the data height reverseYPos(0).
            return CreatePolygonShape(Name, Points, fillColor, strokeColor, StrokeThickness, Priority, 0, reverseYPos(0));
        }

        /// <summary>
        /// 点群を "x,y x,y ..." の形にします。
        /// </summary>
        public string FmtPoints(List<Lib.Point> Points)
        {
            StringBuilder sb = new StringBuilder();
            foreach (Lib.Point pt in Points)
            {
                // A space goes only between points: no points gives "", and two points give "a b",
                // each part formatted by FmtPoint.
                if (sb.Length > 0) { sb.Append(" "); }
                sb.Append(FmtPoint(pt.x, pt.y));
            }
            return sb.ToString();
        }
    }
}
