/*
 * Holds a target page and the result of the latest make call: at most one shape attribute (line,
 * point, bar or axis) plus an optional text label. Every make method first calls clear, which
 * drops whatever the previous call built and installs the given label as the string attribute,
 * then stores its own shape. The get methods read back what was made and return null for every
 * kind the latest call did not build.
 */
namespace Sakura.GW.AbstractLayer.Draw
{
    /// <summary>
    /// 描画属性。描画先のページと、最後の make～ で作った属性（とそのラベル）を持ちます。
    /// </summary>
    public class DrawAttribute
    {
        /// <summary>
        /// 描画先のページハンドル
        /// </summary>
        public object pageHandle;

        /// <summary>
        /// All five start null; after any make call at most one of the four shape fields is
        /// non-null, and _stringAttr holds that call's label, which may itself be null.
        /// </summary>
        private StringAttribute _stringAttr = null;
        private LineAttribute _lineAttr = null;
        private PointAttribute _pointAttr = null;
        private BarAttribute _barAttr = null;
        private AxisAttribute _axisAttr = null;

        public DrawAttribute(object pageHandle)
        {
            this.pageHandle = pageHandle;
        }

        /// <summary>
        /// 文字列属性を作成します。
        /// </summary>
        public void makeStringAttr(string str, StringAttribute.BasingPoint drawingBase, DimValue position, double size, long color)
        {
            // The text is built with rotation 0 and passed to clear as the label, so it becomes
            // the only attribute and every shape field is null afterwards.
            StringAttribute attr = new StringAttribute();
            attr.Set(str, drawingBase, position, size, color, 0);
            clear(attr);
        }

        /// <summary>
        /// 線属性を作成します。
        /// </summary>
        public void makeLineAttr(StringAttribute label, LineAttribute.FormTypes formType, double thickness, long color, DimValue start, DimValue end)
        {
            clear(label);
            // For example, makeLineAttr after makeBarAttr leaves getBarAttr returning null,
            // getLineAttr returning the new line and getStringAttr returning this label.
            _lineAttr = new LineAttribute(formType, color, thickness, start, end);
        }

        /// <summary>
        /// 点属性を作成します。
        /// </summary>
        public void makePointAttr(StringAttribute label, PointAttribute.FormTypes formType, long color, DimValue center, DimValue size)
        {
            clear(label);
            _pointAttr = new PointAttribute();
            _pointAttr.FormType = formType;
            _pointAttr.Color = color;
            _pointAttr.CenterPosition = center;
            _pointAttr.Size = size;
        }

        /// <summary>
        /// 棒属性を作成します。
        /// </summary>
        public void makeBarAttr(StringAttribute label, BarType type, double width, long color, DimValue start, DimValue end)
        {
            clear(label);
            _barAttr = new BarAttribute();
            _barAttr.TypeBar = type;
            _barAttr.Width = width;
            _barAttr.Color = color;
            _barAttr.StartPosition = start;
            _barAttr.EndPosition = end;
        }

        /// <summary>
        /// 軸属性を作成します。
        /// </summary>
        public void makeAxisAttr(StringAttribute title, AxisAttribute.AxisType type, AxisArrowStyle arrowStyle, LineAttribute line)
        {
            clear(title);
            _axisAttr = new AxisAttribute();
            _axisAttr.TypeAxis = type;
            _axisAttr.ArrowStyle = arrowStyle;
            // The line is stored as the same object the caller passed, so later changes to it show
            // through getAxisAttr.
            _axisAttr.LineAttr = line;
        }

        public StringAttribute getStringAttr() { return _stringAttr; }
        public LineAttribute getLineAttr() { return _lineAttr; }
        public PointAttribute getPointAttr() { return _pointAttr; }
        public BarAttribute getBarAttr() { return _barAttr; }
        public AxisAttribute getAxisAttr() { return _axisAttr; }

        /// <summary>
        /// 前の属性を捨て、ラベル（タイトル）を設定します。
        /// </summary>
        private void clear(StringAttribute label)
        {
            _stringAttr = label;
            _lineAttr = null;
            _pointAttr = null;
            _barAttr = null;
            _axisAttr = null;
        }
    }
}
