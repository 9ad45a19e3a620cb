/*
 * Describes one bar by its type, width, color and two end positions.
 */
namespace Sakura.GW.AbstractLayer.Draw
{
    /// <summary>
    /// 棒属性
    /// </summary>
    public class BarAttribute : AttributeBase
    {
        public BarType TypeBar { get; set; }
        /// <summary>
        /// 棒の幅
        /// </summary>
        public double Width { get; set; }
        public long Color { get; set; }
        /// <summary>
        /// 棒の始点（軸側）と終点（値側）
        /// </summary>
        public DimValue StartPosition { get; set; }
        public DimValue EndPosition { get; set; }

        /// <summary>
        /// 始点と終点があれば有効
        /// </summary>
        public override bool Valid()
        {
            // Width and Color are not checked, so a bar of width 0 with both ends set still counts
            // as valid.
            return StartPosition != null && EndPosition != null;
        }
    }
}
