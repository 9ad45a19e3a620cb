/*
 * Declares two drawing enums, AttributeType and DrawForm. Their numbers do not match: StringAttr
 * is 0 while StringForm is 1, and only DrawForm has a None value.
 */
using System.Windows.Forms;

using Sakura.GW.Lib;
using Sakura.GW.Lib.Graph;
using Sakura.GW.AbstractLayer;

using Sakura.GW.AbstractLayer.Draw;



namespace Sakura.GW.AbstractLayer {
    #region インタフェース宣言

    #endregion

    #region デリゲート宣言

    #endregion

    #region クラス宣言

    namespace Draw {
        /// <summary>
        /// 描画属性種別
        /// </summary>
        public enum AttributeType {
            /// <summary>
            /// StringAttr is 0, so a default AttributeType reads as StringAttr rather than as an
            /// unset value.
            /// </summary>
            StringAttr = 0,
            PointAttr = 1,
            AxisAttr = 2,
            LineAttr = 3,
            CircleAttr = 4,
        }

        /// <summary>
        /// 描画様式
        /// </summary>
        public enum DrawForm {
            /// <summary>
            /// Casting an AttributeType number to DrawForm gives the wrong member; for example
            /// LineAttr is 3, but 3 here is PointForm.
            /// </summary>
            None = 0,
            StringForm = 1,
            LineForm = 2,
            PointForm = 3,
            AxisForm = 4,
            CircleForm = 5
        }

    }

    #endregion
}
