/*
 * Describes an axis as a kind, an arrow style and a line; whether it can be drawn rests on the
 * line alone.
 */
namespace Sakura.GW.AbstractLayer.Draw
{
    /// <summary>
    /// 軸属性
    /// </summary>
    public class AxisAttribute : AttributeBase
    {
        /// <summary>
        /// 軸種別
        /// </summary>
        public enum AxisType
        {
            None,
            AxisX,
            AxisY,
            AxisZ,
            Circle
        }

        public AxisType TypeAxis { get; set; }
        /// <summary>
        /// 軸線
        /// </summary>
        public LineAttribute LineAttr { get; set; }
        public AxisArrowStyle ArrowStyle { get; set; }

        /// <summary>
        /// 軸線が有効なら有効
        /// </summary>
        public override bool Valid()
        {
            // TypeAxis and ArrowStyle are not checked, so an axis of type None with a valid line
            // still counts as valid.
            return LineAttr != null && LineAttr.Valid();
        }
    }
}
