using System;
using System.Collections.Generic;
using Sakura.GW.AbstractLayer;
using Sakura.GW.AbstractLayer.Draw;
using Sakura.GW.AbstractLayer.Silverlight;
using Sakura.GW.Lib;
using Sakura.GW.Silverlight.Draw;
using Sakura.GW.Silverlight.XAML;
using System.Xml;

namespace Sakura.GW
{
	/// <summary>
	/// Graph creation class 
	/// </summary>
	/// <remarks>
	/// It is a class to create graphs with Silverlight and to create XAML documents.
	/// </remarks>
	public class GraphWeaver :
		System.IDisposable
	{
		#region Private field

#region for GW Silverlight Utility
		/// <summary>
		/// Every document this instance creates holds exactly one page under this name, and all
		/// page lookups use it.
		/// </summary>
		private const string XAMLPAGE_NAME = "Silverlight XAML Page" ;		//ページ名
#endregion
		private GraphWeaverData _gwDataInfo ;					//グラフ情報
		private int _drawCounter ;								//グラフ描画実行回数
		private GraphWeaverMng _gwManager ;						//グラフ制御マネージャ
		private Silverlight_draw _slDrawModule ;				//描画モジュール
		private long _docIndex ;								//ページハンドル
		private ErrorID	_lastErrorID ;							//直近のエラーID
		private int _seriesNum = 0 ;							//データ系列数
		private bool _bExec ;									//コマンド実行の状態
		private bool disposed ;									//dispose呼出状態
        /// <summary>
        /// One DataList per series, created by SetDataSeriesNo. It is null after ClearGraphSetting
        /// until the series count is set again.
        /// </summary>
        private DataList[] _gwDataCollection; 	                //グラフ描画動画用データリスト
		private GraphWeaver_AnimationSetPack _animationSet ;	//アニメーション設定情報
		private bool _setPageFlag ;								//セットページフラグ
		private RGB _backgroundColor ;							//背景色
		private int _DrawCompleteRowCount ;						//描画完了済みの行数
		/// <summary>
		/// Set by CreateGraphAbort on another thread and read by the CreateGraph loop, always under
		/// GWsyncObj.
		/// </summary>
		private bool bCancel ;									//キャンセル要求
		private DimValue _pageSize = new DimValue() ;			//ページサイズ
        #endregion

        #region Public field

		/// <summary>
		/// Occurred error value 
		/// </summary>
		/// <remarks>
		/// Get the value of the occurred error.
		/// </remarks>
		public Sakura.GW.Lib.ErrorID LastError { get { return _lastErrorID ; } }

		/// <summary>
		/// XmlDocument object acquisition. 
		/// </summary>
		/// <remarks>
		/// The XmlDocument object can be obtained.
		/// </remarks>
		public System.Xml.XmlDocument Document{
			get
			{
				// After Dispose the manager is null, so the check has to come before the page
				// lookup.
				ThrowExceptionIfDisposed();
				return _gwManager.getXmlDocument( _docIndex,XAMLPAGE_NAME	) ; 
			}
		}

		/// <summary>Graph drawing completion row number acquisition </summary>
		/// <remarks>Acquires  the number of lines that have been drawn.</remarks>
		public int DrawCompleteCount
		{
			get
			{
				// The manager callback increments the counter under the same lock, so a reader on
				// another thread sees a consistent value.
				lock( GWsyncObj ){
					return _DrawCompleteRowCount;
				}
			}
		}
		
		/// <summary>
		/// Data line maximum value acquisition. 
		/// </summary>
		public int MaxDataRowNum{
			get
			{
				return getMaxDataRowNum() ;
			}
		}
		#endregion
		
		#region Constructor
		//コンストラクタ
		/// <summary>
		/// Constructor
		/// </summary>
		/// <remarks>
		/// The GraphWeaver object is created. 
		/// The area for graph drawing is secured. 
		/// If an error occurs during initialization, an exception will be generated. 
		/// (There is no execution result by ErrorId.) 
		/// For the type of exception, refer to the description of each method of this class. 
		/// </remarks>
		public GraphWeaver()
		{
			// The manager is started and subscribed before the document and page are created, so
			// responses reach CallbackGWMng from the start.
			bool bRet = false ;
			try
			{
				_slDrawModule = new Silverlight_draw() ;
				_gwManager = new GraphWeaverMng( _slDrawModule ) ;
				_gwManager.ResponseFuncs += new GraphWeaverMng.callbackResponse( CallbackGWMng ) ;
				_gwManager.start() ;
				
				//ページ生成
				bRet = _gwManager.createDocument( out _docIndex );
				
				if( bRet == true ){
					bRet = _gwManager.createPage( _docIndex , XAMLPAGE_NAME ) ;
				}
				
				// Either a failed document creation or a failed page creation ends up here.
				// Without a page the instance is unusable, so construction fails instead of
				// returning a half-built object.
				if( bRet == false ){
					throw new Exception( "初期化に失敗しました。" ) ;
				}

				// Initialises the per-graph state, including _gwDataInfo, which every Set method
				// needs.
				ClearGraphSetting();
				
			}
			catch( Exception ex )
			{
				// The exception is logged, the started manager stopped, and the exception passed
				// on, so the caller still sees construction fail.
				System.Diagnostics.Trace.WriteLine( ex );
				Dispose();
				throw ex;
			}
		}
		#endregion
		//********************************************************************
		#region Dispose

		/// <summary>
		/// Dispose
		/// </summary>
		/// <remarks>
		/// Perform an Dispose for graph drawing class
		/// </remarks>
		public void Dispose()
		{
			try
			{
				// Dispose may run twice, once by the caller and once from the finalizer. The flag
				// makes the second call a no-op.
				if( disposed == false && _gwManager != null )
				{
					if( _gwManager != null)
					{
						// Unsubscribing before stop keeps late responses from updating this
						// instance.
						_gwManager.ResponseFuncs -= new GraphWeaverMng.callbackResponse( CallbackGWMng ) ;
						_gwManager.stop();
					}
					_gwManager = null;
				}
			}
			catch(Exception ex)
			{
				System.Diagnostics.Trace.WriteLine( ex );
			}
			finally //異常系はここだけ
			{
				// Set in finally, so the instance counts as disposed even if stop throws.
				disposed = true ;
			}
		}
		/// <summary>
		/// Destructor
		/// </summary>
		~GraphWeaver()
		{
			// Releases the manager when the caller never calls Dispose.
			Dispose() ;
		}
		#endregion Dispose
		//********************************************************************
		#region A function that defines the setting information for graphing

        #region Page setting
		/// <summary>
		/// Page information setting 
		/// </summary>
		/// <param name="width">Width[mm]</param>
		/// <param name="height">Height[mm]</param>
		/// <param name="BackgroundColor">backgroundColor</param>
		/// <remarks>
		/// Set the information about the page to be created. 
		/// If there is an error in the setting information, it is treated as an error in execution of CreateGraph. 
		/// </remarks>
		public void SetPage( double width , double height , RGB BackgroundColor )
		{
			// A null colour keeps any colour set earlier; the colour is only applied after a
			// successful CreateGraph.
			if( BackgroundColor != null){
				_backgroundColor = BackgroundColor ;
			}
			SetPage( width ,height ) ;
		}
		
		//ページセット
		/// <summary>
		/// Page information setting 
		/// </summary>
		/// <param name="width">Width[mm]</param>
		/// <param name="height">Height[mm]</param>
		/// <remarks>
		/// Set the information about the page to be created. 
		/// If there is an error in the setting information, it      is treated as an error in execution of CreateGraph. 
		/// </remarks>
		public void SetPage( double width , double height )
		{
			// The page may be set only once per instance. ClearGraphSetting reapplies the stored
			// size instead of clearing it.
			if( _setPageFlag == true){
				throw new Exception ( "ページ情報設定を2回行うことはできません。");
			}
			_gwDataInfo.SetPage(XAMLPAGE_NAME , width , height , 1.0 , LengthUnit.mm ) ;
			_pageSize.X = width ;
			_pageSize.Y = height ;
			_setPageFlag = true ;
		}
        #endregion

        #region 図示する
        //*********************************************************************
		//図示する
		/// <summary>
		/// Set information about the graph to be drawn 
		/// </summary>
		/// <param name="graphType">Graph type </param>
		/// <param name="width">Width[mm]</param>
		/// <param name="height">Height[mm]</param>
		/// <param name="widthOffset">Position of upper left corner X point X0[mm]</param>
		/// <param name="heightOffset">Position of upper left corner Y point Y0[mm]</param>
		/// <remarks>
		/// Set information about the graph to be drawn.
		/// </remarks>
		public void SetGraphSize(GraphType graphType , double width , double height , double widthOffset , double heightOffset)
		{
			double fPosY = 0.0 ; 
			
			//ページ情報を先に設定してなければ例外
			if( _pageSize.X == 0.0 || _pageSize.Y == 0.0 )
			{
				throw new Exception ( "SetPageメソッドを先に実行する必要があります。");
			}
			
			// Turns a top-left offset into a bottom-up position. For example, page height 200,
			// offset 20 and height 100 give 200 - (20 + 100) = 80.
			fPosY = ( _pageSize.Y - ( heightOffset + height )) ;
			
			_gwDataInfo.SetGraphSize(graphType , width , height , widthOffset , fPosY);
		}
		#endregion
		
        #region グラフタイトル
		//*********************************************************************
		/// <summary>
		/// Set information about the title of graph [for compatibility]
		/// </summary>
		/// <param name="graphTitle">Title name</param>
		/// <param name="fontAttr">Title font information</param>
		/// <remarks>
		/// Set information about the title of graph. 
		/// This method is a compatible function. 
		/// Please use a new information setting method for graph title.
		/// </remarks>
		public void SetGraphTitle(string graphTitle, GraphWeaver_FontAttribute fontAttr  )
		{
			// Places the title at the left edge and at the full page height, which is the top of
			// the page in the flipped coordinates.
			_gwDataInfo.SetGraphTitle(graphTitle , fontAttr , 0.0 , _pageSize.Y) ;
		}
		
		/// <summary>
		/// Set information about the title of the graph 
		/// </summary>
		/// <param name="graphTitle">Title name</param>
		/// <param name="widthOffset">Position of upper left corner X point X0[mm]</param>
		/// <param name="heightOffset">Position of upper left corner Y point Y0[mm]</param>
		/// <param name="fontSizePoint">Title font size[point]</param>
		/// <param name="fontColor">Title font color</param>
		/// <remarks>
		/// Set information about the title of the graph. 
		/// </remarks>
		public void SetGraphTitle(string graphTitle, double widthOffset, double heightOffset, double fontSizePoint, RGB fontColor  )
		{
			GraphWeaver_FontAttribute fontAttr = new GraphWeaver_FontAttribute() ;
			double fPosY = 0.0 ; 
			
			//ページ情報を先に設定してなければ例外
			if( _pageSize.X == 0.0 || _pageSize.Y == 0.0 )
			{
				throw new Exception ( "SetPageメソッドを先に実行する必要があります。");
			}
			
			// Only the offset is flipped here, not a height. For example, page 200 and offset 20
			// give 180.
			fPosY = ( _pageSize.Y - heightOffset ) ;
			
			fontAttr.fontSizePoint = fontSizePoint ;
			fontAttr.fontColor = fontColor ;
			
			_gwDataInfo.SetGraphTitle( graphTitle , fontAttr , widthOffset , fPosY) ;
		}
        #endregion
		
		//第二象限 or 第四象限か
        #region グラフ描画象限 
		/// <summary>
		/// Set the embossed quadrant 
		/// </summary>
		/// <param name="quadrant">Quadrant</param>
		/// <remarks>
		/// Sets whether In drawing graphs of X and Y graph ranges are embossing quadrant 1. 
		/// Please note that, at the time of this setting, Max and Min axes of the Y axis is also initialized.
		/// </remarks>
		public void SetGraphImageLimit(Quadrant quadrant )
		{
			_gwDataInfo.SetGraphImageLimit(quadrant ) ;
		}
        #endregion
		
        #region 座標軸（個別設定）
		//*********************************************************************
		//座標軸（個別設定）
		/// <summary>
		/// axis packs 
		/// </summary>
		/// <param name="pack">Axis packs </param>
		/// <remarks>
		/// Information on the axis can be set units individually.
		/// Axis can be drawn with only one line.
		/// </remarks>
		public void SetGraphAxisPack(GraphWeaver_AxisPack pack ){
			_gwDataInfo.SetGraphAxisPack(pack );
		}

        #endregion

        #region セットデータシリーズ数
		/// <summary>
		/// The number of data series to be drawn 
		/// </summary>
		/// <param name="seriesNum">Series Num</param>
		/// <returns>Execution result trueSuccessse(ce) ,falseFailure</returns>
		/// <remarks>Set the number of data series.</remarks>
		public bool SetDataSeriesNo(int seriesNum )
		{
			// Only 1 to 9 series are accepted. Out-of-range values return false and leave the
			// earlier setting in place.
			if( (1 > seriesNum) || ( GraphWeaverData.GraphWeaver_DataSet.SeriesMaxNo < seriesNum ) ){
				return false;
			}
			_gwDataInfo.SetDataSeriesNo(seriesNum);
			_seriesNum = seriesNum;												//series num
			//series line
			_gwDataCollection = new DataList[seriesNum];
			for( int i = 0;i< seriesNum;i++){
				_gwDataCollection[i] = new DataList();
			}
			return true ;
		}
        #endregion
		
		//*********************************************************************
		//棒グラフ
        #region 棒グラフの設定
		/// <summary>
		/// Set the style of the bar chart. 
		/// </summary>
		/// <param name="seriesNo">Target of the data series Series number</param>
		/// <param name="pack">Stick information packs</param>
		/// <returns>Execution result success/failure is returned</returns>
		/// <remarks>
		/// Set the style of the bar chart. 
		/// If there is an error in the setting information, it is treated as an error in execution of CreateGraph.
		/// </remarks>
		public bool SetGraphBar(int seriesNo , GraphWeaver_BarPack pack ){
			// _seriesNum is -1 until SetDataSeriesNo succeeds, so style calls are only stored once
			// the series count is set.
			if( _seriesNum <= seriesNo ){
				return false;
			}
			_gwDataInfo.SetGraphBar(seriesNo,pack ) ;
			return true ;
		}
        #endregion
		//********************
        #region データー点
		//データー点
		/// <summary>
		/// Set graph information for each series. 
		/// </summary>
		/// <param name="seriesNo">Target  series numbers of the data series series</param>
		/// <param name="pack">Point pack</param>
		/// <returns>Execution result success/failure is returned</returns>
		/// <remarks>
		/// Set the style of the points of the data series. 
		/// If there is an error in the setting information, it is treated as an error in execution of CreateGraph.
		/// </remarks>
		public bool SetGraphPoint( int seriesNo ,GraphWeaver_PointPack pack )
		{
			// Same series bound as SetGraphBar.
			if( _seriesNum <= seriesNo ){
				return false;
			}
			_gwDataInfo.SetGraphPoint(seriesNo , pack ) ;
			return true ;
		}
        #endregion

        #region データー行追加
		//データー行追加
        /// <summary>
		/// Row one data The addition of 
        /// </summary>
        /// <param name="seriesNo">Target series numbers of the data series series</param>
		/// <param name="pointList">Graph coordinate point list</param>
        /// <returns>Execution result success/failure is returned</returns>
		/// <remarks>
		/// Information on the data line of the data series only one line If you do not have there is an error in the setting information, 
		/// in the execution of CreateGraph I handle it as error.
		/// </remarks>
        public bool AddRowData(int seriesNo , List<Sakura.GW.Lib.Point> pointList )
		{
			// Rows can only be added after SetDataSeriesNo has allocated _gwDataCollection.
			if( _seriesNum <= seriesNo ){
				return false;
			}
			//データを加える
			_gwDataCollection[seriesNo].addRow(pointList);
	
			return true ;
		}
        #endregion
		//*********************************************************************
        #region 動画セット
		//動画セット
        /// <summary>
        /// Setting of the animation 
        /// </summary>
        /// <param name="setpack">Animation pack</param>
		/// <remarks>Information on the animation set should be read when executing CreateGraph.</remarks>
        public void SetAnimationInfo(GraphWeaver_AnimationSetPack setpack )
		{
			// The pack is stored as given and only read when CreateGraph runs.
			_animationSet = setpack ;
		}

        #endregion
		#endregion
        //*********************************************************************
        #region グラフ描画実行
		//*********************************************************************
		//グラフ描画実行
		/// <summary>
        /// graph creation 
		/// </summary>
		/// <returns>falseGraph creation processing was aborted or</returns>
		/// <remarks>
        /// Creating a graph in Silverlight format. 
		/// This process is a synchronous process. 
		/// Execution of CreateGraph is canceled when "Cancel" is executed from another thread. 
		/// If an error is generated during the graph creation process, false is returned. 
        /// </remarks>
        public bool CreateGraph()
		{
			int i = 0 ;
			try
			{
				_lastErrorID = ErrorID.NoError ;
				_drawCounter = 0 ;
				_DrawCompleteRowCount = 0 ;
				bCancel = false ;
				
				//ループ行数の取得
				int iLoopNum = getMaxDataRowNum() ;
				
				// Traversing the data line to redraw for each data
				_gwDataInfo.SetAnimationInfo( iLoopNum , _animationSet.Interval ,_animationSet.Smooth ,_animationSet.Repeat ,_animationSet.BeginWait,_animationSet.CloseWait,_animationSet.IntervalWait );
				
				_bExec = false;
				// Up to 6000 iterations of 50 ms each, about 300 seconds in total. The loop
				// advances only when no command is pending, so most iterations just wait for a
				// callback.
				for( i = 0 ; i < 6000; i++ )		// 6000= 5s/0.05s*60
				{
					lock( GWsyncObj ){
						// _bExec is true while a row command is outstanding. CallbackGWMng clears
						// it, which lets the next row be sent.
						if( _bExec == false ){
							// The cancel request is checked only between rows, so a command
							// already sent finishes before the abort takes effect.
							if( bCancel != false ){
								_lastErrorID = ErrorID.ProcAbort;
								break;
							}
							// An error reported by the callback or by DrawGraph stops the loop.
							// _lastErrorID keeps that error for the return checks.
							if( _lastErrorID == ErrorID.NoError ){
								if ( _drawCounter < iLoopNum ){
									bool bDrawGraphRet = false ;
									//描画を行う
									if( _drawCounter == 0 ){
										bDrawGraphRet =DrawGraph( _drawCounter ,true );
									}else{
										bDrawGraphRet = DrawGraph( _drawCounter ,false);
									}
									if( bDrawGraphRet == false ){
										break;
									}
									_drawCounter++ ;
								}else{
									break;
								}
							}else{
								break;
							}
						}
					}
					// The sleep is outside the lock, so the callback and CreateGraphAbort can get
					// the lock while the loop waits.
					System.Threading.Thread.Sleep( 50 );
				}
				//Timeout
				if( i == 6000 )
				{
					_lastErrorID = ErrorID.Timeout;
					return false ;
				}
				if( _lastErrorID != ErrorID.NoError ){
					return false ;
				}
				// The background is set only after every row has been drawn without error.
				setCanvasColor();
				return true ;
			}
			catch( Exception ex )
			{
				System.Diagnostics.Trace.WriteLine( ex );
				_lastErrorID = ErrorID.InternalError;
				return false ;
			}
			finally
			{
			}
		}
        #endregion
        #region 見やすさアップ
		//*********************************************************************
		//見やすさアップ
		/// <summary>
		/// All settings are initialized. 
		/// </summary>
		/// <remarks>
		/// From the method that defines the setting information for graphing, the setting is cleared. 
		/// However, the page information is excluded. 
		/// </remarks>
		public void ClearGraphSetting()
		{
			// Replaces the whole settings object, so axes, titles, styles and the graph size are
			// all reset.
			_gwDataInfo = new GraphWeaverData() ;			//動画情報
			// -1 makes every series-indexed setter return false until SetDataSeriesNo runs again.
			_seriesNum = -1 ;								//シリーズ数
			_drawCounter = 0 ;								//描画実行回数
			_DrawCompleteRowCount = 0 ;						//描画実行済み行数
			_animationSet = new GraphWeaver_AnimationSetPack() ;		//アニメーション設定情報
			_gwDataCollection = null ;               		//グラフ描画動画用データリスト
			bCancel = false ;
			//ページ情報が設定済みの場合は再設定
			if( _setPageFlag == true ){
				_gwDataInfo.SetPage(XAMLPAGE_NAME , _pageSize.X, _pageSize.Y , 1.0 , LengthUnit.mm ) ;
			}
		}
		/// <summary>
		/// Graph creation process cancel
		/// </summary>
		/// <remarks>
		/// The currently executing "graph creation processing" is aborted.
		/// </remarks>
		public void CreateGraphAbort()
		{
			// CreateGraph does not run again until this flag is seen at the top of its loop.
			lock( GWsyncObj ){
				bCancel = true ;								//描画実行状態
			}
		}
		#endregion
		//*********************************************************************
		#region private
		private static readonly object GWsyncObj = new object();		//同期制御用のオブジェクト
		/// <summary>
		/// Response information is acquired.
		/// </summary>
		/// <param name="eErrorID">Error ID</param>
		private void CallbackGWMng( Sakura.GW.Lib.ErrorID eErrorID ){
			// Each response counts as one finished row. It also records the result and releases
			// the CreateGraph loop to send the next row.
			lock( GWsyncObj ){
				_lastErrorID = eErrorID ;						//直近のエラーID
				_DrawCompleteRowCount++;
				_bExec = false ;								//描画実行状態
			}
		}
		
		//******************************
		//
		private void setDrawData( int rowNo)
		{
			for( int i = 0 ; i < _seriesNum ; i++){
				// Every series gets data for each row. getRow fills any gaps, so shorter series
				// never index out of range.
				_gwDataInfo.SetDataRowData( i , _gwDataCollection[i].getRow(rowNo));
			}
		}
		//******************************
		//ループ行数の取得
		private int getMaxDataRowNum()
		{
			int iLoopNum = 0 ;
			//一番多い行数を求める。
			for( int i = 0 ; i < _seriesNum;i++){
				if( _gwDataCollection[i].RowCount > iLoopNum ){
					iLoopNum = _gwDataCollection[i].RowCount;
				}
			}
			return iLoopNum ;
		}
		
		//******************************
		//描画指示
		/// <summary>
		/// Draw graph
		/// </summary>
		/// <param name="rowNo">Row number</param>
		/// <param name="drawPageForm">追加描画ならfalse＝再描画 true=ページフォームから描画</param>
		/// <returns>Drawing success/failure</returns>
		private bool DrawGraph( int rowNo , bool drawPageForm )
		{
			setDrawData( rowNo ) ;
			//描画
			if( drawPageForm == true ){
				_gwDataInfo.SetCommand(GraphWeaverData.CommandID.drawGraphAll);
			}else{
				_gwDataInfo.SetCommand(GraphWeaverData.CommandID.redrawGraphPoint);
			}
			// If the command cannot be sent, no callback will come. _bExec is cleared and the
			// error set here so the loop stops instead of waiting.
			if( _gwManager.DoCommand(_docIndex , _gwDataInfo ) == false){
				_lastErrorID = ErrorID.InternalError ;
				_bExec = false ;
				return false;
			}
			// Marks a command as outstanding until CallbackGWMng clears it.
			_bExec = true ;
			return true ;
		}
		
		//******************************
		//キャンバス色をセットする。
		private void setCanvasColor()
		{
			//背景色をセット
			if( _backgroundColor != null )
			{
				// If the page is not a GWXamlDoc, the colour is silently not applied.
				GWXamlDoc doc = _gwManager.getPage(_docIndex , XAMLPAGE_NAME  ) as GWXamlDoc ;
				if( doc != null ){
					doc.setBackgroundColor( _backgroundColor);
				}
			}
		}
		//******************************
		//リソース後始末チェック
		private void ThrowExceptionIfDisposed() 
		{
			//thisはdisposeされている場合は例外
			if( disposed == true )
			throw new System.ObjectDisposedException( this.GetType().FullName ) ;
		}
		#endregion

		#region DataList
		/// <summary>
		/// Class of data string 
		/// </summary>
		private class DataList {
			private class RowData
			{
				public List<Sakura.GW.Lib.Point> Row;
				public RowData(List<Sakura.GW.Lib.Point> points)
				{
		            // The points are copied one by one, so later changes to the caller's list or
		            // its points do not alter the stored rows.
		            Row = new List<Sakura.GW.Lib.Point>();
		            for (int i = 0; i < points.Count; i++)
		            {
		                Row.Add(new Sakura.GW.Lib.Point(points[i]));
		            }
				}
			}
			/// <summary>
			/// Data line list 
			/// </summary>
			private List<RowData> RowList = new List<RowData>();
			
			/// <summary>
			/// Get the number of data lines 
			/// </summary>
			public int RowCount{
				get
				{
					return RowList.Count;
				}
			}
			
	        /// <summary>
			/// Enter data strings.
	        /// </summary>
	        /// <param name="points">List of points of graph coordinates</param>
	        public void addRow(List<Sakura.GW.Lib.Point> points)
			{
		        RowList.Add(new RowData(points));
			}
			
			/// <summary>
			/// Gets the data sequence of the specified number of rows 
			/// </summary>
			/// <param name="rowNo">行番号</param>
			/// <returns></returns>
			public List<Sakura.GW.Lib.Point> getRow(int rowNo)
			{
				// A series with no rows gives an empty list rather than failing.
				if( RowList.Count == 0 ){
					return new List<Sakura.GW.Lib.Point>();
				}
				if( rowNo < RowList.Count ){
					return RowList[rowNo].Row;
				}
				// If rowNo is past the end, the last row is repeated. This holds a shorter series
				// at its final state while longer series keep animating.
				return RowList[RowList.Count-1].Row;
			}
		}
	}
	#endregion

}
