namespace Sakura.GW.AbstractLayer
{
    /// <summary>
    /// データフォーマットを格納します
    /// </summary>
    public enum GraphWeaver_DataType
    {
        /// <summary>
        /// 未定義
        /// </summary>
        None,

        /// <summary>
        /// CSV
        /// </summary>
        CsvFile,

        /// <summary>
        /// Binary
        /// </summary>
        BinaryFile,

        /// <summary>
        /// 拡張ファイル１
        /// </summary>
        ExtendedFile1,

        /// <summary>
        /// 拡張ファイル２
        /// </summary>
        ExtendedFile2,

        /// <summary>
        /// 拡張ファイル３
        /// </summary>
        ExtendedFile3,

        /// <summary>
        /// 拡張ファイル４
        /// </summary>
        ExtendedFile4,

        /// <summary>
        /// 拡張ファイル５
        /// </summary>
        ExtendedFile5,

        /// <summary>
        /// 拡張ファイル６
        /// </summary>
        ExtendedFile6,

        /// <summary>
        /// 拡張ファイル７
        /// </summary>
        ExtendedFile7,

        /// <summary>
        /// 拡張ファイル８
        /// </summary>
        ExtendedFile8,

        /// <summary>
        /// 拡張ファイル９
        /// </summary>
        ExtendedFile9,

        /// <summary>
        /// 拡張ファイル１０
        /// </summary>
        ExtendedFile10

    }
}
