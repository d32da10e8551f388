/*
 * Checks out one version of a stored document for a workflow user and, when a target directory is
 * given, writes a copy of its content to disk. execute parses the content id and version from a
 * string shaped like id@version and passes them, with the user and work item, to
 * pwfinternalcheckoutdocument, then calls pwfcommit with the returned error code. On success with
 * a non-blank directory, the destination name is the title stripped to letters and digits, plus an
 * extension. That extension comes from the stored file name or, failing that, from a cursor that
 * joins the content, content-type and type tables. The companion __default class defines that
 * cursor and copies its columns into the arrays that initialize registers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Configuration;
using System.Data.SqlTypes;
using GeneXus.Procedure;

namespace GXflow.Programs {
	public class pwfdtdicheckout : GXProcedure	{
		/// <summary>
		/// Standalone entry point: creates and owns a new context and loads the data stores. IsMain
		/// is true, so cleanup closes the connections at the end.
		/// </summary>
		public pwfdtdicheckout( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true ;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry point: reuses the caller's context. IsMain is false, so cleanup leaves open
		/// the connections the caller still holds.
		/// </summary>
		public pwfdtdicheckout( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Runs synchronously: stores the inputs, resets target to empty and error to 0, builds
		/// working objects in initialize, then runs the checkout. target stays empty when the
		/// content string lacks '@', when the checkout reports an error, or when no directory is
		/// given.
		/// </summary>
		public void execute( string aP0_docInstState ,
		                     string aP1_WFUsrCod ,
		                     long aP2_WFItemId ,
		                     string aP3_targetDirectory ,
		                     out string aP4_target ,
		                     out short aP5_WFError )
		{
			this.AV41docInstState = aP0_docInstState;
			this.AV20WFUsrCod = aP1_WFUsrCod;
			this.AV17WFItemId = aP2_WFItemId;
			this.AV43targetDirectory = aP3_targetDirectory;
			this.AV25target = "" ;
			this.AV14WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP4_target=this.AV25target;
			aP5_WFError=this.AV14WFError;
		}

		/// <summary>
		/// Same as execute, but the error code is the return value instead of an out parameter;
		/// target is still returned through out.
		/// </summary>
		public short executeUdp( string aP0_docInstState ,
		                         string aP1_WFUsrCod ,
		                         long aP2_WFItemId ,
		                         string aP3_targetDirectory ,
		                         out string aP4_target )
		{
			execute(aP0_docInstState, aP1_WFUsrCod, aP2_WFItemId, aP3_targetDirectory, out aP4_target, out aP5_WFError );
			return AV14WFError ;
		}

		/// <summary>
		/// Stores the inputs like execute, but runs through SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly, then copies target and error from the fields.
		/// </summary>
		public void executeSubmit( string aP0_docInstState ,
		                           string aP1_WFUsrCod ,
		                           long aP2_WFItemId ,
		                           string aP3_targetDirectory ,
		                           out string aP4_target ,
		                           out short aP5_WFError )
		{
			this.AV41docInstState = aP0_docInstState;
			this.AV20WFUsrCod = aP1_WFUsrCod;
			this.AV17WFItemId = aP2_WFItemId;
			this.AV43targetDirectory = aP3_targetDirectory;
			this.AV25target = "" ;
			this.AV14WFError = 0 ;
			SubmitImpl();
			aP4_target=this.AV25target;
			aP5_WFError=this.AV14WFError;
		}

		protected override void ExecutePrivate( )
		{
			// StringSearch is 1-based and gives 0 when '@' is absent; in that case the procedure
			// ends at once with target empty and error 0.
			AV42pos = (short)(StringUtil.StringSearch( AV41docInstState, "@", 1));
			if ( ! ( AV42pos > 0 ) )
			{
				cleanup();
				if (true) return;
			}
			// Trace for "123@4": '@' is at 4, so pos becomes 3 and characters 1–3 give id 123. pos
			// then becomes 5, and up to six characters from there give version 4.
			AV42pos = (short)(AV42pos-1);
			AV37CAConId = (long)(Math.Round(NumberUtil.Val( StringUtil.Substring( AV41docInstState, 1, AV42pos), "."), 18, MidpointRounding.ToEven));
			AV42pos = (short)(AV42pos+2);
			AV38CAConVers = (int)(Math.Round(NumberUtil.Val( StringUtil.Substring( AV41docInstState, AV42pos, 6), "."), 18, MidpointRounding.ToEven));
			// Checkout runs before any file work, and its error code decides whether a file is
			// written. Commit is called whatever that code is.
			new GXflow.Programs.pwfinternalcheckoutdocument(context ).execute(  AV20WFUsrCod,  AV17WFItemId,  AV37CAConId,  AV38CAConVers, out  AV34CACon, out  AV14WFError) ;
			new GXflow.Programs.pwfcommit(context ).execute(  AV14WFError) ;
			if ( AV14WFError == 0 )
			{
				// A blank directory means checkout only: no file is written and target stays
				// empty.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV43targetDirectory), "") != 0 )
				{
					// The blob of the checked-out content is the copy source. The directory is
					// passed by reference, so pwffixpath may rewrite it before it is joined to the
					// file name.
					AV24source = AV34CACon.gxTpr_Caconblob;
					new GXflow.Programs.pwffixpath(context ).execute( ref  AV43targetDirectory) ;
					AV39CAConFleNme = StringUtil.Trim( AV34CACon.gxTpr_Caconflenme);
					GXt_char1 = AV45CATypExt;
					new GXflow.Programs.pwfextractextensionfromfile(context ).execute(  AV39CAConFleNme, out  GXt_char1) ;
					AV45CATypExt = GXt_char1;
					// An extension taken from the stored file name wins; the database is queried
					// only when that extension is blank.
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV45CATypExt), "") != 0 )
					{
						AV46CAConTit = StringUtil.Trim( AV34CACon.gxTpr_Cacontit);
						// The pattern removes everything except ASCII letters and digits. For
						// example, title "Q3 Report!" with extension "pdf" yields the directory
						// plus "Q3Report.pdf".
						AV46CAConTit = GxRegex.Replace(AV46CAConTit, context.GetMessage( "[^A-Za-z0-9]", ""), "");
						AV25target = StringUtil.Trim( AV43targetDirectory) + AV46CAConTit + "." + AV45CATypExt;
					}
					else
					{
						// Id and version are reread from the checked-out record rather than taken
						// from the parsed string, and they feed the cursor parameters.
						AV37CAConId = AV34CACon.gxTpr_Caconid;
						AV38CAConVers = AV34CACon.gxTpr_Caconvers;
						/* Using cursor P00792 */
						pr_default.execute(0, new Object[] {AV37CAConId, AV38CAConVers});
						// The loop body ends with break, so only the first matching row is used.
						// If no row matches, target stays empty.
						while ( (pr_default.getStatus(0) != 101) )
						{
							A427CACtypAppId = P00792_A427CACtypAppId[0] ;
							A421CACtypId = P00792_A421CACtypId[0] ;
							A7CATypAppId = P00792_A7CATypAppId[0] ;
							A594CATypId = P00792_A594CATypId[0] ;
							A330CAConVers = P00792_A330CAConVers[0] ;
							A338CAConLng = P00792_A338CAConLng[0] ;
							A328CAConId = P00792_A328CAConId[0] ;
							A586CAConTit = P00792_A586CAConTit[0] ;
							A702CATypExt = P00792_A702CATypExt[0] ;
							n702CATypExt = P00792_n702CATypExt[0] ;
							A7CATypAppId = P00792_A7CATypAppId[0] ;
							A594CATypId = P00792_A594CATypId[0] ;
							A702CATypExt = P00792_A702CATypExt[0] ;
							n702CATypExt = P00792_n702CATypExt[0] ;
							AV46CAConTit = StringUtil.Trim( A586CAConTit);
							AV46CAConTit = GxRegex.Replace(AV46CAConTit, context.GetMessage( "[^A-Za-z0-9]", ""), "");
							// When the type has no extension, or it is null, the name gets no dot
							// and no suffix.
							if ( StringUtil.StrCmp(StringUtil.RTrim( A702CATypExt), "") != 0 )
							{
								AV25target = StringUtil.Trim( AV43targetDirectory) + AV46CAConTit + "." + A702CATypExt;
							}
							else
							{
								AV25target = StringUtil.Trim( AV43targetDirectory) + AV46CAConTit;
							}
							break;
						}
						pr_default.close(0);
					}
					// Any existing file at the destination is deleted first. The same GxFile
					// object is then pointed at the blob and copied to the destination.
					AV44file.Source = AV25target;
					if ( AV44file.Exists() )
					{
						AV44file.Delete();
					}
					AV44file.Source = AV24source;
					AV44file.Copy(AV25target);
				}
			}
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only when this instance owns the context, then calls
		/// ExitApp.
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
		/// Allocates one-element arrays for the cursor to fill. The DataStoreProvider receives them
		/// in the same order that getResults writes buf[0] to buf[9], so the two lists must stay
		/// aligned.
		/// </summary>
		public override void initialize( )
		{
			AV25target = "";
			AV34CACon = new SdtCAConSDT(context);
			AV24source = "";
			AV39CAConFleNme = "";
			AV45CATypExt = "";
			GXt_char1 = "";
			AV46CAConTit = "";
			P00792_A427CACtypAppId = new long[1] ;
			P00792_A421CACtypId = new long[1] ;
			P00792_A7CATypAppId = new long[1] ;
			P00792_A594CATypId = new int[1] ;
			P00792_A330CAConVers = new int[1] ;
			P00792_A338CAConLng = new string[] {""} ;
			P00792_A328CAConId = new long[1] ;
			P00792_A586CAConTit = new string[] {""} ;
			P00792_A702CATypExt = new string[] {""} ;
			P00792_n702CATypExt = new bool[] {false} ;
			A338CAConLng = "";
			A586CAConTit = "";
			A702CATypExt = "";
			AV44file = new GxFile(context.GetPhysicalPath( ));
			pr_default = new DataStoreProvider(context, new pwfdtdicheckout__default(),
				new Object[][] {
					new Object[] {
					P00792_A427CACtypAppId, P00792_A421CACtypId, P00792_A7CATypAppId, P00792_A594CATypId, P00792_A330CAConVers, P00792_A338CAConLng, P00792_A328CAConId, P00792_A586CAConTit, P00792_A702CATypExt, P00792_n702CATypExt
					}
				}
			);
		}

		/// <summary>
		/// Read once from configuration key GXflowDataStore, falling back to "Default". The value
		/// is cached in a static field shared by every instance.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Empty when no schema is configured; otherwise the schema plus a dot. For example, "wf"
		/// gives "wf.", so tables are addressed as wf.[CACon].
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// Static caches that back the configuration properties above; null means not read yet.
		/// </summary>
		private static string _GXflowDataStore = null;		private static string _GXflowDBSchema = null;		private static string _GXFlowDeclareRI = null;		private short AV14WFError ;
		private short AV42pos ;
		private int AV38CAConVers ;
		private int A594CATypId ;
		private int A330CAConVers ;
		private long AV17WFItemId ;
		private long AV37CAConId ;
		private long A427CACtypAppId ;
		private long A421CACtypId ;
		private long A7CATypAppId ;
		private long A328CAConId ;
		private bool n702CATypExt ;
		private string AV41docInstState ;
		private string AV43targetDirectory ;
		private string AV25target ;
		private string AV24source ;
		private string AV45CATypExt ;
		private string GXt_char1 ;
		private string AV46CAConTit ;
		private string A338CAConLng ;
		private string A586CAConTit ;
		private string A702CATypExt ;
		private string AV20WFUsrCod ;
		private string AV39CAConFleNme ;
		private GxFile AV44file ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCAConSDT AV34CACon ;
		private IDataStoreProvider pr_default ;
		private long[] P00792_A427CACtypAppId ;
		private long[] P00792_A421CACtypId ;
		private long[] P00792_A7CATypAppId ;
		private int[] P00792_A594CATypId ;
		private int[] P00792_A330CAConVers ;
		private string[] P00792_A338CAConLng ;
		private long[] P00792_A328CAConId ;
		private string[] P00792_A586CAConTit ;
		private string[] P00792_A702CATypExt ;
		private bool[] P00792_n702CATypExt ;
		private string aP4_target ;
		private short aP5_WFError ;
	}

	/// <summary>
	/// Supplies the single cursor that pwfdtdicheckout opens as cursor 0.
	/// </summary>
	public class pwfdtdicheckout__default : DataStoreHelperBase, IDataStoreHelper
	{

		/// <summary>
		/// Static, so the cursor definitions are built once and shared by all instances.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;


		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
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
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{ new ForEachCursor(def[0])};
		}

		/// <summary>
		/// Builds the query once. It takes the content id (Int64) and version (Int32) and keeps
		/// only rows whose CAConLng is 'IND'. Content is joined to content types, and those to type
		/// definitions, to reach CATypExt. The schema prefix is fixed into the SQL at first build.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00792;
				 prmP00792 = new Object[] {
				new ParDef("@AV37CAConId",GXType.Int64,10,0) ,
				new ParDef("@AV38CAConVers",GXType.Int32,6,0)
				};
				def= new CursorDef[] {
						new CursorDef("P00792", "SELECT T1.[CACtypAppId], T1.[CACtypId], T2.[CATypAppId], T2.[CATypId], T1.[CAConVers], T1.[CAConLng], T1.[CAConId], T1.[CAConTit], T3.[CATypExt] FROM ((" + GXflowDBSchemaPrefix + "[CACon] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[CACtyp] T2 WITH (NOLOCK) ON T2.[CACtypAppId] = T1.[CACtypAppId] AND T2.[CACtypId] = T1.[CACtypId]) INNER JOIN " + GXflowDBSchemaPrefix + "[CATypes] T3 WITH (NOLOCK) ON T3.[CATypAppId] = T2.[CATypAppId] AND T3.[CATypId] = T2.[CATypId]) WHERE T1.[CAConId] = @AV37CAConId and T1.[CAConLng] = 'IND' and T1.[CAConVers] = @AV38CAConVers ORDER BY T1.[CAConId], T1.[CAConLng], T1.[CAConVers] ",false, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00792,1, GxCacheFrequency.OFF,false,true )
				 };
			}
		}

		/// <summary>
		/// Copies columns 1–9 into the one-element buffers in the registered order. Strings are
		/// read with lengths 3, 254 and 3, and wasNull(9) sets the flag that marks the extension as
		/// null.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((int[]) buf[4])[0] = rslt.getInt(5);
					((string[]) buf[5])[0] = rslt.getString(6, 3);
					((long[]) buf[6])[0] = rslt.getLong(7);
					((string[]) buf[7])[0] = rslt.getString(8, 254);
					((string[]) buf[8])[0] = rslt.getString(9, 3);
					((bool[]) buf[9])[0] = rslt.wasNull(9);
					break;
			}
		}

		private static string _GXflowDataStore = null;		private static string _GXflowDBSchema = null;		private static string _GXFlowDeclareRI = null;
	}

}
