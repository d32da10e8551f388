/*
 * Rewrites a stored query object so that it matches the query description carried by a
 * collect-query-info event. It first sets the object's description and parent folder, then
 * rebuilds the query structure part by part: elements, parameters, output formats, filters and
 * order-by elements. Elements, parameters, filters and order-by elements are cleared and recreated
 * from the event. Output formats are merged instead: non-default formats missing from the event
 * are deleted, and the rest are updated in place or created. Many event fields arrive as text, so
 * flags become booleans by comparison with "True".
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Procedure;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class loadqueryinfo : GXProcedure
	{
		/// <summary>
		/// Standalone entry point with its own context, whose connections cleanup will close.
		/// </summary>
		public loadqueryinfo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Runs in a caller's context and leaves its connections open at cleanup.
		/// </summary>
		public loadqueryinfo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous update with no output parameter: the query object passed in is changed
		/// through its own methods and properties, so the caller sees the rebuilt structure on that
		/// same object.
		/// </summary>
		public void execute( string aP0_MetaId ,
							 SdtGxKBModel aP1_DesignModel ,
							 SdtGxQueryObject aP2_GxQueryObject ,
							 SdtCollectQueryInfoEventInfo aP3_QueryInfo )
		{
			this.AV31MetaId = aP0_MetaId;
			this.AV8DesignModel = aP1_DesignModel;
			this.GxQueryObject = aP2_GxQueryObject;
			this.AV24QueryInfo = aP3_QueryInfo;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Queues the same update on a new instance with its own context on a thread-pool thread,
		/// and returns at once.
		/// </summary>
		public void executeSubmit( string aP0_MetaId ,
								   SdtGxKBModel aP1_DesignModel ,
								   SdtGxQueryObject aP2_GxQueryObject ,
								   SdtCollectQueryInfoEventInfo aP3_QueryInfo )
		{
			loadqueryinfo objloadqueryinfo;
			objloadqueryinfo = new loadqueryinfo();
			objloadqueryinfo.AV31MetaId = aP0_MetaId;
			objloadqueryinfo.AV8DesignModel = aP1_DesignModel;
			objloadqueryinfo.GxQueryObject = aP2_GxQueryObject;
			objloadqueryinfo.AV24QueryInfo = aP3_QueryInfo;
			objloadqueryinfo.context.SetSubmitInitialConfig(context);
			objloadqueryinfo.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objloadqueryinfo);
		}

		/// <summary>
		/// Logs any exception from the queued run to the event log and rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((loadqueryinfo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The description is set through the query's KB-object view rather than on the query
			// object itself.
			new setgxkbobjectdescription(context ).execute(  AV31MetaId,  GxQueryObject.asgxkbobject(),  AV24QueryInfo.gxTpr_Querydsc) ;
			// The folder name gxplMyQueriesNode stands for the top level, so the parent becomes
			// the design model's root; any other name is used as given.
			if ( StringUtil.StrCmp(AV24QueryInfo.gxTpr_Parentfoldername, "gxplMyQueriesNode") == 0 )
			{
				AV30Parent = AV8DesignModel.getroot().gxTpr_Name;
			}
			else
			{
				AV30Parent = AV24QueryInfo.gxTpr_Parentfoldername;
			}
			// The parent is resolved by name among objects of one fixed type id, and the looked-up
			// object, not the name, is stored as the parent.
			GxQueryObject.asgxkbobject().gxTpr_Parent = AV8DesignModel.getbytypename("00000000-0000-0000-0000-000000000008", AV30Parent);
			// Max rows is stored as text: Str formats the number to width 9 with no decimals and
			// Trim removes the padding, so 250 becomes "250".
			GxQueryObject.gxTpr_Structure.gxTpr_Maxrows = StringUtil.Trim( StringUtil.Str( (decimal)(AV24QueryInfo.gxTpr_Maxrows), 9, 0));
			GxQueryObject.gxTpr_Structure.gxTpr_Removeduplicates = AV24QueryInfo.gxTpr_Removeduplicates;
			// Elements are deleted from the last index down to 1. The collections here are
			// 1-based, and deleting backwards keeps every remaining lower index valid. With 3
			// elements the loop visits 3, 2 and 1, then stops with i at 0.
			AV27TotQueryElements = (short)(GxQueryObject.gxTpr_Structure.gxTpr_Elements.Count);
			AV20i = AV27TotQueryElements;
			while ( AV20i >= 1 )
			{
				GxQueryElement = ((SdtGxQueryElement)GxQueryObject.gxTpr_Structure.gxTpr_Elements.Item(AV20i));
				GxQueryStructurePart = GxQueryObject.gxTpr_Structure;
				GxQueryStructurePart.deletequeryelement( GxQueryElement.gxTpr_Name) ;
				AV20i = (short)(AV20i-1);
			}
			AV35GXV1 = 1;
			// Each event element becomes a new element of the structure, with its fields copied
			// one to one. Only a string equal to "True" turns a flag on, so empty or any other
			// text leaves it false.
			while ( AV35GXV1 <= AV24QueryInfo.gxTpr_Queryelements.Count )
			{
				AV22QueryElement = ((SdtNewQueryElementEventInfo)AV24QueryInfo.gxTpr_Queryelements.Item(AV35GXV1));
				GxQueryElement = GxQueryObject.gxTpr_Structure.newqueryelement();
				GxQueryElement.gxTpr_Structure = AV22QueryElement.gxTpr_Structure;
				GxQueryElement.gxTpr_Name = AV22QueryElement.gxTpr_Name;
				GxQueryElement.gxTpr_Description = AV22QueryElement.gxTpr_Description;
				GxQueryElement.gxTpr_Percentage = StringUtil.StrCmp(AV22QueryElement.gxTpr_Percentage, "True") == 0;
				GxQueryElement.gxTpr_Showallvalues = StringUtil.StrCmp(AV22QueryElement.gxTpr_Showallvalues, "True") == 0;
				GxQueryElement.gxTpr_Format.gxTpr_Axis = AV22QueryElement.gxTpr_Axis;
				GxQueryElement.gxTpr_Format.gxTpr_Order = AV22QueryElement.gxTpr_Ordertype;
				GxQueryElement.gxTpr_Format.gxTpr_Customorder = AV22QueryElement.gxTpr_Customorder;
				GxQueryElement.gxTpr_Format.gxTpr_Filtertype = AV22QueryElement.gxTpr_Filtertype;
				GxQueryElement.gxTpr_Format.gxTpr_Showedvalues = AV22QueryElement.gxTpr_Showedvalues;
				GxQueryElement.gxTpr_Format.gxTpr_Subtotals = AV22QueryElement.gxTpr_Subtotals;
				GxQueryElement.gxTpr_Format.gxTpr_Picture = AV22QueryElement.gxTpr_Picture;
				GxQueryElement.gxTpr_Format.gxTpr_Expandcollapse = AV22QueryElement.gxTpr_Expandcollapse;
				GxQueryElement.gxTpr_Format.gxTpr_Expandedvalues = AV22QueryElement.gxTpr_Expandedvalues;
				GxQueryElement.gxTpr_Format.gxTpr_Candragtopages = StringUtil.StrCmp(AV22QueryElement.gxTpr_Candragtopages, "True") == 0;
				GxQueryElement.gxTpr_Format.gxTpr_Style = AV22QueryElement.gxTpr_Style;
				GxQueryElement.gxTpr_Format.gxTpr_Valuesstyles = AV22QueryElement.gxTpr_Valuesstyles;
				GxQueryElement.gxTpr_Format.gxTpr_Conditionalstyles = AV22QueryElement.gxTpr_Conditionalstyles;
				// Each date grouping level has its own flag and title: year, semester, quarter,
				// month and day of week. Titles are copied even when the matching flag is off.
				GxQueryElement.gxTpr_Grouping.gxTpr_Groupbyyear = StringUtil.StrCmp(AV22QueryElement.gxTpr_Groupbyyear, "True") == 0;
				GxQueryElement.gxTpr_Grouping.gxTpr_Groupbyyeartitle = AV22QueryElement.gxTpr_Yeartitle;
				GxQueryElement.gxTpr_Grouping.gxTpr_Groupbysemester = StringUtil.StrCmp(AV22QueryElement.gxTpr_Groupbysemester, "True") == 0;
				GxQueryElement.gxTpr_Grouping.gxTpr_Groupbysemestertitle = AV22QueryElement.gxTpr_Semestertitle;
				GxQueryElement.gxTpr_Grouping.gxTpr_Groupbyquarter = StringUtil.StrCmp(AV22QueryElement.gxTpr_Groupbyquarter, "True") == 0;
				GxQueryElement.gxTpr_Grouping.gxTpr_Groupbyquartertitle = AV22QueryElement.gxTpr_Quartertitle;
				GxQueryElement.gxTpr_Grouping.gxTpr_Groupbymonth = StringUtil.StrCmp(AV22QueryElement.gxTpr_Groupbymonth, "True") == 0;
				GxQueryElement.gxTpr_Grouping.gxTpr_Groupbymonthtitle = AV22QueryElement.gxTpr_Monthtitle;
				GxQueryElement.gxTpr_Grouping.gxTpr_Groupbydayofweek = StringUtil.StrCmp(AV22QueryElement.gxTpr_Groupbydayofweek, "True") == 0;
				GxQueryElement.gxTpr_Grouping.gxTpr_Groupbydayofweektitle = AV22QueryElement.gxTpr_Dayofweektitle;
				GxQueryElement.gxTpr_Grouping.gxTpr_Hidevalue = StringUtil.StrCmp(AV22QueryElement.gxTpr_Hidevalue, "True") == 0;
				AV35GXV1 = (int)(AV35GXV1+1);
			}
			// Parameters are cleared with the same backwards walk, and loadqueryparameters then
			// rebuilds them from the event's parameter data.
			AV28TotQueryParameters = (short)(GxQueryObject.gxTpr_Structure.gxTpr_Parameters.Count);
			AV20i = AV28TotQueryParameters;
			while ( AV20i >= 1 )
			{
				GxQueryParameter = ((SdtGxQuery_Parameter)GxQueryObject.gxTpr_Structure.gxTpr_Parameters.Item(AV20i));
				GxQueryStructurePart = GxQueryObject.gxTpr_Structure;
				GxQueryStructurePart.deletequeryparameter( GxQueryParameter.gxTpr_Name) ;
				AV20i = (short)(AV20i-1);
			}
			new loadqueryparameters(context ).execute(  AV31MetaId,  GxQueryObject,  AV24QueryInfo.gxTpr_Parameters) ;
			AV26TotOutputFormats = (short)(GxQueryObject.gxTpr_Structure.gxTpr_Outputformats.Count);
			AV20i = AV26TotOutputFormats;
			// First pass over the output formats, again from the end. Default formats are always
			// kept, and a non-default format survives only if some event format has the same Id.
			while ( AV20i >= 1 )
			{
				GxQueryOutputFormat = ((SdtGxQuery_OutputFormat)GxQueryObject.gxTpr_Structure.gxTpr_Outputformats.Item(AV20i));
				if ( ! GxQueryOutputFormat.gxTpr_Isdefault )
				{
					AV12Found = false;
					AV36GXV2 = 1;
					// Linear search that stops at the first Id match. Found stays false when the
					// event lists no formats, so every non-default format is deleted in that case.
					while ( AV36GXV2 <= AV24QueryInfo.gxTpr_Formats.Count )
					{
						AV21OutputFormat = ((SdtNewOutputFormatEventInfo)AV24QueryInfo.gxTpr_Formats.Item(AV36GXV2));
						if ( StringUtil.StrCmp(AV21OutputFormat.gxTpr_Id, GxQueryOutputFormat.gxTpr_Id) == 0 )
						{
							AV12Found = true;
							if (true) break;
						}
						AV36GXV2 = (int)(AV36GXV2+1);
					}
					if ( ! AV12Found )
					{
						GxQueryStructurePart = GxQueryObject.gxTpr_Structure;
						GxQueryStructurePart.deleteoutputformat( GxQueryOutputFormat.gxTpr_Id) ;
					}
				}
				AV20i = (short)(AV20i-1);
			}
			// Second pass: each event format updates the existing format with the same Id, or a
			// newly created one if none exists. A default format named in the event is therefore
			// overwritten too.
			AV37GXV3 = 1;
			while ( AV37GXV3 <= AV24QueryInfo.gxTpr_Formats.Count )
			{
				AV21OutputFormat = ((SdtNewOutputFormatEventInfo)AV24QueryInfo.gxTpr_Formats.Item(AV37GXV3));
				if ( ! GxQueryObject.gxTpr_Structure.existsoutputformat(AV21OutputFormat.gxTpr_Id) )
				{
					// The new format receives the event's Id just below, which is what makes later
					// lookups by Id find it.
					GxQueryOutputFormat = GxQueryObject.gxTpr_Structure.newoutputformat();
				}
				else
				{
					GxQueryOutputFormat = GxQueryObject.gxTpr_Structure.getoutputformat(AV21OutputFormat.gxTpr_Id);
				}
				GxQueryOutputFormat.gxTpr_Id = AV21OutputFormat.gxTpr_Id;
				GxQueryOutputFormat.gxTpr_Title = AV21OutputFormat.gxTpr_Title;
				GxQueryOutputFormat.gxTpr_Outputtype = AV21OutputFormat.gxTpr_Outputtype;
				GxQueryOutputFormat.gxTpr_Charttype = AV21OutputFormat.gxTpr_Charttype;
				// Page size arrives as text and is parsed with "." as the decimal separator, then
				// cast to int, which drops any fraction: "20.9" gives 20.
				GxQueryOutputFormat.gxTpr_Paging = StringUtil.StrCmp(AV21OutputFormat.gxTpr_Paging, "True") == 0;
				GxQueryOutputFormat.gxTpr_Pagesize = (int)(NumberUtil.Val( AV21OutputFormat.gxTpr_Pagesize, "."));
				GxQueryOutputFormat.gxTpr_Xaxislabels = AV21OutputFormat.gxTpr_Xaxislabels;
				GxQueryOutputFormat.gxTpr_Showvalues = StringUtil.StrCmp(AV21OutputFormat.gxTpr_Showvalues, "True") == 0;
				AV37GXV3 = (int)(AV37GXV3+1);
			}
			// Filters are replaced as a whole: the filter group is emptied, then one filter is
			// added per event filter, carrying only its structure text.
			GxQueryStructurePart = GxQueryObject.gxTpr_Structure;
			GxQueryFilterStructureItem = GxQueryStructurePart.gxTpr_Filter;
			GxQueryFilterGroup = GxQueryFilterStructureItem.gxTpr_Filtergroup;
			GxQueryFilterGroup.deleteallqueryfilters();
			AV38GXV4 = 1;
			while ( AV38GXV4 <= AV24QueryInfo.gxTpr_Filters.Count )
			{
				AV23QueryFilter = ((SdtNewFilterEventInfo)AV24QueryInfo.gxTpr_Filters.Item(AV38GXV4));
				// GxQueryFilterStructureItem is reused here to hold each new filter item,
				// replacing the filter part it held above.
				GxQueryFilterStructureItem = GxQueryObject.gxTpr_Structure.gxTpr_Filter.gxTpr_Filtergroup.newqueryfilter();
				GxQueryFilterStructureItem.gxTpr_Filter.gxTpr_Structure = AV23QueryFilter.gxTpr_Structure;
				AV38GXV4 = (int)(AV38GXV4+1);
			}
			GxQueryStructurePart = GxQueryObject.gxTpr_Structure;
			// Order-by elements are likewise cleared and recreated, each taking the event entry's
			// structure and order values.
			GxQueryStructurePart.deleteallorderbyelements();
			AV39GXV5 = 1;
			while ( AV39GXV5 <= AV24QueryInfo.gxTpr_Orderbyelements.Count )
			{
				AV32OrderByElement = ((SdtNewOrderByElementEventInfo)AV24QueryInfo.gxTpr_Orderbyelements.Item(AV39GXV5));
				GxQueryElement = GxQueryStructurePart.neworderbyelement();
				GxQueryElement.gxTpr_Structure = AV32OrderByElement.gxTpr_Structure;
				GxQueryElement.gxTpr_Order = AV32OrderByElement.gxTpr_Order;
				AV39GXV5 = (int)(AV39GXV5+1);
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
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
			// Gives every working field a fresh object before the loops reassign them, so nothing
			// from an earlier run carries over.
			AV30Parent = "";
			GxQueryElement = new SdtGxQueryElement(context);
			GxQueryStructurePart = new SdtGxQueryStructurePart(context);
			AV22QueryElement = new SdtNewQueryElementEventInfo(context);
			GxQueryParameter = new SdtGxQuery_Parameter(context);
			GxQueryOutputFormat = new SdtGxQuery_OutputFormat(context);
			AV21OutputFormat = new SdtNewOutputFormatEventInfo(context);
			GxQueryFilterStructureItem = new SdtGxQueryFilterStructureItem(context);
			GxQueryFilterGroup = new SdtGxQueryFilterGroup(context);
			AV23QueryFilter = new SdtNewFilterEventInfo(context);
			AV32OrderByElement = new SdtNewOrderByElementEventInfo(context);
			context.Gx_err = 0;
		}

		private short AV27TotQueryElements ;
		/// <summary>
		/// AV20i is shared by the three backwards deletion loops, while the GXV counters drive the
		/// forward loops over the event collections.
		/// </summary>
		private short AV20i ;
		private short AV28TotQueryParameters ;
		private short AV26TotOutputFormats ;
		private int AV35GXV1 ;
		private int AV36GXV2 ;
		private int AV37GXV3 ;
		private int AV38GXV4 ;
		private int AV39GXV5 ;
		private string AV31MetaId ;
		private string AV30Parent ;
		private bool AV12Found ;
		private SdtGxKBModel AV8DesignModel ;
		private SdtGxQueryElement GxQueryElement ;
		private SdtGxQueryFilterGroup GxQueryFilterGroup ;
		private SdtGxQueryFilterStructureItem GxQueryFilterStructureItem ;
		private SdtGxQueryObject GxQueryObject ;
		private SdtGxQueryStructurePart GxQueryStructurePart ;
		private SdtGxQuery_Parameter GxQueryParameter ;
		private SdtGxQuery_OutputFormat GxQueryOutputFormat ;
		private SdtNewOutputFormatEventInfo AV21OutputFormat ;
		private SdtNewQueryElementEventInfo AV22QueryElement ;
		private SdtNewFilterEventInfo AV23QueryFilter ;
		private SdtCollectQueryInfoEventInfo AV24QueryInfo ;
		private SdtNewOrderByElementEventInfo AV32OrderByElement ;
	}

}
