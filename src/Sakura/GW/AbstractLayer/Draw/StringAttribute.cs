/*
 * Describes a text label: the text, which of nine anchor points sits at the position, the position
 * itself, font size, color and rotation.
 */
namespace Sakura.GW.AbstractLayer.Draw
{
    /// <summary>
    /// 文字列属性
    /// </summary>
    public class StringAttribute : AttributeBase
    {
        /// <summary>
        /// 文字列の基準位置
        /// </summary>
        public enum BasingPoint
        {
            UpperLeft,
            UpperCenter,
            UpperRight,
            MiddleLeft,
            Center,
            MiddleRight,
            LowerLeft,
            LowerCenter,
            LowerRight
        }

        public string str = string.Empty;
        public BasingPoint drawingBase = BasingPoint.UpperLeft;
        public DimValue Position { get; set; }
        public double fontSize;
        public long Color { get; set; }
        /// <summary>
        /// 回転角度[度]
        /// </summary>
        public double angle;

        /// <summary>
        /// Overwrites all six values at once; DrawAttribute.makeStringAttr calls it with angle 0.
        /// </summary>
        public void Set(string str, BasingPoint drawingBase, DimValue position, double size, long color, double angle)
        {
            this.str = str;
            this.drawingBase = drawingBase;
            this.Position = position;
            this.fontSize = size;
            this.Color = color;
            this.angle = angle;
        }

        /// <summary>
        /// 文字列と位置があれば有効（位置なし・空文字のラベルは描画しません）
        /// </summary>
        public override bool Valid()
        {
            // A freshly created instance is invalid because str starts empty and Position null;
            // IsNullOrEmpty accepts whitespace, so a label of one space still counts as valid.
            return !string.IsNullOrEmpty(str) && Position != null;
        }
    }
}
