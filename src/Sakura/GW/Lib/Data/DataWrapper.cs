/*
 * Carries a point list together with the outcome of producing it; a failed read is wrapped with
 * its error code and a null list.
 */
using System.Collections.Generic;

namespace Sakura.GW.Lib.Data
{
    /// <summary>
    /// DataWrapperが包むデータの種類
    /// </summary>
    public enum WRP_TYPE
    {
        NONE = 0,
        POINT
    }

    /// <summary>
    /// データライブラリが受け渡すデータと、その取得結果
    /// </summary>
    public class DataWrapper
    {
        /// <summary>データの種類</summary>
        public WRP_TYPE type { get; private set; }
        /// <summary>取得結果</summary>
        public DataError result { get; private set; }

        private List<Point> pointList;

        /// <summary>
        /// 点列を包む
        /// </summary>
        public DataWrapper(List<Point> pointList)
            : this(WRP_TYPE.POINT, DataError.NoError, pointList)
        {
        }

        /// <summary>
        /// Used directly for failures, as CsvData.Get does with a null list; the one-argument
        /// constructor is the success case with type POINT and NoError.
        /// </summary>
        public DataWrapper(WRP_TYPE type, DataError result, List<Point> pointList)
        {
            this.type = type;
            this.result = result;
            this.pointList = pointList;
        }

        /// <summary>
        /// 点列を返す（無いときはnull）
        /// </summary>
        public List<Point> GetPointList()
        {
            return pointList;
        }
    }
}
