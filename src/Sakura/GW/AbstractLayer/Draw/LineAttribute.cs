/*
 * Describes a straight line by form, color, thickness and two end positions, all set by the one
 * constructor.
 */
namespace Sakura.GW.AbstractLayer.Draw
{
    /// <summary>
    /// 線属性
    /// </summary>
    public class LineAttribute : AttributeBase
    {
        /// <summary>
        /// 線種
        /// </summary>
        public enum FormTypes
        {
            None,
            SolidLine
        }

        public FormTypes FormType { get; set; }
        public long Color { get; set; }
        public double Thickness { get; set; }
        public DimValue StartPosition { get; set; }
        public DimValue EndPosition { get; set; }

        public LineAttribute(FormTypes formType, long color, double thickness, DimValue start, DimValue end)
        {
            FormType = formType;
            Color = color;
            Thickness = thickness;
            StartPosition = start;
            EndPosition = end;
        }

        /// <summary>
        /// 両端があれば有効
        /// </summary>
        public override bool Valid()
        {
            // FormType and Thickness are not checked, so a None line with both ends set is still
            // valid; AxisAttribute.Valid relies on this check for its line.
            return StartPosition != null && EndPosition != null;
        }
    }
}
