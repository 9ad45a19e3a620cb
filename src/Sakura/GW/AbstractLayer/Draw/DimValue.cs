/*
 * A measurement that carries either a position in X, Y, Z or a size in Value, chosen by the
 * constructor used; fields it leaves unset stay 0.
 */
namespace Sakura.GW.AbstractLayer.Draw
{
    /// <summary>
    /// 描画の寸法値。位置は X, Y, Z、大きさは Value に持ちます（ページ単位、UnitStr はその単位名）。
    /// </summary>
    public class DimValue
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
        public string UnitStr { get; set; }
        /// <summary>
        /// 大きさ（点の直径など）
        /// </summary>
        public double Value { get; set; }

        public DimValue()
        {
            // Constructors that chain here start UnitStr empty rather than null.
            UnitStr = string.Empty;
        }

        public DimValue(double x, double y, double z)
            : this()
        {
            X = x;
            Y = y;
            Z = z;
        }

        /// <summary>
        /// 大きさを表す値として作成します。
        /// </summary>
        public DimValue(double value)
            : this()
        {
            Value = value;
        }

        /// <summary>
        /// Copies all five fields, so changing the copy leaves the source untouched; it does not
        /// chain to the default constructor.
        /// </summary>
        public DimValue(DimValue src)
        {
            X = src.X;
            Y = src.Y;
            Z = src.Z;
            UnitStr = src.UnitStr;
            Value = src.Value;
        }
    }
}
