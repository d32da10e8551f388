/*
 * Sends a reassignment notification for one workflow work item. A first query reads the item's
 * process id and task code, which are joined into a text key "process@task". A second query reads
 * that task's email setting, and any value other than "Y" ends the run early. Otherwise the first
 * row of a third query, run with the key, supplies a template id that goes to pwfsendnotification
 * together with the item id. Either way of running first calls initialize to set up the cursor
 * buffers and data store provider, and then executePrivate.
 */
using GeneXus;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwfnotifyreassignworkitem : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores; IsMain set to true makes cleanup close
		/// the connections.
		/// </summary>
		public pwfnotifyreassignworkitem( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Reuses the caller's context, and IsMain set to false leaves its connections open for the
		/// caller.
		/// </summary>
		public pwfnotifyreassignworkitem( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Static cache shared by every instance, read from configuration on first access, with
		/// "Default" used when the key is absent.
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get { 
				if (_GXflowDataStore == null) {
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get { 
				if (_GXflowDBSchema == null) {
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// A schema of "WF" gives "WF.", and an empty schema gives an empty prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		public void release( )
		{
		}

		public void execute( long aP0_WFItemId )
		{
			this.AV25WFItemId = aP0_WFItemId;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Queues a new instance, not this one, on the thread pool and returns at once; the item id
		/// and submit configuration are copied onto that instance before it is queued.
		/// </summary>
		public void executeSubmit( long aP0_WFItemId )
		{
			pwfnotifyreassignworkitem objpwfnotifyreassignworkitem;
			objpwfnotifyreassignworkitem = new pwfnotifyreassignworkitem();
			objpwfnotifyreassignworkitem.AV25WFItemId = aP0_WFItemId;
			objpwfnotifyreassignworkitem.context.SetSubmitInitialConfig(context);
			objpwfnotifyreassignworkitem.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfnotifyreassignworkitem);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfnotifyreassignworkitem)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception and rethrows it, so the pool thread still sees the failure.
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00OM2 */
			pr_default.execute(0, new Object[] {AV25WFItemId});
			// Status 101 ends the loop, and the break keeps only the first row. With no row,
			// AV27WFPrcId and AV28WFTaskCod stay 0 and AV32WFNotObjId stays empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A81WFItemId = P00OM2_A81WFItemId[0];
				A241WFTaskCod = P00OM2_A241WFTaskCod[0];
				A243WFPrcId = P00OM2_A243WFPrcId[0];
				// Process 12 and task 3 give the key "12@3".
				AV32WFNotObjId = StringUtil.Trim( StringUtil.Str( (decimal)(A243WFPrcId), 10, 0)) + "@" + StringUtil.Trim( StringUtil.Str( (decimal)(A241WFTaskCod), 10, 0));
				AV27WFPrcId = A243WFPrcId;
				AV28WFTaskCod = A241WFTaskCod;
				if (true) break;
			}
			pr_default.close(0);
			/* Using cursor P00OM3 */
			pr_default.execute(1, new Object[] {AV27WFPrcId, AV28WFTaskCod});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A241WFTaskCod = P00OM3_A241WFTaskCod[0];
				A243WFPrcId = P00OM3_A243WFPrcId[0];
				A366WFTaskEMail = P00OM3_A366WFTaskEMail[0];
				// Closes the cursor and cleans up before returning, so no notification is sent. If
				// the query returns no row, execution goes on to the notification query.
				if ( StringUtil.StrCmp(A366WFTaskEMail, "Y") != 0 )
				{
					pr_default.close(1);
					this.cleanup();
					if (true) return;
				}
				if (true) break;
			}
			pr_default.close(1);
			/* Using cursor P00OM4 */
			pr_default.execute(2, new Object[] {AV32WFNotObjId});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A535WFNotTrigger = P00OM4_A535WFNotTrigger[0];
				A534WFNotObjType = P00OM4_A534WFNotObjType[0];
				A533WFNotObjId = P00OM4_A533WFNotObjId[0];
				A532WFNotTplId = P00OM4_A532WFNotTplId[0];
				// The item id goes in as trimmed text, so 4521 becomes "4521". Only the first
				// returned row triggers a send.
				new pwfsendnotification(context ).execute( A532WFNotTplId, StringUtil.Trim( StringUtil.Str( (decimal)(AV25WFItemId), 10, 0)), 1, 1) ;
				if (true) break;
			}
			pr_default.close(2);
			this.cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context.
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
			scmdbuf = "";
			// Each one-element array is a buffer that the provider fills for the current row,
			// which executePrivate reads at index 0.
			P00OM2_A81WFItemId = new long[1] ;
			P00OM2_A241WFTaskCod = new short[1] ;
			P00OM2_A243WFPrcId = new int[1] ;
			AV32WFNotObjId = "";
			P00OM3_A241WFTaskCod = new short[1] ;
			P00OM3_A243WFPrcId = new int[1] ;
			P00OM3_A366WFTaskEMail = new string[] {""} ;
			A366WFTaskEMail = "";
			P00OM4_A535WFNotTrigger = new short[1] ;
			P00OM4_A534WFNotObjType = new short[1] ;
			P00OM4_A533WFNotObjId = new string[] {""} ;
			P00OM4_A532WFNotTplId = new short[1] ;
			A533WFNotObjId = "";
			// The three buffer groups line up with cursor indices 0, 1 and 2 as executed in
			// executePrivate, so their order and column order must match the cursor definitions.
			pr_default = new DataStoreProvider(context, new pwfnotifyreassignworkitem__default(),
				new Object[][ ] {
					new Object[] {
					P00OM2_A81WFItemId, P00OM2_A241WFTaskCod, P00OM2_A243WFPrcId
					}
					, new Object[] {
					P00OM3_A241WFTaskCod, P00OM3_A243WFPrcId, P00OM3_A366WFTaskEMail
					}
					, new Object[] {
					P00OM4_A535WFNotTrigger, P00OM4_A534WFNotObjType, P00OM4_A533WFNotObjId, P00OM4_A532WFNotTplId
					}
				}
			);
			// Clears any earlier error state on the context before the procedure runs.
			context.Gx_err = 0;
		}

		private short A241WFTaskCod ;
		private short AV28WFTaskCod ;
		private short A535WFNotTrigger ;
		private short A534WFNotObjType ;
		private short A532WFNotTplId ;
		private int A243WFPrcId ;
		private int AV27WFPrcId ;
		private long AV25WFItemId ;
		private long A81WFItemId ;
		private string scmdbuf ;
		private string AV32WFNotObjId ;
		private string A366WFTaskEMail ;
		private string A533WFNotObjId ;
		private IDataStoreProvider pr_default;
		private IGxDataStore dsDefault ;
		private IGxDataStore dsGAM ;
		private long[] P00OM2_A81WFItemId ;
		private short[] P00OM2_A241WFTaskCod ;
		private int[] P00OM2_A243WFPrcId ;
		private short[] P00OM3_A241WFTaskCod ;
		private int[] P00OM3_A243WFPrcId ;
		private string[] P00OM3_A366WFTaskEMail ;
		private short[] P00OM4_A535WFNotTrigger ;
		private short[] P00OM4_A534WFNotObjType ;
		private string[] P00OM4_A533WFNotObjId ;
		private short[] P00OM4_A532WFNotTplId ;
	}

}
