/*
 * Copies the drawing settings of one graph axis onto another, field by field, so a second axis can
 * take on the look of the first. Only the members assigned below are copied.
 */
using System.Windows.Forms;

using Sakura.GW.AbstractLayer;


namespace GWSiL
{
    public class _AxisClass
   
    {
        /// <summary>
        /// Each target field takes its value only from the matching source field, so the order of
        /// the assignments below does not change the result.
        /// </summary>
        public void axisCopy(GraphWeaver_AxisPack axis_to, GraphWeaver_AxisPack axis_from)
        {
            axis_to.bEnable = axis_from.bEnable;
            axis_to.axisSpec = axis_from.axisSpec;
            axis_to.min = axis_from.min;
            axis_to.max = axis_from.max;
            axis_to.tickness = axis_from.tickness;
            axis_to.axisColor = axis_from.axisColor;
            // Only the title's font size and color are copied. Any other title attribute keeps the
            // value it already had on axis_to.
            axis_to.titleAttr.fontSize = axis_from.titleAttr.fontSize;
            axis_to.titleAttr.fontColor = axis_from.titleAttr.fontColor;
            axis_to.arrowStyle = axis_from.arrowStyle;


            // First additional line: tick marks, their length, thickness and color, and the size
            // and color of the tick label font.
            axis_to.additionalLine1.tics = axis_from.additionalLine1.tics;
            axis_to.additionalLine1.ticLength = axis_from.additionalLine1.ticLength;
            axis_to.additionalLine1.ticThickness = axis_from.additionalLine1.ticThickness;
            axis_to.additionalLine1.ticColor = axis_from.additionalLine1.ticColor;
            axis_to.additionalLine1.ticFontAttr.fontSize = axis_from.additionalLine1.ticFontAttr.fontSize;
            axis_to.additionalLine1.ticFontAttr.fontColor = axis_from.additionalLine1.ticFontAttr.fontColor;


            // The second additional line uses the m-prefixed tick fields, and only these four are
            // copied.
            axis_to.additionalLine2.mTics = axis_from.additionalLine2.mTics;
            axis_to.additionalLine2.mTicLength = axis_from.additionalLine2.mTicLength;
            axis_to.additionalLine2.mTicThickness = axis_from.additionalLine2.mTicThickness;
            axis_to.additionalLine2.mTicColor = axis_from.additionalLine2.mTicColor;

        }
    }
}
