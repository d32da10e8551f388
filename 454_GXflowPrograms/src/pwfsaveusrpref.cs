/*
 * Stores one user preference value, identified by a session handle and a preference id, either by
 * updating the user's existing row or by inserting a new one. ExecutePrivate first resolves the
 * user code through pwfcsh and stops early if that reports an error. It then tries an UPDATE, and
 * only when no row was touched does it read the preference's scope and INSERT a row carrying that
 * scope. After either path it reloads the user's settings cache through pwfloadusersettingscache
 * and commits. The three cursors in pwfsaveusrpref__default must keep their positions, since
 * ExecutePrivate addresses them by index 0, 1 and 2.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Web;
using System.Web.Services.Protocols;
using System.Web.UI;
using System.Xml.Serialization;
namespace GXflow.Programs
{
	/// <summary>
	/// Procedure that upserts a row in WFUsrPref; inputs and cursor buffers are instance fields, so
	/// one instance serves one call at a time.
	/// </summary>
	public class pwfsaveusrpref : GXProcedure
	{
		public pwfsaveusrpref( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry sharing the caller's context; IsMain is false so cleanup does not close the
		/// caller's connections.
		/// </summary>
		public pwfsaveusrpref( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Has no outputs; an invalid session ends the procedure silently, and an insert failure is
		/// only recorded in context.Gx_err and Gx_emsg.
		/// </summary>
		public void execute( string aP0_WFUsrSH ,
							 short aP1_WFPrefId ,
							 string aP2_WFUsrPrefValue )
		{
			this.AV11WFUsrSH = aP0_WFUsrSH;
			this.AV9WFPrefId = aP1_WFPrefId;
			this.AV10WFUsrPrefValue = aP2_WFUsrPrefValue;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the inputs and hands the run to SubmitImpl instead of calling initialize and
		/// ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrSH ,
								   short aP1_WFPrefId ,
								   string aP2_WFUsrPrefValue )
		{
			this.AV11WFUsrSH = aP0_WFUsrSH;
			this.AV9WFPrefId = aP1_WFPrefId;
			this.AV10WFUsrPrefValue = aP2_WFUsrPrefValue;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// Turns the session handle into a user code; every later statement keys on
			// AV8WFUsrCod.
			new pwfcsh(context ).execute( AV11WFUsrSH, out  AV8WFUsrCod, out  AV12WFError) ;
			// Any positive error means no user could be resolved, so nothing is written and the
			// cache is not reloaded.
			if ( AV12WFError > 0 )
			{
				cleanup();
				if (true) return;
			}
			AV13GXLvl6 = 0;
			/* Using cursor P00832 */
			pr_default.execute(0, new Object[] {AV10WFUsrPrefValue, AV8WFUsrCod, AV9WFPrefId});
			// The code treats a status other than 101 as a row having been updated; AV13GXLvl6
			// records that so the insert branch is skipped.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV13GXLvl6 = 1;
			}
			pr_default.close(0);
			// Marks the WFUsrPref table as changed in the smart cache so cached reads of it are
			// not reused after this write.
			pr_default.SmartCacheProvider.SetUpdated("WFUsrPref") ;
			// Insert path: taken only when the update touched no row.
			if ( AV13GXLvl6 == 0 )
			{
				/* Using cursor P00833 */
				pr_default.execute(1, new Object[] {AV9WFPrefId});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A751WFPrefScope = P00833_A751WFPrefScope[0];
					A85WFPrefId = P00833_A85WFPrefId[0];
					// Saves the key and scope in the W fields so they can be put back after the
					// insert.
					W85WFPrefId = A85WFPrefId;
					W85WFPrefId = A85WFPrefId;
					W751WFPrefScope = A751WFPrefScope;
					A80WFUsrCod = AV8WFUsrCod;
					A84WFUsrPrefValue = AV10WFUsrPrefValue;
					/* Using cursor P00834 */
					pr_default.execute(2, new Object[] {A80WFUsrCod, A85WFPrefId, A84WFUsrPrefValue, A751WFPrefScope});
					pr_default.close(2);
					pr_default.SmartCacheProvider.SetUpdated("WFUsrPref") ;
					// A status of 1 from the insert is reported through Gx_err with the
					// GXM_noupdate message; any other status clears the error.
					if ( (pr_default.getStatus(2) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					A85WFPrefId = W85WFPrefId;
					A751WFPrefScope = W751WFPrefScope;
					A85WFPrefId = W85WFPrefId;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
			}
			// Rebuilds the user's settings cache after the write and before the commit.
			new pwfloadusersettingscache(context ).execute( AV8WFUsrCod) ;
			// Commits the data store work under this procedure's name; without it the update or
			// insert would not be made permanent by this procedure.
			context.CommitDataStores("pwfsaveusrpref",pr_default);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when this instance opened its own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8WFUsrCod = "";
			A84WFUsrPrefValue = "";
			P00833_A751WFPrefScope = new string[] {""} ;
			P00833_A85WFPrefId = new short[1] ;
			A751WFPrefScope = "";
			W751WFPrefScope = "";
			A80WFUsrCod = "";
			Gx_emsg = "";
			// Provider for the GAM data store; it defines no cursors, so no statement runs against
			// it here.
			pr_gam = new DataStoreProvider(context, new pwfsaveusrpref__gam(),
				new Object[][] {
				}
			);
			// One buffer group per cursor index: the update and the insert return nothing, and
			// only cursor 1 fills the scope and id arrays.
			pr_default = new DataStoreProvider(context, new pwfsaveusrpref__default(),
				new Object[][] {
					new Object[] {
					},
					new Object[] {
					P00833_A751WFPrefScope, P00833_A85WFPrefId
					},
					new Object[] {
					}
				}
			);
		}

		private static string _GXflowDataStore;
		/// <summary>
		/// Data store name read once from configuration and cached statically, defaulting to
		/// "Default" when the key is missing.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null ) {
					if (!(Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null ) {
					if (!(Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null ) {
					if (!(Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Returns "schema." when a schema is configured, else an empty string, to qualify table
		/// names in the SQL.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( !string.IsNullOrEmpty(GXflowDBSchema))
				{
					return GXflowDBSchema + ".";
				}
				return string.Empty;
			}
		}

		private short AV9WFPrefId ;
		private short AV12WFError ;
		private short AV13GXLvl6 ;
		private short A85WFPrefId ;
		private short W85WFPrefId ;
		private int GX_INS164 ;
		private string A751WFPrefScope ;
		private string W751WFPrefScope ;
		private string Gx_emsg ;
		private string AV11WFUsrSH ;
		private string AV10WFUsrPrefValue ;
		private string AV8WFUsrCod ;
		private string A84WFUsrPrefValue ;
		private string A80WFUsrCod ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00833_A751WFPrefScope ;
		private short[] P00833_A85WFPrefId ;
		private IDataStoreProvider pr_gam ;
	}

	/// <summary>
	/// Empty cursor helper bound to the "GAM" data store, giving pr_gam a valid provider with no
	/// statements.
	/// </summary>
	public class pwfsaveusrpref__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
			 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

      public override string getDataStoreName( )
      {
         return "GAM";
      }

		private static string _GXflowDataStore;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null ) {
					if (!(Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null ) {
					if (!(Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null ) {
					if (!(Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)))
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
				if ( !string.IsNullOrEmpty(GXflowDBSchema))
				{
					return GXflowDBSchema + ".";
				}
				return string.Empty;
			}
		}

	}

	/// <summary>
	/// Defines the update, select and insert cursors; their order in getCursors is the index
	/// ExecutePrivate passes to execute, getStatus and close.
	/// </summary>
	public class pwfsaveusrpref__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new UpdateCursor(def[0]),
			new ForEachCursor(def[1]),
			new UpdateCursor(def[2])
			};
		}

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

		private static string _GXflowDataStore;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null ) {
					if (!(Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null ) {
					if (!(Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null ) {
					if (!(Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)))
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
				if ( !string.IsNullOrEmpty(GXflowDBSchema))
				{
					return GXflowDBSchema + ".";
				}
				return string.Empty;
			}
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Definitions are built once and kept statically, so the schema prefix in effect at
			// first use stays in the SQL afterwards.
			if ( def == null )
			{
				Object[] prmP00832;
				 prmP00832 = new Object[] {
				new ParDef("@WFUsrPrefValue",GXType.NVarChar,1000,0) ,
				new ParDef("@AV8WFUsrCod",GXType.NVarChar,100,40) ,
				new ParDef("@AV9WFPrefId",GXType.Int16,4,0)
				} ;
				Object[] prmP00833;
				 prmP00833 = new Object[] {
				new ParDef("@AV9WFPrefId",GXType.Int16,4,0)
				} ;
				Object[] prmP00834;
				 prmP00834 = new Object[] {
				new ParDef("@WFUsrCod",GXType.NVarChar,100,40) ,
				new ParDef("@WFPrefId",GXType.Int16,4,0) ,
				new ParDef("@WFUsrPrefValue",GXType.NVarChar,1000,0) ,
				new ParDef("@WFPrefScope",GXType.NChar,20,0)
				} ;
				// The preference lookup uses NOLOCK with caching OFF, so each call reads the
				// current scope rather than a cached one.
				def= new CursorDef[] {
				new CursorDef("P00832", "UPDATE " + GXflowDBSchemaPrefix + "[WFUsrPref] SET [WFUsrPrefValue]=@WFUsrPrefValue  WHERE [WFUsrCod] = @AV8WFUsrCod and [WFPrefId] = @AV9WFPrefId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00832)
				,new CursorDef("P00833", "SELECT [WFPrefScope], [WFPrefId] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (NOLOCK) WHERE [WFPrefId] = @AV9WFPrefId ORDER BY [WFPrefId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00833,1, GxCacheFrequency.OFF ,true,true)
				,new CursorDef("P00834", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFUsrPref]([WFUsrCod], [WFPrefId], [WFUsrPrefValue], [WFPrefScope]) VALUES(@WFUsrCod, @WFPrefId, @WFUsrPrefValue, @WFPrefScope)", GxErrorMask.GX_NOMASK, prmP00834)
			 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Only the select cursor returns data: scope read up to 20 characters into buf[0] and
			// the id into buf[1].
			switch ( cursor )
			{
					case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 20);
					((short[]) buf[1])[0] = rslt.getShort(2);
					break;
			}
		}

	}

}
