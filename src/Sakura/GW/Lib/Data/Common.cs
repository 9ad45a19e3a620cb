namespace Sakura.GW.Lib.Data {
    #region インタフェース宣言

    /// <summary>
    /// データアクセスに必要なインタフェース
    /// </summary>
    public interface IDataAccess {
        ///<summary>ローカルファイルパスをセットする関数（既存データ編集用の関数に使う拡張メソッド） </summary>
        ///<param name="filePath">パス名</param>
        ///<param name="fileName">ファイル名</param>
        ///<returns>ファイルの存在の有無、存在する場合はtrue、それ以外はfalse</returns>
        bool SetLocation(string filePath, string fileName);

        ///<summary>URIをセットする関数（既存データ編集用の関数に使う拡張メソッド）</summary>
        ///<param name="URI">ドキュメントを特定するためのURI</param>
        ///<returns>ファイルの存在の有無、存在する場合はtrue、それ以外はfalse</returns>
        bool SetLocation(string URI);

        ///<summary>登録数の上限をセット</summary>
        ///<param name="limit">登録数の上限</param>
        ///<returns>操作の成否、成功ならtrue、それ以外はfalse</returns>
        bool SetLimit(int limit);

        ///<summary>格納すべき要素数をセットする</summary>
        ///<param name="count">格納要素数</param>
        ///<returns>操作の成否、成功ならtrue、それ以外はfalse</returns>
        bool SetElementCount(int count);

        /// <summary>データが存在するかチェック</summary>
        /// <returns>存在チェック結果</returns>
        bool Exist();

        /// <summary>データの取得</summary>
        /// <returns>データ</returns>
        DataWrapper Get();

        /// <summary>データの登録</summary>
        /// <param name="data">キー毎、行毎のデータ</param>
        /// <returns>処理成否</returns>
        bool Set(DataWrapper data);

        /// <summary>データの格納</summary>
        /// <returns>処理成否</returns>
        DataError Store();

        /// <summary>データアクセスの使用を終了</summary>
        /// <returns>処理成否</returns>
        bool Dispose();
    }

    #endregion

    #region デリゲート宣言

    #endregion

    #region クラス宣言

    /// <summary>
    /// エラーID
    /// </summary>
    public enum DataError
    {
        /// <summary>
        /// DataError is a separate, smaller set from ErrorID and the numbers do not line up, so
        /// DataError.ReadError is 2 while ErrorID.ReadFileError is 8; map by name, not by casting.
        /// </summary>
        NoError = 0,     //エラー無し
        OpenError,       //ファイルオープンエラー
        ReadError,       //ファイルリードエラー
        WriteError,      //ファイルライトエラー
        CreateError,     //ファイル作成エラー
        DeleteError,     //ファイル削除エラー
        FileTypeError,   //ファイルタイプエラー
        LimitError,      //入力データ制限エラー
        FormatError,     //入力データフォーマットエラー
        /// <summary>
        /// TimeoutError sits before InternalError here, while in ErrorID Timeout is last, so order
        /// does not carry over between the two enums.
        /// </summary>
        TimeoutError,    //処理が時間切れ
        InternalError,   //内部エラー
    }

    #endregion
}
