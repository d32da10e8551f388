using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// Read-only wrapper over a date query element's grouping (by year, semester, quarter, month and day of week, with their titles), as the query programs read it (issue 18).
	/// </summary>
	[Serializable]
	public class SdtGxQueryElementGrouping : GxUserType, IGxExternalObject
	{
		private static System.Collections.Hashtable mapper;
		public SdtGxQueryElementGrouping( )
		{
		}

		public SdtGxQueryElementGrouping( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public  override String JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (String)(mapper[value]);
		}
		protected Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementGrouping GxQueryElementGrouping_externalReference = null ;

		public bool gxTpr_Groupbyyear
		{
			get {
				if ( GxQueryElementGrouping_externalReference == null )
				{
					GxQueryElementGrouping_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementGrouping();
				}
				return GxQueryElementGrouping_externalReference.GroupByYear ;
			}

		}

		public String gxTpr_Groupbyyeartitle
		{
			get {
				if ( GxQueryElementGrouping_externalReference == null )
				{
					GxQueryElementGrouping_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementGrouping();
				}
				return GxQueryElementGrouping_externalReference.GroupByYearTitle ;
			}

		}

		public bool gxTpr_Groupbysemester
		{
			get {
				if ( GxQueryElementGrouping_externalReference == null )
				{
					GxQueryElementGrouping_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementGrouping();
				}
				return GxQueryElementGrouping_externalReference.GroupBySemester ;
			}

		}

		public String gxTpr_Groupbysemestertitle
		{
			get {
				if ( GxQueryElementGrouping_externalReference == null )
				{
					GxQueryElementGrouping_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementGrouping();
				}
				return GxQueryElementGrouping_externalReference.GroupBySemesterTitle ;
			}

		}

		public bool gxTpr_Groupbyquarter
		{
			get {
				if ( GxQueryElementGrouping_externalReference == null )
				{
					GxQueryElementGrouping_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementGrouping();
				}
				return GxQueryElementGrouping_externalReference.GroupByQuarter ;
			}

		}

		public String gxTpr_Groupbyquartertitle
		{
			get {
				if ( GxQueryElementGrouping_externalReference == null )
				{
					GxQueryElementGrouping_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementGrouping();
				}
				return GxQueryElementGrouping_externalReference.GroupByQuarterTitle ;
			}

		}

		public bool gxTpr_Groupbymonth
		{
			get {
				if ( GxQueryElementGrouping_externalReference == null )
				{
					GxQueryElementGrouping_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementGrouping();
				}
				return GxQueryElementGrouping_externalReference.GroupByMonth ;
			}

		}

		public String gxTpr_Groupbymonthtitle
		{
			get {
				if ( GxQueryElementGrouping_externalReference == null )
				{
					GxQueryElementGrouping_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementGrouping();
				}
				return GxQueryElementGrouping_externalReference.GroupByMonthTitle ;
			}

		}

		public bool gxTpr_Groupbydayofweek
		{
			get {
				if ( GxQueryElementGrouping_externalReference == null )
				{
					GxQueryElementGrouping_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementGrouping();
				}
				return GxQueryElementGrouping_externalReference.GroupByDayOfWeek ;
			}

		}

		public String gxTpr_Groupbydayofweektitle
		{
			get {
				if ( GxQueryElementGrouping_externalReference == null )
				{
					GxQueryElementGrouping_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementGrouping();
				}
				return GxQueryElementGrouping_externalReference.GroupByDayOfWeekTitle ;
			}

		}

		public bool gxTpr_Hidevalue
		{
			get {
				if ( GxQueryElementGrouping_externalReference == null )
				{
					GxQueryElementGrouping_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementGrouping();
				}
				return GxQueryElementGrouping_externalReference.HideValue ;
			}

		}

		public Object ExternalInstance
		{
			get {
				if ( GxQueryElementGrouping_externalReference == null )
				{
					GxQueryElementGrouping_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementGrouping();
				}
				return GxQueryElementGrouping_externalReference ;
			}

			set {
				GxQueryElementGrouping_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementGrouping)(value);
			}

		}

		public  void initialize( )
		{
			return  ;
		}

	}

}
