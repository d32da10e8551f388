/*
 * Checks whether a WFTask row exists for a process id and task code, and returns both ids joined
 * as "process@task" with error 0. If no row is found, it returns "0@0" with error 608. The main
 * class runs the single cursor from its __default helper, and a flag records whether the loop body
 * ran. The helper supplies the SQL and copies the two key columns back.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeXml = System.Xml;
using GXflow.Programs;
namespace GXflow.Programs
{
	public class pwfdtprcgetactbyid : GXProcedure
	{
		public pwfdtprcgetactbyid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain is false so cleanup leaves that context's
		/// connections open.
		/// </summary>
		public pwfdtprcgetactbyid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// The inputs are stored straight into the cursor's key fields, which pr_default.execute
		/// then passes as query parameters.
		/// </summary>
		public void execute( int aP0_WFPrcId ,
							 short aP1_WFTaskCod ,
							 out string aP2_actState ,
							 out short aP3_WFError )
		{
			this.A243WFPrcId = aP0_WFPrcId;
			this.A241WFTaskCod = aP1_WFTaskCod;
			this.AV10actState = "" ;
			this.AV11WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP2_actState=this.AV10actState;
			aP3_WFError=this.AV11WFError;
		}

		/// <summary>
		/// Returns the error code and hands the state string back through the out argument; the
		/// field aP3_WFError only serves as the out target for execute.
		/// </summary>
		public short executeUdp( int aP0_WFPrcId ,
								 short aP1_WFTaskCod ,
								 out string aP2_actState )
		{
			execute(aP0_WFPrcId, aP1_WFTaskCod, out aP2_actState, out aP3_WFError);
			return AV11WFError ;
		}

		public void executeSubmit( int aP0_WFPrcId ,
								   short aP1_WFTaskCod ,
								   out string aP2_actState ,
								   out short aP3_WFError )
		{
			this.A243WFPrcId = aP0_WFPrcId;
			this.A241WFTaskCod = aP1_WFTaskCod;
			this.AV10actState = "" ;
			this.AV11WFError = 0 ;
			SubmitImpl();
			aP2_actState=this.AV10actState;
			aP3_WFError=this.AV11WFError;
		}

		protected override void ExecutePrivate( )
		{
			// AV12GXLvl3 is a found flag: it stays 0 unless the loop body runs at least once.
			AV11WFError = 0;
			AV12GXLvl3 = 0;
			/* Using cursor P003K2 */
			pr_default.execute(0, new Object[] {A243WFPrcId, A241WFTaskCod});
			// The break at the end of the body means at most one row is used; the status value 101
			// ends the loop before any row is read when nothing matches.
			while ( (pr_default.getStatus(0) != 101) )
			{
				AV12GXLvl3 = 1;
				// Built from the input keys: process 12 and task 3 give "12@3"; each number is
				// formatted to width 10 with no decimals and then trimmed.
				AV10actState = StringUtil.Trim( StringUtil.Str( (decimal)(A243WFPrcId), 10, 0)) + "@" + StringUtil.Trim( StringUtil.Str( (decimal)(A241WFTaskCod), 10, 0));
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			// Not-found path: the state is set to "0@0" and the error to 608, so callers can test
			// either the error or the state.
			if ( AV12GXLvl3 == 0 )
			{
				AV10actState = "0@0";
				AV11WFError = 608;
			}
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

		/// <summary>
		/// The two buffers must be listed in the same order as the buf indices in getResults, 0 for
		/// the process id and 1 for the task code.
		/// </summary>
		public override void initialize( )
		{
			AV10actState = "";
			P003K2_A243WFPrcId = new int[1] ;
			P003K2_A241WFTaskCod = new short[1] ;
			pr_default = new DataStoreProvider(context, new pwfdtprcgetactbyid__default(),
				new Object[][] {
					new Object[] {
					P003K2_A243WFPrcId, P003K2_A241WFTaskCod
					}
				}
			);
		}

		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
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
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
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
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}



		/// <summary>
		/// Example: schema "wf" gives "wf.[WFTask]" in the query; an empty schema gives the bare
		/// table name.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				return String.Empty;
			}
		}
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private short A241WFTaskCod ;
		private short AV11WFError ;
		private short AV12GXLvl3 ;
		private int A243WFPrcId ;
		private string AV10actState ;
		private IDataStoreProvider pr_default ;
		private int[] P003K2_A243WFPrcId ;
		private short[] P003K2_A241WFTaskCod ;
		private IGxDataStore dsDefault ;
		private IGxDataStore dsGAM ;
		private string aP2_actState ;
		private short aP3_WFError ;
	}

	/// <summary>
	/// Data-store helper for pwfdtprcgetactbyid: names the data store, defines cursor 0 over WFTask
	/// and copies the two key columns into the buffers.
	/// </summary>
	public class pwfdtprcgetactbyid__default : DataStoreHelperBase, IDataStoreHelper
	{
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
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
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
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
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				return String.Empty;
			}
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Returns one ForEachCursor, so index 0 in the calls from the main class refers to this
		/// cursor.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Built once into the static def, so the schema prefix in effect at first use stays in the
		/// SQL text. The process id is bound as a 32-bit integer and the task code as a 16-bit
		/// integer, in the same order as the values passed to execute. Unlike the rule lookup, this
		/// cursor uses GxCacheFrequency.HARDLY_EVER rather than OFF.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
					 new CursorDef("P003K2", "SELECT [WFPrcId], [WFTaskCod] FROM " + GXflowDBSchemaPrefix + "[WFTask] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId and [WFTaskCod] = @WFTaskCod ORDER BY [WFPrcId], [WFTaskCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@WFPrcId", GXType.Int32, 6,0) ,new ParDef("@WFTaskCod", GXType.Int16, 4,0)}, 1,GxCacheFrequency.HARDLY_EVER, false, true )
				 };
			}
		}

		/// <summary>
		/// Ordinal 1 is read as an int and ordinal 2 as a short, matching the int[] and short[]
		/// buffers created in initialize.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
			}
		}

		public pwfdtprcgetactbyid__default(
			 ) : base()
		{
		}
		/// <summary>
		/// Delegates parameter binding to the base class, which pairs parms with the cursor's
		/// ParDef list in order.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			base.setParameters( cursor, stmt, parms );
		}
		private static CursorDef[] def ;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
