/*
 * Runs graph drawing for sheets on worker threads and offers locked document and page operations
 * over an ISilverlightDrawAccess instance. Messages arrive through doProcess. A Process command
 * hands the sheet to drawGraph, which starts one worker per SheetInfo and records it in
 * drawThreadDict. An Abort command aborts that worker, removes its entry and answers at once. Each
 * worker runs doDrawing, which suspends screen updating, draws what the command asks for, resumes
 * updating and calls drawThreadFinalize to remove the entry and send the response. A static lock
 * object guards drawThreadDict and the document and page calls across every DrawMng instance,
 * while the drawing steps inside a worker run outside it.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Xml;

using Sakura.GW.Manager;
using Sakura.GW.Lib;
using Sakura.GW.Lib.Graph;
using Sakura.GW.AbstractLayer.Document;
using Sakura.GW.AbstractLayer.Draw;

namespace Sakura.GW.AbstractLayer.Silverlight.Draw
{
	/// <summary>
	/// Silverlightのグラフを扱うスレッドを動かすクラス
	/// </summary>
	public class DrawMng : CommonLayer
	{
		// Silverlight描画クラス
		private ISilverlightDrawAccess	DrawClass					= null;

		// スレッドマネージャ
		private	BaseMng					Manager						= null;

		// 同期オブジェクト
		private static readonly object syncObj = new object();

		// ペイント用のスレッドを格納してある辞書
		private Dictionary<SheetInfo, Thread> drawThreadDict = new Dictionary<SheetInfo, Thread>();

		/// <summary>
		/// 描画スレッドに渡す情報
		/// </summary>
		private class WrappingInfo
		{
			// 処理対象のメッセージ
			public Message msg;

			// 描画スレッド
			public Thread thread;

			// コマンドID
			public DrawMngCommand.CommID commID;

			// シート情報
			public SheetInfo sheetInfo;
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="drawClass">Silverlight描画を担当するクラスのインスタンス</param>
		public DrawMng(ISilverlightDrawAccess drawClass)
			: base("DrawMng")
		{
			// Silverlight描画用のクラスのインスタンスを確保
			this.DrawClass = drawClass;
		}

		/// <summary>
		/// マネージャスレッド起動前の初期化
		/// </summary>
		/// <returns>trueで成功, falseで失敗</returns>
		protected override bool initialize()
		{
			// 描画関連の初期化
			if (DrawClass == null)
			{
				// 初期化失敗
				return false;
			}

			// Reached only when a drawing class was supplied; a null one fails initialization
			// before the base initialization runs.
			return base.initialize();
		}

		/// <summary>
		/// マネージャスレッドの起動
		/// </summary>
		/// <param name="manager">マネージャスレッドのインスタンス</param>
		public void start(BaseMng manager, MsgQueue logQueue)
		{
			// マネージャを確保
			this.Manager = manager;

			// スレッド起動
			Thread drawThread = startThread();

			// マネージャにメッセージキューとスレッドを登録
			if (manager != null)
			{
				// Registration happens only with a non-null manager; otherwise sendQueueMaster and
				// loggingQueue are not assigned by this method, although the thread has already
				// been started.
				this.Manager.setChildInfo(this.ID, drawThread, receiveQueue);
				this.sendQueueMaster = this.Manager.receiveQueue;
				this.loggingQueue = logQueue;
			}
		}

		/// <summary>
		/// メッセージ毎の処理
		/// </summary>
		/// <param name="msg">処理対象のメッセージ</param>
		protected internal override void doProcess(Message msg)
		{
			// シート情報
			SheetInfo sheetInfo = null;

			// 標準エラー
			ErrorID error = ErrorID.NoError;

			// コマンドの場合
			if (Message.isCommand(msg.MsgId))
			{
				// Process only starts the drawing: on success no response is sent here, because
				// the worker reports completion later through drawThreadFinalize.
				if (msg.commId == Message.CommandId.Process)
				{
					// 描画コマンド
					DrawMngCommand drawcomm = msg.getPayload() as DrawMngCommand;
					// A payload of another type leaves drawcomm null, so sheetInfo stays null and
					// the InternalError branch below is taken.
					if (drawcomm != null)
					{
						// Silverlight用のシートインスタンスを取得
						sheetInfo = drawcomm.sheetInfo;
					}
					if (sheetInfo != null)
					{
						// Silverlight描画を実行
						error = drawGraph(msg, drawcomm.commandID, sheetInfo);
					}
					else
					{
						// システムエラー
						error = ErrorID.InternalError;
						loggingStr("Error : No payload!");
					}
					// An immediate failure response goes out only when the draw could not start,
					// for example DrawProcLimitError when the same sheet already has a worker, or
					// InternalError for a missing payload.
					if (error != ErrorID.NoError)
					{
						// システムエラー: Silverlight描画終了通知
						sendResponseMessage(msg.SrcId,
											msg.commId,
											false,
											error,
											null);
					}
				}
				else if (msg.commId == Message.CommandId.Abort)
				{
					// 戻り値
					bool	bRet	= false;

					// Silverlight描画の途中停止
					DrawMngCommand drawcomm = msg.getPayload() as DrawMngCommand;
					if (drawcomm != null)
					{
						// Silverlight用のシートインスタンスを取得
						sheetInfo = drawcomm.sheetInfo;
					}
					// An Abort for a sheet with no running worker still answers true with
					// ProcAbort, because the result does not depend on whether the dictionary had
					// an entry.
					if (sheetInfo != null)
					{
						// スレッドに停止命令
						lock (syncObj)
						{
							if (drawThreadDict.ContainsKey(sheetInfo))
							{
								// 描画スレッドが生きていれば停止
								drawThreadDict[sheetInfo].Abort();
								// The aborted worker never reaches drawThreadFinalize, so its
								// entry is removed here.
								drawThreadDict.Remove(sheetInfo);
							}
						}

						// Silverlight機能の画面更新を再開
						if (DrawClass != null)
						{
							// The aborted worker may have stopped between its setScreenUpdating(0)
							// and setScreenUpdating(1) calls, so updating is resumed here; this
							// also runs when no worker was found.
							DrawClass.setScreenUpdating(1);
						}

						// 途中停止
						error	= ErrorID.ProcAbort;
						bRet	= true;
					}
					else
					{
						// システムエラー
						error = ErrorID.InternalError;
						loggingStr("Error : No payload!");
					}

					// Silverlight描画途中停止通知
					sendResponseMessage(msg.SrcId,
										msg.commId,
										bRet,
										error,
										null);
				}
				else
				{
					// 未知のコマンドが来ている
					loggingStr("Recv unknown command : " + msg.ToString());
					// Any command other than Process or Abort gets a failed response with
					// InternalError; responses and other message kinds get no reply.
					sendResponseMessage(msg.SrcId,
										msg.commId,
										false,
										ErrorID.InternalError,
										null);
				}
			}
			else if (Message.isResponse(msg.MsgId))
			{
				// レスポンスの処理
			}
			else
			{
				// 未知のメッセージが来ている
				loggingStr("Recv unknown message : " + msg.ToString());
			}
		}

		/// <summary>
		/// 終了後処理
		/// </summary>
		protected override void afterEndProc()
		{
			// レスポンスは発行しない
		}

		/// <summary>
		/// ドキュメントの生成
		/// </summary>
		/// <param name="docList">生成したドキュメントの登録先</param>
		/// <param name="index">ドキュメントリスト内のドキュメントのインデックス</param>
		/// <returns></returns>
		public bool createDocument(DocumentList docList, out long index)
		{
			// 戻り値
			object handleDoc = null;

			// 初期化
			index = -1;

			// syncObj is static, so this call is serialized with thread registration and the
			// document calls of every DrawMng instance, and DrawClass.createDocument itself runs
			// inside the lock.
			lock (syncObj)
			{
				// ドキュメントの生成
				handleDoc = DrawClass.createDocument();
				if (handleDoc != null)
				{
					// The document is registered with an empty name and docList.Add writes index;
					// when createDocument returns null, index stays -1 and false is returned.
					return docList.Add(handleDoc, "", out index);
				}
				else
				{
					return false;
				}
			}
		}

		/// <summary>
		/// ドキュメント終了
		/// </summary>
		/// <param name="docList">ドキュメントリスト</param>
		/// <param name="index">ドキュメントリスト内のドキュメントのインデックス</param>
		/// <returns></returns>
		public bool closeDocument(DocumentList docList, long index)
		{
			// Only the drawing class closes the document here; this method makes no removal call
			// on docList.
			lock (syncObj)
			{
				bool bRet = false;

				// インデックスからドキュメントインスタンスを取得
				DocumentInfo docInfo = docList.GetDocumentInfo(index);
				// An unknown index returns false without calling the drawing class.
				if (docInfo != null)
				{
					// ドキュメントを閉じる
					bRet = DrawClass.closeDocument(docInfo.handleDoc);
				}

				return bRet;
			}
		}

		/// <summary>
		/// ページの生成
		/// </summary>
		/// <param name="docList"></param>
		/// <param name="docIndex"></param>
		/// <param name="pageName"></param>
		/// <returns></returns>
		public bool createPage(DocumentList docList, long docIndex, string pageName)
		{
			// 戻り値
			object	handlePage	= null;

			lock (syncObj)
			{
				// インデックスからドキュメントインスタンスを取得
				DocumentInfo docInfo = docList.GetDocumentInfo(docIndex);
				if (docInfo != null)
				{
					// ページを生成
					handlePage = DrawClass.createPage(docInfo.handleDoc, pageName);
					// The page is recorded in docInfo under pageName only after the drawing class
					// created it, and AddPage's result becomes the return value.
					if (handlePage != null)
					{
						return docInfo.AddPage(handlePage, pageName);
					}
				}

				return false;
			}
		}

		/// <summary>
		/// ページの削除
		/// </summary>
		/// <param name="docList"></param>
		/// <param name="docIndex"></param>
		/// <param name="pageName"></param>
		/// <returns></returns>
		public bool deletePage(DocumentList docList, long docIndex, string pageName)
		{
			lock (syncObj)
			{
				// インデックスからドキュメントインスタンスを取得
				DocumentInfo docInfo = docList.GetDocumentInfo(docIndex);
				// The result is exactly that of DrawClass.deletePage; an unknown document index
				// returns false without calling it.
				if (docInfo != null)
				{
					// ページを削除
					if (DrawClass.deletePage(docInfo.handleDoc, docInfo.GetPageHandle(pageName)))
					{
						return true;
					}
				}

				return false;
			}
		}

		/// <summary>
		/// ページハンドラの取得
		/// </summary>
		/// <param name="docIndex"></param>
		/// <param name="pageName"></param>
		/// <returns></returns>
		public object getPageHandle(DocumentList docList, long docIndex, string pageName)
		{
			// Held while reading so the lookup does not overlap createPage or deletePage, which
			// take the same lock.
			lock (syncObj)
			{
				// インデックスからドキュメントインスタンスを取得
				DocumentInfo docInfo = docList.GetDocumentInfo(docIndex);
				if (docInfo != null)
				{
					// ページハンドラを取得
					// ページハンドラを返す
					return docInfo.GetPageHandle(pageName);
				}
				return null;
			}
		}

		/// <summary>
		/// XmlDocumentの取得
		/// </summary>
		/// <param name="docList">ドキュメントリスト</param>
		/// <param name="docIndex">ドキュメントのID</param>
		/// <param name="pageName">ページの名前</param>
		/// <returns>Xmlドキュメント</returns>
		public XmlDocument getXmlDocument(DocumentList docList, long docIndex, string pageName)
		{
			lock (syncObj)
			{
				// インデックスからドキュメントインスタンスを取得
				DocumentInfo docInfo = docList.GetDocumentInfo(docIndex);
				if (docInfo != null)
				{
					// ページハンドラを取得
					object hPage = docInfo.GetPageHandle(pageName);
					// Null is returned when either the document index or the page name is unknown;
					// only a found handle reaches getPageXmlDoc.
					if (hPage != null)
					{
						// XmlDocumentを返す
						return DrawClass.getPageXmlDoc(hPage);
					}
				}
				return null;
			}
		}

		/// <summary>
		/// グラフ描画
		/// </summary>
		/// <param name="commID"></param>
		/// <param name="sheetInfo"></param>
		/// <returns></returns>
		public ErrorID drawGraph(Message msg, DrawMngCommand.CommID commID, SheetInfo sheetInfo)
		{
			// The duplicate check, the insert and the thread start happen under one lock, so two
			// Process commands for the same SheetInfo cannot both start a worker. The worker's
			// drawThreadFinalize must wait for this lock before it can remove the entry.
			lock (syncObj)
			{
				// 二重で同じシートを描画しようとしていないかチェック
				if (drawThreadDict.ContainsKey(sheetInfo) == false)
				{
					// Silverlight描画用のスレッドを生成
					Thread drawThread = new Thread(new ParameterizedThreadStart(doDrawing));

					// スレッド存在チェック
					if (drawThread != null)
					{
						// スレッドの名前付け
						drawThread.Name = sheetInfo.handlePage.ToString() + "_DrawWorker";

						// スレッドをディクショナリに登録
						drawThreadDict.Add(sheetInfo, drawThread);

						// スレッドを動かす
						WrappingInfo wi = new WrappingInfo();
						// The worker keeps the original message so drawThreadFinalize can reply to
						// msg.SrcId with msg.commId.
						wi.msg = msg;
						wi.thread = drawThread;
						wi.commID = commID;
						wi.sheetInfo = sheetInfo;
						// Start follows the dictionary insert, so the entry already exists when
						// the worker reaches drawThreadFinalize.
						drawThread.Start(wi);
					}

					// NoError here means only that a worker was started; the drawing outcome
					// arrives later in the worker's own response.
					return ErrorID.NoError;
				}
				else
				{
					// 二重で同じページを描画はしない
					return ErrorID.DrawProcLimitError;
				}
			}
		}

		/// <summary>
		/// スレッド終了処理
		/// </summary>
		/// <param name="info">終了処理対象のスレッドとシート情報</param>
		/// <param name="eError">停止要因</param>
		private void drawThreadFinalize(WrappingInfo info, ErrorID eError)
		{
			// Runs on the worker thread as its last step and takes the shared lock, because
			// doProcess may be removing entries for an Abort at the same time.
			lock (syncObj)
			{
				// 停止要因がダメならダメ
				bool bRet = false;

				// With a null info nothing is removed and no response is sent. Otherwise the
				// search is by thread object, so an entry that is gone, or that now belongs to a
				// later worker for the same SheetInfo, produces no response.
				if (info != null)
				{
					// スレッドが存在するかチェック
					if (drawThreadDict.ContainsValue(info.thread))
					{
						// ディクショナリから削除
						drawThreadDict.Remove(info.sheetInfo);

						// 停止要因から受け取った値を算出
						if (eError == ErrorID.NoError)
						{
							// Only NoError maps to a successful response; every other code,
							// including those from the early exits in doDrawing, is reported with
							// false.
							bRet = true;
						}

						// Silverlight終了通知
						sendResponseMessage(info.msg.SrcId,
											info.msg.commId,
											bRet,
											eError,
											null);
					}
				}
				else
				{
					loggingStr("WrappingInfoがnull");
				}
			}
		}

		/// <summary>
		/// GIバーの線種から描画モジュールの線種に変換する
		/// </summary>
		/// <param name="kind"></param>
		/// <returns></returns>
		private LineAttribute.FormTypes transLineType(int kind)
		{
			// 戻り値
			LineAttribute.FormTypes eRet = LineAttribute.FormTypes.None;

			// Only kind 1 is mapped; any other value, such as 0 or 2, yields FormTypes.None.
			switch (kind)
			{
				// 実線
				case 1:
					{
						eRet = LineAttribute.FormTypes.SolidLine;
					}
					break;
			}

			return eRet;
		}

		/// <summary>
		/// DimValueを生成する
		/// </summary>
		/// <param name="pos">描画するポイントを保持した構造体</param>
		/// <param name="UnitStr">単位(%)</param>
		/// <returns></returns>
		private DimValue transDimValue(Point pos, string UnitStr)
		{
			// Copies the three coordinates and attaches the unit string, so every position handed
			// to the drawing class carries sheetInfo.UnitStr.
			DimValue dimValue = new DimValue();
			dimValue.X = pos.x;
			dimValue.Y = pos.y;
			dimValue.Z = pos.z;
			dimValue.UnitStr = UnitStr;

			return dimValue;
		}

		/// <summary>
		/// 傾き角度を求める
		/// </summary>
		/// <param name="startPos">始点</param>
		/// <param name="endPos">終点</param>
		/// <returns>(startPos, endPos)の傾きを角度で返す</returns>
		private double calcTheta(Point startPos, Point endPos)
		{
			// The x test comes first, so identical points give 0.0. For example (1,2)-(1,7) gives
			// 0.0 and (1,2)-(6,2) gives -90.0, while a slanted pair falls through to 0.0.
			if (endPos.x - startPos.x == 0)
			{
				// 縦線
				return 0.0;
			}
			else if (endPos.y - startPos.y == 0)
			{
				// 横線
				return -90.0;
			}
			else
			{
				// ここには来ない
				return 0.0;
			}
		}

		/// <summary>
		/// グラフの図形の種類を、描画モジュールの図形の種類へ変換する
		/// </summary>
		/// <param name="shape">グラフの図形の種類</param>
		/// <returns>Silverlightの図形の種類</returns>
		private PointAttribute.FormTypes transFormType(POINTSHAPE shape)
		{
			// Shapes not listed below leave the result at FormTypes.None.
			PointAttribute.FormTypes eRet = PointAttribute.FormTypes.None;

			switch (shape)
			{
				case POINTSHAPE.Circle:
					{
						eRet = PointAttribute.FormTypes.Circle;
					}
					break;
				case POINTSHAPE.Triangle:
					{
						eRet = PointAttribute.FormTypes.Triangle;
					}
					break;
				// Quadrangle maps to Square, and the five- to eight-sided shapes map to the
				// numbered Angle forms.
				case POINTSHAPE.Quadrangle:
					{
						eRet = PointAttribute.FormTypes.Square;
					}
					break;
				case POINTSHAPE.Pentangle:
					{
						eRet = PointAttribute.FormTypes.Angle5;
					}
					break;
				case POINTSHAPE.Hexagon:
					{
						eRet = PointAttribute.FormTypes.Angle6;
					}
					break;
				case POINTSHAPE.Heptagon:
					{
						eRet = PointAttribute.FormTypes.Angle7;
					}
					break;
				case POINTSHAPE.Octagon:
					{
						eRet = PointAttribute.FormTypes.Angle8;
					}
					break;
				case POINTSHAPE.Cross:
					{
						eRet = PointAttribute.FormTypes.Cross;
					}
					break;
				case POINTSHAPE.Stelliform:
					{
						eRet = PointAttribute.FormTypes.Star;
					}
					break;
				case POINTSHAPE.CrossSlant:
					{
						eRet = PointAttribute.FormTypes.SlantCross;
					}
					break;
				case POINTSHAPE.Star6:
					{
						eRet = PointAttribute.FormTypes.Star6;
					}
					break;
				case POINTSHAPE.Star8:
					{
						eRet = PointAttribute.FormTypes.Star8;
					}
					break;
				case POINTSHAPE.Star10:
					{
						eRet = PointAttribute.FormTypes.Star10;
					}
					break;
			}

			return eRet;
		}

		/// <summary>
		/// グラフ描画
		/// </summary>
		/// <param name="objInfo">SheetInfoインスタンスと完了後の通知先キューが入ったオブジェクト</param>
		private void doDrawing(object objInfo)
		{
			// 停止要因
			ErrorID eError = ErrorID.InternalError;

			// 情報を分解
			WrappingInfo wi = objInfo as WrappingInfo;

			// コマンドID
			DrawMngCommand.CommID commID = DrawMngCommand.CommID.None;

			// シート情報
			SheetInfo sheetInfo = null;

			// 情報出しが出来たかどうか
			if (wi == null)
			{
				// 停止通知
				drawThreadFinalize(wi, ErrorID.InternalError);
				// drawThreadFinalize only logs when wi is null, so no response is sent from this
				// path.
				return;
			}
			else
			{
				commID = wi.commID;
				sheetInfo =  wi.sheetInfo;
			}

			// 情報出しが出来たかどうか
			if (sheetInfo == null)
			{
				// 停止通知
				drawThreadFinalize(wi, ErrorID.InternalError);
				// These early exits happen before screen updating is suspended, so none of them
				// needs a setScreenUpdating(1) call.
				return;
			}
			else if (sheetInfo.graphInfo == null)
			{
				// 格好式不正
				drawThreadFinalize(wi, ErrorID.DrawFormatError);
				// A sheet without graphInfo is rejected as DrawFormatError, which
				// drawThreadFinalize reports as a failed response.
				return;
			}

			// 描画属性
			DrawAttribute drawAttr = new DrawAttribute(sheetInfo.handlePage);
			
			// 文字属性
			StringAttribute strAttr = new StringAttribute();

			// SILVERLIGHTハンドル専用変数
			object handle = null;

			// Silverlight機能の画面更新を停止
			DrawClass.setScreenUpdating(0);

			// 再描画
			if (commID == DrawMngCommand.CommID.Redraw)
			{
				// For Redraw the page is cleared first, then the full drawing below runs and sets
				// eError afresh.
				if (DrawClass.clearPage(sheetInfo.handlePage))
				{
					// クリアに成功
					eError = ErrorID.NoError;
				}
			}

			// 格好単位再描画または、画面出力
			if (commID == DrawMngCommand.CommID.DrawOut
				|| commID == DrawMngCommand.CommID.Redraw)
			{
				// A page setting or title that fails after the clear is not reported as success.
				eError = ErrorID.InternalError;
				// ページを設定
				if (DrawClass.settingPage(sheetInfo.handlePage,
					sheetInfo.Width,
					sheetInfo.Height))
				{
					// アニメーション指定
					DrawClass.settingAnimation(sheetInfo.handlePage,
						sheetInfo.RowsCount,
						sheetInfo.Interval,
						sheetInfo.Smooth,
						sheetInfo.Repeat,
						sheetInfo.BeginWait,
						sheetInfo.CloseWait,
						sheetInfo.IntervalWait
						);
					// タイトル情報取得
					string title;
					double size;
					long color;
					Point? pos;
					sheetInfo.GetGraphTitle(out title, 
											out size, 
											out color,
											out pos);
					// タイトル情報未取得時
					Point titlePos;
					// Without a stored title position the title is anchored at x 0 and y equal to
					// the sheet height; for a sheet 400 high that is (0, 400).
					if (pos == null)
					{
						// SILVERLIGHT描画でのGraphTitleのデフォルト値
						titlePos = new Point(0, sheetInfo.Height);
					}
					else
					{
						titlePos = pos.Value;
					}
					// タイトルを描画
					DimValue value = new DimValue(titlePos.x, titlePos.y, 0);
					// The title reuses drawAttr, with UpperCenter as its reference point and z
					// fixed at 0.
					drawAttr.makeStringAttr(title, StringAttribute.BasingPoint.UpperCenter,
											value,
											size, color);
					// Each stage runs only if the previous one returned NoError, in the order
					// title, text, X axis, Y axis, points, bars, and the first failing code is
					// kept. If drawTitle fails, eError stays InternalError.
					if (DrawClass.drawTitle(drawAttr, out handle))
					{
						// 文字列を描画
						eError = drawStrings(sheetInfo);
						if (eError == ErrorID.NoError)
						{
							// X軸を描画
							eError = drawAxis(sheetInfo, 
											  SheetInfo.AxisSpec.AxisX, 
											  StringAttribute.BasingPoint.UpperCenter);
							// The X axis anchors its tick labels with UpperCenter and the Y axis
							// with MiddleRight; drawAxis applies this value to tick labels only.
							if (eError == ErrorID.NoError)
							{
								// Y軸を描画
								eError = drawAxis(sheetInfo, 
												  SheetInfo.AxisSpec.AxisY,
												  StringAttribute.BasingPoint.MiddleRight);
								if (eError == ErrorID.NoError)
								{
									// 点列を描画
									eError = drawPoint(sheetInfo);
									if (eError == ErrorID.NoError)
									{
										// GIバーを描画
										eError = drawBar(sheetInfo);
									}
								}
							}
						}
					}
				}
			}
			// 点列描画
			else if (commID == DrawMngCommand.CommID.DrawPoint)
			{
				// DrawPoint skips page setup, title, text and axes and draws new points and bars
				// onto the page as it is.
				eError = drawPoint(sheetInfo);
				if (eError == ErrorID.NoError)
				{
					// GIバーを描画
					eError = drawBar(sheetInfo);
				}
			}
			// 画面クリア
			else if (commID == DrawMngCommand.CommID.ClearOut)
			{
				// ClearOut reports NoError only when clearPage succeeds; otherwise the initial
				// InternalError remains.
				if (DrawClass.clearPage(sheetInfo.handlePage))
				{
					eError = ErrorID.NoError;
				}
			}
			// 点列クリア
			else if (commID == DrawMngCommand.CommID.ClearPoint)
			{
				// don't call
			}
			// 点列再描画
			else if (commID == DrawMngCommand.CommID.RedrawPoint)
			{
				// 点の再描画
				eError = redrawPoint(sheetInfo);
				// RedrawPoint changes existing drawn items through the Handle values stored on
				// vertices and bars, so those handles must have been set by an earlier DrawOut,
				// Redraw or DrawPoint.
				if (eError == ErrorID.NoError)
				{
					// GIバーを再描画
					eError = redrawBar(sheetInfo);
				}
			}
			else
			{
				// 未知の描画
				eError = ErrorID.NotSupportDrawError;
			}

			// Silverlight機能の画面更新を再開
			DrawClass.setScreenUpdating(1);

			// 終了処理
			drawThreadFinalize(wi, eError);
			return;
		}

		/// <summary>
		/// 文字の配置から文字列の基準位置を求める
		/// </summary>
		/// <param name="arrenge">文字の配置</param>
		/// <returns>文字列の基準位置</returns>
		private StringAttribute.BasingPoint convBasingPoint(TEXTARRANGEMENT arrenge)
		{
			// 戻り値
			StringAttribute.BasingPoint eRet = StringAttribute.BasingPoint.UpperLeft;

			// MiddleCenter becomes Center; any arrangement not listed falls back to UpperLeft, the
			// initial value.
			switch (arrenge)
			{
				case TEXTARRANGEMENT.UpperLeft:
					{
						eRet = StringAttribute.BasingPoint.UpperLeft;
					}
					break;
				case TEXTARRANGEMENT.UpperCenter:
					{
						eRet = StringAttribute.BasingPoint.UpperCenter;
					}
					break;
				case TEXTARRANGEMENT.UpperRight:
					{
						eRet = StringAttribute.BasingPoint.UpperRight;
					}
					break;
				case TEXTARRANGEMENT.MiddleLeft:
					{
						eRet = StringAttribute.BasingPoint.MiddleLeft;
					}
					break;
				case TEXTARRANGEMENT.MiddleCenter:
					{
						eRet = StringAttribute.BasingPoint.Center;
					}
					break;
				case TEXTARRANGEMENT.MiddleRight:
					{
						eRet = StringAttribute.BasingPoint.MiddleRight;
					}
					break;
				case TEXTARRANGEMENT.LowerLeft:
					{
						eRet = StringAttribute.BasingPoint.LowerLeft;
					}
					break;
				case TEXTARRANGEMENT.LowerCenter:
					{
						eRet = StringAttribute.BasingPoint.LowerCenter;
					}
					break;
				case TEXTARRANGEMENT.LowerRight:
					{
						eRet = StringAttribute.BasingPoint.LowerRight;
					}
					break;
			}

			return eRet;
		}

		/// <summary>
		/// 軸タイトルの標準角度から配置位置を求める
		/// </summary>
		/// <param name="axisSpec"></param>
		/// <param name="angle"></param>
		/// <returns></returns>
		private StringAttribute.BasingPoint convAngle2AxisTitlePos(SheetInfo.AxisSpec axisSpec, double angle)
		{
			// 基準値は左に平行で、左にくる文字
			StringAttribute.BasingPoint eRet = StringAttribute.BasingPoint.LowerCenter;
			// C# % keeps the dividend's sign, so Math.Abs covers negative angles: 135 and -200
			// give 135 and 200 and switch to UpperCenter, while 90, 270 and 450 (remainder 90)
			// stay LowerCenter.
			if (Math.Abs(angle % 360) > 90 && Math.Abs(angle % 360) < 270)
			{
				// 右にくる文字
				eRet = StringAttribute.BasingPoint.UpperCenter;
			}

			return eRet;
		}

		/// <summary>
		/// 軸タイトルの標準角度から角度を求める
		/// </summary>
		/// <param name="axisSpec"></param>
		/// <param name="angle"></param>
		/// <returns></returns>
		private double convAngle2AxisTitleAngle(SheetInfo.AxisSpec axisSpec, double angle)
		{
			double dRet = angle;

			// Uses the same range test as convAngle2AxisTitlePos, so anchor and rotation flip
			// together: 135 becomes -45, -200 becomes -380, and 60 is returned unchanged.
			if (Math.Abs(angle % 360) > 90 && Math.Abs(angle % 360) < 270)
			{
				// 引かなければ上下逆の文字となるため
				dRet -= 180;
			}

			return dRet;
		}

		/// <summary>
		/// 文字列を描画する
		/// </summary>
		/// <param name="sheetInfo">文字列を保有しているシート情報</param>
		/// <returns>エラー情報</returns>
		private ErrorID drawStrings(SheetInfo sheetInfo)
		{
			// 文字列情報を取得
			List<TextItem> listTxt = sheetInfo.GetTextItemList();

			// 描画属性
			DrawAttribute drawAttr = new DrawAttribute(sheetInfo.handlePage);

			// SILVERLIGHT専用のハンドル
			object handle = null;

			// 文字列情報が取得できたかどうかチェック
			if (listTxt != null)
			{
				// All items share one drawAttr rebuilt by makeStringAttr. The first drawText
				// failure returns at once; earlier items keep their new handles and later items
				// keep whatever Handle they had.
				foreach (TextItem txt in listTxt)
				{
					// 文字列属性生成
					drawAttr.makeStringAttr(txt.Title,
											convBasingPoint(txt.Arrangement),
											transDimValue(txt.Point, sheetInfo.UnitStr),
											txt.Size,
											txt.Color);

					// 描画
					if (!DrawClass.drawText(drawAttr, out handle))
					{
						// 描画失敗時
						return ErrorID.DrawInternalError;
					}
					txt.Handle = handle;
				}
			}

			// A null text list is not an error and draws nothing.
			return ErrorID.NoError;
		}

		/// <summary>
		/// シートの軸指定を描画モジュールの軸種別に変換する
		/// </summary>
		/// <param name="axisSpec">軸指定</param>
		/// <returns>軸種別</returns>
		private AxisAttribute.AxisType convAxisSpec2AxisType(SheetInfo.AxisSpec axisSpec)
		{
			// 戻り値
			AxisAttribute.AxisType eRet = AxisAttribute.AxisType.None;

			// Unlisted specs map to AxisType.None.
			switch (axisSpec)
			{
				case SheetInfo.AxisSpec.AxisX:
					{
						eRet = AxisAttribute.AxisType.AxisX;
					}
					break;
				case SheetInfo.AxisSpec.AxisY:
					{
						eRet = AxisAttribute.AxisType.AxisY;
					}
					break;
				case SheetInfo.AxisSpec.AxisZ:
					{
						eRet = AxisAttribute.AxisType.AxisZ;
					}
					break;
				case SheetInfo.AxisSpec.Circle:
					{
						eRet = AxisAttribute.AxisType.Circle;
					}
					break;
			}

			return eRet;
		}
		/// <summary>
		/// Converts the graph arrow style to the axis arrow style; an unlisted style falls back to
		/// Head.
		/// </summary>
		private AxisArrowStyle convARROWSTYLE2AxisArrowStyle(ARROWSTYLE style)
		{
			// 戻り値
			AxisArrowStyle eRet = AxisArrowStyle.Head;

			switch (style)
			{
				case ARROWSTYLE.Head:
					{
						eRet = AxisArrowStyle.Head;
					}
					break;
				case ARROWSTYLE.Heads:
					{
						eRet = AxisArrowStyle.Heads;
					}
					break;
				case ARROWSTYLE.NoHeads:
					{
						eRet = AxisArrowStyle.NoHeads;
					}
					break;
			}

			return eRet;
		}

		/// <summary>
		/// 軸を描画する
		/// </summary>
		/// <param name="sheetInfo">軸を保有しているシート情報</param>
		/// <param name="axisSpec">描画する軸</param>
		/// <param name="titleBase">タイトルの描画向き</param>
		/// <returns></returns>
		private ErrorID drawAxis(SheetInfo sheetInfo,
										SheetInfo.AxisSpec axisSpec,
										StringAttribute.BasingPoint titleBase)
		{
			if (sheetInfo == null)
			{
				return ErrorID.InternalError;
			}

			// 軸情報
			AxisItem axisInfo = null;

			// 描画属性
			DrawAttribute drawAttr = new DrawAttribute(sheetInfo.handlePage);

			// SILVERLIGHT描画専用ハンドル
			object handle = null;

			// 軸アイテム取得
			axisInfo = sheetInfo.GetAxis(axisSpec);
			// A sheet with no item for this axis draws nothing and still returns NoError, so
			// doDrawing moves on to the next stage.
			if (axisInfo != null)
			{
				// 軸属性
				StringAttribute sa = new StringAttribute();
				// The axis title is placed at the axis End point, and both its anchor and its
				// rotation are derived from TitleAngle.
				sa.Set(axisInfo.Title,
					convAngle2AxisTitlePos(axisSpec, axisInfo.TitleAngle),
					transDimValue(axisInfo.End, sheetInfo.UnitStr),
					axisInfo.TitleSize,
					axisInfo.TitleColor,
					convAngle2AxisTitleAngle(axisSpec, axisInfo.TitleAngle));

				// 軸線属性
				LineAttribute la = new LineAttribute(transLineType(axisInfo.LineKind),
					axisInfo.Color,
					axisInfo.Thickness,
					transDimValue(axisInfo.Begin, sheetInfo.UnitStr),
					transDimValue(axisInfo.End, sheetInfo.UnitStr));

				// 軸属性
				drawAttr.makeAxisAttr(sa, convAxisSpec2AxisType(axisSpec),
					convARROWSTYLE2AxisArrowStyle(axisInfo.ArrowStyle),
					la);

				// 描画
				if (DrawClass.drawAxis(drawAttr, out handle))
				{
					// ハンドラを登録
					axisInfo.Handle = handle;

					// 軸目盛データを取得
					List<AdditionalItem> sub1List = sheetInfo.GetAdditionalList(axisSpec, SheetInfo.AdditionSpec.First);
					// Tick marks: each line carries a label at its Begin point anchored by
					// titleBase, and all ticks of the axis are sent in one drawLineMany call.
					if (sub1List != null)
					{
						// 格納用リスト
						List<DrawAttribute> drawAttrList = new List<DrawAttribute>();
						List<AdditionalItem> itemList = new List<AdditionalItem>();

						// 描画後に生成されるハンドラを受け取る
						List<object> handleList = null;

						// 軸目盛文字列属性
						foreach (AdditionalItem sub in sub1List)
						{
							// Null entries are skipped for both lists, so drawAttrList and
							// itemList keep the same length and order, which the positional handle
							// assignment below depends on.
							if (sub != null)
							{
								// 軸目盛文字属性
								StringAttribute ssa = new StringAttribute();
								DrawAttribute sda = new DrawAttribute(sheetInfo.handlePage);
								DimValue dim = new DimValue(transDimValue(sub.Begin, sheetInfo.UnitStr));
								ssa.Set(sub.Title,
									titleBase,
									dim,
									sub.SubSize1,
									sub.SubColor1,
									0);
								// 軸目盛属性
								sda.makeLineAttr(ssa,
									transLineType(sub.LineKind),
									sub.Thickness,
									sub.Color,
									transDimValue(sub.Begin, sheetInfo.UnitStr),
									transDimValue(sub.End, sheetInfo.UnitStr));
								drawAttrList.Add(sda);

								itemList.Add(sub);
							}
						}

						// 描画
						if (!DrawClass.drawLineMany(drawAttrList, out handleList))
						{
							// 描画失敗時
							return ErrorID.DrawInternalError;
						}

						// 格納結果チェック
						if (handleList.Count == itemList.Count)
						{
							// Handles are assigned by position only when the counts match; on a
							// mismatch every item keeps its previous Handle and no error is
							// raised.
							for (int i = 0; i < itemList.Count; i++)
							{
								// ハンドル登録
								itemList[i].Handle = handleList[i];
							}
						}
					}
					{
						// 補助線データを取得
						List<AdditionalItem> sub2List = sheetInfo.GetAdditionalList(axisSpec, SheetInfo.AdditionSpec.Second);
						// Auxiliary lines are drawn whether or not a tick list existed, the same
						// way as the ticks but with a null string attribute, so they carry no
						// label.
						if (sub2List != null)
						{
							// 格納用リスト
							List<DrawAttribute> drawAttrList = new List<DrawAttribute>();
							List<AdditionalItem> itemList = new List<AdditionalItem>();

							// 描画後に生成されるハンドラを受け取る
							List<object> handleList = null;

							// 補助線属性
							foreach (AdditionalItem sub in sub2List)
							{
								// 補助線属性
								if (sub != null)
								{
									DrawAttribute sda = new DrawAttribute(sheetInfo.handlePage);
									DimValue dim = new DimValue(transDimValue(sub.Begin, sheetInfo.UnitStr));
									sda.makeLineAttr(null,
										transLineType(sub.LineKind),
										sub.Thickness,
										sub.Color,
										transDimValue(sub.Begin, sheetInfo.UnitStr),
										transDimValue(sub.End, sheetInfo.UnitStr));
									drawAttrList.Add(sda);

									itemList.Add(sub);
								}
							}

							// 描画
							if (!DrawClass.drawLineMany(drawAttrList, out handleList))
							{
								// 描画失敗時
								return ErrorID.DrawInternalError;
							}

							// 格納結果チェック
							if (handleList.Count == itemList.Count)
							{
								for (int i = 0; i < itemList.Count; i++)
								{
									// ハンドル登録
									itemList[i].Handle = handleList[i];
								}
							}
						}
					}
				}
				else
				{
					// 描画失敗時
					return ErrorID.DrawInternalError;
				}
			}

			return ErrorID.NoError;
		}

		/// <summary>
		/// 点列を描画する
		/// </summary>
		/// <param name="sheetInfo">描画する点列</param>
		/// <returns></returns>
		private ErrorID drawPoint(SheetInfo sheetInfo)
		{
			if (sheetInfo == null)
			{
				return ErrorID.InternalError;
			}

			// 系列数分繰り返し
			for (int series = 0; series < sheetInfo.GetSeriesNo(); series++)
			{
				// 頂点情報取得
				List<VertexItem> vtxItem = sheetInfo.GetVertexList(series);

				// 描画属性
				DrawAttribute drawAttr = new DrawAttribute(sheetInfo.handlePage);

				// 文字属性
				StringAttribute strAttr = new StringAttribute();

				// Silverlightはすべて相対的に描画するので、相対描画フラグはここでは関係ない。

				// 頂点情報が取得できたかどうかチェック
				if (vtxItem != null)
				{
					// 格納用リスト
					List<DrawAttribute> pointAttrList = new List<DrawAttribute>();

					// 描画後に生成されるハンドラを受け取る
					List<object> handleList = new List<object>();

					// An attribute is built for every vertex, with a size-10 black label and no
					// label position of its own, but only Valid vertices are sent to the drawing
					// class.
					foreach (VertexItem vtx in vtxItem)
					{
						// 点属性を生成
						DrawAttribute pointAttr = new DrawAttribute(sheetInfo.handlePage);
						StringAttribute pointStr = new StringAttribute();
						pointStr.Set(vtx.Title,
									StringAttribute.BasingPoint.UpperCenter, 
									null, 
									10, 
									new RGB(ColorIndex.Black).ToLong(), 
									0);
						pointAttr.makePointAttr(pointStr,
												transFormType(vtx.Shape),
												vtx.Color,
												transDimValue(vtx.Point, sheetInfo.UnitStr),
												new DimValue(vtx.Size));

						if (vtx.Valid)
						{
							// プロットするアイテムのみ追加
							// これをしないと、データの数がPointLineに食い違いが発生してしまう。
							pointAttrList.Add(pointAttr);
						}
					}

					{
						// 線属性
						LineAttribute lineAttr = null;
						{
							// 点を結ぶ線情報を取得
							List<LineItem> lineItemList = sheetInfo.GetPointLineList(series);
							// Only the first LineItem styles the connecting line of the whole
							// series; with a null or empty list lineAttr stays null and is passed
							// as null.
							if ((lineItemList != null) && (lineItemList.Count > 0))
							{
								// 先頭データがどんなデータでも、
								// 先頭データの線設定を点線の描画に利用することにした
								LineItem lineItem = lineItemList[0];
								lineAttr = new LineAttribute(transLineType(lineItem.LineKind),
															lineItem.Color,
															lineItem.Thickness,
															null,
															null);
							}

							// 複数点描画
							if (!DrawClass.drawPointMany(pointAttrList, lineAttr, out handleList))
							{
								// 描画失敗時
								return ErrorID.DrawInternalError;
							}

							// 取得したハンドルを登録していく
							int idx = 0;
							// Example: vertices [valid, invalid, valid] with returned handles [h0,
							// h1] end up with Handle h0, null, h1.
							foreach (VertexItem vtx in vtxItem)
							{
								if (vtx.Valid)
								{
									// handleList is indexed only for Valid vertices, matching
									// pointAttrList, which holds only Valid vertices in the same
									// order. If drawPointMany returns fewer handles than Valid
									// vertices, this throws.
									vtx.Handle = handleList[idx++];
								}
								else
								{
									vtx.Handle = null;
								}
							}
						}
					}
				}
			}

			// A series with a null vertex list is skipped rather than treated as an error.
			return ErrorID.NoError;
		}

		/// <summary>
		/// 点列を再描画する
		/// </summary>
		/// <param name="sheetInfo">再描画する点列</param>
		/// <returns></returns>
		private ErrorID redrawPoint(SheetInfo sheetInfo)
		{
			if (sheetInfo == null)
			{
				return ErrorID.InternalError;
			}

			// 系列数分繰り返し
			for (int series = 0; series < sheetInfo.GetSeriesNo(); series++)
			{
				// 頂点情報取得
				List<VertexItem> vtxItem = sheetInfo.GetVertexList(series);

				// 描画属性
				DrawAttribute drawAttr = new DrawAttribute(sheetInfo.handlePage);

				// 文字属性
				StringAttribute strAttr = new StringAttribute();

				// SILVERLIGHT描画専用ハンドル
				object hPoint = null;

				// 頂点情報が取得できたかどうかチェック
				if (vtxItem != null)
				{
					// One drawAttr and one strAttr per series are rebuilt for each vertex, and
					// unlike drawPoint the label colour comes from vtx.TitleColor instead of fixed
					// black.
					foreach (VertexItem vtx in vtxItem)
					{
						// 点属性を生成
						strAttr.Set(vtx.Title, StringAttribute.BasingPoint.UpperCenter, null, 10, vtx.TitleColor, 0);
						drawAttr.makePointAttr(strAttr,
												transFormType(vtx.Shape),
												vtx.Color,
												transDimValue(vtx.Point, sheetInfo.UnitStr),
												new DimValue(vtx.Size));

						// Invalid vertices are skipped and keep their Handle. The first
						// redrawPoint failure stops the whole redraw and leaves later vertices and
						// series unchanged.
						if (vtx.Valid)
						{
							// ハンドルを取得する
							hPoint = vtx.Handle;

							// プロットするアイテムのみ追加
							// これをしないと、データの数がPointLineに食い違いが発生してしまう。
							if (!DrawClass.redrawPoint(drawAttr, hPoint))
							{
								// システムエラー
								return ErrorID.DrawInternalError;
							}

							// 取得したハンドルを更新
							vtx.Handle = hPoint;
						}
					}
				}
			}

			// 成功
			return ErrorID.NoError;
		}

		/// <summary>
		/// Maps the graph library's bar direction to the unqualified BarType used by the drawing
		/// attributes; an unlisted value falls back to Vertical.
		/// </summary>
		private BarType convBarType(Sakura.GW.Lib.Graph.BarType type)
		{
			BarType eRet = BarType.Vertical;

			switch (type)
			{
				case Sakura.GW.Lib.Graph.BarType.Vertical:
					{
						eRet = BarType.Vertical;
					}
					break;
				case Sakura.GW.Lib.Graph.BarType.Horizontal:
					{
						eRet = BarType.Horizontal;
					}
					break;
			}

			return eRet;
		}

		/// <summary>
		/// GIバーを描画する
		/// </summary>
		/// <param name="sheetInfo">描画するシート情報</param>
		/// <returns></returns>
		private ErrorID drawBar(SheetInfo sheetInfo)
		{
			if (sheetInfo == null)
			{
				return ErrorID.InternalError;
			}

			// 系列数分繰り返し
			for (int series = 0; series < sheetInfo.GetSeriesNo(); series++)
			{
				// GIバー情報取得
				List<BarItem> barItem = sheetInfo.GetBarList(series);

				// 描画属性
				DrawAttribute drawAttr = new DrawAttribute(sheetInfo.handlePage);

				// 文字属性
				StringAttribute strAttr = new StringAttribute();

				// Silverlightはすべて相対的に描画するので、相対描画フラグはここでは関係ない。

				// GIバー情報が取得できたかどうかチェック
				if (barItem != null)
				{
					// 格納用リスト
					List<DrawAttribute> barAttrList = new List<DrawAttribute>();

					// 描画後に生成されるハンドラを受け取る
					List<object> handleList = new List<object>();

					// As in drawPoint, attributes are built for every bar but only Valid bars are
					// collected, and each series goes to drawBarMany in one call.
					foreach (BarItem bar in barItem)
					{
						// バー属性を生成

						DrawAttribute barAttr = new DrawAttribute(sheetInfo.handlePage);
						StringAttribute barStr = new StringAttribute();
						barStr.Set(bar.Title,
									StringAttribute.BasingPoint.UpperCenter,
									null,
									10,
									bar.TitleColor,
									0);
						barAttr.makeBarAttr(barStr,
											convBarType(bar.BarSpec),
											bar.Width,
											bar.Color,
											transDimValue(bar.Begin, sheetInfo.UnitStr),
											transDimValue(bar.End, sheetInfo.UnitStr));

						if (bar.Valid)
						{
							// プロットするアイテムのみ追加
							// これをしないと、データの数がGIBarに食い違いが発生してしまう。
							barAttrList.Add(barAttr);
						}
					}

					// 描画
					if (!DrawClass.drawBarMany(barAttrList, out handleList))
					{
						// A failure returns at once; bars of earlier series keep the handles
						// already assigned.
						return ErrorID.DrawInternalError;
					}

					// 取得したハンドルを登録していく
					int idx = 0;
					// Handles are matched to Valid bars in order and invalid bars get null; for
					// example bars [invalid, valid] with handles [h0] end up with null, h0.
					foreach (BarItem bar in barItem)
					{
						if (bar.Valid)
						{
							bar.Handle = handleList[idx++];
						}
						else
						{
							bar.Handle = null;
						}
					}
				}
			}

			// A series with a null bar list is skipped rather than treated as an error.
			return ErrorID.NoError;
		}

		/// <summary>
		/// GIバーを再描画する
		/// </summary>
		/// <param name="sheetInfo"></param>
		/// <returns></returns>
		private ErrorID redrawBar(SheetInfo sheetInfo)
		{
			if (sheetInfo == null)
			{
				return ErrorID.InternalError;
			}

			// 系列数分繰り返し
			for (int series = 0; series < sheetInfo.GetSeriesNo(); series++)
			{
				// GIバー情報取得
				List<BarItem> barItem = sheetInfo.GetBarList(series);

				// Silverlightはすべて相対的に描画するので、相対描画フラグはここでは関係ない。
				object hBar = null;

				// GIバー情報が取得できたかどうかチェック
				if (barItem != null)
				{
					// Each bar is redrawn individually through drawBar with its stored handle
					// passed by ref, so the drawing class can hand back a different handle, which
					// is stored on the bar.
					foreach (BarItem bar in barItem)
					{
						// バー属性を生成

						DrawAttribute barAttr = new DrawAttribute(sheetInfo.handlePage);
						StringAttribute barStr = new StringAttribute();

						barStr.Set(bar.Title,
									StringAttribute.BasingPoint.UpperCenter,
									null,
									10,
									bar.TitleColor,
									0);
						barAttr.makeBarAttr(barStr,
											convBarType(bar.BarSpec),
											bar.Width,
											bar.Color,
											transDimValue(bar.Begin, sheetInfo.UnitStr),
											transDimValue(bar.End, sheetInfo.UnitStr));

						// Invalid bars are not redrawn and keep their current Handle.
						if (bar.Valid)
						{
							// 描画情報情報ハンドルを取得する
							hBar = bar.Handle;

							// プロットするアイテムのみ追加
							// これをしないと、データの数がGIBarに食い違いが発生してしまう。
							if (!DrawClass.drawBar(barAttr, ref hBar))
							{
								// システムエラー
								return ErrorID.DrawInternalError;
							}

							// 取得したハンドルを更新
							bar.Handle = hBar;
						}
					}
				}
				else
				{
					// システムエラー
					return ErrorID.InternalError;
				}
			}

			// Reached only when every series had a bar list and every Valid bar was redrawn; a
			// null list for any series fails with InternalError, unlike redrawPoint.
			return ErrorID.NoError;
		}
	}
}
