using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;

using Sakura.GW.Lib;
using Sakura.GW.Lib.Graph;
using Sakura.GW.AbstractLayer;
using Sakura.GW.AbstractLayer.Draw;
using Sakura.GW.Silverlight.XAML ;

namespace Sakura.GW.AbstractLayer.Silverlight {
    #region インタフェース宣言

    /// <summary>
    /// 描画インタフェース
    /// </summary>
    public interface ISilverlightDrawAccess : IDisposable {
        // ドキュメント

        /// <summary>
        /// ドキュメントを作成する
        /// </summary>
        /// <returns>ドキュメントハンドル</returns>
        object createDocument();

        /// <summary>
        /// ドキュメントを閉じる
        /// </summary>
        /// <param name="handleDoc">ドキュメントハンドル</param>
        /// <returns>true:正常終了/false:異常終了</returns>
        bool closeDocument(object handleDoc);

        /// <summary>
        /// ページを作成する
        /// </summary>
        /// <param name="handleDoc">ドキュメントハンドル</param>
        /// <param name="pageName">ページ名</param>
        /// <returns>ページハンドル</returns>
        object createPage(object handleDoc, string pageName);

        /// <summary>
        /// ドキュメント内の全ページのハンドルリストを取得する
        /// </summary>
        /// <param name="handleDoc">ドキュメントハンドル</param>
        /// <returns>ドキュメント内の全ページのハンドルリスト</returns>
        List<object> getPageAll(object handleDoc);

        /// <summary>
        /// ドキュメント内の特定ページのハンドルリストを取得する
        /// </summary>
        /// <param name="handleDoc">ドキュメントハンドル</param>
        /// <param name="pageName">ページ名</param>
        /// <returns>特定ページのハンドル</returns>
        object getPage(object handleDoc, string pageName);

        /// <summary>
        /// ページをクリアする
        /// </summary>
        /// <param name="handlePage">ページハンドル</param>
        /// <returns>true:正常終了/false:異常終了</returns>
        bool clearPage(object handlePage);

        /// <summary>
        /// ページを削除する
        /// </summary>
        /// <param name="handleDoc">ドキュメントハンドル</param>
        /// <param name="handlePage">ページハンドル</param>
        /// <returns>true:正常終了/false:異常終了</returns>
        bool deletePage(object handleDoc, object handlePage);

        /// <summary>
        /// ページ属性を設定する
        /// </summary>
        /// <param name="handlePage">ページハンドル</param>
        /// <param name="width">ページ横幅</param>
        /// <param name="height">ページ縦幅</param>
        /// <returns>true:正常終了/false:異常終了</returns>
        bool settingPage(object handlePage, double width, double height);

        /// <summary>
        /// アニメーション属性を設定する
        /// </summary>
        /// <param name="handlePage">ページハンドル</param>
        /// <param name="rowsCount">画像枚数</param>
        /// <param name="interval">画像切替</param>
        /// <param name="smooth">スムースの可否</param>
        /// <param name="repeat">リピートの可否</param>
        /// <param name="beginWait">最初の画像の待機時間[ms]</param>
        /// <param name="closeWait">最後の画像の待機時間[ms]</param>
        /// <param name="intervalWait">画像切り替え時間</param>
        /// <returns>true:正常終了/false:異常終了</returns>
        bool settingAnimation(object handlePage, int rowsCount, double interval, bool smooth, bool repeat, 
            double beginWait, double closeWait, double intervalWait);

        // Xml情報

        /// <summary>
        /// ページのXmlファイルを取得する
        /// </summary>
        /// <param name="handlePage">ページハンドル</param>
        /// <returns>ページのXmlファイル</returns>
        XmlDocument getPageXmlDoc(object handlePage);

        // 点とか線とか

        /// <summary>
        /// タイトル文字列を指定した座標に描画する
        /// </summary>
        /// <param name="attr">描画属性情報</param>
        /// <param name="objHandle">複数描画用</param>
        /// <returns>true:正常終了/false:異常終了</returns>
        bool drawTitle(DrawAttribute attr, out object objHandle);

        /// <summary>
        /// 手書き文字列を指定した座標に描画する
        /// </summary>
        /// <param name="attr">描画属性情報</param>
        /// <param name="objHandle">複数描画用</param>
        /// <returns>true:正常終了/false:異常終了</returns>
        bool drawText(DrawAttribute attr, out object objHandle);

        /// <summary>
        /// 単一点を指定した座標に描画する
        /// </summary>
        /// <param name="attr">描画属性情報</param>
        /// <param name="objConnectHandle">点と線の連結用ハンドル</param>
        /// <param name="lineAttr">単一点から発生する描画情報</param>
        /// <param name="objPointHandle">複数描画用</param>
        /// <returns>true:正常終了/false:異常終了</returns>
        bool drawPoint(DrawAttribute attr, object objConnectHandle, LineAttribute lineAttr, out object objPointHandle);

        /// <summary>
        /// 単一点の再描画
        /// </summary>
        /// <param name="attr">描画属性情報</param>
        /// <param name="objHandle">単一点を指定するハンドル</param>
        /// <returns>true:正常終了/false:異常終了</returns>
        bool redrawPoint(DrawAttribute attr, object objHandle);

        /// <summary>
        /// 複数点を指定した座標に描画する
        /// </summary>
        /// <param name="attrList">描画属性情報リスト</param>
        /// <param name="lineAttr">連続点から発生する描画情報</param>
        /// <param name="objHandleList">複数描画用</param>
        /// <returns>true:正常終了/false:異常終了</returns>
        bool drawPointMany(List<DrawAttribute> attrList, LineAttribute lineAttr, out List<object> objHandleList);

        /// <summary>
        /// 線を指定した座標に描画する
        /// </summary>
        /// <param name="attr">描画属性情報</param>
        /// <param name="objHandle">複数描画用</param>
        /// <returns>true:正常終了/false:異常終了</returns>
        bool drawLine(DrawAttribute attr, ref object objHandle);

        /// <summary>
        /// 複数線を指定した座標に描画する
        /// </summary>
        /// <param name="attrList">描画属性情報リスト</param>
        /// <param name="objHandleList">複数描画用</param>
        /// <returns>true:正常終了/false:異常終了</returns>
        bool drawLineMany(List<DrawAttribute> attrList, out List<object> objHandleList);

        /// <summary>
        /// バーを指定した座標に描画する
        /// </summary>
        /// <param name="attr">描画属性情報</param>
        /// <param name="objHandle">複数描画用</param>
        /// <returns>true:正常終了/false:異常終了</returns>
        bool drawBar(DrawAttribute attr, ref object objHandle);

        /// <summary>
        /// 複数バーを指定した座標に描画する
        /// </summary>
        /// <param name="attrList">描画属性情報リスト</param>
        /// <param name="objHandleList">複数描画用</param>
        /// <returns>true:正常終了/false:異常終了</returns>
        bool drawBarMany(List<DrawAttribute> attrList, out List<object> objHandleList);

        /// <summary>
        /// 軸を指定した座標に描画する
        /// </summary>
        /// <param name="attr">描画属性情報</param>
        /// <param name="objHandle">複数描画用</param>
        /// <returns>true:正常終了/false:異常終了</returns>
        bool drawAxis(DrawAttribute attr, out object objHandle);

        // スクリーンアップデート関連

        /// <summary>
        /// ScreenUpdatingの取得
        /// </summary>
        /// <returns>ScreenUpdating</returns>
        short getScreenUpdating();

        /// <summary>
        /// ScreenUpdatingのセット
        /// </summary>
        /// <param name="bUpdate">ScreenUpdating</param>
        void setScreenUpdating(short bUpdate);
    }

    #endregion

    #region デリゲート宣言

    #endregion

    #region クラス宣言

    #endregion
}
