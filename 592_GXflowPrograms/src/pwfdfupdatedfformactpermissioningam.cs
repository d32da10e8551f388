/*
 * Handles every action defined for one dynamic-form id and version. It reads each action's name
 * from the DFFormAct table and calls pwfdfupdatedfformpermissioningam with the old and new form
 * names. ExecutePrivate drives cursor P000J2. The cursor is defined in the helper class
 * pwfdfupdatedfformactpermissioningam__default, and getResults writes each row into the P000J2_
 * buffer arrays that initialize registers in the same order. For each row, the nested call's
 * errors are appended to AV8Errors and its flag is folded into AV10isOK. The helper builds the SQL
 * once and qualifies the table with the configured schema prefix.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using System;

namespace GXflow.Programs
{
	public class pwfdfupdatedfformactpermissioningam : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it creates and owns a context and loads its data stores. It then
		/// binds the "GAM" store and the store named by GXflowDataStore.
		/// </summary>
		public pwfdfupdatedfformactpermissioningam( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Shares the caller's context, binds the same two data stores, and leaves connection
		/// closing to the caller.
		/// </summary>
		public pwfdfupdatedfformactpermissioningam(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		private static string _GXflowDataStore;
		private static string _GXflowDBSchema;
		private static string _GXFlowDeclareRI;

		private string GXflowDataStore
		{
			get
			{
				// Read from Config on first use; a missing key gives "Default". The helper class
				// resolves the same setting independently.
				if ( _GXflowDataStore == null)
				{
					if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null)
				{
					if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null)
				{
					if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				// With schema "WF" the query reads from WF.[DFFormAct]; without a schema the table
				// name is used as is.
				if(GXflowDBSchema != string .Empty)
					return GXflowDBSchema+".";
				return string .Empty;
			}
		}

		public void execute( int aP0_DFFormId ,
		                     int aP1_DFFormVer ,
		                     string aP2_OldName ,
		                     string aP3_Name ,
		                     out bool aP4_isOK ,
		                     out GXBaseCollection<SdtDynFormGAMError> aP5_Errors )
		{
			this.A113DFFormId = aP0_DFFormId;
			this.A114DFFormVer = aP1_DFFormVer;
			this.AV13OldName = aP2_OldName;
			this.AV12Name = aP3_Name;
			this.AV10isOK = false ;
			// A113DFFormId and A114DFFormVer become the cursor parameters, and the names are
			// passed unchanged to the nested call.
			this.AV8Errors = new GXBaseCollection<SdtDynFormGAMError>( context, "DynFormGAMError", "DynForm") ;
			initialize();
			ExecuteImpl();
			aP4_isOK=this.AV10isOK;
			aP5_Errors=this.AV8Errors;
		}

		public GXBaseCollection<SdtDynFormGAMError> executeUdp( int aP0_DFFormId ,
		                                                        int aP1_DFFormVer ,
		                                                        string aP2_OldName ,
		                                                        string aP3_Name ,
		                                                        out bool aP4_isOK )
		{
			// The collection is returned directly; aP5_Errors only takes the out argument.
			execute(aP0_DFFormId, aP1_DFFormVer, aP2_OldName, aP3_Name, out aP4_isOK, out aP5_Errors);
			return AV8Errors ;
		}

		public void executeSubmit( int aP0_DFFormId ,
		                           int aP1_DFFormVer ,
		                           string aP2_OldName ,
		                           string aP3_Name ,
		                           out bool aP4_isOK ,
		                           out GXBaseCollection<SdtDynFormGAMError> aP5_Errors )
		{
			this.A113DFFormId = aP0_DFFormId;
			this.A114DFFormVer = aP1_DFFormVer;
			this.AV13OldName = aP2_OldName;
			this.AV12Name = aP3_Name;
			this.AV10isOK = false ;
			this.AV8Errors = new GXBaseCollection<SdtDynFormGAMError>( context, "DynFormGAMError", "DynForm") ;
			SubmitImpl();
			aP4_isOK=this.AV10isOK;
			aP5_Errors=this.AV8Errors;
		}

		protected override void ExecutePrivate( )
		{
			// The error list is recreated here, so each run starts with no errors from earlier
			// runs.
			AV8Errors = new GXBaseCollection<SdtDynFormGAMError>( context, "DynFormGAMError", "DynForm") ;
			/* Using cursor P000J2 */
			pr_default.execute(0, new Object[] {A113DFFormId, A114DFFormVer});
			// Status 101 ends the loop, so a form with no action rows makes no nested calls.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each fetch overwrites index 0 of the buffer arrays, so the name must be copied
				// before readNext.
				A143DFFormActName = P000J2_A143DFFormActName[0];
				AV9ErrorsTmp = new GXBaseCollection<SdtDynFormGAMError>( context, "DynFormGAMError", "DynForm") ;
				// The action name gets an underscore prefix, e.g. "Approve" becomes "_Approve".
				// That value is passed as both the old and the new action, so only the form name
				// part changes.
				new pwfdfupdatedfformpermissioningam(context ).execute( AV13OldName, AV12Name, "_"+A143DFFormActName, "_"+A143DFFormActName, out  AV11isOKTmp, out  AV9ErrorsTmp) ;
				AV16GXV1 = 1;
				// Copies each nested error into AV8Errors, reading indexes 1 through Count.
				while ( AV16GXV1 <= AV9ErrorsTmp.Count )
				{
					AV14Error = ((SdtDynFormGAMError)AV9ErrorsTmp.Item(AV16GXV1));
					AV8Errors.Add(AV14Error, 0);
					AV16GXV1 = (int)(AV16GXV1+1);
				}
				// The per-action flag is combined into AV10isOK with a logical AND.
				AV10isOK = (bool)(AV10isOK&&AV11isOKTmp);
				pr_default.readNext(0);
			}
			// Closes cursor 0 before cleanup. cleanup then closes the cursors and, only when
			// IsMain is true, the connections.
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
			AV8Errors = new GXBaseCollection<SdtDynFormGAMError>( context, "DynFormGAMError", "DynForm") ;
			P000J2_A113DFFormId = new int[1] ;
			P000J2_A114DFFormVer = new int[1] ;
			P000J2_A143DFFormActName = new string[] {""} ;
			A143DFFormActName = "" ;
			AV9ErrorsTmp = new GXBaseCollection<SdtDynFormGAMError>( context, "DynFormGAMError", "DynForm");
			AV14Error = new SdtDynFormGAMError(context);
			// The buffer arrays are listed in the same order as the buf indexes that getResults
			// writes: id, version, action name.
			pr_default = new DataStoreProvider(context, new pwfdfupdatedfformactpermissioningam__default(),
				new Object[][] {
					new Object[] {
					P000J2_A113DFFormId, P000J2_A114DFFormVer, P000J2_A143DFFormActName
					}
				}
			);
		}

		private int A113DFFormId ;
		private int A114DFFormVer ;
		private int AV16GXV1 ;
		private string AV13OldName ;
		private string AV12Name ;
		private string A143DFFormActName ;
		private bool AV10isOK ;
		private bool AV11isOKTmp ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P000J2_A113DFFormId ;
		private int[] P000J2_A114DFFormVer ;
		private string[] P000J2_A143DFFormActName ;
		private GXBaseCollection<SdtDynFormGAMError> AV8Errors ;
		private GXBaseCollection<SdtDynFormGAMError> AV9ErrorsTmp ;
		private SdtDynFormGAMError AV14Error ;
		private bool aP4_isOK ;
		private GXBaseCollection<SdtDynFormGAMError> aP5_Errors ;
	}

	/// <summary>
	/// Provides the data store name, the cursor definition and the row mapping for cursor P000J2.
	/// </summary>
	public class pwfdfupdatedfformactpermissioningam__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static string _GXflowDataStore;
		private static string _GXflowDBSchema;
		private static string _GXFlowDeclareRI;

		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null)
				{
					if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null)
				{
					if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null)
				{
					if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if( GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				return string.Empty;
			}
		}

		/// <summary>
		/// Returns the configured GXflow data store name, or "Default" when the setting is missing.
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Builds the definitions if needed and wraps definition 0 in a forward-only ForEachCursor.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definition built on the first call is shared by every instance.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if (def == null)
			{
				  Object[] prmP000J2;
				 prmP000J2 = new Object[] {
				new ParDef("@DFFormId",GXType.Int32,6,0) ,
				new ParDef("@DFFormVer",GXType.Int32,6,0)
				};
				// The schema prefix is folded into the SQL text when the definition is first
				// built. WITH (NOLOCK) reads without taking shared locks, and rows come back
				// ordered by id and version.
				def = new CursorDef[] {
					new CursorDef("P000J2", "SELECT [DFFormId], [DFFormVer], [DFFormActName] FROM " + GXflowDBSchemaPrefix + "[DFFormAct] WITH (NOLOCK) WHERE [DFFormId] = @DFFormId and [DFFormVer] = @DFFormVer ORDER BY [DFFormId], [DFFormVer] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000J2,100, GxCacheFrequency.OFF,true,false )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Columns 1 to 3 fill buf 0 to 2; the action name is read with a length of 40.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					return;
			}
		}
	}

}
