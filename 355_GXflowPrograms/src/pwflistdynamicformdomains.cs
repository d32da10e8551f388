/*
 * Returns one page of dynamic form domains matching a filter, together with the total number of
 * matches and an error code. executePrivate first reads the fetch and max-fetch settings through
 * pwfgetfetchsettings, then runs a count cursor with the filter id and the description and query
 * wrapped in % wildcards. When the total exceeds max-fetch it stops with error 800. Otherwise a
 * second cursor, given the order argument, reads the window from start+1 to start+limit and copies
 * each row into the output collection. The DataStoreProvider built in initialize binds both
 * cursors to their row buffers, so initialize must run before executePrivate.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GXflow.Programs
{
	public class pwflistdynamicformdomains : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and looks up the GAM and configured GXflow
		/// data stores; IsMain makes cleanup close its connections.
		/// </summary>
		public pwflistdynamicformdomains( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context );
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true ;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested entry: shares the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public pwflistdynamicformdomains( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}
		/// <summary>
		/// The output collection is new on every call; aP4_count reports all matching rows, not the
		/// size of the returned page.
		/// </summary>
		public void execute( string aP0_WFUsrSH ,
                           SdtWFSDTFilter aP1_filter ,
                           string aP2_order ,
                           out GXBaseCollection<SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain> aP3_dynamicFormDomains ,
                           out long aP4_count ,
                           out short aP5_WFError )
		{
			this.AV35WFUsrSH = aP0_WFUsrSH;
			this.AV18filter = aP1_filter;
			this.AV25order = aP2_order;
			this.AV37dynamicFormDomains = new GXBaseCollection<SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain>( context, "WFSDTDynamicFormDomain", "kbaux") ;
			this.AV9count = 0 ;
			this.AV33WFError = 0 ;
			initialize();
			executePrivate();
			aP3_dynamicFormDomains=this.AV37dynamicFormDomains;
			aP4_count=this.AV9count;
			aP5_WFError=this.AV33WFError;
		}

		/// <summary>
		/// Returns the error code, which stays 0 unless the match count exceeds the max-fetch
		/// setting.
		/// </summary>
		public short executeUdp( string aP0_WFUsrSH ,
                               SdtWFSDTFilter aP1_filter ,
                               string aP2_order ,
                               out GXBaseCollection<SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain> aP3_dynamicFormDomains ,
                               out long aP4_count )
		{
			execute(aP0_WFUsrSH, aP1_filter, aP2_order, out aP3_dynamicFormDomains, out aP4_count, out aP5_WFError);
			return AV33WFError ;
		}

		public void executeSubmit( string aP0_WFUsrSH ,
                                 SdtWFSDTFilter aP1_filter ,
                                 string aP2_order ,
                                 out GXBaseCollection<SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain> aP3_dynamicFormDomains ,
                                 out long aP4_count ,
                                 out short aP5_WFError )
		{
			pwflistdynamicformdomains objpwflistdynamicformdomains;
			objpwflistdynamicformdomains = new pwflistdynamicformdomains();
			objpwflistdynamicformdomains.AV35WFUsrSH = aP0_WFUsrSH;
			objpwflistdynamicformdomains.AV18filter = aP1_filter;
			objpwflistdynamicformdomains.AV25order = aP2_order;
			objpwflistdynamicformdomains.AV37dynamicFormDomains = new GXBaseCollection<SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain>( context, "WFSDTDynamicFormDomain", "kbaux") ;
			objpwflistdynamicformdomains.AV9count = 0 ;
			objpwflistdynamicformdomains.AV33WFError = 0 ;
			objpwflistdynamicformdomains.context.SetSubmitInitialConfig(context);
			objpwflistdynamicformdomains.initialize();
			// The worker has its own instance and collection; the out values come from this
			// instance's fields at once.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpwflistdynamicformdomains);
			aP3_dynamicFormDomains=this.AV37dynamicFormDomains;
			aP4_count=this.AV9count;
			aP5_WFError=this.AV33WFError;
		}

		/// <summary>
		/// Thread-pool callback: logs any exception under the shown source name, then rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwflistdynamicformdomains)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("SaltoStable", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// Runs in this context, so the settings procedure's cleanup keeps these connections
			// open.
			new pwfgetfetchsettings(context ).execute( out AV39fetch, out AV40maxFetch );
			AV17fid = AV18filter.gxTpr_Id;
			// Description "abc" becomes "%abc%"; an empty description becomes "%%".
			AV38fdescription = "%"+AV18filter.gxTpr_Description+"%";
			AV26query = "%"+AV18filter.gxTpr_Query+"%";
			AV29start = AV18filter.gxTpr_Start;
			// A filter limit of 0 or below falls back to the fetch setting, e.g. limit 0 with
			// fetch 50 gives a page of 50.
			AV23limit = (long)(AV18filter.gxTpr_Limit>0 ? AV18filter.gxTpr_Limit : AV39fetch);
			AV9count = 0 ;
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     AV17fid ,
			                                     AV18filter.gxTpr_Description ,
			                                     AV18filter.gxTpr_Query ,
			                                     A8DFDomId ,
			                                     A12DFDomDsc ,
			                                     AV38fdescription ,
			                                     AV26query } ,
			                                     new int[]{
			                                     4, 7, 7, 3, 7, 7, 7
			                                     }
			});
			// Trailing spaces are trimmed, then the pattern is right-padded with % to 60
			// characters (200 for the query), so "%abc%" gains 55 more % signs.
			lV38fdescription = StringUtil.PadR( StringUtil.RTrim( AV38fdescription), 60, "%");
			lV26query = StringUtil.PadR( StringUtil.RTrim( AV26query), 200, "%");
			/* Using cursor P00O22 */
			pr_default.execute(0, new Object[] {AV17fid, lV38fdescription, lV26query});
			// The count cursor yields one value in slot 0; cursor 0 is closed straight after
			// reading it.
			cV9count = P00O22_AV9count[0];
			pr_default.close(0);
			// AV9count was just set to 0, so this equals the cursor's count, and it stays in
			// aP4_count even when the page is refused.
			AV9count = (long)(AV9count+cV9count);
			// Over the limit the run ends with error 800, the total count and an empty collection;
			// the page cursor is never opened.
			if ( AV9count > AV40maxFetch )
			{
				AV33WFError = 800;
				cleanup();
				return  ;
			}
			// Start 20 with limit 10 gives From 21 and To 30, a ten-row window.
			GXPagingFrom3 = (int)(AV29start+1);
			GXPagingTo3 = (int)(AV29start+AV23limit);
			pr_default.dynParam(1, new Object[]{ new Object[]{
			                                     AV17fid ,
			                                     AV18filter.gxTpr_Description ,
			                                     AV18filter.gxTpr_Query ,
			                                     A8DFDomId ,
			                                     A12DFDomDsc ,
			                                     AV38fdescription ,
			                                     AV26query ,
			                                     AV25order } ,
			                                     new int[]{
			                                     4, 7, 7, 3, 7, 7, 7, 7
			                                     }
			});
			// Recomputed with the same padding, so the page cursor gets the same patterns as the
			// count cursor.
			lV38fdescription = StringUtil.PadR( StringUtil.RTrim( AV38fdescription), 60, "%");
			lV26query = StringUtil.PadR( StringUtil.RTrim( AV26query), 200, "%");
			/* Using cursor P00O23 */
			pr_default.execute(1, new Object[] {AV17fid, lV38fdescription, lV26query, GXPagingFrom3, GXPagingTo3, GXPagingTo3, GXPagingFrom3, GXPagingFrom3});
			// Reads rows until cursor 1's status becomes 101, advancing with readNext at the end
			// of each pass.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A12DFDomDsc = P00O23_A12DFDomDsc[0];
				A8DFDomId = P00O23_A8DFDomId[0];
				A36DFDomType = P00O23_A36DFDomType[0];
				// Each row gets its own item; the description is trimmed, while id and type are
				// copied as read.
				AV36dynamicFormDomain = new SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain(context);
				AV36dynamicFormDomain.gxTpr_Id = A8DFDomId;
				AV36dynamicFormDomain.gxTpr_Description = StringUtil.Trim( A12DFDomDsc);
				AV36dynamicFormDomain.gxTpr_Type = A36DFDomType;
				AV37dynamicFormDomains.Add(AV36dynamicFormDomain, 0);
				pr_default.readNext(1);
			}
			// Cursor 1 is closed before cleanup; both the error path and this path end in cleanup.
			pr_default.close(1);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets the strings and allocates the one-element buffers the cursors write into: cursor
		/// 0 fills P00O22_AV9count, cursor 1 fills description, id and type in that column order.
		/// </summary>
		public override void initialize( )
		{
			AV38fdescription = "";
			AV26query = "";
			scmdbuf = "";
			lV38fdescription = "";
			lV26query = "";
			A12DFDomDsc = "";
			P00O22_AV9count = new long[1] ;
			P00O23_A12DFDomDsc = new string[] {""} ;
			P00O23_A8DFDomId = new int[1] ;
			P00O23_A36DFDomType = new string[] {""} ;
			A36DFDomType = "";
			AV36dynamicFormDomain = new SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain(context);
			pr_default = new DataStoreProvider(context, new pwflistdynamicformdomains__default(),
				new Object[][] {
					new Object[] {
					P00O22_AV9count
					}
					, new Object[] {
					P00O23_A12DFDomDsc, P00O23_A8DFDomId, P00O23_A36DFDomType
					}
				}
			);
			context.Gx_err = 0;
		}

		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					// Read from configuration once per process and shared by all instances; a
					// missing key falls back to "Default".
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			// A schema of "wf" yields "wf."; an empty schema yields no prefix.
			get { if (GXflowDBSchema != string.Empty) return  GXflowDBSchema + "." ; else return string.Empty ; }

		}

		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;

		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00O22_AV9count ;
		private string[] P00O23_A12DFDomDsc ;
		private int[] P00O23_A8DFDomId ;
		private string[] P00O23_A36DFDomType ;
		private string AV35WFUsrSH ;
		private short AV33WFError ;
		private string AV25order ;
		private int A8DFDomId ;
		private GXBaseCollection<SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain> aP3_dynamicFormDomains ;
		private long aP4_count ;
		private short aP5_WFError ;
		private GXBaseCollection<SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain> AV37dynamicFormDomains ;
		private SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain AV36dynamicFormDomain ;
		private SdtWFSDTFilter AV18filter ;
		private int GXPagingFrom3 ;
		private int GXPagingTo3 ;
		private long AV39fetch ;
		private long AV40maxFetch ;
		private long AV17fid ;
		private long AV29start ;
		private long AV23limit ;
		private long AV9count ;
		private long cV9count ;
		private string AV38fdescription ;
		private string AV26query ;
		private string AV18filter_gxTpr_Query ;
		private string scmdbuf ;
		private string lV38fdescription ;
		private string lV26query ;
		private string A12DFDomDsc ;
		private string A36DFDomType ;
		private string AV18filter_gxTpr_Description ;
	}

}
