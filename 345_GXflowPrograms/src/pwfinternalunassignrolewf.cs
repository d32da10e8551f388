/*
 * Defines the database statements and output buffers for removing a workflow user from a workflow
 * role, and reports the outcome through a short error code. The statements are a user lookup, a
 * role lookup, a user-role link lookup and a delete of that link. A caller supplies the user code
 * and role code to execute, which clears the error code to 0, binds buffers in initialize, runs
 * ExecutePrivate and hands the error code back. S111 is a subroutine that logs the current error
 * code and raises a workflow error event. The companion helper class supplies the SQL text,
 * parameters and result mapping by cursor index.
 */
using System;
using System.Runtime;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GXflow.Programs
{
	public class pwfinternalunassignrolewf : GeneXus.Procedure.GXProcedure
	{
		private short AV9WFError ;
		private short AV14GXLvl5 ;
		private short AV15GXLvl13 ;
		private short AV16GXLvl21 ;
		private int AV10WFRolCod ;
		private int A86WFRolCod ;
		private string AV13Pgmname ;
		private bool returnInSub ;
		private string AV11WFUsrCod ;
		private string A80WFUsrCod ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00BR2_A80WFUsrCod ;
		private int[] P00BR3_A86WFRolCod ;
		private string[] P00BR4_A80WFUsrCod ;
		private int[] P00BR4_A86WFRolCod ;
		private short aP2_WFError ;
		/// <summary>
		/// Static cache shared by every instance in the process: the first read fixes the value, so
		/// later config changes are not picked up.
		/// </summary>
		private static string _GXflowDataStore=null;
		private string GXflowDataStore
		{
			get { 
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema=null;
		private string GXflowDBSchema
		{
			get { 
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI=null;
		private string GXFlowDeclareRI
		{
			get { 
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Yields the schema plus a dot, so a schema "wf" gives "wf." and tables become
		/// "wf.[WFUsers]"; an empty schema leaves table names unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get { 
				if ( GXflowDBSchema!=string.Empty ) return GXflowDBSchema+".";
				else return string.Empty;
			}
		}

		/// <summary>
		/// Standalone entry: builds and owns its own context, loads the configured data stores and
		/// resolves GAM and the GXflow store; IsMain true makes cleanup close the connections.
		/// </summary>
		public pwfinternalunassignrolewf( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore); 
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Runs inside a caller's context, so IsMain is false and cleanup leaves the shared
		/// connections open.
		/// </summary>
		public pwfinternalunassignrolewf( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore); 
			
		}

		/// <summary>
		/// The error code is reset to 0 before running, so 0 is returned unless the run sets a
		/// code; initialize must precede ExecutePrivate because it creates the data store provider
		/// and buffers.
		/// </summary>
		public void execute( string aP0_WFUsrCod ,
							 int aP1_WFRolCod ,
							 out short aP2_WFError )
		{
			this.AV11WFUsrCod = aP0_WFUsrCod;
			this.AV10WFRolCod = aP1_WFRolCod;
			this.AV9WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP2_WFError=this.AV9WFError;
		}

		/// <summary>
		/// Single-value variant: routes the out value into the aP2_WFError field and returns the
		/// same code.
		/// </summary>
		public short executeUdp( string aP0_WFUsrCod ,
								 int aP1_WFRolCod )
		{
			execute(aP0_WFUsrCod, aP1_WFRolCod, out aP2_WFError);
			return AV9WFError ;
		}

		/// <summary>
		/// Unlike execute, it does not call initialize, and it reports whatever AV9WFError holds
		/// once SubmitImpl returns, which is 0 unless SubmitImpl changes it.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrCod ,
								   int aP1_WFRolCod ,
								   out short aP2_WFError )
		{
			this.AV11WFUsrCod = aP0_WFUsrCod;
			this.AV10WFRolCod = aP1_WFRolCod;
			this.AV9WFError = 0 ;
			SubmitImpl();
			aP2_WFError=this.AV9WFError;
		}

		/// <summary>
		/// Formats the code as a trimmed integer, so code 3 logs "error: 3", then fires the error
		/// event with source 9 and the user code; returnInSub is set afterwards.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false ;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV9WFError), 10, 0))+"", "GXFLOW.CONNECTION_MANAGER");
			new pwffireerrorevent(context ).execute(  "Workflow Resource Manager", (short)(9), AV9WFError, AV11WFUsrCod) ;
			returnInSub = true ;
		}

		/// <summary>
		/// Connections are closed only when this instance created the context, so a shared caller
		/// context stays usable.
		/// </summary>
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
		/// Each output buffer is a one-element array; the Object[][] passed to the provider is
		/// indexed like the cursors, so slot 0 takes the user code, 1 the role code, 2 both, and 3
		/// (the delete) nothing.
		/// </summary>
		public override void initialize( )
		{
			AV13Pgmname = "";
			P00BR2_A80WFUsrCod = new string[] {""} ;
			A80WFUsrCod = "";
			P00BR3_A86WFRolCod = new int[1] ;
			P00BR4_A80WFUsrCod = new string[] {""} ;
			P00BR4_A86WFRolCod = new int[1] ;
			pr_default = new DataStoreProvider(context, new pwfinternalunassignrolewf__default(),
				new Object[][] {
					new Object[] {
					P00BR2_A80WFUsrCod
					}
					, new Object[] {
					P00BR3_A86WFRolCod
					}
					, new Object[] {
					P00BR4_A80WFUsrCod, P00BR4_A86WFRolCod
					}
					, new Object[] {
					}
				}
			);
			AV13Pgmname = "PWFInternalUnassignRoleWF";
			/* GeneXus formulas. */
			AV13Pgmname = "PWFInternalUnassignRoleWF";
		}

	}

	/// <summary>
	/// Supplies the SQL, parameter definitions and result mapping for the procedure's four cursors,
	/// on the data store named by configuration (default "Default").
	/// </summary>
	public class pwfinternalunassignrolewf__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static string _GXflowDataStore=null;
		private string GXflowDataStore
		{
			get { 
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema=null;
		private string GXflowDBSchema
		{
			get { 
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI=null;
		private string GXFlowDeclareRI
		{
			get { 
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get { 
				if ( GXflowDBSchema!=string.Empty ) return GXflowDBSchema+".";
				else return string.Empty;
			}
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// The array order is the cursor index used by getResults and by the provider's buffer
		/// array, so reordering would mismatch buffers.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				, new ForEachCursor(def[1])
				, new ForEachCursor(def[2])
				, new UpdateCursor(def[3])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// Definitions are built once into a static array, so the schema prefix read on the first
		/// call is kept for the life of the process.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00BR2;
				 prmP00BR2 = new Object[] {
				new ParDef("@AV11WFUsrCod",GXType.NVarChar,100,40)
				} ;
				Object[] prmP00BR3;
				 prmP00BR3 = new Object[] {
				new ParDef("@AV10WFRolCod",GXType.Int32,6,0)
				} ;
				Object[] prmP00BR4;
				 prmP00BR4 = new Object[] {
				new ParDef("@AV10WFRolCod",GXType.Int32,6,0) ,
				new ParDef("@AV11WFUsrCod",GXType.NVarChar,100,40)
				} ;
				Object[] prmP00BR5;
				 prmP00BR5 = new Object[] {
				new ParDef("@AV10WFRolCod",GXType.Int32,6,0) ,
				new ParDef("@AV11WFUsrCod",GXType.NVarChar,100,40)
				} ;
				// NOLOCK lets the three SELECTs read without shared locks, at the cost of possibly
				// seeing uncommitted rows; the DELETE has no output and removes only the exact
				// role and user pair.
				def= new CursorDef[] {
					new CursorDef("P00BR2", "SELECT [WFUsrCod] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE [WFUsrCod] = @AV11WFUsrCod ORDER BY [WFUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BR2,1, GxCacheFrequency.TIME_TO_TIME ,false, true )
					,new CursorDef("P00BR3", "SELECT [WFRolCod] FROM " + GXflowDBSchemaPrefix + "[WFRoles] WITH (NOLOCK) WHERE [WFRolCod] = @AV10WFRolCod ORDER BY [WFRolCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BR3,1, GxCacheFrequency.HARDLY_EVER ,false, true )
					,new CursorDef("P00BR4", "SELECT [WFUsrCod], [WFRolCod] FROM " + GXflowDBSchemaPrefix + "[WFRoles1] WITH (NOLOCK) WHERE [WFRolCod] = @AV10WFRolCod and [WFUsrCod] = @AV11WFUsrCod ORDER BY [WFRolCod], [WFUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BR4,1, GxCacheFrequency.TIME_TO_TIME ,false, true )
					,new CursorDef("P00BR5", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFRoles1]  WHERE [WFRolCod] = @AV10WFRolCod and [WFUsrCod] = @AV11WFUsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00BR5)
				};
			}
		}

		/// <summary>
		/// Copies the current row into the bound buffer for the given cursor using 1-based column
		/// positions; any other cursor index, such as 3 for the delete, copies nothing.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						return;
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
					case 2 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						return;
			}
		}
		#region SetParameters

		/// <summary>
		/// Parameter binding is left entirely to the base class, using the ParDef lists above.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
											IFieldSetter stmt ,
											Object[] buf )
		{
			base.setParameters(cursor, stmt, buf);
		}
		#endregion

	}

}
