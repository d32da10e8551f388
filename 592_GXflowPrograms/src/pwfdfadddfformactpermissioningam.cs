/*
 * For one dynamic form, identified by its id and version, this procedure reads every action name
 * stored for that form in the DFFormAct table. For each action it calls
 * pwfdfadddfformpermissioningam with the caller's name and the action name prefixed by an
 * underscore. It merges each call's errors into one collection and combines the success flags with
 * AND. execute and executeSubmit load the inputs, and ExecutePrivate drives the cursor loop. The
 * __default helper supplies the SQL and copies each fetched row into the single-slot arrays that
 * initialize registers with the data store provider.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.DataAccess;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
namespace GXflow.Programs {
	public class pwfdfadddfformactpermissioningam : GXProcedure {
		/// <summary>
		/// Standalone constructor: it builds and loads its own context and sets IsMain, so cleanup
		/// also closes that context's connections.
		/// </summary>
		public pwfdfadddfformactpermissioningam( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}
		/// <summary>
		/// Nested constructor: it reuses the caller's context, and because IsMain is false, cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public pwfdfadddfformactpermissioningam(IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}
		/// <summary>
		/// Cached in a static field, so the configuration is read at most once per process while
		/// the value is non-null. If the key is absent, the name falls back to "Default".
		/// </summary>
		static private string _GXflowDataStore ;
		private string GXflowDataStore 
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		static private string _GXflowDBSchema ;
		private string GXflowDBSchema 
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}
		static private string _GXFlowDeclareRI ;
		private string GXFlowDeclareRI 
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Prefix for table names in SQL. A schema of "wf" yields "wf.", which makes the query read
		/// wf.[DFFormAct]; an empty schema yields no prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema+"." ;
				}
				else
				{
					return string.Empty ;
				}
			}
		}

		/// <summary>
		/// initialize must run before ExecuteImpl because it creates pr_default, which the cursor
		/// loop uses. The out values are copied only after the run, so isOK stays false until
		/// ExecutePrivate sets it.
		/// </summary>
		public void execute( int aP0_DFFormId ,
							 int aP1_DFFormVer ,
							 string aP2_Name ,
							 out bool aP3_isOK ,
							 out GXBaseCollection<SdtDynFormGAMError> aP4_Errors )
		{
			this.A113DFFormId = aP0_DFFormId;
			this.A114DFFormVer = aP1_DFFormVer;
			this.AV13Name = aP2_Name;
			this.AV11isOK = false ;
			AV9Errors = new GXBaseCollection<SdtDynFormGAMError>( context, "DynFormGAMError", "DynForm");
			initialize();
			ExecuteImpl();
			aP3_isOK=this.AV11isOK;
			aP4_Errors=this.AV9Errors;
		}

		/// <summary>
		/// The field aP4_Errors only serves as the out slot; the errors are returned from AV9Errors
		/// instead.
		/// </summary>
		public GXBaseCollection<SdtDynFormGAMError> executeUdp( int aP0_DFFormId ,
																int aP1_DFFormVer ,
																string aP2_Name ,
																out bool aP3_isOK )
		{
			execute(aP0_DFFormId, aP1_DFFormVer, aP2_Name, out aP3_isOK, out aP4_Errors);
			return AV9Errors ;
		}

		public void executeSubmit( int aP0_DFFormId ,
								   int aP1_DFFormVer ,
								   string aP2_Name ,
								   out bool aP3_isOK ,
								   out GXBaseCollection<SdtDynFormGAMError> aP4_Errors )
		{
			this.A113DFFormId = aP0_DFFormId;
			this.A114DFFormVer = aP1_DFFormVer;
			this.AV13Name = aP2_Name;
			this.AV11isOK = false ;
			AV9Errors = new GXBaseCollection<SdtDynFormGAMError>( context, "DynFormGAMError", "DynForm");
			SubmitImpl();
			aP3_isOK=this.AV11isOK;
			aP4_Errors=this.AV9Errors;
		}

		protected override void ExecutePrivate( )
		{
			// The flag starts as true, so a form with no action rows reports success with an empty
			// error list.
			AV9Errors = new GXBaseCollection<SdtDynFormGAMError>( context, "DynFormGAMError", "DynForm");
			AV11isOK = true;
			/* Using cursor P000H2 */
			pr_default.execute(0, new Object[] {A113DFFormId, A114DFFormVer});
			// Status 101 from the provider means no more rows, which ends the loop.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A143DFFormActName = P000H2_A143DFFormActName[0];
				// A fresh collection for each action keeps errors from earlier actions from being
				// added to the result twice.
				AV10ErrorsTmp = new GXBaseCollection<SdtDynFormGAMError>( context, "DynFormGAMError", "DynForm");
				// The permission name is the action name with a leading underscore. For example,
				// action "Approve" becomes "_Approve".
				new GXflow.Programs.pwfdfadddfformpermissioningam(context ).execute(  AV13Name,  "_"+A143DFFormActName, out  AV12isOKTmp, out  AV10ErrorsTmp) ;
				// The collection is walked from index 1 through Count, inclusive.
				AV15GXV1 = 1;
				while ( AV15GXV1 <= AV10ErrorsTmp.Count )
				{
					AV8Error = ((SdtDynFormGAMError)AV10ErrorsTmp.Item(AV15GXV1));
					AV9Errors.Add(AV8Error, 0);
					AV15GXV1 = (int)(AV15GXV1+1);
				}
				// For results true, true, false the flag ends as false, and once it is false it
				// stays false. The loop still continues, so every action gets its call.
				AV11isOK = (bool)(AV11isOK&&AV12isOKTmp);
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

		/// <summary>
		/// The three single-element arrays are the row buffers for cursor 0. Their order matches
		/// buf[0], buf[1] and buf[2] in getResults.
		/// </summary>
		public override void initialize( )
		{
			AV9Errors = new GXBaseCollection<SdtDynFormGAMError>( context, "DynFormGAMError", "DynForm");
			P000H2_A113DFFormId = new int[1] ;
			P000H2_A114DFFormVer = new int[1] ;
			P000H2_A143DFFormActName = new string[] {""} ;
			A143DFFormActName = "";
			AV10ErrorsTmp = new GXBaseCollection<SdtDynFormGAMError>( context, "DynFormGAMError", "DynForm");
			AV8Error = new SdtDynFormGAMError(context);
			pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfdfadddfformactpermissioningam__default(),
				new Object[][] {
					new Object[] {
					P000H2_A113DFFormId, P000H2_A114DFFormVer, P000H2_A143DFFormActName
					}
				}
			);
		}

		private int A113DFFormId ;
		private int A114DFFormVer ;
		private int AV15GXV1 ;
		private string AV13Name ;
		private string A143DFFormActName ;
		private bool AV11isOK ;
		private bool AV12isOKTmp ;
		private bool aP3_isOK ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P000H2_A113DFFormId ;
		private int[] P000H2_A114DFFormVer ;
		private string[] P000H2_A143DFFormActName ;
		private GXBaseCollection<SdtDynFormGAMError> AV10ErrorsTmp ;
		private SdtDynFormGAMError AV8Error ;
		private GXBaseCollection<SdtDynFormGAMError> aP4_Errors ;
		private GXBaseCollection<SdtDynFormGAMError> AV9Errors ;
	}

	/// <summary>
	/// Holds the query definition and the row mapping for the procedure above. It resolves the data
	/// store name from the same configuration key.
	/// </summary>
	public class pwfdfadddfformactpermissioningam__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		static private string _GXflowDataStore ;
		private string GXflowDataStore 
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		static private string _GXflowDBSchema ;
		private string GXflowDBSchema 
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}
		static private string _GXFlowDeclareRI ;
		private string GXFlowDeclareRI 
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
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
					return GXflowDBSchema+"." ;
				}
				else
				{
					return string.Empty ;
				}
			}
		}

		/// <summary>
		/// Static and built only on the first call, so the schema prefix in the SQL is the one in
		/// effect at that moment.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP000H2;
				 prmP000H2 = new Object[] {
				new ParDef("@DFFormId",GXType.Int32,6,0) ,
				new ParDef("@DFFormVer",GXType.Int32,6,0)
				};
				// Parameters bind in order as form id, then version. NOLOCK lets the read proceed
				// without taking shared locks.
				def= new CursorDef[] {
					new CursorDef("P000H2", "SELECT [DFFormId], [DFFormVer], [DFFormActName] FROM "+GXflowDBSchemaPrefix+"[DFFormAct] WITH (NOLOCK) WHERE [DFFormId] = @DFFormId and [DFFormVer] = @DFFormVer ORDER BY [DFFormId], [DFFormVer] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREFRESHCURSOR, false, this,prmP000H2, 100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies columns 1 to 3 of the current row into the buffers; the action name is read with
		/// a length of 40.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 40);
						return;
			}
		}

	}

}
