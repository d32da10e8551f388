/*
 * Fills a certificate-store descriptor for an application id. With AV9Test as set here,
 * executePrivate marks the store as Type 1 and reads nothing. When that flag is 1, it instead sets
 * Type 0 and runs cursor P00HB2 against the CAApp table. It then derives the intermediate-CA,
 * root-CA and CRL directories from the application's certificate folder. Rows reach the procedure
 * through one-element buffers that pcapkigetcertificatestore__default fills via the
 * DataStoreProvider created in initialize, so initialize must run before executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pcapkigetcertificatestore : GXProcedure
	{
		/// <summary>
		/// Owns a new context. Besides the GAM store, it binds the store named by the
		/// GXflowDataStore setting, the same name the helper's getDataStoreName reports.
		/// </summary>
		public pcapkigetcertificatestore( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain stays false and cleanup leaves its connections
		/// open.
		/// </summary>
		public pcapkigetcertificatestore( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		public void execute( long aP0_CAAppId ,
							out SdtCAPkiCertStoreSDT aP1_CAPkiCertStore )
		{
			this.AV13CAAppId = aP0_CAAppId;
			this.AV8CAPkiCertStore = new SdtCAPkiCertStoreSDT(context) ;
			initialize();
			executePrivate();
			aP1_CAPkiCertStore=this.AV8CAPkiCertStore;
		}

		public SdtCAPkiCertStoreSDT executeUdp( long aP0_CAAppId )
		{
			execute(aP0_CAAppId, out aP1_CAPkiCertStore);
			return AV8CAPkiCertStore ;
		}

		/// <summary>
		/// Runs executePrivate on a new, separately initialized instance on a thread-pool worker,
		/// so the caller does not wait for the query.
		/// </summary>
		public void executeSubmit( long aP0_CAAppId ,
								  out SdtCAPkiCertStoreSDT aP1_CAPkiCertStore )
		{
			pcapkigetcertificatestore objpcapkigetcertificatestore;
			objpcapkigetcertificatestore = new pcapkigetcertificatestore();
			objpcapkigetcertificatestore.AV13CAAppId = aP0_CAAppId;
			objpcapkigetcertificatestore.AV8CAPkiCertStore = new SdtCAPkiCertStoreSDT(context) ;
			objpcapkigetcertificatestore.context.SetSubmitInitialConfig(context);
			objpcapkigetcertificatestore.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpcapkigetcertificatestore);
			aP1_CAPkiCertStore=this.AV8CAPkiCertStore;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pcapkigetcertificatestore)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "SaltoStable" , e);
				throw e ;
			}
		}

		private void executePrivate( )
		{
			AV9Test = 0;
			AV9Test = 2;
			AV8CAPkiCertStore = new SdtCAPkiCertStoreSDT(context) ;
			if ( AV9Test == 1 )
			{
				AV8CAPkiCertStore.gxTpr_Type = 0;
				/* Using cursor P00HB2 */
				pr_default.execute(0, new Object[] {AV13CAAppId});
				// Only the first row is used: the loop breaks after one pass. When no CAApp row
				// matches the id, the three directory fields keep whatever the new SDT holds.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A2CAAppId = P00HB2_A2CAAppId[0] ;
					A738CAAppCertsFdr = P00HB2_A738CAAppCertsFdr[0] ;
					n738CAAppCertsFdr = P00HB2_n738CAAppCertsFdr[0] ;
					AV10Path = A738CAAppCertsFdr;
					// Backslashes become forward slashes, so C:\certs turns into C:/certs before
					// the trailing-slash check.
					AV10Path = StringUtil.StringReplace( AV10Path, "\\", "/");
					AV11Len = StringUtil.Len( AV10Path);
					AV12Index = StringUtil.StringSearchRev( AV10Path, "/", 1);
					// A "/" is appended when the reverse search places the last slash before
					// position AV11Len - 1. The subfolder names then form their own segment:
					// C:/certs becomes C:/certs/, then C:/certs/crls.
					if ( AV12Index < AV11Len - 1 )
					{
						AV10Path = AV10Path + "/";
					}
					AV8CAPkiCertStore.gxTpr_Intermediatecacertificatesdir = AV10Path + "inter_ca_certs";
					AV8CAPkiCertStore.gxTpr_Rootcacertificatesdir = AV10Path + "root_ca_certs";
					AV8CAPkiCertStore.gxTpr_Crldir = AV10Path + "crls";
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// Closes cursor 0 even after the early break.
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
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			P00HB2_A2CAAppId = new long[1] ;
			P00HB2_A738CAAppCertsFdr = new string[] {""} ;
			P00HB2_n738CAAppCertsFdr = new bool[] {false} ;
			A738CAAppCertsFdr = "";
			AV10Path = "";
			// The three buffers are registered in the same order getResults writes buf[0], buf[1]
			// and buf[2]; changing either order would put column values into the wrong arrays.
			pr_default = new DataStoreProvider(context, new pcapkigetcertificatestore__default(),
				new Object[][] {
					new Object[] {
					P00HB2_A2CAAppId, P00HB2_A738CAAppCertsFdr, P00HB2_n738CAAppCertsFdr
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Read from configuration on first access and cached in a static field shared by all
		/// instances; a missing key gives Default.
		/// </summary>
		private string GXflowDataStore
		{
			get	{
				if ( _GXflowDataStore== null )
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get	{
				if ( _GXflowDBSchema== null )
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get	{
				if ( _GXFlowDeclareRI== null )
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Appends a dot to a non-empty schema, so schema wf gives wf. and an empty schema gives no
		/// prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get	{
				if ( GXflowDBSchema != String.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private short AV9Test ;
		private long AV13CAAppId ;
		private long A2CAAppId ;
		private long AV11Len ;
		private long AV12Index ;
		private string scmdbuf ;
		private bool n738CAAppCertsFdr ;
		private string A738CAAppCertsFdr ;
		private string AV10Path ;
		private IDataStoreProvider pr_default ;
		private long[] P00HB2_A2CAAppId ;
		private string[] P00HB2_A738CAAppCertsFdr ;
		private bool[] P00HB2_n738CAAppCertsFdr ;
		private SdtCAPkiCertStoreSDT aP1_CAPkiCertStore ;
		private SdtCAPkiCertStoreSDT AV8CAPkiCertStore ;
	}

	/// <summary>
	/// Describes cursor P00HB2 for the DataStoreProvider: its SQL, its parameter layout, how the
	/// parameter is bound and how each row is copied into the procedure's buffers.
	/// </summary>
	public class pcapkigetcertificatestore__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override String getDataStoreName( )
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
		/// The static definitions are built once and reused by every later call and instance. The
		/// query takes one Int64 parameter of length 10 for CAAppId.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00HB2;
				 prmP00HB2 = new Object[] {
				 new Object[] {"AV13CAAppId",  GeneXus.Data.GXType.Int64,  10,  0}
				};
				def= new CursorDef[] {
				   new CursorDef("P00HB2", "SELECT CAAppId, CAAppCertsFdr FROM CAApp WHERE CAAppId = ? ORDER BY CAAppId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HB2,1, GxCacheFrequency.ALMOST_NEVER ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 goes to the id buffer, column 2 to the folder buffer, and whether
				// column 2 was NULL to the flag buffer, each at index 0.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// The application id passed to execute(0, ...) binds to the single ?
					// placeholder.
					stmt.SetParameter(1, (long)parms[0]);
					return;
			}
		}

		private string GXflowDataStore
		{
			get	{
				if ( _GXflowDataStore== null )
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get	{
				if ( _GXflowDBSchema== null )
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get	{
				if ( _GXFlowDeclareRI== null )
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get	{
				if ( GXflowDBSchema != String.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
		private static CursorDef[] def ;
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}

}
