using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// Wrapper over a date query element's grouping (by year, semester, quarter, month and day of week, with their titles), as the query programs read it (issue 18).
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
			set { ((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementGrouping)ExternalInstance).GroupByYear = value; }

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
			set { ((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementGrouping)ExternalInstance).GroupByYearTitle = value; }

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
			set { ((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementGrouping)ExternalInstance).GroupBySemester = value; }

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
			set { ((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementGrouping)ExternalInstance).GroupBySemesterTitle = value; }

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
			set { ((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementGrouping)ExternalInstance).GroupByQuarter = value; }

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
			set { ((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementGrouping)ExternalInstance).GroupByQuarterTitle = value; }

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
			set { ((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementGrouping)ExternalInstance).GroupByMonth = value; }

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
			set { ((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementGrouping)ExternalInstance).GroupByMonthTitle = value; }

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
			set { ((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementGrouping)ExternalInstance).GroupByDayOfWeek = value; }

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
			set { ((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementGrouping)ExternalInstance).GroupByDayOfWeekTitle = value; }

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
			set { ((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementGrouping)ExternalInstance).HideValue = value; }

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
