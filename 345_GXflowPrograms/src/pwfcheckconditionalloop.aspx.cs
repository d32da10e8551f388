/*
 * Checks whether a workflow task has a row in the WFNet1 table that points back to itself. The row
 * must have its WFNet and WFNS process and task columns all equal to the given process id and task
 * code, and WFNSPty equal to 'C'. The result is true as soon as one such row is found. The
 * procedure class sets up one-element buffers in initialize and hands them to a data store
 * provider built on the helper class, then reads them after the fetch. The helper holds the SQL
 * text and parameter definitions and copies each result column into those buffers. Callers go
 * through execute so that initialize runs before the query.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Xml;
using GXflow.Programs;
using System.Data.SqlClient;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GXflow.Programs
{
	public class pwfcheckconditionalloop : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, and IsMain = true
		/// makes cleanup close the context's connections when the run ends.
		/// </summary>
		public pwfcheckconditionalloop( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, and IsMain = false leaves its connections
		/// open for the caller after cleanup.
		/// </summary>
		public pwfcheckconditionalloop( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Loop starts false and stays false when no row matches. initialize must run before
		/// ExecutePrivate because it creates the buffers and the provider that the query uses.
		/// </summary>
		public void execute( int aP0_WFPrcId ,
							 short aP1_WFTaskCod ,
							 out bool aP2_Loop )
		{
			this.AV9WFPrcId = aP0_WFPrcId;
			this.AV10WFTaskCod = aP1_WFTaskCod;
			this.AV8Loop = false ;
			initialize();
			ExecutePrivate();
			aP2_Loop=this.AV8Loop;
		}

		/// <summary>
		/// Function-style call: the out value lands in the aP2_Loop field, and the result is read
		/// back from AV8Loop.
		/// </summary>
		public bool executeUdp( int aP0_WFPrcId ,
								short aP1_WFTaskCod )
		{
			execute(aP0_WFPrcId, aP1_WFTaskCod, out aP2_Loop);
			return AV8Loop ;
		}

		/// <summary>
		/// Unlike execute, this does not call initialize itself; the output is copied from AV8Loop
		/// after SubmitImpl returns.
		/// </summary>
		public void executeSubmit( int aP0_WFPrcId ,
								   short aP1_WFTaskCod ,
								   out bool aP2_Loop )
		{
			AV9WFPrcId = aP0_WFPrcId;
			AV10WFTaskCod = aP1_WFTaskCod;
			AV8Loop = false ;
			SubmitImpl();
			aP2_Loop=this.AV8Loop;
		}

		protected override void ExecutePrivate( )
		{
			AV8Loop = false;
			/* Using cursor P00EP2 */
			pr_default.execute(0, new Object[] {AV9WFPrcId, AV10WFTaskCod});
			// The body breaks after the first row, so at most one row is read. For example,
			// process 12, task 3 with one matching 'C' row gives Loop = true; with no row, Loop
			// stays false.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A336WFNSTaskCod = P00EP2_A336WFNSTaskCod[0];
				A335WFNSPrcId = P00EP2_A335WFNSPrcId[0];
				A334WFNSPty = P00EP2_A334WFNSPty[0];
				A333WFNetTaskCod = P00EP2_A333WFNetTaskCod[0];
				A332WFNetPrcId = P00EP2_A332WFNetPrcId[0];
				// The debug entry uses the program name set in initialize and is logged under the
				// GXFLOW.STATE_MACHINE category.
				new GeneXus.Core.genexus.common.SdtLog(context).debug( AV12Pgmname+": True", "GXFLOW.STATE_MACHINE") ;
				AV8Loop = true;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Cursor 0 is closed here on both the match and the no-match path, before cleanup ends
			// the run.
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			P00EP2_A336WFNSTaskCod = new short[1] ;
			P00EP2_A335WFNSPrcId = new int[1] ;
			P00EP2_A334WFNSPty = new string[] {""} ;
			P00EP2_A333WFNetTaskCod = new short[1] ;
			P00EP2_A332WFNetPrcId = new int[1] ;
			A334WFNSPty = "";
			AV12Pgmname = "";
			// The buffer list for cursor 0 gives the five arrays in SELECT column order.
			// getResults writes into them by position, so reordering either side breaks the copy.
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GXflow.Programs.pwfcheckconditionalloop__default(),
				 new Object[][]{
				 new Object[] {
				P00EP2_A336WFNSTaskCod, P00EP2_A335WFNSPrcId, P00EP2_A334WFNSPty, P00EP2_A333WFNetTaskCod, P00EP2_A332WFNetPrcId
				}
			 }
			);
			AV12Pgmname = "PWFCheckConditionalLoop";
			AV12Pgmname = "PWFCheckConditionalLoop";
		}

		/// <summary>
		/// Read from configuration on first use and cached in the static field; falls back to
		/// "Default" when the key is absent.
		/// </summary>
		private static string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDataStore;

		private static string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXflowDBSchema;
		private static string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private static string _GXFlowDeclareRI;

		/// <summary>
		/// An empty schema gives no prefix; a schema such as wf gives "wf.", which the query puts
		/// in front of the table name.
		/// </summary>
		private static string GXflowDBSchemaPrefix
		{
		    get
		    {
		        if (GXflowDBSchema != string.Empty)
		            return GXflowDBSchema + ".";
		        return string.Empty;
		    }
		}

		private short AV10WFTaskCod ;
		private short A336WFNSTaskCod ;
		private short A333WFNetTaskCod ;
		private int AV9WFPrcId ;
		private int A335WFNSPrcId ;
		private int A332WFNetPrcId ;
		private string A334WFNSPty ;
		private string AV12Pgmname ;
		private bool AV8Loop ;
		private GeneXus.Data.IGxDataStore dsGAM;
		private GeneXus.Data.IGxDataStore dsDefault;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default;
		private short[] P00EP2_A336WFNSTaskCod ;
		private int[] P00EP2_A335WFNSPrcId ;
		private string[] P00EP2_A334WFNSPty ;
		private short[] P00EP2_A333WFNetTaskCod ;
		private int[] P00EP2_A332WFNetPrcId ;
		private bool aP2_Loop ;
	}

	/// <summary>
	/// Supplies the SQL for the single cursor and maps its result row onto the procedure's buffers
	/// by position.
	/// </summary>
	public class pwfcheckconditionalloop__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public override String getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{
				 new ForEachCursor(def[0])};
		}
		/// <summary>
		/// The definitions are built once and shared through the static def field. WITH (NOLOCK)
		/// makes SQL Server read without taking shared locks.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00EP2 ;
				 prmP00EP2 = new Object[] {
				new ParDef("@AV9WFPrcId",GXType.Int32,6,0) ,
				new ParDef("@AV10WFTaskCod",GXType.Int16,4,0)
				} ;
				def= new CursorDef[] {
					new CursorDef("P00EP2", "SELECT [WFNSTaskCod], [WFNSPrcId], [WFNSPty], [WFNetTaskCod], [WFNetPrcId] FROM " + GXflowDBSchemaPrefix + "[WFNet1] WITH (NOLOCK) WHERE [WFNetPrcId] = @AV9WFPrcId and [WFNetTaskCod] = @AV10WFTaskCod and [WFNSPty] = 'C' and [WFNSPrcId] = @AV9WFPrcId and [WFNSTaskCod] = @AV10WFTaskCod ORDER BY [WFNetPrcId], [WFNetTaskCod], [WFNSPty], [WFNSPrcId], [WFNSTaskCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EP2,1, GxCacheFrequency.HARDLY_EVER ,false,true)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column indexes are 1-based and follow the SELECT list; WFNSPty is read as a
					// string of length 1.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((int[]) buf[4])[0] = rslt.getInt(5);
						return;
			}
		}

		private static string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDataStore;

		private static string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXflowDBSchema;
		private static string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private static string _GXFlowDeclareRI;

		private static string GXflowDBSchemaPrefix
		{
		    get
		    {
		        if (GXflowDBSchema != string.Empty)
		            return GXflowDBSchema + ".";
		        return string.Empty;
		    }
		}

	}

}
