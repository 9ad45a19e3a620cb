namespace Sakura.GW.Lib {
    /// <summary>
    /// 外部エラーID
    /// </summary>
    public enum ErrorID {
        /// <summary>
        /// Members after NoError are numbered implicitly, so inserting one renumbers every later
        /// code; add new codes only at the end if the numbers leave the process.
        /// </summary>
        NoError = 0,         //エラー無し
        UnknownCommand,      //未知のコマンド
        NotSupportCommand,   //未サポートコマンド
        UnknownDataType,     //未知の処理対象データ
        NotSupportDataType,  //未サポート処理対象データ
        UnknownFileType,     //未知の入力データファイル
        NotSupportFileType,  //未サポート入力データファイル
        OpenFileError,       //ファイルオープンエラー
        ReadFileError,       //ファイルリードエラー
        WriteFileError,      //ファイルライトエラー
        CreateFileError,     //ファイル作成エラー
        DeleteFileError,     //ファイル削除エラー
        DataFormatError,     //入力データフォーマットエラー
        DataLimitError,      //入力データ制限エラー
        UnknownGraphType,    //未知のグラフ種類
        NotSupportGraphType, //未サポートグラフ種類
        GraphFormatError,    //グラフフォーマットエラー
        /// <summary>
        /// Codes from NotSupportDrawError to DrawInternalError cover the drawing stage, apart from
        /// the input and file codes above them.
        /// </summary>
        NotSupportDrawError, //未サポート描画エラー
        DrawFormatError,     //描画様式エラー
        DrawProcLimitError,  //描画処理限度外
        DrawInternalError,   //内部エラー
        ProcAbort,           //処理が強制終了した
        ProcLimitOver,       //処理が限度オーバー
        InternalError,       //サーバ内部でエラー発生
        Timeout,             //処理が時間切れ
    }
}
