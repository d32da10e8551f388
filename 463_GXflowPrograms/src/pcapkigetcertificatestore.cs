/*
 * Builds a certificate-store SDT for one application. The AV9Test switch picks the mode: when it
 * is 1 the result gets Type 0 and three directories derived from the CAAppCertsFdr column of the
 * CAApp row with the given CAAppId; otherwise the result has Type 1 and no directories are set.
 * The select runs through the single cursor of pcapkigetcertificatestore__default and stops after
 * the first row.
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
	/// Procedure that returns one SdtCAPkiCertStoreSDT through its out parameter.
	/// </summary>
	public class pcapkigetcertificatestore : GXProcedure
	{
		/// <summary>
		/// Standalone run: creates its own context and closes connections in cleanup because IsMain
		/// is true.
		/// </summary>
		public pcapkigetcertificatestore( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true ;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Runs inside the caller's context; IsMain false keeps the caller's connections open.
		/// </summary>
		public pcapkigetcertificatestore( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// The out argument is assigned only after ExecutePrivate, from the SDT ExecutePrivate
		/// leaves in AV8CAPkiCertStore.
		/// </summary>
		public void execute( long aP0_CAAppId ,
							out SdtCAPkiCertStoreSDT aP1_CAPkiCertStore )
		{
			this.AV13CAAppId = aP0_CAAppId;
			this.AV8CAPkiCertStore = new SdtCAPkiCertStoreSDT(context) ;
			initialize();
			ExecutePrivate();
			aP1_CAPkiCertStore=this.AV8CAPkiCertStore;
		}

		/// <summary>
		/// Returns the same SDT that execute hands out through aP1_CAPkiCertStore.
		/// </summary>
		public SdtCAPkiCertStoreSDT executeUdp( long aP0_CAAppId )
		{
			execute(aP0_CAAppId, out aP1_CAPkiCertStore);
			return AV8CAPkiCertStore ;
		}

		/// <summary>
		/// Creates a fresh SDT and queues the run with SubmitImpl, then returns the SDT held at
		/// that moment.
		/// </summary>
		public void executeSubmit( long aP0_CAAppId ,
								  out SdtCAPkiCertStoreSDT aP1_CAPkiCertStore )
		{
			this.AV13CAAppId = aP0_CAAppId;
			this.AV8CAPkiCertStore = new SdtCAPkiCertStoreSDT(context) ;
			SubmitImpl();
			aP1_CAPkiCertStore=this.AV8CAPkiCertStore;
		}

		protected override void ExecutePrivate()
		{
			// AV9Test ends at 2, so the comparison below sends control to the else branch.
			AV9Test = 0;
			AV9Test = 2;
			// A new SDT is created on each run, so nothing from an earlier call carries over.
			AV8CAPkiCertStore = new SdtCAPkiCertStoreSDT(context);
			if ( AV9Test == 1 )
			{
				AV8CAPkiCertStore.gxTpr_Type = 0;
				/* Using cursor P00HB2 */
				pr_default.execute(0, new Object[] {AV13CAAppId});
				// Status 101 means no row or no more rows; with no matching CAApp row the
				// directories stay unset while Type is already 0.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A2CAAppId = P00HB2_A2CAAppId[0];
					A738CAAppCertsFdr = P00HB2_A738CAAppCertsFdr[0];
					n738CAAppCertsFdr = P00HB2_n738CAAppCertsFdr[0];
					AV10Path = A738CAAppCertsFdr;
					// Backslashes become forward slashes, so "C:\certs" becomes "C:/certs" before
					// the trailing separator check.
					AV10Path = StringUtil.StringReplace( AV10Path, "\\", "/");
					AV11Len = StringUtil.Len( AV10Path);
					AV12Index = StringUtil.StringSearchRev( AV10Path, "/", 1);
					// For "C:/certs" the last "/" lies before the final character, so "/" is
					// appended; for "C:/certs/" it is the final character and the path is left as
					// is.
					if ( AV12Index < AV11Len - 1 )
					{
						AV10Path += "/";
					}
					// The three subfolder names are appended straight to the normalized path, e.g.
					// "C:/certs/inter_ca_certs".
					AV8CAPkiCertStore.gxTpr_Intermediatecacertificatesdir = AV10Path+"inter_ca_certs";
					AV8CAPkiCertStore.gxTpr_Rootcacertificatesdir = AV10Path+"root_ca_certs";
					AV8CAPkiCertStore.gxTpr_Crldir = AV10Path+"crls";
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// The cursor is closed after the break, whether or not a row was read.
				pr_default.close(0);
			}
			else
			{
				AV8CAPkiCertStore.gxTpr_Type = 1;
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
		/// Each P00HB2 array has one slot that getResults fills for the current row; the bool slot
		/// holds the null flag of CAAppCertsFdr.
		/// </summary>
		public override void initialize( )
		{
			AV8CAPkiCertStore = new SdtCAPkiCertStoreSDT(context);
			P00HB2_A2CAAppId = new long[1] ;
			P00HB2_A738CAAppCertsFdr = new string[] {""} ;
			P00HB2_n738CAAppCertsFdr = new bool[] {false} ;
			A738CAAppCertsFdr = "";
			AV10Path = "";
			pr_default = new DataStoreProvider(context, new pcapkigetcertificatestore__default(),
				new Object[][] {
					new Object[] {
					P00HB2_A2CAAppId, P00HB2_A738CAAppCertsFdr, P00HB2_n738CAAppCertsFdr
					}
				}
			);
		}

		/// <summary>
		/// Static caches: each config value is read once per process and then reused by every
		/// instance.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDataStore { get { if (_GXflowDataStore == null) { if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore; } }
		private string GXflowDBSchema { get { if (_GXflowDBSchema == null) { if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema; } }
		private string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null) { if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI; } }
		/// <summary>
		/// Adds a trailing dot only when a schema is configured, so an empty schema leaves the bare
		/// table name.
		/// </summary>
		private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != String.Empty ) return GXflowDBSchema + "."; return string.Empty; } }
		private short AV9Test ;
		private long AV13CAAppId ;
		private long A2CAAppId ;
		private long AV11Len ;
		private long AV12Index ;
		private bool n738CAAppCertsFdr ;
		private string A738CAAppCertsFdr ;
		private string AV10Path ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCAPkiCertStoreSDT aP1_CAPkiCertStore ;
		private SdtCAPkiCertStoreSDT AV8CAPkiCertStore ;
		private IDataStoreProvider pr_default ;
		private long[] P00HB2_A2CAAppId ;
		private string[] P00HB2_A738CAAppCertsFdr ;
		private bool[] P00HB2_n738CAAppCertsFdr ;
	}

	/// <summary>
	/// Holds the one select cursor and its column mapping for the configured GXflow store.
	/// </summary>
	public class pcapkigetcertificatestore__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDataStore { get { if (_GXflowDataStore == null) { if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore; } }
		private string GXflowDBSchema { get { if (_GXflowDBSchema == null) { if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema; } }
		private string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null) { if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI; } }
		private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != String.Empty ) return GXflowDBSchema + "."; return string.Empty; } }

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// def is static and built on first use, so the schema prefix is fixed into the SQL from
		/// then on.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00HB2 ;
				prmP00HB2 = new Object[] {
				new ParDef("@AV13CAAppId",GXType.Int64,10,0)
				} ;
				// Reads CAApp WITH (NOLOCK) by primary key with the ALMOST_NEVER cache frequency.
				def= new CursorDef[] {
					new CursorDef("P00HB2", "SELECT [CAAppId], [CAAppCertsFdr] FROM " + GXflowDBSchemaPrefix + "[CAApp] WITH (NOLOCK) WHERE [CAAppId] = @AV13CAAppId ORDER BY [CAAppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HB2,1, GxCacheFrequency.ALMOST_NEVER, false, true)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column 2 is read as varchar, and wasNull(2) records whether it was NULL.
					case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
			}
		}

	}

}
