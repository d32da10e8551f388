/*
 * Records a new event row for one work item and then notifies the listeners registered for that
 * item's process and task. A first check through pwfisenabledevent with code 1307 can end the run
 * before anything is written. Cursor 0 inserts the event and returns its generated id. Cursor 1
 * reads the item's process id and task code, and cursor 2 walks the listeners keyed by those
 * values. Each listener is handed to pwfcalllistener along with the new event id, and cleanup then
 * releases cursors and, for a top-level run, connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwffirewidlnevent : GXProcedure
	{
		public pwffirewidlnevent( )
		{
			// The top-level constructor builds its own context and loads the data stores; IsMain
			// set to true makes cleanup close the connections at the end.
			context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore(GXflowDataStore);
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwffirewidlnevent( IGxContext context )
		{
			// The nested constructor reuses the caller's context, and IsMain set to false leaves
			// the shared connections open for the caller.
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

      /// <summary>
      /// The value is cached in a static field, so the configuration is read at most once per
      /// process; if the key is missing, "Default" is used.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// An unset schema caches as an empty string, which makes GXflowDBSchemaPrefix empty.
      /// </summary>
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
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
            if ( _GXFlowDeclareRI == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// A schema of "wf" yields "wf.", which is placed in front of table names; an empty schema
      /// yields no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + ".";
            return String.Empty;
         }
      }

		public void execute( long aP0_WFItemId )
		{
			// The item id is stored before initialize runs, because initialize resets other fields
			// but never touches AV14WFItemId.
			this.AV14WFItemId = aP0_WFItemId;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( long aP0_WFItemId )
		{
			// Unlike execute, this path does not call initialize before handing off to SubmitImpl.
			this.AV14WFItemId = aP0_WFItemId;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// A false result from the enabled check is not an error: the procedure only runs
			// cleanup and returns, so no event is stored and no listener is called.
			if ( ! new GXflow.Programs.pwfisenabledevent(context).executeUdp( 1307) )
			{
				cleanup();
				return  ;
			}
			// These assignments fill the columns of the event row that cursor 0 inserts, in the
			// parameter order passed to pr_default.execute(0, ...).
			A315WFEvnType = 7;
			A307WFEvnTime = DateTimeUtil.Now( context);
			A305WFEvnSource = "Workflow Deadine Scheduler";
			A306WFEvnTarType = 1;
			// Str pads the number to width 10 and Trim removes the padding; for example, item 42
			// becomes "        42" and then "42".
			A303WFEvnArg = StringUtil.Trim( StringUtil.Str( (decimal)(AV14WFItemId), 10, 0));
			A308WFEvnUser = "WFENGINE";
			/* Using cursor P008W2 */
			pr_default.execute(0, new Object[] {A307WFEvnTime, A315WFEvnType, A305WFEvnSource, A306WFEvnTarType, A303WFEvnArg, A308WFEvnUser});
			// The insert writes the generated key into the one-element buffer that initialize
			// bound to cursor 0.
			A302WFEvnId = P008W2_A302WFEvnId[0];
			pr_default.close(0);
			// Marks WFEvents as changed in the smart cache, so cached query results for that table
			// are not reused after this insert.
			pr_default.SmartCacheProvider.SetUpdated("WFEvents") ;
			// A status of 1 sets Gx_err and the GXM_noupdate message; in either case the run goes
			// on and notifies listeners with whatever A302WFEvnId holds.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			AV13WFEvnId = A302WFEvnId;
			/* Using cursor P008W3 */
			pr_default.execute(1, new Object[] {AV14WFItemId});
			// Status 101 ends the loop, and the unconditional break means only the first row is
			// used; if no row is found, both listener keys stay "" from initialize.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A81WFItemId = P008W3_A81WFItemId[0];
				A243WFPrcId = P008W3_A243WFPrcId[0];
				A241WFTaskCod = P008W3_A241WFTaskCod[0];
				AV18WFEvnLisPrc = StringUtil.Trim( StringUtil.Str( (decimal)(A243WFPrcId), 10, 0));
				// For process 12 and task 3, this gives "12" for the process key and "12@3" for
				// the activity key.
				AV17WFEvnLisAct = StringUtil.Trim( StringUtil.Str( (decimal)(A243WFPrcId), 10, 0)) + "@" + StringUtil.Trim( StringUtil.Str( (decimal)(A241WFTaskCod), 10, 0));
				if (true) break;
			}
			pr_default.close(1);
			/* Using cursor P008W4 */
			pr_default.execute(2, new Object[] {AV18WFEvnLisPrc, AV17WFEvnLisAct});
			// Each listener row is processed in turn, and readNext moves on until status 101;
			// A315WFEvnType is overwritten here by the listener row's own value.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A313WFEvnLisArg = P008W4_A313WFEvnLisArg[0];
				A312WFEvnLisScope = P008W4_A312WFEvnLisScope[0];
				A315WFEvnType = P008W4_A315WFEvnType[0];
				A314WFEvnLisApp = P008W4_A314WFEvnLisApp[0];
				// Each listener's application value and the id of the event just created are
				// passed to pwfcalllistener.
				new GXflow.Programs.pwfcalllistener(context ).execute( ref  A314WFEvnLisApp, ref  AV13WFEvnId) ;
				pr_default.readNext(2);
			}
			pr_default.close(2);
			cleanup();
		}

		public override void cleanup( )
		{
			// Cursors are always closed, but connections are closed only when this procedure owns
			// its context.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets the working fields and allocates one-element fetch buffers; the three groups
		/// passed to DataStoreProvider are bound, in order, to cursors 0, 1 and 2 as used in
		/// ExecutePrivate.
		/// </summary>
		public override void initialize( )
		{
			A307WFEvnTime = (DateTime)(DateTime.MinValue);
			A305WFEvnSource = "";
			A303WFEvnArg = "";
			A308WFEvnUser = "";
			P008W2_A302WFEvnId = new long[1] ;
			Gx_emsg = "";
			P008W3_A81WFItemId = new long[1] ;
			P008W3_A243WFPrcId = new int[1] ;
			P008W3_A241WFTaskCod = new short[1] ;
			AV18WFEvnLisPrc = "";
			AV17WFEvnLisAct = "";
			P008W4_A313WFEvnLisArg = new string[] {""} ;
			P008W4_A312WFEvnLisScope = new short[1] ;
			P008W4_A315WFEvnType = new short[1] ;
			P008W4_A314WFEvnLisApp = new string[] {""} ;
			A313WFEvnLisArg = "";
			A314WFEvnLisApp = "";
			pr_default = new DataStoreProvider(context, new GXflow.Programs.pwffirewidlnevent__default(),
				new Object[][] {
					new Object[] {
					P008W2_A302WFEvnId
					}
					, new Object[] {
					P008W3_A81WFItemId, P008W3_A243WFPrcId, P008W3_A241WFTaskCod
					}
					, new Object[] {
					P008W4_A313WFEvnLisArg, P008W4_A312WFEvnLisScope, P008W4_A315WFEvnType, P008W4_A314WFEvnLisApp
					}
				}
			);
		}

		private short A315WFEvnType ;
		private short A306WFEvnTarType ;
		private short A241WFTaskCod ;
		private short A312WFEvnLisScope ;
		private int GX_INS91 ;
		private int A243WFPrcId ;
		/// <summary>
		/// AV14WFItemId holds the input work item id, and AV13WFEvnId holds the new event id passed
		/// to every listener.
		/// </summary>
		private long AV14WFItemId ;
		private long A302WFEvnId ;
		private long AV13WFEvnId ;
		private long A81WFItemId ;
		private string A305WFEvnSource ;
		private string A303WFEvnArg ;
		private string Gx_emsg ;
		private string AV18WFEvnLisPrc ;
		private string AV17WFEvnLisAct ;
		private string A313WFEvnLisArg ;
		private string A314WFEvnLisApp ;
		private DateTime A307WFEvnTime ;
		private string A308WFEvnUser ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P008W2_A302WFEvnId ;
		private long[] P008W3_A81WFItemId ;
		private int[] P008W3_A243WFPrcId ;
		private short[] P008W3_A241WFTaskCod ;
		private string[] P008W4_A313WFEvnLisArg ;
		private short[] P008W4_A312WFEvnLisScope ;
		private short[] P008W4_A315WFEvnType ;
		private string[] P008W4_A314WFEvnLisApp ;
	}

}
