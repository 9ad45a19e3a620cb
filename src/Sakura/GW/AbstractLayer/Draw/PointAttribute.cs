/*
 * Describes a marker of a chosen shape with a color, a center position and a size.
 */
namespace Sakura.GW.AbstractLayer.Draw
{
    /// <summary>
    /// 点属性
    /// </summary>
    public class PointAttribute : AttributeBase
    {
        /// <summary>
        /// 点の形状
        /// </summary>
        public enum FormTypes
        {
            None,
            Circle,
            Triangle,
            Square,
            Angle5,
            Angle6,
            Angle7,
            Angle8,
            Star,
            Cross,
            SlantCross,
            Star6,
            Star8,
            Star10
        }

        public FormTypes FormType { get; set; }
        public long Color { get; set; }
        public DimValue CenterPosition { get; set; }
        /// <summary>
        /// 大きさ（Value が直径）
        /// </summary>
        public DimValue Size { get; set; }

        /// <summary>
        /// 形状（None 以外）、中心、大きさがあれば有効
        /// </summary>
        public override bool Valid()
        {
            // Unlike LineAttribute.Valid, the form is checked here: a point made with
            // FormTypes.None is rejected even when both positions are set, while Color is not
            // checked.
            return FormType != FormTypes.None && CenterPosition != null && Size != null;
        }
    }
}
