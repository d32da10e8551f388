/*
 * Provides the entry points of a procedure that takes a workflow user code and a workflow role
 * code and reports a short error code, which starts at zero on each call. initialize prepares GAM
 * user, role, repository and error-collection objects. It also prepares a read cursor that fetches
 * a role's code and UID from WFRoles by role code. The pwfinternalassignrolegam__default helper
 * defines that cursor and copies each fetched row into single-slot buffers. The LOGERROR routine
 * S111 writes the current error code to the GXFLOW.RESOURCE_MANAGER log and raises a workflow
 * error event tagged with the user code.
 */
using GeneXus.Procedure;
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Core;
using GeneXus.Core.genexus.common;
namespace GXflow.Programs
{
	public  class pwfinternalassignrolegam : GXProcedure
	{
		/// <summary>
		/// Store name from the key GXflowDataStore, cached in a static field; "Default" when the
		/// key is missing.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Schema "wf" yields "wf.", which is placed before [WFRoles] in the query; an empty schema
		/// yields nothing.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// Owns a fresh context, so IsMain is true and cleanup closes its connections.
		/// </summary>
		public pwfinternalassignrolegam( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = (IGxDataStore)context.GetDataStore( "GAM");
			dsDefault = (IGxDataStore)context.GetDataStore( GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Reuses the caller's context; IsMain false leaves its connections open for the caller.
		/// </summary>
		public pwfinternalassignrolegam( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = (IGxDataStore)context.GetDataStore( "GAM");
			dsDefault = (IGxDataStore)context.GetDataStore( GXflowDataStore);
		}

		/// <summary>
		/// The error code is reset to 0 before initialize and ExecutePrivate run, and it is copied
		/// to the out parameter only after they finish.
		/// </summary>
		public void execute( string aP0_WFUsrCod ,
							 int aP1_WFRolCod ,
							 out short aP2_WFError )
		{
			this.AV26WFUsrCod = aP0_WFUsrCod;
			this.AV25WFRolCod = aP1_WFRolCod;
			this.AV24WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP2_WFError=this.AV24WFError;
		}

		/// <summary>
		/// Function-style wrapper: the out value is parked in the aP2_WFError field, and the same
		/// code is returned from AV24WFError.
		/// </summary>
		public short executeUdp( string aP0_WFUsrCod ,
								 int aP1_WFRolCod )
		{
			execute(aP0_WFUsrCod, aP1_WFRolCod, out aP2_WFError);
			return AV24WFError ;
		}

		/// <summary>
		/// Stores the arguments and hands off to SubmitImpl without calling initialize; the out
		/// parameter receives AV24WFError as it stands when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrCod ,
								   int aP1_WFRolCod ,
								   out short aP2_WFError )
		{
			this.AV26WFUsrCod = aP0_WFUsrCod;
			this.AV25WFRolCod = aP1_WFRolCod;
			this.AV24WFError = 0 ;
			SubmitImpl();
			aP2_WFError=this.AV24WFError;
		}

		/// <summary>
		/// Logs and reports AV24WFError. returnInSub is cleared on entry and set at the end,
		/// marking that the routine ran to its end.
		/// </summary>
		protected void S111( )
		{
			/* 'LOGERROR' Routine */
			returnInSub = false;
			// The message is "error: " plus the code formatted to at most 10 digits with no
			// decimals and trimmed, so error 161 logs as "error: 161".
			new SdtLog(context ).debug( "error: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV24WFError), 10, 0)), "GXFLOW.RESOURCE_MANAGER") ;
			// Passes the source label, the fixed value 9, the error code widened to int and the
			// user code given to execute.
			new pwffireerrorevent(context ).execute(  "Workflow Resource Manager",  9,  (int)(AV24WFError),  AV26WFUsrCod) ;
			returnInSub = true;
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
		/// The GAM objects and the cursor buffers are allocated before the provider is built,
		/// because the provider keeps references to the P00A82 arrays.
		/// </summary>
		public override void initialize( )
		{
			AV29Pgmname = "" ;
			AV10GAMUser = new SdtGAMUser(context);
			AV28GAMErrors = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
			AV8GAMRepository = new SdtGAMRepository(context);
			P00A82_A86WFRolCod = new int[1] ;
			P00A82_A693WFRolUID = new string[] {""} ;
			A693WFRolUID = "" ;
			AV12WFRolUID = "" ;
			AV9GAMRole = new SdtGAMRole(context);
			// These arrays are cursor 0's result buffers in the order getResults fills them: role
			// code first, then role UID.
			pr_default = new DataStoreProvider(context, new pwfinternalassignrolegam__default(),
			   new Object[][] {
				   new Object[] {
					  P00A82_A86WFRolCod, P00A82_A693WFRolUID
				   }
			   }
			);
			/* GeneXus formulas. */
			AV29Pgmname = "PWFInternalAssignRoleGAM";
			/* GeneXus formulas. */
			AV29Pgmname = "PWFInternalAssignRoleGAM";
		}

		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
		private short AV24WFError ;
		private short AV30GXLvl9 ;
		private int AV25WFRolCod ;
		private int A86WFRolCod ;
		private string AV29Pgmname ;
		private string A693WFRolUID ;
		private string AV12WFRolUID ;
		private bool returnInSub ;
		private string AV26WFUsrCod ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private SdtGAMUser AV10GAMUser ;
		private GXExternalCollection<SdtGAMError> AV28GAMErrors ;
		private SdtGAMRepository AV8GAMRepository ;
		private IDataStoreProvider pr_default ;
		private int[] P00A82_A86WFRolCod ;
		private string[] P00A82_A693WFRolUID ;
		private SdtGAMRole AV9GAMRole ;
		private short aP2_WFError ;
	}

	/// <summary>
	/// Defines the role lookup cursor and maps its columns into the procedure's buffers.
	/// </summary>
	public class pwfinternalassignrolegam__default : DataStoreHelperBase, IDataStoreHelper
	{
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Exposes the single definition as a ForEachCursor, which reads rows rather than changing
		/// them.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])};
		}

		/// <summary>
		/// Built once per process into the static def. The query reads with NOLOCK, so it can see
		/// uncommitted role rows, and it is marked for caching with HARDLY_EVER frequency.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
					new CursorDef("P00A82", "SELECT [WFRolCod], [WFRolUID] FROM " + GXflowDBSchemaPrefix + "[WFRoles] WITH (NOLOCK) WHERE [WFRolCod] = @AV25WFRolCod ORDER BY [WFRolCod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,parms00A82,1, GxCacheFrequency.HARDLY_EVER ,false, true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Cursor 0 only: column 1, the role code, goes to buf[0][0], and column 2, the UID
			// read at length 40, goes to buf[1][0]; any other cursor index writes nothing.
			switch ( cursor )
			{
						case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 40);
						return;
			}
		}

		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
		private static CursorDef[] def;
		private Object[] parms00A82;
		/// <summary>
		/// The single parameter is the role code as a 6-digit Int32.
		/// </summary>
		public  pwfinternalassignrolegam__default( )
		{
			parms00A82 = new Object[] {
			new ParDef("@AV25WFRolCod",GXType.Int32,6,0)
			};
		}

		void IDataStoreHelper.setParameters(int id, IFieldSetter setter, object[] parms)
		{
			setParameters(id, setter, parms);
		}
	}

}
