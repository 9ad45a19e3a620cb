using System.Collections.Generic;

namespace Sakura.GW.AbstractLayer
{
	/// <summary>
	/// GraghWeaver legend setting pack （Not available for this version）
	/// </summary>
	public class GraphWeaver_LegendPack{
		/// <summary>
		/// フォント情報
		/// </summary>
		public GraphWeaver_FontAttribute fontAttr = new GraphWeaver_FontAttribute();
	}
	/// <summary>
	/// GraghWeaver axis setting pack
	/// </summary>
	public class GraphWeaver_AxisPack{
		/// <summary>
		/// Axis type
		/// </summary>
		public AxisSpec axisSpec;
		/// <summary>
		/// Axis display（ True：display）
		/// </summary>
		public bool bEnable;
		/// <summary>
		/// Minimum [mm]
		/// </summary>
		public double min;
		/// <summary>
		/// Maximum value [mm]
		/// </summary>
		public double max;
		/// <summary>
		/// Axis arrow style
		/// </summary>
		public AxisArrowStyle arrowStyle;
		/// <summary>
		/// Axis color
		/// </summary>
		public RGB axisColor = new RGB( ColorIndex.None );
		/// <summary>
		/// Axis thickness[mm]
		/// </summary>
		public double tickness;
		/// <summary>
		/// Axis title
		/// </summary>
		public string title;
		/// <summary>
		/// Font information
		/// </summary>
		public GraphWeaver_FontAttribute titleAttr = new GraphWeaver_FontAttribute();
		/// <summary>
		/// Additional Axis  Major tick
		/// </summary>
		public struct Additional1 {
			/// <summary>
			/// The number of main axis of the axis[থur]
			/// </summary>
			public double tics;
			/// <summary>
			/// Length of main scale line of the axis[mm]
			/// </summary>
			public double ticLength;
			/// <summary>
			/// Thickness of the main scale line of the axis[mm]
			/// </summary>
			public double ticThickness;
			/// <summary>
			/// Color of main scale line
			/// </summary>
			public RGB ticColor;
			/// <summary>
			/// Font information
			/// </summary>
			public GraphWeaver_FontAttribute ticFontAttr;
		}
		/// <summary>
		/// Major tick Additional
		/// </summary>
		public Additional1 additionalLine1 = new Additional1();
		/// <summary>
		/// Minor Tick
		/// </summary>
		public struct Additional2 {
			/// <summary>
			/// Main axle Number of scale lines[থur]
			/// </summary>
			public int mTics;
			/// <summary>
			/// Length of main axle scale line[mm]
			/// </summary>
			public double mTicLength;
			/// <summary>
			/// Thickness of the main scale line of the axis[mm]
			/// </summary>
			public double mTicThickness;
			/// <summary>
			/// Color of main scale line
			/// </summary>
			public RGB mTicColor;
		}
		/// <summary>
		/// Tick Additional
		/// </summary>
		public Additional2 additionalLine2 = new Additional2();
		/// <summary>
		/// Constructor
		/// </summary>
		public GraphWeaver_AxisPack(){
			// By default this describes a hidden X axis with an arrow head, so a pack used without
			// changes draws nothing.
			axisSpec = AxisSpec.AxisX ;
			arrowStyle = AxisArrowStyle.Head;
			bEnable = false ;
			// The nested structs are value types, and their RGB and font fields would be null
			// without these assignments.
			additionalLine1.ticColor = new RGB( ColorIndex.None ) ;
			additionalLine1.ticFontAttr = new GraphWeaver_FontAttribute();

			additionalLine2.mTicColor = new RGB( ColorIndex.None ) ;
		}
		
	}
	/// <summary>
	/// GraghWeaver point setting pack
	/// </summary>
	public class GraphWeaver_PointPack{
		/// <summary>
		/// Point type
		/// </summary>
		public PointStyle style;
		/// <summary>
		/// Point color
		/// </summary>
		public RGB pointColor = new RGB( ColorIndex.None );
		/// <summary>
		/// Size[mm]
		/// </summary>
		public double size;
		/// <summary>
		/// Connection of point（ True：connection）
		/// </summary>
		public bool bConnect ;
		/// <summary>
		/// Line thickness[mm]
		/// </summary>
		public double lineTickness ;
		///<summary>
		/// Connection color
		/// </summary>
		public RGB lineColor = new RGB( ColorIndex.None );
	}
	/// <summary>
	/// GraghWeaver bar setting pack
	/// </summary>
	public class GraphWeaver_BarPack{
		/// <summary>
		/// Bar width[mm]
		/// </summary>
		public double width;
		/// <summary>
		/// Bar display type
		/// (BarStyle.Normal
		///  BarStyle.Cumulative
		///  BarStyle.CumulativeRatio)
		/// </summary>
		public BarStyle style = BarStyle.Normal ;
		/// <summary>
		/// Bar type
		/// </summary>
		public BarType type = BarType.Vertical ;
		/// <summary>
		/// Bar color
		/// </summary>
		public RGB barColor = new RGB( ColorIndex.None );
	}


}
