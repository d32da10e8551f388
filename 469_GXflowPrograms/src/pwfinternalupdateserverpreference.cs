/*
 * Sets the stored value of one server preference in table WFPref and then passes the change on to
 * dependent procedures. ExecutePrivate selects the row by id under an update lock and handles at
 * most one row. For a type "U" preference whose enabled flag is "N", it first deletes the
 * WFUsrPref rows for that id. It then updates the value and marks the affected tables as changed
 * in the smart cache. After the cursor closes, pwfproprefchange runs only when the row's Pro flag
 * is "Y", while pwfpropagatepreferencevisibility runs on every call. The companion __default class
 * defines the three cursors, whose array positions are the cursor numbers 0, 1 and 2 used with
 * pr_default.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.Gam;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.HttpHandlerFactory;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using System;
namespace GXflow.Programs
{
	public class pwfinternalupdateserverpreference : GXProcedure
	{
		public pwfinternalupdateserverpreference( )
		{
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			// Both data stores are bound in each constructor; the default one uses the configured
			// GXflowDataStore name.
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfinternalupdateserverpreference( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void execute( short aP0_WFPrefId ,
							 string aP1_WFPrefValue )
		{
			this.AV12WFPrefId = aP0_WFPrefId;
			this.AV14WFPrefValue = aP1_WFPrefValue;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( short aP0_WFPrefId ,
								   string aP1_WFPrefValue )
		{
			this.AV12WFPrefId = aP0_WFPrefId;
			this.AV14WFPrefValue = aP1_WFPrefValue;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			/* Optimized UPDATE. */
			/* Using cursor P00HT2 */
			pr_default.execute(0, new Object[] {AV12WFPrefId});
			// Status 101 means no row was found. With an unknown id, nothing is updated and
			// AV19WFPrefPro stays "", so only the visibility propagation runs.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A85WFPrefId = P00HT2_A85WFPrefId[0];
				A83WFPrefValue = P00HT2_A83WFPrefValue[0];
				A758WFPrefPro = P00HT2_A758WFPrefPro[0];
				A755WFPrefEnb = P00HT2_A755WFPrefEnb[0];
				A750WFPrefType = P00HT2_A750WFPrefType[0];
				// The new value replaces the row's value in memory and is then written by cursor 2
				// below.
				A83WFPrefValue = AV14WFPrefValue;
				// The Pro flag is copied out because it is checked after the cursor is closed.
				AV19WFPrefPro = A758WFPrefPro;
				if ( StringUtil.StrCmp(A750WFPrefType, "U") == 0 )
				{
					// Only a "U" preference with flag "N" loses its per-user rows; other
					// combinations keep them.
					if ( StringUtil.StrCmp(A755WFPrefEnb, "N") == 0 )
					{
						/* Using cursor P00HT3 */
						pr_default.execute(1, new Object[] {A85WFPrefId});
						pr_default.close(1);
						// Marking WFUsrPref as updated keeps the smart cache from serving the
						// deleted rows.
						pr_default.SmartCacheProvider.SetUpdated("WFUsrPref") ;
					}
				}
				/* Using cursor P00HT4 */
				pr_default.execute(2, new Object[] {A83WFPrefValue, A85WFPrefId});
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("WFPref") ;
				// The break stops after the first row, so at most one preference is updated per
				// call.
				break;
			}
			pr_default.close(0);
			if ( StringUtil.StrCmp(AV19WFPrefPro, "Y") == 0 )
			{
				new GXflow.Programs.pwfproprefchange(context ).execute(  AV12WFPrefId,  AV14WFPrefValue) ;
			}
			// Visibility propagation runs even when no row matched the id.
			new GXflow.Programs.pwfpropagatepreferencevisibility(context ).execute(  AV12WFPrefId,  AV14WFPrefValue) ;
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			A83WFPrefValue = "";
			A758WFPrefPro = "";
			A755WFPrefEnb = "";
			A750WFPrefType = "";
			AV19WFPrefPro = "";
			// These one-element arrays are the buffers that getResults fills for cursor 0, at
			// indexes 0 to 4 in this order.
			P00HT2_A85WFPrefId = new short[1] ;
			P00HT2_A83WFPrefValue = new string[] {""} ;
			P00HT2_A758WFPrefPro = new string[] {""} ;
			P00HT2_A755WFPrefEnb = new string[] {""} ;
			P00HT2_A750WFPrefType = new string[] {""} ;
			// The outer array holds one buffer set per cursor. The delete and update cursors
			// return no columns, so their sets are empty.
			pr_default = new GeneXus.Data.NTier.DataStoreProvider( context, new GXflow.Programs.pwfinternalupdateserverpreference__default(),
				new Object[][] {
					new Object[] {
					P00HT2_A85WFPrefId, P00HT2_A83WFPrefValue, P00HT2_A758WFPrefPro, P00HT2_A755WFPrefEnb, P00HT2_A750WFPrefType
					}
					, new Object[] {
					}
					, new Object[] {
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
						_GXflowDataStore = "Default";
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
						_GXflowDBSchema = "";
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
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

		private short[] P00HT2_A85WFPrefId ;
		private string[] P00HT2_A83WFPrefValue ;
		private string[] P00HT2_A758WFPrefPro ;
		private string[] P00HT2_A755WFPrefEnb ;
		private string[] P00HT2_A750WFPrefType ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;

		private short AV12WFPrefId ;
		private short A85WFPrefId ;
		private string A758WFPrefPro ;
		private string A755WFPrefEnb ;
		private string A750WFPrefType ;
		private string AV19WFPrefPro ;
		private string AV14WFPrefValue ;
		private string A83WFPrefValue ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// Supplies the cursor definitions and result mapping that pr_default uses for this procedure.
	/// </summary>
	public class pwfinternalupdateserverpreference__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public GeneXus.Data.NTier.ICursor [] getCursors( )
		{
			// The definitions are built once into a static array; the ForEach and Update cursors
			// must stay in the index order 0, 1, 2 that ExecutePrivate calls.
			cursorDefinitions();
			return new GeneXus.Data.NTier.ICursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
			};
		}

		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00HT2;
				 prmP00HT2 = new Object[] {
				new ParDef("@AV12WFPrefId",GXType.Int16,4,0)
				};
				Object[] prmP00HT3;
				 prmP00HT3 = new Object[] {
				new ParDef("@WFPrefId",GXType.Int16,4,0)
				};
				Object[] prmP00HT4;
				 prmP00HT4 = new Object[] {
				new ParDef("@WFPrefValue",GXType.NVarChar,1000,0) ,
				new ParDef("@WFPrefId",GXType.Int16,4,0)
				};
				// The SELECT takes an UPDLOCK hint so that the row stays locked for the following
				// update. Each statement gets the configured schema prefix.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					 new CursorDef("P00HT2", "SELECT [WFPrefId], [WFPrefValue], [WFPrefPro], [WFPrefEnb], [WFPrefType] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (UPDLOCK) WHERE [WFPrefId] = @AV12WFPrefId ORDER BY [WFPrefId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HT2, 1,GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00HT3", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFUsrPref]  WHERE [WFPrefId] = @WFPrefId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HT3)
					,new CursorDef("P00HT4", "UPDATE " + GXflowDBSchemaPrefix + "[WFPref] SET [WFPrefValue]=@WFPrefValue  WHERE [WFPrefId] = @WFPrefId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HT4)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Cursor 0 maps columns 1 to 5 to buffers 0 to 4. The three flags are read as
					// one-character strings.
					case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getString(3, 1);
					((string[]) buf[3])[0] = rslt.getString(4, 1);
					((string[]) buf[4])[0] = rslt.getString(5, 1);
					break;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}
		/// <summary>
		/// This helper keeps its own copies of the configuration properties, each with its own
		/// static cache.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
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
						_GXflowDBSchema = "";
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
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}
}
