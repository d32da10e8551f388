/*
 * Builds an HTML summary of the filters that apply to a query, and counts the rows that summary
 * contains. executePrivate goes through three inputs in order: general restrictions, which are
 * first turned into text; global filter structures; and per-element structures, from which filters
 * are extracted. Every item goes through S1153, which rewrites #yyyy-mm-dd# dates into the user's
 * date order, and then through ToHtmlText, which substitutes runtime parameters and HTML-encodes
 * the text. Each group that is not empty is wrapped in a titled nested list and appended to the
 * output. The fields hold the inputs and the running totals between calls, so initialize must run
 * before executePrivate.
 */
using System;
using System.Net;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using QueryViewer.Services;

namespace GeneXus.Programs {
	public class makefiltersheader : GXProcedure
	{
		private short AV31RowCount ;
		private short AV20i ;
		private String AV13AllFiltersHTML ;
		private String AV33Language ;
		private String AV32DateFmt ;
		private String AV14Structure ;
		private String AV27RestrictionsHTML ;
		private String AV23FiltersHTML ;
		private String AV21Description ;
		private String AV18QueryElementFilters ;
		private String AV24QueryElementsHTML ;
		private String GXt_char1 ;
		private short aP6_RowCount ;
		private string aP7_AllFiltersHTML ;
		private bool returnInSub ;
		/// <summary>
		/// Supplies the date-order code for the current language, which S1153 reads through
		/// AV32DateFmt.
		/// </summary>
		private Sdtgxpl_Config AV34Config ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV19QueryElementDescriptions ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV11QueryElementStructures ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV10FilterStructures ;
		[ObjectCollection(ItemType=typeof( SdtGeneralRestriction ))]
		private IGxCollection AV28AllRestrictions ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryParameter ))]
		private IGxCollection AV25RuntimeParameters ;
		private SdtGeneralRestriction AV29Restriction ;
		private SdtGxKBModel AV30DesignModel ;

		/// <summary>
		/// Creates its own context and sets IsMain, so cleanup also closes that context's
		/// connections.
		/// </summary>
		public makefiltersheader( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Uses the caller's context and leaves IsMain false, so the caller's connections stay
		/// open.
		/// </summary>
		public makefiltersheader( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtGxKBModel aP0_DesignModel ,
							 IGxCollection aP1_AllRestrictions ,
							 IGxCollection aP2_QueryElementDescriptions ,
							 IGxCollection aP3_QueryElementStructures ,
							 IGxCollection aP4_FilterStructures ,
							 IGxCollection aP5_RuntimeParameters ,
							 out short aP6_RowCount ,
							 out String aP7_AllFiltersHTML )
		{
			this.AV30DesignModel = aP0_DesignModel;
			this.AV28AllRestrictions = aP1_AllRestrictions;
			this.AV19QueryElementDescriptions = aP2_QueryElementDescriptions;
			this.AV11QueryElementStructures = aP3_QueryElementStructures;
			this.AV10FilterStructures = aP4_FilterStructures;
			this.AV25RuntimeParameters = aP5_RuntimeParameters;
			this.AV31RowCount = 0 ;
			this.AV13AllFiltersHTML = "" ;
			// Must run first: it creates AV34Config, which executePrivate calls right away, and it
			// empties the HTML accumulators that the loops append to.
			initialize();
			executePrivate();
			aP6_RowCount=this.AV31RowCount;
			aP7_AllFiltersHTML=this.AV13AllFiltersHTML;
		}

		public String executeUdp( SdtGxKBModel aP0_DesignModel ,
								  IGxCollection aP1_AllRestrictions ,
								  IGxCollection aP2_QueryElementDescriptions ,
								  IGxCollection aP3_QueryElementStructures ,
								  IGxCollection aP4_FilterStructures ,
								  IGxCollection aP5_RuntimeParameters ,
								  out short aP6_RowCount )
		{
			// The HTML is written to the aP7_AllFiltersHTML field as a scratch out target, and the
			// result is returned from AV13AllFiltersHTML.
			execute(aP0_DesignModel, aP1_AllRestrictions, aP2_QueryElementDescriptions, aP3_QueryElementStructures, aP4_FilterStructures, aP5_RuntimeParameters, out aP6_RowCount, out aP7_AllFiltersHTML);
			return AV13AllFiltersHTML ;
		}

		public void executeSubmit( SdtGxKBModel aP0_DesignModel ,
								   IGxCollection aP1_AllRestrictions ,
								   IGxCollection aP2_QueryElementDescriptions ,
								   IGxCollection aP3_QueryElementStructures ,
								   IGxCollection aP4_FilterStructures ,
								   IGxCollection aP5_RuntimeParameters ,
								   out short aP6_RowCount ,
								   out String aP7_AllFiltersHTML )
		{
			makefiltersheader objmakefiltersheader;
			// The queued work runs on a separate instance with its own context, which then takes
			// the submit settings from the caller's context.
			objmakefiltersheader = new makefiltersheader();
			objmakefiltersheader.AV30DesignModel = aP0_DesignModel;
			objmakefiltersheader.AV28AllRestrictions = aP1_AllRestrictions;
			objmakefiltersheader.AV19QueryElementDescriptions = aP2_QueryElementDescriptions;
			objmakefiltersheader.AV11QueryElementStructures = aP3_QueryElementStructures;
			objmakefiltersheader.AV10FilterStructures = aP4_FilterStructures;
			objmakefiltersheader.AV25RuntimeParameters = aP5_RuntimeParameters;
			objmakefiltersheader.AV31RowCount = 0 ;
			objmakefiltersheader.AV13AllFiltersHTML = "" ;
			objmakefiltersheader.context.SetSubmitInitialConfig(context);
			objmakefiltersheader.initialize();
			// Runs executePrivate on a thread-pool thread and returns without waiting for it.
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objmakefiltersheader);
			aP6_RowCount=this.AV31RowCount;
			aP7_AllFiltersHTML=this.AV13AllFiltersHTML;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((makefiltersheader)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception and then rethrows it.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV13AllFiltersHTML = "";
			AV31RowCount = 0;
			AV33Language = context.GetLanguage( ) ;
			// S1153 recognises "MDY" and "YMD"; any other value, including an empty one, gives
			// day/month/year order.
			AV32DateFmt = AV34Config.getdatefmt( AV33Language) ;
			/* 'Restrictions' */
			AV20i = 1;
			// The collections are 1-based, so the index runs from 1 to Count inclusive.
			while ( AV20i <= AV28AllRestrictions.Count )
			{
				AV29Restriction = ((SdtGeneralRestriction)AV28AllRestrictions.Item(AV20i));
				GXt_char1 = AV14Structure;
				// Turns the restriction into the same text form as a filter structure, so the date
				// rewrite and encoding below apply to it as well.
				new GeneXus.Programs.restrictiontofilterstructure(context ).execute(  AV30DesignModel,  AV29Restriction, out  GXt_char1) ;
				AV14Structure = GXt_char1;
				S1153 ();
				if ( returnInSub )
				{
					returnInSub = true;
					cleanup();
					if (true) return;
				}
				AV27RestrictionsHTML = AV27RestrictionsHTML + "<li>" + ToHtmlText( AV14Structure) + "</li>";
				// One row for each listed item. Group headers add more rows further down.
				AV31RowCount = (short)(AV31RowCount+1);
				AV20i = (short)(AV20i+1);
			}
			/* 'Filter structures' */
			AV20i = 1;
			while ( AV20i <= AV10FilterStructures.Count )
			{
				AV14Structure = AV10FilterStructures.GetString(AV20i);
				S1153 ();
				if ( returnInSub )
				{
					returnInSub = true;
					cleanup();
					if (true) return;
				}
				AV23FiltersHTML = AV23FiltersHTML + "<li>" + ToHtmlText( AV14Structure) + "</li>";
				AV31RowCount = (short)(AV31RowCount+1);
				AV20i = (short)(AV20i+1);
			}
			/* 'QueryElementStructures' */
			AV20i = 1;
			while ( AV20i <= AV11QueryElementStructures.Count )
			{
				AV14Structure = AV11QueryElementStructures.GetString(AV20i);
				AV21Description = AV19QueryElementDescriptions.GetString(AV20i);
				GXt_char1 = AV18QueryElementFilters;
				new GeneXus.Programs.extractfiltersfromqueryelement(context ).execute(  AV14Structure, out  GXt_char1) ;
				AV18QueryElementFilters = GXt_char1;
				// Elements with no extracted filters add nothing and are not counted.
				if ( StringUtil.StrCmp(AV18QueryElementFilters, "") != 0 )
				{
					AV14Structure = AV18QueryElementFilters;
					S1153 ();
					if ( returnInSub )
					{
						returnInSub = true;
						cleanup();
						if (true) return;
					}
					// The description and the filter text are substituted and encoded separately,
					// and joined by a colon.
					AV24QueryElementsHTML = AV24QueryElementsHTML + "<li>" + ToHtmlText( AV21Description) + ": " + ToHtmlText( AV14Structure) + "</li>";
					AV31RowCount = (short)(AV31RowCount+1);
				}
				AV20i = (short)(AV20i+1);
			}
			/* Significant restrictions */
			if ( StringUtil.StrCmp(AV27RestrictionsHTML, "") != 0 )
			{
				// Each group that is shown adds one more row for its header. For example, two
				// restrictions and one global filter give 2 + 1 items + 2 headers = 5.
				AV13AllFiltersHTML = AV13AllFiltersHTML + "<ul style=\"list-style-type:none;white-space:normal;margin:0px 0px 10px 0px;\"><li>" + context.GetMessage( "GXQUERY_MSG_AppliedRestrictions", "") + ":</li><ul style=\"margin:0px 0px 0px 10px;\">" + AV27RestrictionsHTML + "</ul></ul>";
				AV31RowCount = (short)(AV31RowCount+1);
			}
			/* Filters */
			if ( StringUtil.StrCmp(AV23FiltersHTML, "") != 0 )
			{
				AV13AllFiltersHTML = AV13AllFiltersHTML + "<ul style=\"list-style-type:none;white-space:normal;margin:0px 0px 10px 0px;\"><li>" + context.GetMessage( "GXQUERY_MSG_GlobalFilters", "") + ":</li><ul style=\"margin:0px 0px 0px 10px;\">" + AV23FiltersHTML + "</ul></ul>";
				AV31RowCount = (short)(AV31RowCount+1);
			}
			/* Only for specific queryElements */
			if ( StringUtil.StrCmp(AV24QueryElementsHTML, "") != 0 )
			{
				AV13AllFiltersHTML = AV13AllFiltersHTML + "<ul style=\"list-style-type:none;white-space:normal;margin:0px 0px 10px 0px;\"><li>" + context.GetMessage( "GXQUERY_MSG_SpecificFiltersToSomeElements", "") + ":</li><ul style=\"margin:0px 0px 0px 10px;\">" + AV24QueryElementsHTML + "</ul></ul>";
				AV31RowCount = (short)(AV31RowCount+1);
			}
			cleanup();
		}

		private String ToHtmlText( String text )
		{
			// Starts from the input text before the substitution call writes its result.
			String substituted = text;
			new GeneXus.Programs.substituteparametersinplaintext(context ).execute(  text,  AV25RuntimeParameters, out  substituted) ;
			// Encoding after substitution means that substituted parameter values are HTML-escaped
			// too.
			return WebUtility.HtmlEncode(substituted);
		}

		/// <summary>
		/// Works on AV14Structure in place. The callers set it right before each call and read it
		/// right after.
		/// </summary>
		protected void S1153( )
		{
			/* Shows #yyyy-mm-dd# dates in the user's date format */
			if ( StringUtil.StrCmp(AV32DateFmt, "MDY") == 0 )
			{
				// The groups capture year, month, day and an optional time. MDY produces
				// month/day/year, then the time if there is one, and drops the # marks.
				AV14Structure = GxRegex.Replace(AV14Structure, "#(\\d\\d\\d\\d)-(\\d\\d)-(\\d\\d)(\\s\\d\\d:\\d\\d:\\d\\d)?#", "${2}/${3}/${1}${4}");
			}
			else if ( StringUtil.StrCmp(AV32DateFmt, "YMD") == 0 )
			{
				// YMD keeps the year-month-day order but uses slashes.
				AV14Structure = GxRegex.Replace(AV14Structure, "#(\\d\\d\\d\\d)-(\\d\\d)-(\\d\\d)(\\s\\d\\d:\\d\\d:\\d\\d)?#", "${1}/${2}/${3}${4}");
			}
			else
			{
				// The fallback puts the day first, followed by month and year.
				AV14Structure = GxRegex.Replace(AV14Structure, "#(\\d\\d\\d\\d)-(\\d\\d)-(\\d\\d)(\\s\\d\\d:\\d\\d:\\d\\d)?#", "${3}/${2}/${1}${4}");
			}
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance built with the parameterless constructor closes connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV33Language = "";
			AV32DateFmt = "";
			AV34Config = new Sdtgxpl_Config(context);
			AV29Restriction = new SdtGeneralRestriction(context);
			AV14Structure = "";
			AV27RestrictionsHTML = "";
			AV23FiltersHTML = "";
			AV21Description = "";
			AV18QueryElementFilters = "";
			AV24QueryElementsHTML = "";
			GXt_char1 = "";
			// Clears any earlier error code before the run starts.
			context.Gx_err = 0;
		}

	}

}
