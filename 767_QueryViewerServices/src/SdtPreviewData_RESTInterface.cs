/*
 * Exposes a SdtPreviewData instance to REST clients as a data contract named PreviewData, with
 * thirty members serialized in a fixed order from ObjectName (0) to UseUnanimo (29). Every
 * property reads and writes straight through to the wrapped object held by the
 * GxGenericCollectionItem base, so the wrapper keeps no field values of its own. String members
 * come back with trailing blanks trimmed, while booleans and the Int16 page size pass through
 * unchanged. Before deserialization fills the members, a hook makes sure a wrapped object exists
 * to receive them.
 */
#pragma warning disable 1591

using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System.Runtime.Serialization;

namespace QueryViewer.Services
{
	/// <summary>
	/// The session-state marker interface lets ASP.NET give this type access to session state while
	/// a request is handled.
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContract(Name = @"PreviewData", Namespace = "QueryViewerServices")]
	public class SdtPreviewData_RESTInterface : GxGenericCollectionItem<SdtPreviewData>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Wraps nothing explicitly; checkSdt supplies a wrapped object during deserialization when
		/// none is present.
		/// </summary>
		public SdtPreviewData_RESTInterface() : base()
		{	
		}

		/// <summary>
		/// Wraps the given object so the properties below read and write its fields.
		/// </summary>
		public SdtPreviewData_RESTInterface( SdtPreviewData psdt ) : base(psdt)
		{	
		}
		/// <summary>
		/// Order sets where this member appears in the serialized output; the values run from 0 to
		/// 29 without gaps.
		/// </summary>
		[DataMember(Name="ObjectName", Order=0)]
		public  String gxTpr_Objectname
		{
			get { 
				// Trailing blanks are removed only on the way out: a stored "Orders   " is
				// returned as "Orders", while the stored value keeps its padding.
				return StringUtil.RTrim( sdt.gxTpr_Objectname);
			}

			set { 
				 // Setters store the incoming value as given, without trimming, so a value read
				 // back may be shorter than the one written.
				 sdt.gxTpr_Objectname = value;
			}
		}

		[DataMember(Name="Type", Order=1)]
		public  String gxTpr_Type
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Type);
			}

			set { 
				 sdt.gxTpr_Type = value;
			}
		}

		[DataMember(Name="ChartType", Order=2)]
		public  String gxTpr_Charttype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Charttype);
			}

			set { 
				 sdt.gxTpr_Charttype = value;
			}
		}

		[DataMember(Name="Width", Order=3)]
		public  String gxTpr_Width
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Width);
			}

			set { 
				 sdt.gxTpr_Width = value;
			}
		}

		[DataMember(Name="Height", Order=4)]
		public  String gxTpr_Height
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Height);
			}

			set { 
				 sdt.gxTpr_Height = value;
			}
		}

		/// <summary>
		/// Boolean members pass straight through with no conversion in either direction.
		/// </summary>
		[DataMember(Name="Paging", Order=5)]
		public bool gxTpr_Paging
		{
			get { 
				return sdt.gxTpr_Paging;
			}

			set { 
				sdt.gxTpr_Paging = value;
			}
		}

		/// <summary>
		/// The page size is an Int16, so a value outside -32768 to 32767 cannot be bound to it.
		/// </summary>
		[DataMember(Name="PageSize", Order=6)]
		public  Int16 gxTpr_Pagesize
		{
			get { 
				return sdt.gxTpr_Pagesize;
			}

			set { 
				 sdt.gxTpr_Pagesize = value;
			}
		}

		[DataMember(Name="ShowDataLabelsIn", Order=7)]
		public  String gxTpr_Showdatalabelsin
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Showdatalabelsin);
			}

			set { 
				 sdt.gxTpr_Showdatalabelsin = value;
			}
		}

		[DataMember(Name="TotalForRows", Order=8)]
		public  String gxTpr_Totalforrows
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Totalforrows);
			}

			set { 
				 sdt.gxTpr_Totalforrows = value;
			}
		}

		[DataMember(Name="TotalForColumns", Order=9)]
		public  String gxTpr_Totalforcolumns
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Totalforcolumns);
			}

			set { 
				 sdt.gxTpr_Totalforcolumns = value;
			}
		}

		[DataMember(Name="Title", Order=10)]
		public  String gxTpr_Title
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Title);
			}

			set { 
				 sdt.gxTpr_Title = value;
			}
		}

		[DataMember(Name="PlotSeries", Order=11)]
		public  String gxTpr_Plotseries
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Plotseries);
			}

			set { 
				 sdt.gxTpr_Plotseries = value;
			}
		}

		[DataMember(Name="XAxisLabels", Order=12)]
		public  String gxTpr_Xaxislabels
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Xaxislabels);
			}

			set { 
				 sdt.gxTpr_Xaxislabels = value;
			}
		}

		[DataMember(Name="XAxisIntersectionAtZero", Order=13)]
		public bool gxTpr_Xaxisintersectionatzero
		{
			get { 
				return sdt.gxTpr_Xaxisintersectionatzero;
			}

			set { 
				sdt.gxTpr_Xaxisintersectionatzero = value;
			}
		}

		[DataMember(Name="ShowValues", Order=14)]
		public bool gxTpr_Showvalues
		{
			get { 
				return sdt.gxTpr_Showvalues;
			}

			set { 
				sdt.gxTpr_Showvalues = value;
			}
		}

		[DataMember(Name="XAxisTitle", Order=15)]
		public  String gxTpr_Xaxistitle
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Xaxistitle);
			}

			set { 
				 sdt.gxTpr_Xaxistitle = value;
			}
		}

		[DataMember(Name="YAxisTitle", Order=16)]
		public  String gxTpr_Yaxistitle
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Yaxistitle);
			}

			set { 
				 sdt.gxTpr_Yaxistitle = value;
			}
		}

		[DataMember(Name="ShowDataAs", Order=17)]
		public  String gxTpr_Showdataas
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Showdataas);
			}

			set { 
				 sdt.gxTpr_Showdataas = value;
			}
		}

		[DataMember(Name="Orientation", Order=18)]
		public  String gxTpr_Orientation
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Orientation);
			}

			set { 
				 sdt.gxTpr_Orientation = value;
			}
		}

		[DataMember(Name="IncludeTrend", Order=19)]
		public bool gxTpr_Includetrend
		{
			get { 
				return sdt.gxTpr_Includetrend;
			}

			set { 
				sdt.gxTpr_Includetrend = value;
			}
		}

		[DataMember(Name="TrendPeriod", Order=20)]
		public  String gxTpr_Trendperiod
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Trendperiod);
			}

			set { 
				 sdt.gxTpr_Trendperiod = value;
			}
		}

		[DataMember(Name="IncludeSparkline", Order=21)]
		public bool gxTpr_Includesparkline
		{
			get { 
				return sdt.gxTpr_Includesparkline;
			}

			set { 
				sdt.gxTpr_Includesparkline = value;
			}
		}

		[DataMember(Name="IncludeMaxAndMin", Order=22)]
		public bool gxTpr_Includemaxandmin
		{
			get { 
				return sdt.gxTpr_Includemaxandmin;
			}

			set { 
				sdt.gxTpr_Includemaxandmin = value;
			}
		}

		[DataMember(Name="MapType", Order=23)]
		public  String gxTpr_Maptype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Maptype);
			}

			set { 
				 sdt.gxTpr_Maptype = value;
			}
		}

		[DataMember(Name="Region", Order=24)]
		public  String gxTpr_Region
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Region);
			}

			set { 
				 sdt.gxTpr_Region = value;
			}
		}

		[DataMember(Name="Country", Order=25)]
		public  String gxTpr_Country
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Country);
			}

			set { 
				 sdt.gxTpr_Country = value;
			}
		}

		[DataMember(Name="Continent", Order=26)]
		public  String gxTpr_Continent
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Continent);
			}

			set { 
				 sdt.gxTpr_Continent = value;
			}
		}

		[DataMember(Name="Language", Order=27)]
		public  String gxTpr_Language
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Language);
			}

			set { 
				 sdt.gxTpr_Language = value;
			}
		}

		[DataMember(Name="ReturnSampleData", Order=28)]
		public bool gxTpr_Returnsampledata
		{
			get { 
				return sdt.gxTpr_Returnsampledata;
			}

			set { 
				sdt.gxTpr_Returnsampledata = value;
			}
		}

		[DataMember(Name="UseUnanimo", Order=29)]
		public bool gxTpr_Useunanimo
		{
			get { 
				return sdt.gxTpr_Useunanimo;
			}

			set { 
				sdt.gxTpr_Useunanimo = value;
			}
		}

		/// <summary>
		/// Casts the untyped Sdt held by the base class; if something other than a SdtPreviewData
		/// were stored there, property access would throw InvalidCastException.
		/// </summary>
		public SdtPreviewData sdt
		{
			get { 
				return (SdtPreviewData)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the serializer assigns members; a data contract serializer does not run
		/// constructors, so without this hook the first setter would dereference a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// An existing wrapped object is kept, so only a missing one is replaced by a new
			// SdtPreviewData.
			if ( sdt == null )
			{
				sdt = new SdtPreviewData() ;
			}
		}
	}
}
