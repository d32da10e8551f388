/*
 * Recomputes a workflow user's access level from the role codes found for that user and stores it
 * on the user's record. executePrivate starts from level 1 and scans cursor 0, raising the level
 * to 2 or 3 by role code. It then reads the user row through cursor 1, writes the level with
 * cursor 2, and marks the WFUsers table updated in the smart cache. The procedure returns nothing;
 * its effects are that update and the debug log lines.
 */
using System;
using GeneXus.Application;
using GeneXus.Core.genexus.common;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
	public class pwfsyncaccesslevel : GXProcedure
	{
		public pwfsyncaccesslevel( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		public pwfsyncaccesslevel( IGxContext context )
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
		/// The user code goes straight into the key field A80WFUsrCod, which every cursor uses as
		/// its parameter.
		/// </summary>
		public void execute( string aP0_WFUsrCod )
		{
			this.A80WFUsrCod = aP0_WFUsrCod;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the sync on a thread pool thread, using a fresh standalone instance that takes the
		/// caller's submit settings; the caller does not wait for it.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrCod )
		{
			pwfsyncaccesslevel objpwfsyncaccesslevel;
			objpwfsyncaccesslevel = new pwfsyncaccesslevel();
			objpwfsyncaccesslevel.A80WFUsrCod = aP0_WFUsrCod;
			objpwfsyncaccesslevel.context.SetSubmitInitialConfig(context);
			objpwfsyncaccesslevel.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(object)(objpwfsyncaccesslevel));
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfsyncaccesslevel)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw(e);
			}
		}

		void executePrivate( )
		{
			// Logs the program name and user code at debug level under the GXFLOW.RESOURCE_MANAGER
			// category.
			new SdtLog(context).debug( AV15Pgmname+"(WFUsrCod: "+StringUtil.Trim( A80WFUsrCod)+")", "GXFLOW.RESOURCE_MANAGER");
			// Level 1 is the result for a user whose roles include none of the codes below, or who
			// has no role rows.
			AV12WFUsrAccLev = 1;
			/* Using cursor P00GB2 */
			pr_default.execute(0, new Object[] {A80WFUsrCod});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A86WFRolCod = P00GB2_A86WFRolCod[0] ;
				// Codes 9998 and 9997 give level 2, and codes 9999 and 9996 give level 3 and stop
				// the scan, so the highest level wins in any row order. Example: roles 5, 9997,
				// 9999 go 1, 2, 3 and stop; roles 5, 9998 end at 2.
				if ( ( A86WFRolCod == 9998 ) || ( A86WFRolCod == 9997 ) )
				{
					AV12WFUsrAccLev = 2;
				}
				if ( ( A86WFRolCod == 9999 ) || ( A86WFRolCod == 9996 ) )
				{
					AV12WFUsrAccLev = 3;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			/* Using cursor P00GB3 */
			pr_default.execute(1, new Object[] {A80WFUsrCod});
			while ( (pr_default.getStatus(1) != 101) )
			{
				// The stored level is read here but replaced by the computed level before the
				// update.
				A628WFUsrAccLev = P00GB3_A628WFUsrAccLev[0] ;
				new SdtLog(context).debug( "Access Level: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV12WFUsrAccLev), 10, 0))+")", "GXFLOW.RESOURCE_MANAGER");
				A628WFUsrAccLev = AV12WFUsrAccLev;
				/* Using cursor P00GB4 */
				pr_default.execute(2, new Object[] {A628WFUsrAccLev, A80WFUsrCod});
				pr_default.close(2);
				// Tells the data store's smart cache that the WFUsers table has changed.
				dsDefault.SmartCacheProvider.SetUpdated("WFUsers");
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			// Only the first matching user row is updated; if no row matches the code, nothing is
			// written.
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates the buffers that the provider fills for cursors 0 and 1; cursor 2 has no output,
		/// so its slot is empty.
		/// </summary>
		public override void initialize( )
		{
			AV15Pgmname = "";
			scmdbuf = "";
			P00GB2_A80WFUsrCod = new string[] {""} ;
			P00GB2_A86WFRolCod = new int[1] ;
			P00GB3_A80WFUsrCod = new string[] {""} ;
			P00GB3_A628WFUsrAccLev = new short[1] ;
			pr_default = new DataStoreProvider(context, new pwfsyncaccesslevel__default(),
				new Object[][] {
					new Object[] {
					P00GB2_A80WFUsrCod, P00GB2_A86WFRolCod
					}
					, new Object[] {
					P00GB3_A80WFUsrCod, P00GB3_A628WFUsrAccLev
					}
					, new Object[] {
					}
				}
			);
			AV15Pgmname = "PWFSyncAccessLevel";
			/* GeneXus formulas. */
			AV15Pgmname = "PWFSyncAccessLevel";
			context.Gx_err = 0;
		}

		private short AV12WFUsrAccLev ;
		private short A628WFUsrAccLev ;
		private int A86WFRolCod ;
		private string A80WFUsrCod ;
		private string AV15Pgmname ;
		private string scmdbuf ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00GB2_A80WFUsrCod ;
		private int[] P00GB2_A86WFRolCod ;
		private string[] P00GB3_A80WFUsrCod ;
		private short[] P00GB3_A628WFUsrAccLev ;
		private static string _GXflowDataStore=null;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null) {if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; }
				return _GXflowDataStore;
			}
		}


		private static string _GXflowDBSchema=null;
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null) {if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; }
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI=null;
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null) {if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; }
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (!String.IsNullOrEmpty(GXflowDBSchema)) return GXflowDBSchema +  "."; else return String.Empty;
			}
		}
	}

}
