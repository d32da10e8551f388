/*
 * Collects workflow process instance ids by querying stored application data attributes against a
 * list of name/value pairs, optionally filtered by a subject prefix and by an active-only flag.
 * executePrivate walks the pairs in order and for each one runs one of three database cursors,
 * chosen by activeOnly and by whether a subject was given, copying each returned row's instance id
 * into the output list. A numeric setting caps the rows each cursor may return. If any pair yields
 * no rows, the list is cleared and the procedure stops at once; an input with no items leaves the
 * list empty.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwflistprocessinstancesbyapplicationdata : GXProcedure
	{

		public pwflistprocessinstancesbyapplicationdata( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			// The workflow store name comes from the GXflowDataStore setting, defaulting to
			// Default.
			dsDefault = context.GetDataStore(GXflowDataStore);
			// IsMain decides whether cleanup closes the context's connections; only this
			// standalone constructor sets it, the other one shares the caller's context and leaves
			// it open.
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		public pwflistprocessinstancesbyapplicationdata( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void execute( GXBaseCollection<SdtWFSDTAppData_WFSDTAppDataItem> aP0_appData ,
							 bool aP1_activeOnly ,
							 string aP2_subject ,
							 out GxSimpleCollection<long> aP3_processInstances )
		{
			this.AV18appData = aP0_appData;
			this.AV22activeOnly = aP1_activeOnly;
			this.AV27subject = aP2_subject;
			this.AV21processInstances = new GxSimpleCollection<long>() ;
			initialize();
			executePrivate();
			aP3_processInstances=this.AV21processInstances;
		}

		public GxSimpleCollection<long> executeUdp( GXBaseCollection<SdtWFSDTAppData_WFSDTAppDataItem> aP0_appData ,
													bool aP1_activeOnly ,
													string aP2_subject )
		{
			execute(aP0_appData, aP1_activeOnly, aP2_subject, out aP3_processInstances);
			return AV21processInstances ;
		}

		public void executeSubmit( GXBaseCollection<SdtWFSDTAppData_WFSDTAppDataItem> aP0_appData ,
								   bool aP1_activeOnly ,
								   string aP2_subject ,
								   out GxSimpleCollection<long> aP3_processInstances )
		{
			pwflistprocessinstancesbyapplicationdata objpwflistprocessinstancesbyapplicationdata;
			objpwflistprocessinstancesbyapplicationdata = new pwflistprocessinstancesbyapplicationdata();
			objpwflistprocessinstancesbyapplicationdata.AV18appData = aP0_appData;
			objpwflistprocessinstancesbyapplicationdata.AV22activeOnly = aP1_activeOnly;
			objpwflistprocessinstancesbyapplicationdata.AV27subject = aP2_subject;
			objpwflistprocessinstancesbyapplicationdata.AV21processInstances = new GxSimpleCollection<long>() ;
			// Copies the caller's context configuration into the new instance's context before it
			// is initialized and handed to Submit.
			objpwflistprocessinstancesbyapplicationdata.context.SetSubmitInitialConfig(context);
			objpwflistprocessinstancesbyapplicationdata.initialize();
			Submit( executePrivateCatch,objpwflistprocessinstancesbyapplicationdata);
			aP3_processInstances=this.AV21processInstances;
		}

		/// <summary>
		/// Entry point for Submit: the state object is the instance prepared by executeSubmit; an
		/// exception is written to the event log and rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwflistprocessinstancesbyapplicationdata)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 17 U10 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// With no items nothing is queried, so the output stays the empty collection from
			// initialize.
			if ( AV18appData != new GXBaseCollection<SdtWFSDTAppData_WFSDTAppDataItem>() && AV18appData.Count > 0 )
			{
				// firstData is true only while the first pair is processed and is passed, with the
				// list built so far, into each cursor's dynamic parameters.
				AV25firstData = true;
				// Collection items are addressed from 1 up to Count.
				AV30GXV1 = 1;
				while ( AV30GXV1 <= AV18appData.Count )
				{
					AV17appDataItem = ((SdtWFSDTAppData_WFSDTAppDataItem)AV18appData.Item(AV30GXV1));
					// The name is upper-cased and the value trimmed before binding, e.g. name
					// customer becomes CUSTOMER and value " 42 " becomes 42.
					AV19WFAttSId = StringUtil.Upper( AV17appDataItem.gxTpr_Name);
					AV20WFAttSVal = StringUtil.Trim( AV17appDataItem.gxTpr_Value);
					// firstItem makes the first row returned for this pair clear the list, so each
					// pair's rows replace those of the previous pair instead of adding to them.
					AV24firstItem = true;
					GXt_int1 = AV26maxCount;
					// The row cap is read from numeric setting 1141 on every pass, narrowed to
					// int, and bound twice as the paging bound of whichever cursor runs.
					new GXflow.Programs.pwfgetsettingnumeric(context ).execute(  1141, out  GXt_int1) ;
					AV26maxCount = GXt_int1;
					// Cursor 0 runs when activeOnly is set, cursor 1 when it is not and the
					// subject is blank, cursor 2 otherwise; only the inactive branch tests the
					// subject, the active one always binds a pattern.
					if ( AV22activeOnly )
					{
						AV31GXLvl18 = 0;
						GXPagingTo2 = (int)(AV26maxCount);
						// dynParam receives the current list, firstData and the filter values for
						// cursor 0 before it executes, so this run's query can depend on them.
						pr_default.dynParam(0, new Object[]{ new Object[]{
															 A242WFInsPrcId ,
															 AV21processInstances ,
															 AV27subject ,
															 AV25firstData ,
															 A278WFInsPrcSubject ,
															 A261WFInsPrcOSta ,
															 A300WFAttSId ,
															 AV19WFAttSId ,
															 A299WFAttSVal ,
															 AV20WFAttSVal } ,
															 new int[]{
															 4, 10, 2
															 }
						});
						// The subject is right-trimmed and a percent sign appended, so "Order  "
						// binds as Order% and a blank subject binds as %.
						lV27subject = StringUtil.Concat( StringUtil.RTrim( AV27subject), "%", "");
						/* Using cursor P004D2 */
						pr_default.execute(0, new Object[] {AV19WFAttSId, AV20WFAttSVal, lV27subject, GXPagingTo2, GXPagingTo2});
						// Rows are read until the cursor reports status 101; each row's values
						// arrive in element 0 of the P004D2 buffers.
						while ( (pr_default.getStatus(0) != 101) )
						{
							A242WFInsPrcId = P004D2_A242WFInsPrcId[0];
							A299WFAttSVal = P004D2_A299WFAttSVal[0];
							A300WFAttSId = P004D2_A300WFAttSId[0];
							A278WFInsPrcSubject = P004D2_A278WFInsPrcSubject[0];
							A261WFInsPrcOSta = P004D2_A261WFInsPrcOSta[0];
							A278WFInsPrcSubject = P004D2_A278WFInsPrcSubject[0];
							A261WFInsPrcOSta = P004D2_A261WFInsPrcOSta[0];
							// Records that this pair matched at least one row.
							AV31GXLvl18 = 1;
							if ( AV24firstItem )
							{
								AV21processInstances.Clear();
								AV24firstItem = false;
							}
							AV21processInstances.Add(A242WFInsPrcId, 0);
							pr_default.readNext(0);
						}
						pr_default.close(0);
						// A pair with no matching rows empties the result and ends the procedure;
						// cleanup is called here because this return skips the one at the end.
						if ( AV31GXLvl18 == 0 )
						{
							AV21processInstances.Clear();
							cleanup();
							return  ;
						}
					}
					else
					{
						// With no subject, cursor 1 filters on the attribute pair alone and binds
						// no subject pattern.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27subject)) )
						{
							AV32GXLvl43 = 0;
							GXPagingTo3 = (int)(AV26maxCount);
							pr_default.dynParam(1, new Object[]{ new Object[]{
																 A242WFInsPrcId ,
																 AV21processInstances ,
																 AV25firstData ,
																 A300WFAttSId ,
																 AV19WFAttSId ,
																 A299WFAttSVal ,
																 AV20WFAttSVal } ,
																 new int[]{
																 4, 10
																 }
							});
							/* Using cursor P004D3 */
							pr_default.execute(1, new Object[] {AV19WFAttSId, AV20WFAttSVal, GXPagingTo3, GXPagingTo3});
							while ( (pr_default.getStatus(1) != 101) )
							{
								A242WFInsPrcId = P004D3_A242WFInsPrcId[0];
								A299WFAttSVal = P004D3_A299WFAttSVal[0];
								A300WFAttSId = P004D3_A300WFAttSId[0];
								AV32GXLvl43 = 1;
								if ( AV24firstItem )
								{
									AV21processInstances.Clear();
									AV24firstItem = false;
								}
								AV21processInstances.Add(A242WFInsPrcId, 0);
								pr_default.readNext(1);
							}
							pr_default.close(1);
							if ( AV32GXLvl43 == 0 )
							{
								AV21processInstances.Clear();
								cleanup();
								return  ;
							}
						}
						else
						{
							AV33GXLvl63 = 0;
							GXPagingTo4 = (int)(AV26maxCount);
							pr_default.dynParam(2, new Object[]{ new Object[]{
																 A242WFInsPrcId ,
																 AV21processInstances ,
																 AV25firstData ,
																 A278WFInsPrcSubject ,
																 AV27subject ,
																 A300WFAttSId ,
																 AV19WFAttSId ,
																 A299WFAttSVal ,
																 AV20WFAttSVal } ,
																 new int[]{
																 4, 10
																 }
							});
							// Built the same way as the pattern for cursor 0.
							lV27subject = StringUtil.Concat( StringUtil.RTrim( AV27subject), "%", "");
							/* Using cursor P004D4 */
							pr_default.execute(2, new Object[] {lV27subject, AV19WFAttSId, AV20WFAttSVal, GXPagingTo4, GXPagingTo4});
							while ( (pr_default.getStatus(2) != 101) )
							{
								A242WFInsPrcId = P004D4_A242WFInsPrcId[0];
								A278WFInsPrcSubject = P004D4_A278WFInsPrcSubject[0];
								A299WFAttSVal = P004D4_A299WFAttSVal[0];
								A300WFAttSId = P004D4_A300WFAttSId[0];
								A278WFInsPrcSubject = P004D4_A278WFInsPrcSubject[0];
								AV33GXLvl63 = 1;
								if ( AV24firstItem )
								{
									AV21processInstances.Clear();
									AV24firstItem = false;
								}
								AV21processInstances.Add(A242WFInsPrcId, 0);
								pr_default.readNext(2);
							}
							pr_default.close(2);
							if ( AV33GXLvl63 == 0 )
							{
								AV21processInstances.Clear();
								cleanup();
								return  ;
							}
						}
					}
					// Every pair after the first runs its cursor with firstData false.
					AV25firstData = false;
					AV30GXV1 = (int)(AV30GXV1+1);
				}
			}
			cleanup();
		}

		/// <summary>
		/// Each cursor is closed right after its loop, so CloseOpenCursors has nothing to do;
		/// connections close only for the main instance, then ExitApp runs.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates one-element buffers for each cursor's columns and registers them with the data
		/// store provider in cursor order 0, 1, 2; the row loops read from element 0 of these
		/// buffers.
		/// </summary>
		public override void initialize( )
		{
			AV21processInstances = new GxSimpleCollection<long>();
			AV17appDataItem = new SdtWFSDTAppData_WFSDTAppDataItem(context);
			AV19WFAttSId = "";
			AV20WFAttSVal = "";
			scmdbuf = "";
			lV27subject = "";
			A278WFInsPrcSubject = "";
			A300WFAttSId = "";
			A299WFAttSVal = "";
			P004D2_A242WFInsPrcId = new long[1] ;
			P004D2_A299WFAttSVal = new string[] {""} ;
			P004D2_A300WFAttSId = new string[] {""} ;
			P004D2_A278WFInsPrcSubject = new string[] {""} ;
			P004D2_A261WFInsPrcOSta = new short[1] ;
			P004D3_A242WFInsPrcId = new long[1] ;
			P004D3_A299WFAttSVal = new string[] {""} ;
			P004D3_A300WFAttSId = new string[] {""} ;
			P004D4_A242WFInsPrcId = new long[1] ;
			P004D4_A278WFInsPrcSubject = new string[] {""} ;
			P004D4_A299WFAttSVal = new string[] {""} ;
			P004D4_A300WFAttSId = new string[] {""} ;
			pr_default = new DataStoreProvider(context, new pwflistprocessinstancesbyapplicationdata__default(),
				new Object[][]
				{
					new Object[] {
					P004D2_A242WFInsPrcId, P004D2_A299WFAttSVal, P004D2_A300WFAttSId, P004D2_A278WFInsPrcSubject, P004D2_A261WFInsPrcOSta
					}
					, new Object[] {
					P004D3_A242WFInsPrcId, P004D3_A299WFAttSVal, P004D3_A300WFAttSId
					}
					, new Object[] {
					P004D4_A242WFInsPrcId, P004D4_A278WFInsPrcSubject, P004D4_A299WFAttSVal, P004D4_A300WFAttSId
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// The GXLvl flags record whether the matching cursor returned any row for the current
		/// pair.
		/// </summary>
		private short AV31GXLvl18 ;
		private short A261WFInsPrcOSta ;
		private short AV32GXLvl43 ;
		private short AV33GXLvl63 ;
		/// <summary>
		/// AV30GXV1 is the 1-based index into the input pairs.
		/// </summary>
		private int AV30GXV1 ;
		private int GXPagingTo2 ;
		private int GXPagingTo3 ;
		private int GXPagingTo4 ;
		private long AV26maxCount ;
		private long GXt_int1 ;
		private long A242WFInsPrcId ;
		private string scmdbuf ;
		private string A300WFAttSId ;
		private string A299WFAttSVal ;
		private bool AV22activeOnly ;
		private bool AV25firstData ;
		private bool AV24firstItem ;
		private string AV19WFAttSId ;
		private string AV20WFAttSVal ;
		private string AV27subject ;
		private string lV27subject ;
		private string A278WFInsPrcSubject ;
		private GxSimpleCollection<long> AV21processInstances ;
		private GXBaseCollection<SdtWFSDTAppData_WFSDTAppDataItem> AV18appData ;
		private IDataStoreProvider pr_default ;
		private long[] P004D2_A242WFInsPrcId ;
		private string[] P004D2_A299WFAttSVal ;
		private string[] P004D2_A300WFAttSId ;
		private string[] P004D2_A278WFInsPrcSubject ;
		private short[] P004D2_A261WFInsPrcOSta ;
		private long[] P004D3_A242WFInsPrcId ;
		private string[] P004D3_A299WFAttSVal ;
		private string[] P004D3_A300WFAttSId ;
		private long[] P004D4_A242WFInsPrcId ;
		private string[] P004D4_A278WFInsPrcSubject ;
		private string[] P004D4_A299WFAttSVal ;
		private string[] P004D4_A300WFAttSId ;
		private GxSimpleCollection<long> aP3_processInstances ;
		private SdtWFSDTAppData_WFSDTAppDataItem AV17appDataItem ;

		/// <summary>
		/// Shared across instances: the config lookups below run on first access, falling back to
		/// Default for the store name and to empty for the schema and GXflowDeclareRI.
		/// </summary>
		private static string _GXflowDataStore=null;

		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;

		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore==null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore="Default";
				}
				return _GXflowDataStore ;
			}
		}

		private static string _GXflowDBSchema=null;

		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema==null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema="";
				}
				return _GXflowDBSchema ;
			}
		}

		private static string _GXFlowDeclareRI=null;

		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI==null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI="";
				}
				return _GXFlowDeclareRI ;
			}
		}

		/// <summary>
		/// Schema plus a dot when one is configured, e.g. wf becomes wf., otherwise empty.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get { if (GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty; } 
		}
	}

}
