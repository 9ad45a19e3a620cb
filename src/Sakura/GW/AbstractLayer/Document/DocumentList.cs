using System.Collections.Generic;
using Sakura.GW.Manager;

namespace Sakura.GW.AbstractLayer.Document
{
	/// <summary>
	/// Class that manages document information.
	/// </summary>
	public class DocumentList
	{
		#region field
		//DocumentInfo情報
		private Dictionary<long,DocumentInfo> docInfos = new Dictionary<long,DocumentInfo>();
		//last issued document index
		private long docCounter = 0 ;
		#endregion

		#region public method
		/// <summary>
		/// Addition of document object.
		/// </summary>
		/// <param name="handleDoc">Document object</param>
		/// <param name="fullPath">Document file name</param>
		/// <param name="index">Document manager object index</param>
		/// <returns>Execution result（true=Success）</returns>
		/// 
		public bool Add(object handleDoc , string fullPath , out long index )
		{
			// index stays -1 whenever Add returns false.
			index = -1 ;
			if( handleDoc != null ){
				// The handle is compared by reference. Adding a handle that is already registered
				// fails, so each document gets only one index.
				if( GetDocumentInfo( handleDoc ) == null )
				{
					// Indexes start at 1 and only increase, so an index freed by Remove is never
					// issued again.
					docCounter++;
					//Document gets registered with incremented index.
					docInfos.Add( docCounter , new DocumentInfo( docCounter , handleDoc , fullPath ));
					index = docCounter;
					return true;
				}
			}
			return false;
		}
		//******************************
		//Remove doc object.
		/// <summary>
		/// Remove the document object.
		/// </summary>
		/// <param name="index">Document manager object index</param>
		/// <returns>Execution result</returns>
		/// 
		public bool Remove( long index )
		{
			// Removing an index that is not present returns false and changes nothing.
			if( docInfos.Remove( index ) == true)
			{
				return true;
			}
			return false;
		}
		//******************************
		//Get Document info With Name
		/// <summary>
		/// Get document info With Name
		/// </summary>
		/// <param name="docName">Document Name</param>
		/// <returns></returns>
		public DocumentInfo GetDocumentInfoWithName( string docName ){
			// A linear search that returns the first match in dictionary enumeration order.
			// docName is not set by Add, so documents without a name never match a non-null name.
			foreach ( KeyValuePair<long, DocumentInfo> pair in docInfos )
			{
				if( pair.Value.docName == docName ){
					return pair.Value;
				}
			}
			return null ;
		}
		
	

		//******************************
		//document object acquisition
		/// <summary>
		/// Document object acquisition.
		/// </summary>
		/// <param name="index">Document manager object index</param>
		/// <returns>Document information</returns>
		public DocumentInfo GetDocumentInfo(long index)
		{
			if ( docInfos.ContainsKey( index ) == true )
			{
				return docInfos[ index ];
			}
			return null ;
		}
		//******************************
		//document object acquisition
		/// <summary>
		/// Document object acquisition.
		/// </summary>
		/// <param name="docHandle">Document handle</param>
		/// <returns>Document information</returns>
		public DocumentInfo GetDocumentInfo(object docHandle)
		{
			foreach ( KeyValuePair<long, DocumentInfo> pair in docInfos )
			{
				// Both operands are typed object, so this is a reference comparison, the same one
				// Add uses to reject duplicates.
				if ( pair.Value.handleDoc == docHandle )
				{
					return pair.Value;
				}
			}
			return null ;
		}
		//******************************
		//document object acquisition
		/// <summary>
		/// Document object acquisition.
		/// </summary>
		/// <param name="fullPath">Document file File name path</param>
		/// <returns>Document information</returns>
		public DocumentInfo GetDocumentInfo(string fullPath)
		{
			foreach ( KeyValuePair<long, DocumentInfo> pair in docInfos )
			{
				// String equality by value. A null argument matches a document that was added with
				// a null path.
				if ( pair.Value.fullPath == fullPath )
				{
					return pair.Value ;
				}
			}
			return null ;
		}
		#endregion

	}
	
	//*********************************************
	/// <summary>
	/// Class that manages the information of a document.
	/// </summary>
	public class DocumentInfo
	{
		#region intialyse constractor
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="index">Document index</param>
		/// <param name="doc">Document handle</param>
		/// <param name="FullPath">File Path</param>
		public DocumentInfo( long index , object doc , string FullPath  )
		{
			indexDoc = index;
			handleDoc = doc;
			fullPath = FullPath ;
		}
		#endregion
		#region private file
		List<SheetInfo> sheetInfoList = new List<SheetInfo>();
		#endregion

		#region public property
		/// <summary>
		/// File index number.
		/// </summary>
		public long indexDoc { get; private set ; }
		/// <summary>
		/// Document object
		/// </summary>
		public object handleDoc { get; private set ; }
		/// <summary>
		/// Full path.
		/// </summary>
		public string fullPath { get; set; }
		/// <summary>
		/// Document name.
		/// </summary>
		public string docName { get; set; }
		#endregion
		
		#region public method

		
		/// <summary>
		/// Add page
		/// </summary>
		/// <param name="handle">document handle</param>
		/// <param name="pageName">Page name to add</param>
		/// <returns>Success/failure</returns>
		public bool AddPage( object handle , string pageName ){
			// Page names are unique per document. A duplicate name is rejected and the existing
			// entry is kept.
			SheetInfo item = sheetInfoList.Find( delegate(SheetInfo info) {
				return info.sheetName == pageName ;
			});
			if( item == null ){
				sheetInfoList.Add( new SheetInfo( handle ,pageName) );
				return true ;
			}
			return false ;
		}
		
		/// <summary>
		/// Get sheet information.
		/// </summary>
		/// <param name="pageName">Name of the page to get</param>
		/// <returns>Sheet information, or null if not found.</returns>
		public SheetInfo GetPage( string pageName ){
			return sheetInfoList.Find( delegate(SheetInfo info) {
				return info.sheetName == pageName ;
			});
		}
		
		/// <summary>
		/// Get sheet information.
		/// </summary>
		/// <param name="handlePage">Page handle to get</param>
		/// <returns>Sheet information, or null if not found.</returns>
		public SheetInfo GetPage( object handlePage ){
			return sheetInfoList.Find( delegate(SheetInfo info) {
				// Compares page handles by reference.
				return info.handlePage == handlePage ;
			});
		}

		
		/// <summary>
		/// Page removal
		/// </summary>
		/// <param name="pageName">Page name to remove</param>
		/// <returns>Sheet information is removed.</returns>
		public bool RemovePage( string pageName ){
			// Removes only the first page with this name, and AddPage ensures there is at most
			// one.
			SheetInfo item = this.GetPage( pageName );
			if( item != null ){
				return sheetInfoList.Remove(item);
			}
			return false ;
		}
		
		/// <summary>
		/// Remove the sheet information.
		/// </summary>
		/// <param name="handlePage">Page handle to remove</param>
		/// <returns>Sheet information is removed.</returns>
		public bool RemovePage( object handlePage ){
			SheetInfo item = this.GetPage( handlePage );
			if( item != null ){
				return sheetInfoList.Remove(item);
			}
			return false ;
		}
		/// <summary>
		/// Perform sheet handle acquisition by sheet name.
		/// </summary>
		/// <param name="pageName">Page name</param>
		/// <returns>Page handle.</returns>
		public object GetPageHandle( string pageName ){
			// Returns null when no page has this name, just as the lookups above do.
			SheetInfo item = this.GetPage( pageName ) ;
			if( item != null ){
				return item.handlePage ;
			}
			return null ;
		}

		
        #endregion
	}
}
