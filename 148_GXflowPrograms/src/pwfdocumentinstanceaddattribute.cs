/*
 * Attaches one named attribute with a value to a document instance version and reports the outcome
 * through a short error code. The caller's arguments are copied into fields, and ExecutePrivate
 * then runs four cursors that are defined in the __default helper class. First it makes sure that
 * a CAMtdta row exists for the attribute name under application id 1, inserting one if needed. It
 * then finds the CACon row for the document id, the language 'IND' and the version, and inserts
 * the value into CAConMd. If no such CACon row exists, it returns error 160. All changes are
 * committed together at the end.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Configuration;
using System;
namespace GXflow.Programs
{
	public class pwfdocumentinstanceaddattribute : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores. IsMain is set to true, so cleanup will
		/// also close this context's connections.
		/// </summary>
		public pwfdocumentinstanceaddattribute( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Runs inside a caller's context. IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pwfdocumentinstanceaddattribute( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Stores the inputs in fields, resets the error to 0, builds the cursor buffers through
		/// initialize, and runs the work synchronously. aP4_WFError is 0 on success or 160 when the
		/// document version was not found.
		/// </summary>
		public void execute( string aP0_WFUsrSH ,
		                     long aP1_WFInsDocId ,
		                     int aP2_WFInsDocVer ,
		                     SdtWFSDTAttributes_WFSDTAttribute aP3_attribute ,
		                     out short aP4_WFError )
		{
			this.AV38WFUsrSH = aP0_WFUsrSH;
			this.AV29WFInsDocId = aP1_WFInsDocId;
			this.AV31WFInsDocVer = aP2_WFInsDocVer;
			this.AV39attribute = aP3_attribute;
			this.AV28WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP4_WFError=this.AV28WFError;
		}

		/// <summary>
		/// Same as execute, but returns the error code instead of using an out parameter. The out
		/// argument lands in the aP4_WFError field, and AV28WFError holds the same value.
		/// </summary>
		public short executeUdp( string aP0_WFUsrSH ,
		                         long aP1_WFInsDocId ,
		                         int aP2_WFInsDocVer ,
		                         SdtWFSDTAttributes_WFSDTAttribute aP3_attribute )
		{
			execute(aP0_WFUsrSH, aP1_WFInsDocId, aP2_WFInsDocVer, aP3_attribute, out aP4_WFError);
			return AV28WFError ;
		}

		/// <summary>
		/// Loads the same inputs as execute and resets the error to 0, then hands control to
		/// SubmitImpl rather than calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrSH ,
		                           long aP1_WFInsDocId ,
		                           int aP2_WFInsDocVer ,
		                           SdtWFSDTAttributes_WFSDTAttribute aP3_attribute ,
		                           out short aP4_WFError )
		{
			this.AV38WFUsrSH = aP0_WFUsrSH;
			this.AV29WFInsDocId = aP1_WFInsDocId;
			this.AV31WFInsDocVer = aP2_WFInsDocVer;
			this.AV39attribute = aP3_attribute;
			this.AV28WFError = 0 ;
			SubmitImpl();
			aP4_WFError=this.AV28WFError;
		}

		protected override void ExecutePrivate( )
		{
			// Flag that records whether cursor 0 found the attribute definition; 0 means no row
			// was read.
			AV41GXLvl6 = 0;
			/* Using cursor P007M2 */
			pr_default.execute(0, new Object[] {AV39attribute.gxTpr_Name});
			// The provider reports status 101 when there are no more rows. The loop reads at most
			// one row before breaking, so it only tests whether the row exists.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A4CAMtId = P007M2_A4CAMtId[0] ;
				A6CAMtAppId = P007M2_A6CAMtAppId[0] ;
				AV41GXLvl6 = 1;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			// No definition exists for this name, so one is inserted with application id 1 and
			// CAMtMul 0. Cursor 1 also fills CAMtDsc with '' and CAMtCla with 0.
			if ( ( AV41GXLvl6 == 0 ) )
			{
				A6CAMtAppId = 1;
				A4CAMtId = AV39attribute.gxTpr_Name;
				A749CAMtMul = 0;
				/*
					INSERT RECORD ON TABLE CAMtdta

				*/
				/* Using cursor P007M3 */
				pr_default.execute(1, new Object[] {A6CAMtAppId, A4CAMtId, A749CAMtMul});
				pr_default.close(1);
				// Marks CAMtdta as changed so the smart cache does not serve stale reads of that
				// table.
				pr_default.SmartCacheProvider.SetUpdated("CAMtdta");
				// Status 1 from the insert is treated as a failure and sets Gx_err with the
				// GXM_noupdate message. AV28WFError is left unchanged, so the caller still sees 0.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			// Flag for cursor 2; it stays 0 when no CACon row matches the document id, language
			// 'IND' and version.
			AV42GXLvl20 = 0;
			/* Using cursor P007M4 */
			pr_default.execute(2, new Object[] {AV29WFInsDocId, AV31WFInsDocVer});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A330CAConVers = P007M4_A330CAConVers[0] ;
				A338CAConLng = P007M4_A338CAConLng[0] ;
				A328CAConId = P007M4_A328CAConId[0] ;
				// The key columns just read from CACon, application id 1, the attribute name and
				// its value form the new CAConMd row.
				AV42GXLvl20 = 1;
				A6CAMtAppId = 1;
				A4CAMtId = AV39attribute.gxTpr_Name;
				A593CACmtVal = AV39attribute.gxTpr_Value;
				/*
					INSERT RECORD ON TABLE CAConMd

				*/
				/* Using cursor P007M5 */
				pr_default.execute(3, new Object[] {A328CAConId, A338CAConLng, A330CAConVers, A6CAMtAppId, A4CAMtId, A593CACmtVal});
				pr_default.close(3);
				pr_default.SmartCacheProvider.SetUpdated("CAConMd");
				// A status of 1 sets Gx_err and the GXM_noupdate message. It does not change the
				// returned error code.
				if ( (pr_default.getStatus(3) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					A593CACmtVal = AV39attribute.gxTpr_Value;
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				/* Exiting from a For First loop. */
				break;
			}
			pr_default.close(2);
			// A missing document version is the only case that sets a nonzero return code, 160.
			// Any CAMtdta insert done above is still committed.
			if ( ( AV42GXLvl20 == 0 ) )
			{
				AV28WFError = 160;
			}
			// Commits the CAMtdta and CAConMd inserts as one unit under this procedure's name,
			// before cleanup closes the cursors.
			context.CommitDataStores( "pwfdocumentinstanceaddattribute",pr_default);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when this instance created its own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// One-element buffers that getResults fills for each row read. They must exist before
			// the providers are created, because the providers are built with references to them.
			P007M2_A4CAMtId = new string[] {""} ;
			P007M2_A6CAMtAppId = new long[1] ;
			A4CAMtId = "";
			Gx_emsg = "";
			P007M4_A330CAConVers = new int[1] ;
			P007M4_A338CAConLng = new string[] {""} ;
			P007M4_A328CAConId = new long[1] ;
			A338CAConLng = "";
			A593CACmtVal = "";
			// The GAM provider gets an empty cursor list; its helper defines no cursors.
			pr_gam = new DataStoreProvider(context, new pwfdocumentinstanceaddattribute__gam(),
				new Object[][]
				{
				}
			);
			// Each inner array matches, by position, the cursor index used in ExecutePrivate: 0
			// and 2 receive SELECT columns, while 1 and 3 are inserts with no output buffers.
			pr_default = new DataStoreProvider(context, new pwfdocumentinstanceaddattribute__default(),
				new Object[][]
				{
				new Object[] {
				P007M2_A4CAMtId, P007M2_A6CAMtAppId
				}
				, new Object[] {
				}
				, new Object[] {
				P007M4_A330CAConVers, P007M4_A338CAConLng, P007M4_A328CAConId
				}
				, new Object[] {
				}
				}
			);
		}

		IGxDataStore dsGAM;
		IGxDataStore dsDefault;
		/// <summary>
		/// Read once from configuration and cached in a static field shared by all instances. It
		/// falls back to "Default" when the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// Schema name from configuration, cached statically. It is the empty string when the key
		/// is not set.
		/// </summary>
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		/// <summary>
		/// Cached like the other settings, but nothing in this class reads it.
		/// </summary>
		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Turns a configured schema such as "wf" into the prefix "wf." for table names. It yields
		/// an empty string when no schema is set.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema + ".";
				}
				return string.Empty;
			}
		}

		private static string _GXflowDataStore;
		private static string _GXflowDBSchema;
		private static string _GXFlowDeclareRI;
		private short AV28WFError ;
		private short AV41GXLvl6 ;
		private short A749CAMtMul ;
		private short AV42GXLvl20 ;
		private int AV31WFInsDocVer ;
		private int GX_INS56 ;
		private int A330CAConVers ;
		private int GX_INS47 ;
		private long AV29WFInsDocId ;
		private long A6CAMtAppId ;
		private long A328CAConId ;
		private string A4CAMtId ;
		private string Gx_emsg ;
		private string A338CAConLng ;
		private string A593CACmtVal ;
		private string AV38WFUsrSH ;
		private IDataStoreProvider pr_default ;
		private string[] P007M2_A4CAMtId ;
		private long[] P007M2_A6CAMtAppId ;
		private int[] P007M4_A330CAConVers ;
		private string[] P007M4_A338CAConLng ;
		private long[] P007M4_A328CAConId ;
		private short aP4_WFError ;
		private IDataStoreProvider pr_gam ;
		private SdtWFSDTAttributes_WFSDTAttribute AV39attribute ;
	}

	/// <summary>
	/// Helper for the GAM data store. It defines no cursors and returns no results.
	/// </summary>
	public class pwfdocumentinstanceaddattribute__gam : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema + ".";
				}
				return string.Empty;
			}
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{ };
		}

		private static string _GXflowDataStore;
		private static string _GXflowDBSchema;
		private static string _GXFlowDeclareRI;
		public void getResults(int cursor, IFieldGetter rslt, Object[] buf )
		{
		}

		/// <summary>
		/// Sets the static definition array once, to an empty array.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {
					};
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

	/// <summary>
	/// Helper that holds the SQL for the four cursors used by the procedure. It also maps their
	/// result columns into the procedure's buffers.
	/// </summary>
	public class pwfdocumentinstanceaddattribute__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema + ".";
				}
				return string.Empty;
			}
		}

		/// <summary>
		/// The data store name comes from configuration, so the helper connects to the same store
		/// the procedure looked up as dsDefault.
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The order of this array fixes the cursor indices 0 to 3 that ExecutePrivate passes
			// to pr_default.
			return new Cursor[]{
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new ForEachCursor(def[2])
				,new UpdateCursor(def[3])
				};
		}

		private static string _GXflowDataStore;
		private static string _GXflowDBSchema;
		private static string _GXFlowDeclareRI;
		/// <summary>
		/// Copies the current row into the buffer arrays, in the column order of each SELECT.
		/// Cursor 0 reads the name (up to 50 characters) and the application id. Cursor 2 reads the
		/// version, the 3-character language and the id. Insert cursors produce no rows.
		/// </summary>
		public void getResults(int cursor, IFieldGetter rslt, Object[] buf )
		{
				switch ( cursor )
				{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 50);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
					case 2 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((long[]) buf[2])[0] = rslt.getLong(3);
						return;
				}
		}

		private void cursorDefinitions( )
		{
			// The static definitions are built once per process, so the schema prefix in effect at
			// that first call is fixed into every SQL string.
			if ( def == null )
			{
				Object[] prmP007M2;
				 // The name parameter is declared with 30 characters, although the CAMtId column
				 // it is compared with is passed as 50 characters in the insert.
				 prmP007M2 = new Object[] {
				new ParDef("@AV39attribute__Name",GXType.NVarChar,30,0)
				};
				Object[] prmP007M3;
				 prmP007M3 = new Object[] {
				new ParDef("@CAMtAppId",GXType.Decimal,10,0) ,
				new ParDef("@CAMtId",GXType.NChar,50,0) ,
				new ParDef("@CAMtMul",GXType.Int16,1,0)
				};
				Object[] prmP007M4;
				 prmP007M4 = new Object[] {
				new ParDef("@AV29WFInsDocId",GXType.Decimal,10,0) ,
				new ParDef("@AV31WFInsDocVer",GXType.Int32,6,0)
				};
				Object[] prmP007M5;
				 prmP007M5 = new Object[] {
				new ParDef("@CAConId",GXType.Decimal,10,0) ,
				new ParDef("@CAConLng",GXType.NChar,3,0) ,
				new ParDef("@CAConVers",GXType.Int32,6,0) ,
				new ParDef("@CAMtAppId",GXType.Decimal,10,0) ,
				new ParDef("@CAMtId",GXType.NChar,50,0) ,
				new ParDef("@CACmtVal",GXType.NChar,254,0)
				};
				// The two SELECTs use NOLOCK and match single keys. Both inserts are plain INSERT
				// statements, so an existing row with the same key would leave status 1 for the
				// procedure to report.
				def= new CursorDef[] {
					 new CursorDef("P007M2", "SELECT [CAMtId], [CAMtAppId] FROM " + GXflowDBSchemaPrefix + "[CAMtdta] WITH (NOLOCK) WHERE [CAMtAppId] = 1 and [CAMtId] = @AV39attribute__Name ORDER BY [CAMtAppId], [CAMtId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007M2,1, GxCacheFrequency.ALMOST_NEVER ,false, true )
					,new CursorDef("P007M3", "INSERT INTO " + GXflowDBSchemaPrefix + "[CAMtdta]([CAMtAppId], [CAMtId], [CAMtMul], [CAMtDsc], [CAMtCla]) VALUES(@CAMtAppId, @CAMtId, @CAMtMul, '', convert(int, 0))", GxErrorMask.GX_NOMASK,prmP007M3)
					,new CursorDef("P007M4", "SELECT [CAConVers], [CAConLng], [CAConId] FROM " + GXflowDBSchemaPrefix + "[CACon] WITH (NOLOCK) WHERE [CAConId] = @AV29WFInsDocId and [CAConLng] = 'IND' and [CAConVers] = @AV31WFInsDocVer ORDER BY [CAConId], [CAConLng], [CAConVers] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007M4,1, GxCacheFrequency.OFF ,true, true )
					,new CursorDef("P007M5", "INSERT INTO " + GXflowDBSchemaPrefix + "[CAConMd]([CAConId], [CAConLng], [CAConVers], [CAMtAppId], [CAMtId], [CACmtVal]) VALUES(@CAConId, @CAConLng, @CAConVers, @CAMtAppId, @CAMtId, @CACmtVal)", GxErrorMask.GX_NOMASK,prmP007M5)
					};
			}
		}

	}

}
