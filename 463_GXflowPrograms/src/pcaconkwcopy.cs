/*
 * Copies every CAConKw row (keyword and count) stored under the origin key (CAConId, CAConLng,
 * CAConVers from aP0_CAConOri) into CAConKw under the destination key from aP1_CAConDes.
 * pcaconkwcopy reads the origin rows through cursor 0 of pcaconkwcopy__default and inserts each
 * one through cursor 1 of the same provider while the read loop is still open. A commit is issued
 * only when the parameters SDT has Cacommit set to 1. pcaconkwcopy__gam gives the GAM store an
 * empty cursor set, and pr_gam is never queried here.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GXflow.Programs
{
	/// <summary>
	/// Procedure object: the caller fills the A/AV fields through execute or executeSubmit, and
	/// ExecutePrivate does the copy.
	/// </summary>
	public class pcaconkwcopy : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: builds its own context and loads the data stores, and IsMain =
		/// true makes cleanup close the connections when the run ends.
		/// </summary>
		public pcaconkwcopy( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true ;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry point: shares the caller's context, so IsMain = false leaves its
		/// connections open for the caller.
		/// </summary>
		public pcaconkwcopy( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Copies the three ref arguments into fields, runs initialize before ExecutePrivate so the
		/// cursor buffers exist, then writes the fields back to the arguments.
		/// </summary>
		public void execute( ref SdtCAConSDT aP0_CAConOri ,
							 ref SdtCAConSDT aP1_CAConDes ,
							 ref SdtCACopyConKwParmsSDT aP2_CACopyConKwParms )
		{
			this.AV8CAConOri = aP0_CAConOri;
			this.AV9CAConDes = aP1_CAConDes;
			this.AV14CACopyConKwParms = aP2_CACopyConKwParms;
			initialize();
			ExecutePrivate();
			aP0_CAConOri=this.AV8CAConOri;
			aP1_CAConDes=this.AV9CAConDes;
			aP2_CACopyConKwParms=this.AV14CACopyConKwParms;
		}

		/// <summary>
		/// Passes the aP2_CACopyConKwParms field by ref, so the parameters SDT that execute works
		/// on is that field, and its final value is returned.
		/// </summary>
		public SdtCACopyConKwParmsSDT executeUdp( ref SdtCAConSDT aP0_CAConOri,
												  ref SdtCAConSDT aP1_CAConDes )
		{
			execute(ref aP0_CAConOri, ref aP1_CAConDes, ref aP2_CACopyConKwParms);
			return AV14CACopyConKwParms ;
		}

		/// <summary>
		/// Stores the arguments and hands the run to SubmitImpl; initialize is not called here
		/// before that.
		/// </summary>
		public void executeSubmit( ref SdtCAConSDT aP0_CAConOri ,
								   ref SdtCAConSDT aP1_CAConDes ,
								   ref SdtCACopyConKwParmsSDT aP2_CACopyConKwParms )
		{
			this.AV8CAConOri = aP0_CAConOri;
			this.AV9CAConDes = aP1_CAConDes;
			this.AV14CACopyConKwParms = aP2_CACopyConKwParms;
			SubmitImpl();
			aP0_CAConOri=this.AV8CAConOri;
			aP1_CAConDes=this.AV9CAConDes;
			aP2_CACopyConKwParms=this.AV14CACopyConKwParms;
		}

		protected override void ExecutePrivate()
		{
			// The origin key becomes the three parameters of cursor 0, so only rows matching all
			// three columns are copied.
			AV11CAConId = AV8CAConOri.gxTpr_Caconid;
			AV12CAConLng = AV8CAConOri.gxTpr_Caconlng;
			AV13CAConVers = AV8CAConOri.gxTpr_Caconvers;
			/* Using cursor P00H82 */
			pr_default.execute(0, new Object[] {AV11CAConId, AV12CAConLng, AV13CAConVers});
			// Status 101 from cursor 0 ends the loop; with no matching origin rows nothing is
			// inserted.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A330CAConVers = P00H82_A330CAConVers[0];
				A338CAConLng = P00H82_A338CAConLng[0];
				A328CAConId = P00H82_A328CAConId[0];
				A736CACkwCnt = P00H82_A736CACkwCnt[0];
				A616CACkwKeyWord = P00H82_A616CACkwKeyWord[0];
				// Saves the row just read in the W fields, because the A key fields are
				// overwritten with the destination key for the insert below.
				W328CAConId = A328CAConId;
				W338CAConLng = A338CAConLng;
				W330CAConVers = A330CAConVers;
				W328CAConId = A328CAConId;
				W338CAConLng = A338CAConLng;
				W330CAConVers = A330CAConVers;
				W616CACkwKeyWord = A616CACkwKeyWord;
				W736CACkwCnt = A736CACkwCnt;
				/*
					INSERT RECORD ON TABLE CAConKw

				*/
				A328CAConId = AV9CAConDes.gxTpr_Caconid;
				A338CAConLng = AV9CAConDes.gxTpr_Caconlng;
				A330CAConVers = AV9CAConDes.gxTpr_Caconvers;
				/* Using cursor P00H83 */
				pr_default.execute(1, new Object[] {A328CAConId, A338CAConLng, A330CAConVers, A616CACkwKeyWord, A736CACkwCnt});
				// The insert cursor is closed before its status is read; getStatus(1) still
				// reports the result of the execute.
				pr_default.close(1);
				// Marks CAConKw as changed for the smart cache after every insert attempt, whether
				// or not it succeeded.
				pr_default.SmartCacheProvider.SetUpdated("CAConKw");
				// Status 1 from the insert sets Gx_err to 1 with the GXM_noupdate message; any
				// other status clears both. Each row overwrites them, so after the loop they show
				// only the last insert.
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
				// Restores the A fields from the W copies so they again hold the origin row until
				// readNext loads the next one.
				A328CAConId = W328CAConId;
				A338CAConLng = W338CAConLng;
				A330CAConVers = W330CAConVers;
				A616CACkwKeyWord = W616CACkwKeyWord;
				A736CACkwCnt = W736CACkwCnt;
				A328CAConId = W328CAConId;
				A338CAConLng = W338CAConLng;
				A330CAConVers = W330CAConVers;
				pr_default.readNext(0);
			}
			// Cursor 0 is closed only after the loop; the inserts ran while it was still open.
			pr_default.close(0);
			// With Cacommit other than 1 the inserts stay uncommitted here and are left to the
			// calling context.
			if ( AV14CACopyConKwParms.gxTpr_Cacommit == 1 )
			{
				context.CommitDataStores("pcaconkwcopy",pr_default);
			}
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only for a standalone run, then calls ExitApp;
		/// ExecutePrivate ends with this call.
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
		/// Each P00H82 array has one slot: getResults writes the current row into element 0 and the
		/// loop reads it from there.
		/// </summary>
		public override void initialize( )
		{
			AV12CAConLng = "";
			P00H82_A330CAConVers = new int[1] ;
			P00H82_A338CAConLng = new string[] {""} ;
			P00H82_A328CAConId = new long[1] ;
			P00H82_A736CACkwCnt = new short[1] ;
			P00H82_A616CACkwKeyWord = new string[] {""} ;
			A338CAConLng = "";
			A616CACkwKeyWord = "";
			W338CAConLng = "";
			W616CACkwKeyWord = "";
			Gx_emsg = "";
			// The GAM provider gets an empty buffer list, matching the empty cursor set of
			// pcaconkwcopy__gam.
			pr_gam = new DataStoreProvider(context, new pcaconkwcopy__gam(),
				new Object[][] {
				}
			);
			// The buffer order here must match getResults case 0: buffer 0 gets column 1
			// (CAConVers), and so on through buffer 4 (CACkwKeyWord). The second, empty entry
			// belongs to the insert cursor, which returns no columns.
			pr_default = new DataStoreProvider(context, new pcaconkwcopy__default(),
				new Object[][] {
					new Object[] {
					P00H82_A330CAConVers, P00H82_A338CAConLng, P00H82_A328CAConId, P00H82_A736CACkwCnt, P00H82_A616CACkwKeyWord
					}
					, new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// Static caches shared by all instances of this class: each config key is read at most
		/// once per process.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		/// <summary>
		/// Falls back to the "Default" data store when GXflowDataStore is not configured.
		/// </summary>
		private string GXflowDataStore { get { if (_GXflowDataStore == null) { if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore; } }
		private string GXflowDBSchema { get { if (_GXflowDBSchema == null) { if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema; } }
		private string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null) { if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI; } }
		/// <summary>
		/// Yields "wf." for a configured schema "wf", so the SQL names wf.[CAConKw]; with no
		/// schema, the table name is used without a prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != String.Empty ) return GXflowDBSchema + "."; return string.Empty; } }
		private short A736CACkwCnt ;
		private short W736CACkwCnt ;
		private int AV13CAConVers ;
		private int A330CAConVers ;
		private int W330CAConVers ;
		private int GX_INS46 ;
		private long AV11CAConId ;
		private long A328CAConId ;
		private long W328CAConId ;
		private string AV12CAConLng ;
		private string A338CAConLng ;
		private string A616CACkwKeyWord ;
		private string W338CAConLng ;
		private string W616CACkwKeyWord ;
		private string Gx_emsg ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCAConSDT AV8CAConOri ;
		private SdtCAConSDT AV9CAConDes ;
		private SdtCAConSDT aP0_CAConOri ;
		private SdtCAConSDT aP1_CAConDes ;
		private SdtCACopyConKwParmsSDT AV14CACopyConKwParms ;
		private SdtCACopyConKwParmsSDT aP2_CACopyConKwParms ;
		private IDataStoreProvider pr_default ;
		private int[] P00H82_A330CAConVers ;
		private string[] P00H82_A338CAConLng ;
		private long[] P00H82_A328CAConId ;
		private short[] P00H82_A736CACkwCnt ;
		private string[] P00H82_A616CACkwKeyWord ;
		private IDataStoreProvider pr_gam ;
	}

	/// <summary>
	/// Helper for the GAM store with no cursors; getResults has nothing to map.
	/// </summary>
	public class pcaconkwcopy__gam : DataStoreHelperBase, IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDataStore { get { if (_GXflowDataStore == null) { if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore; } }
		private string GXflowDBSchema { get { if (_GXflowDBSchema == null) { if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema; } }
		private string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null) { if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI; } }
		private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != String.Empty ) return GXflowDBSchema + "."; return string.Empty; } }

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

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

	}

	/// <summary>
	/// Holds the SQL and the column mapping for the default store: index 0 is the select, index 1
	/// the insert.
	/// </summary>
	public class pcaconkwcopy__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDataStore { get { if (_GXflowDataStore == null) { if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore; } }
		private string GXflowDBSchema { get { if (_GXflowDBSchema == null) { if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema; } }
		private string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null) { if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI; } }
		private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != String.Empty ) return GXflowDBSchema + "."; return string.Empty; } }

		/// <summary>
		/// Reports the configured GXflow store name, so these cursors run against that store.
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0]), new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// def is static and built once, so the schema prefix in effect on the first build is baked
		/// into both SQL statements for later instances.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00H82 ;
				// Parameter sizes follow the column types: 10-digit Int64 id, 3-char language,
				// 6-digit version, 254-char keyword, 4-digit count.
				prmP00H82 = new Object[] {
				new ParDef("@AV11CAConId",GXType.Int64,10,0) ,
				new ParDef("@AV12CAConLng",GXType.NChar,3,0) ,
				new ParDef("@AV13CAConVers",GXType.Int32,6,0)
				} ;
				Object[] prmP00H83 ;
				prmP00H83 = new Object[] {
				new ParDef("@CAConId",GXType.Int64,10,0) ,
				new ParDef("@CAConLng",GXType.NChar,3,0) ,
				new ParDef("@CAConVers",GXType.Int32,6,0) ,
				new ParDef("@CACkwKeyWord",GXType.NChar,254,0) ,
				new ParDef("@CACkwCnt",GXType.Int16,4,0)
				} ;
				// The select reads WITH (NOLOCK) and with caching off; the insert copies keyword
				// and count unchanged under the new key.
				def= new CursorDef[] {
					new CursorDef("P00H82", "SELECT [CAConVers], [CAConLng], [CAConId], [CACkwCnt], [CACkwKeyWord] FROM " + GXflowDBSchemaPrefix + "[CAConKw] WITH (NOLOCK) WHERE [CAConId] = @AV11CAConId and [CAConLng] = @AV12CAConLng and [CAConVers] = @AV13CAConVers ORDER BY [CAConId], [CAConLng], [CAConVers] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00H82,100, GxCacheFrequency.OFF, true, false)
					,new CursorDef("P00H83", "INSERT INTO " + GXflowDBSchemaPrefix + "[CAConKw]([CAConId], [CAConLng], [CAConVers], [CACkwKeyWord], [CACkwCnt]) VALUES(@CAConId, @CAConLng, @CAConVers, @CACkwKeyWord, @CACkwCnt)", GxErrorMask.GX_NOMASK, prmP00H83)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Only cursor 0 returns rows; string widths 3 and 254 match the NChar parameter sizes.
			switch ( cursor )
			{
					case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((string[]) buf[4])[0] = rslt.getString(5, 254);
					return;
			}
		}

	}

}
