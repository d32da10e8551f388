/*
 * Answers whether a user holds a role by checking WFRoles1 for a row with that user code and role
 * code. execute resets the answer to false and builds the provider in initialize. ExecutePrivate
 * then runs the query and sets the answer to true if at least one row comes back. executeUdp
 * returns the same answer as a value. The helper class supplies the SQL, its two parameters and
 * the column mapping.
 */
using GeneXus.Procedure;
using System;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Application;

namespace GXflow.Programs
{
	public class pwfuserhasrole : GXProcedure
	{
		/// <summary>
		/// Read once into a static field shared by all instances; "Default" is returned when the
		/// setting is absent.
		/// </summary>
		private String GXflowDataStore
		{ get { return (string)(_GXflowDataStore == null ? (Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ? _GXflowDataStore : "Default") : _GXflowDataStore); } }
		private String GXflowDBSchema
		{ get { return (String)(_GXflowDBSchema == null ? (Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ? _GXflowDBSchema : "") : _GXflowDBSchema); } }
		private String GXFlowDeclareRI
		{ get { return (String)(_GXFlowDeclareRI == null ? (Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ? _GXFlowDeclareRI : "") : _GXFlowDeclareRI); } }
		/// <summary>
		/// A schema such as wf yields wf., so the SQL addresses wf.[WFRoles1]; an empty schema
		/// gives no prefix.
		/// </summary>
		private String GXflowDBSchemaPrefix
		{ get { return GXflowDBSchema != String.Empty ? GXflowDBSchema + "." : String.Empty; } }

		/// <summary>
		/// Standalone use: creates its own context and sets IsMain, so cleanup closes the
		/// connections it opened.
		/// </summary>
		public pwfuserhasrole()
		{
			context = new GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsGAM = (GeneXus.Data.IGxDataStore) context.GetDataStore("GAM");
			dsDefault = (GeneXus.Data.IGxDataStore) context.GetDataStore(GXflowDataStore);
			IsMain = true ;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested use: shares the caller's context, and cleanup leaves its connections open.
		/// </summary>
		public pwfuserhasrole( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = (GeneXus.Data.IGxDataStore) context.GetDataStore("GAM");
			dsDefault = (GeneXus.Data.IGxDataStore) context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// The answer starts false and is copied out after the run, so callers get false when no
		/// row matches.
		/// </summary>
		public void execute( String aP0_WFUsrCod ,
		                     int aP1_WFRolCod ,
		                     out bool aP2_answer )
		{
			this.AV11WFUsrCod = aP0_WFUsrCod;
			this.AV8WFRolCod = aP1_WFRolCod;
			this.AV9answer = false ;
			initialize();
			ExecutePrivate();
			aP2_answer=this.AV9answer;
		}

		/// <summary>
		/// The out value lands in the class's aP2_answer field; the method returns AV9answer.
		/// </summary>
		public bool executeUdp( String aP0_WFUsrCod ,
		                        int aP1_WFRolCod )
		{
			execute(aP0_WFUsrCod, aP1_WFRolCod, out aP2_answer);
			return AV9answer ;
		}

		/// <summary>
		/// Hands off to SubmitImpl without calling initialize itself; the answer copied back is
		/// AV9answer as it stands when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( String aP0_WFUsrCod ,
		                           int aP1_WFRolCod ,
		                           out bool aP2_answer )
		{
			this.AV11WFUsrCod = aP0_WFUsrCod;
			this.AV8WFRolCod = aP1_WFRolCod;
			this.AV9answer = false ;
			SubmitImpl();
			aP2_answer=this.AV9answer;
		}

		protected override void ExecutePrivate( )
		{
			// Reset here as well, so a reused instance never keeps a true answer from an earlier
			// call.
			AV9answer = false;
			/* Using cursor P00CP2 */
			pr_default.execute(0, new Object[] {AV11WFUsrCod, AV8WFRolCod});
			// Any row at all makes the answer true, and duplicate rows change nothing; the loop
			// still reads every remaining row before the cursor is closed.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A86WFRolCod = P00CP2_A86WFRolCod[0];
				A80WFUsrCod = P00CP2_A80WFUsrCod[0];
				AV9answer = true;
				pr_default.readNext(0);
			}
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
			P00CP2_A86WFRolCod = new int[1] ;
			P00CP2_A80WFUsrCod = new String[] {""} ;
			A80WFUsrCod = "";
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pwfuserhasrole__default(),
				new Object[][] {
					new Object[] {
					P00CP2_A86WFRolCod, P00CP2_A80WFUsrCod
					}
				}
			);
		}

		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
		private int AV8WFRolCod ;
		private int A86WFRolCod ;
		private bool AV9answer ;
		private String AV11WFUsrCod ;
		private String A80WFUsrCod ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private int[] P00CP2_A86WFRolCod ;
		private String[] P00CP2_A80WFUsrCod ;
		private bool aP2_answer ;
	}

	public class pwfuserhasrole__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definition is built on the first getCursors call and shared by all
		/// instances, with the schema prefix fixed at that moment.
		/// </summary>
		private static CursorDef[] def;
		private String GXflowDataStore
		{ get { return (string)(_GXflowDataStore == null ? (Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ? _GXflowDataStore : "Default") : _GXflowDataStore); } }
		private String GXflowDBSchema
		{ get { return (String)(_GXflowDBSchema == null ? (Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ? _GXflowDBSchema : "") : _GXflowDBSchema); } }
		private String GXFlowDeclareRI
		{ get { return (String)(_GXFlowDeclareRI == null ? (Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ? _GXFlowDeclareRI : "") : _GXFlowDeclareRI); } }
		private String GXflowDBSchemaPrefix
		{ get { return GXflowDBSchema != String.Empty ? GXflowDBSchema + "." : String.Empty; } }
		public override String getDataStoreName()
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 def = new CursorDef[1];
				// Both key columns are filtered, so only rows for this exact user and role come
				// back. The cursor is declared with GxCacheFrequency.TIME_TO_TIME rather than OFF.
				def[0] = new CursorDef("P00CP2", "SELECT [WFRolCod], [WFUsrCod] FROM " + GXflowDBSchemaPrefix + "[WFRoles1] WITH (NOLOCK) WHERE [WFUsrCod] = @AV11WFUsrCod and [WFRolCod] = @AV8WFRolCod ORDER BY [WFUsrCod], [WFRolCod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {new ParDef("@AV11WFUsrCod",GXType.NVarChar,100,40) ,new ParDef("@AV8WFRolCod",GXType.Int32,6,0)}, 100, GxCacheFrequency.TIME_TO_TIME, false, false );
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Column order must match the SELECT list and the buffer order passed to
				// DataStoreProvider in initialize.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((String[]) buf[1])[0] = rslt.getVarchar(2);
					return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter stmt ,
		                                     Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}

}
