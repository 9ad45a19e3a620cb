namespace Sakura.GW.AbstractLayer
{
    /// <summary>
    /// Where graph input data comes from.
    /// </summary>
    public enum GraphWeaver_DataInputSpec
    {
        /// <summary>
        /// 未定義
        /// </summary>
        None,

        /// <summary>
        /// 各Graph ファイル
        /// </summary>
        File,

        /// <summary>
        /// 生成行
        /// </summary>
        RowData
    }
}
