/*
 * Copies every row of the CATpl table into GXA0042 and keeps the NULL state of its file-name, URL,
 * long-text and blob columns. initialize builds eleven one-element fetch buffers and a
 * DataStoreProvider over catplconversion__default; execute, or executeSubmit on a thread-pool
 * thread, then runs executePrivate. For each row from cursor 0, each of the four nullable columns
 * arrives as a value plus a wasNull flag. That flag becomes an nV variable, and setParameters
 * binds SQL NULL instead of the value when it is set. All inserts are committed together in
 * cleanup.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GxClasses.Web;
namespace GXflow.Programs {
	public class catplconversion : GXProcedure {
		/// <summary>
		/// Stand-alone entry: creates and loads its own context, and IsMain lets cleanup close its
		/// connections.
		/// </summary>
		public catplconversion( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
		}

		/// <summary>
		/// Runs inside the caller's context and leaves that context's connections open after
		/// cleanup.
		/// </summary>
		public catplconversion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run before executePrivate, because it creates pr_default and the fetch
		/// buffers.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// A new instance copies this context's submit settings and runs on a pool thread; the
		/// caller does not wait for it.
		/// </summary>
		public void executeSubmit( )
		{
			catplconversion objcatplconversion;
			objcatplconversion = new catplconversion();
			objcatplconversion.context.SetSubmitInitialConfig(context);
			objcatplconversion.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,objcatplconversion);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((catplconversion)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the failure under "Design" and throws it again on the pool thread.
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* Using cursor CATPLCONVE2 */
			pr_default.execute(0);
			// Status 101 ends the walk over CATpl; with no rows, only the commit in cleanup takes
			// place.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// getResults refills index 0 of each buffer on every fetch, so the values and NULL
				// flags are copied before readNext.
				A258CATplFleNme = CATPLCONVE2_A258CATplFleNme[0];
				n258CATplFleNme = CATPLCONVE2_n258CATplFleNme[0];
				A262CATplURL = CATPLCONVE2_A262CATplURL[0];
				n262CATplURL = CATPLCONVE2_n262CATplURL[0];
				A261CATplLvch = CATPLCONVE2_A261CATplLvch[0];
				n261CATplLvch = CATPLCONVE2_n261CATplLvch[0];
				A259CATplDsc = CATPLCONVE2_A259CATplDsc[0];
				A232CATplId = CATPLCONVE2_A232CATplId[0];
				A233CATplAppId = CATPLCONVE2_A233CATplAppId[0];
				A260CATplBlob = CATPLCONVE2_A260CATplBlob[0];
				n260CATplBlob = CATPLCONVE2_n260CATplBlob[0];
				AV2CATplAppId = A233CATplAppId;
				AV3CATplId = A232CATplId;
				AV4CATplDsc = A259CATplDsc;
				// The blob's NULL flag decides the insert: when set, AV5CATplBlob is emptied and
				// nV5CATplBlob ends true, so parameter 6 is bound as NULL rather than as an empty
				// value.
				if ( CATPLCONVE2_n260CATplBlob[0] )
				{
					AV5CATplBlob = "";
					nV5CATplBlob = false;
					nV5CATplBlob = true;
				}
				else
				{
					AV5CATplBlob = A260CATplBlob;
					nV5CATplBlob = false;
				}
				// Same handling for the long text: a NULL CATplLvch ends with nV6CATplLvch true,
				// and parameter 7 becomes NULL.
				if ( CATPLCONVE2_n261CATplLvch[0] )
				{
					AV6CATplLvch = "";
					nV6CATplLvch = false;
					nV6CATplLvch = true;
				}
				else
				{
					AV6CATplLvch = A261CATplLvch;
					nV6CATplLvch = false;
				}
				// For example, a row whose CATplURL is NULL gives n262 true, then nV7CATplURL
				// true, then parms[3] true, then setNull(4, VarChar).
				if ( CATPLCONVE2_n262CATplURL[0] )
				{
					AV7CATplURL = "";
					nV7CATplURL = false;
					nV7CATplURL = true;
				}
				else
				{
					AV7CATplURL = A262CATplURL;
					nV7CATplURL = false;
				}
				// A NULL file name ends with nV8CATplFleNme true, which binds parameter 5 as NULL.
				if ( CATPLCONVE2_n258CATplFleNme[0] )
				{
					AV8CATplFleNme = "";
					nV8CATplFleNme = false;
					nV8CATplFleNme = true;
				}
				else
				{
					AV8CATplFleNme = A258CATplFleNme;
					nV8CATplFleNme = false;
				}
				/* Using cursor CATPLCONVE3 */
				pr_default.execute(1, new Object[] {AV2CATplAppId, AV3CATplId, AV4CATplDsc, nV7CATplURL, AV7CATplURL, nV8CATplFleNme, AV8CATplFleNme, nV5CATplBlob, AV5CATplBlob, nV6CATplLvch, AV6CATplLvch});
				// The insert cursor is closed after each row, before its status is checked.
				pr_default.close(1);
				// Flags GXA0042 as updated in the smart cache after every insert.
				dsDefault.SmartCacheProvider.SetUpdated("GXA0042") ;
				// Status 1 records Gx_err 1 with the "no update" message, while other statuses
				// clear it; rows keep being copied, so only the final row's result remains.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(GXResourceManager.GetMessage("GXM_noupdate"));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			// All inserted rows are committed together here.
			context.CommitDataStores("CATplConversion");
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// Runs whether or not this instance owns its context.
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			CATPLCONVE2_A258CATplFleNme = new string[] {""} ;
			CATPLCONVE2_n258CATplFleNme = new bool[] {false} ;
			CATPLCONVE2_A262CATplURL = new string[] {""} ;
			CATPLCONVE2_n262CATplURL = new bool[] {false} ;
			CATPLCONVE2_A261CATplLvch = new string[] {""} ;
			CATPLCONVE2_n261CATplLvch = new bool[] {false} ;
			CATPLCONVE2_A259CATplDsc = new string[] {""} ;
			CATPLCONVE2_A232CATplId = new long[1] ;
			CATPLCONVE2_A233CATplAppId = new long[1] ;
			CATPLCONVE2_A260CATplBlob = new string[] {""} ;
			CATPLCONVE2_n260CATplBlob = new bool[] {false} ;
			A258CATplFleNme = "";
			A262CATplURL = "";
			A261CATplLvch = "";
			A259CATplDsc = "";
			A260CATplBlob = "";
			AV4CATplDsc = "";
			AV5CATplBlob = "";
			AV6CATplLvch = "";
			AV7CATplURL = "";
			AV8CATplFleNme = "";
			Gx_emsg = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
			// The buffer order must match buf[0..10] in getResults: value and NULL-flag pairs for
			// the file name, URL and long text, then description, id, app id, blob and blob flag.
			pr_default = new DataStoreProvider(context, new catplconversion__default(),
				new Object[][] {
					new Object[] {
					CATPLCONVE2_A258CATplFleNme, CATPLCONVE2_n258CATplFleNme, CATPLCONVE2_A262CATplURL, CATPLCONVE2_n262CATplURL, CATPLCONVE2_A261CATplLvch, CATPLCONVE2_n261CATplLvch, CATPLCONVE2_A259CATplDsc, CATPLCONVE2_A232CATplId, CATPLCONVE2_A233CATplAppId, CATPLCONVE2_A260CATplBlob,
					CATPLCONVE2_n260CATplBlob
					}
					, new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// The value is read from configuration once and cached statically for all instances,
		/// falling back to "Default".
		/// </summary>
		private static string _GXflowDataStore = null;
		protected string GXflowDataStore
		{
			get
			{
				 if ( _GXflowDataStore == null )
				 {
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ) ) _GXflowDataStore = "Default";
				 }
				 return _GXflowDataStore;
			}
		}

		/// <summary>
		/// An absent key yields an empty schema, and GXflowDBSchemaPrefix then adds no qualifier.
		/// </summary>
		private static string _GXflowDBSchema = null;
		protected string GXflowDBSchema
		{
			get
			{
				 if ( _GXflowDBSchema == null )
				 {
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ) ) _GXflowDBSchema = "";
				 }
				 return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null;
		protected string GXFlowDeclareRI
		{
			get
			{
				 if ( _GXFlowDeclareRI == null )
				 {
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ) ) _GXFlowDeclareRI = "";
				 }
				 return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// A schema "wf" turns table names into "wf.CATpl" and "wf.GXA0042"; an empty schema leaves
		/// them bare.
		/// </summary>
		protected String GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}

		private string[] CATPLCONVE2_A258CATplFleNme ;
		private bool[] CATPLCONVE2_n258CATplFleNme ;
		private string[] CATPLCONVE2_A262CATplURL ;
		private bool[] CATPLCONVE2_n262CATplURL ;
		private string[] CATPLCONVE2_A261CATplLvch ;
		private bool[] CATPLCONVE2_n261CATplLvch ;
		private string[] CATPLCONVE2_A259CATplDsc ;
		private long[] CATPLCONVE2_A232CATplId ;
		private long[] CATPLCONVE2_A233CATplAppId ;
		private string[] CATPLCONVE2_A260CATplBlob ;
		private bool[] CATPLCONVE2_n260CATplBlob ;
		private string scmdbuf ;
		private int GIGXA0042 ;
		private long A232CATplId ;
		private long A233CATplAppId ;
		private long AV2CATplAppId ;
		private long AV3CATplId ;
		private string A259CATplDsc ;
		private string AV4CATplDsc ;
		private string Gx_emsg ;
		private bool n258CATplFleNme ;
		private bool n262CATplURL ;
		private bool n261CATplLvch ;
		private bool n260CATplBlob ;
		private bool nV5CATplBlob ;
		private bool nV6CATplLvch ;
		private bool nV7CATplURL ;
		private bool nV8CATplFleNme ;
		private string A261CATplLvch ;
		private string AV6CATplLvch ;
		private string A258CATplFleNme ;
		private string A262CATplURL ;
		private string AV7CATplURL ;
		private string AV8CATplFleNme ;
		private string A260CATplBlob ;
		private string AV5CATplBlob ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class catplconversion__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Cursor 0 is the ordered SELECT and cursor 1 the INSERT, in the numbering that
		/// executePrivate uses.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			 };
		}

		/// <summary>
		/// Static and built on first use, so every instance shares the SQL text and the schema
		/// prefix present at that time.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmCATPLCONVE2;
				 prmCATPLCONVE2 = new Object[] {
				} ;
				 Object[] prmCATPLCONVE3;
				 // Listed in placeholder order: app id, id, description, URL, file name, blob,
				 // long text, which differs from the numbering of the AV variables.
				 prmCATPLCONVE3 = new Object[] {
				new Object[] {"AV2CATplAppId",IfxType.Int8,10,0} ,
				new Object[] {"AV3CATplId",IfxType.Int8,10,0} ,
				new Object[] {"AV4CATplDsc",IfxType.Char,254,0} ,
				new Object[] {"AV7CATplURL",IfxType.VarChar,400,254} ,
				new Object[] {"AV8CATplFleNme",IfxType.VarChar,400,254} ,
				new Object[] {"AV5CATplBlob",IfxType.Byte,1024,0} ,
				new Object[] {"AV6CATplLvch",IfxType.Text,26624,0}
				} ;
				def= new CursorDef[] {
					 new CursorDef("CATPLCONVE2", "SELECT CATplFleNme, CATplURL, CATplLvch, CATplDsc, CATplId, CATplAppId, CATplBlob FROM " + GXflowDBSchemaPrefix + "CATpl ORDER BY CATplAppId, CATplId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true , this,prmCATPLCONVE2,100,2,true,false )
				,new CursorDef("CATPLCONVE3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0042 (CATplAppId, CATplId, CATplDsc, CATplURL, CATplFleNme, CATplBlob, CATplLvch) VALUES (?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmCATPLCONVE3)
			 };
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Each wasNull call follows the getter for the same ordinal, so it reports that
				// column's NULL state; ordinals follow the SELECT list.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1) ;
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2) ;
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getLongVarchar(3) ;
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getString(4, 60) ;
					((long[]) buf[7])[0] = rslt.getLong(5) ;
					((long[]) buf[8])[0] = rslt.getLong(6) ;
					((string[]) buf[9])[0] = rslt.getBLOBFile(7, "tmp", "") ;
					((bool[]) buf[10])[0] = rslt.wasNull(7);
					break;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
				// parms holds app id, id and description at 0..2, then a flag-and-value pair for
				// each of placeholders 4..7 at indices 3/4, 5/6, 7/8 and 9/10.
				case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					// A true flag binds NULL with the SqlDbType for the column: VarChar for URL
					// and file name, Image for the blob and Text for the long text.
					if ( (bool)parms[3] )
					{
						stmt.setNull( 4 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(4, (string)parms[4]);
					}
					if ( (bool)parms[5] )
					{
						stmt.setNull( 5 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(5, (string)parms[6]);
					}
					if ( (bool)parms[7] )
					{
						stmt.setNull( 6 , SqlDbType.Image );
					}
					else
					{
						stmt.SetParameter(6, (string)parms[8]);
					}
					if ( (bool)parms[9] )
					{
						stmt.setNull( 7 , SqlDbType.Text );
					}
					else
					{
						stmt.SetParameter(7, (string)parms[10]);
					}
					break;
			}
		}

		private static string _GXflowDataStore = null;
		protected string GXflowDataStore
		{
			get
			{
				 if ( _GXflowDataStore == null )
				 {
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ) ) _GXflowDataStore = "Default";
				 }
				 return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;
		protected string GXflowDBSchema
		{
			get
			{
				 if ( _GXflowDBSchema == null )
				 {
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ) ) _GXflowDBSchema = "";
				 }
				 return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null;
		protected string GXFlowDeclareRI
		{
			get
			{
				 if ( _GXFlowDeclareRI == null )
				 {
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ) ) _GXFlowDeclareRI = "";
				 }
				 return _GXFlowDeclareRI;
			}
		}

		protected String GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}

		/// <summary>
		/// Resolves to the same configured data store as the procedure, defaulting to "Default".
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

	}

}
