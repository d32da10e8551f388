/*
 * Looks up every action of one dynamic form version and passes each action to
 * pwfdfdeletedfformpermissioningam, combining the outcomes into one result. ExecutePrivate opens
 * cursor P000L2, which the __default helper defines as a SELECT on DFFormAct filtered by form id
 * and version. For each row it sends the caller's name together with "_" plus the action name. The
 * errors from every call are appended to one collection. isOK is the AND of all per-call results,
 * so a single false makes the overall result false while the remaining actions are still
 * processed.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Programs;
using System;
using System.Data.Common;
namespace GXflow.Programs
{
	public class pwfdfdeletedfformactpermissioningam : GXProcedure
	{
		/// <summary>
		/// Static, so the value is shared by every instance and read from configuration at most
		/// once per process; "Default" is used when the setting is absent.
		/// </summary>
		static string _GXflowDataStore;
		string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		static string _GXflowDBSchema;
		string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}
		/// <summary>
		/// Yields the schema followed by a dot, or nothing; for schema "wf" the cursor reads from
		/// "wf.[DFFormAct]".
		/// </summary>
		string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
				{
					return GXflowDBSchema + ".";
				}
				return string.Empty;
			}
		}
		static string _GXFlowDeclareRI;
		string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Standalone entry point: it builds and owns its own context, so IsMain is true and
		/// cleanup closes that context's connections.
		/// </summary>
		public pwfdfdeletedfformactpermissioningam( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pwfdfdeletedfformactpermissioningam( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Stores the inputs in fields, runs the procedure, and copies the accumulated result and
		/// errors back to the out parameters after ExecuteImpl returns.
		/// </summary>
		public void execute( int aP0_DFFormId ,
			int aP1_DFFormVer ,
			string aP2_Name ,
			out bool aP3_isOK ,
			out GXBaseCollection<SdtDynFormGAMError> aP4_Errors )
		{
			this.A113DFFormId = aP0_DFFormId;
			this.A114DFFormVer = aP1_DFFormVer;
			this.AV12Name = aP2_Name;
			this.AV10isOK = false ;
			this.AV8Errors = new GXBaseCollection<SdtDynFormGAMError>( context, "DynFormGAMError", "DynForm") ;
			initialize();
			ExecuteImpl();
			aP3_isOK=this.AV10isOK;
			aP4_Errors=this.AV8Errors;
		}

		/// <summary>
		/// Returns the error collection directly; the aP4_Errors field only serves as the discarded
		/// out target.
		/// </summary>
		public GXBaseCollection<SdtDynFormGAMError> executeUdp( int aP0_DFFormId ,
			int aP1_DFFormVer ,
			string aP2_Name ,
			out bool aP3_isOK )
		{
			execute(aP0_DFFormId, aP1_DFFormVer, aP2_Name, out aP3_isOK, out aP4_Errors);
			return AV8Errors ;
		}

		public void executeSubmit( int aP0_DFFormId ,
			int aP1_DFFormVer ,
			string aP2_Name ,
			out bool aP3_isOK ,
			out GXBaseCollection<SdtDynFormGAMError> aP4_Errors )
		{
			this.A113DFFormId = aP0_DFFormId;
			this.A114DFFormVer = aP1_DFFormVer;
			this.AV12Name = aP2_Name;
			this.AV10isOK = false ;
			this.AV8Errors = new GXBaseCollection<SdtDynFormGAMError>( context, "DynFormGAMError", "DynForm") ;
			SubmitImpl();
			aP3_isOK=this.AV10isOK;
			aP4_Errors=this.AV8Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Starts from true with an empty collection, so a form version with no action rows
			// reports success and no errors.
			AV8Errors = new GXBaseCollection<SdtDynFormGAMError>( context, "DynFormGAMError", "DynForm") ;
			AV10isOK = true;
			/* Using cursor P000L2 */
			pr_default.execute(0, new Object[] {A113DFFormId, A114DFFormVer});
			// Status 101 marks the end of the cursor's rows.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A143DFFormActName = P000L2_A143DFFormActName[0];
				// A fresh collection for each action keeps errors from earlier actions from being
				// added twice.
				AV9ErrorsTmp = new GXBaseCollection<SdtDynFormGAMError>( context, "DynFormGAMError", "DynForm") ;
				// For an action named "Save", the called procedure receives "_Save" alongside
				// AV12Name.
				new pwfdfdeletedfformpermissioningam(context ).execute(  AV12Name,  "_"+A143DFFormActName, out  AV11isOKTmp, out  AV9ErrorsTmp) ;
				// Collection items are indexed from 1, so the copy loop runs from 1 to Count
				// inclusive.
				AV15GXV1 = 1;
				while ( AV15GXV1 <= AV9ErrorsTmp.Count )
				{
					AV13Error = ((SdtDynFormGAMError)AV9ErrorsTmp.Item(AV15GXV1));
					AV8Errors.Add(AV13Error, 0);
					AV15GXV1 = (int)(AV15GXV1+1);
				}
				// For per-action results true, false and true, the outcome is false.
				AV10isOK = (bool)(AV10isOK&&AV11isOKTmp);
				pr_default.readNext(0);
			}
			// The cursor is closed before cleanup, which also closes connections when this
			// instance owns the context.
			pr_default.close(0);
			this.cleanup();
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
		/// The single-element arrays are the row buffers that getResults fills for each fetched
		/// row; their order in the Object[] must match the buf indices used there.
		/// </summary>
		public override void initialize( )
		{
			AV8Errors = new GXBaseCollection<SdtDynFormGAMError>( context, "DynFormGAMError", "DynForm");
			P000L2_A113DFFormId = new int[1] ;
			P000L2_A114DFFormVer = new int[1] ;
			P000L2_A143DFFormActName = new string[] {""} ;
			A143DFFormActName = "";
			AV9ErrorsTmp = new GXBaseCollection<SdtDynFormGAMError>( context, "DynFormGAMError", "DynForm");
			AV13Error = new SdtDynFormGAMError(context);
			pr_default = new DataStoreProvider(context, new pwfdfdeletedfformactpermissioningam__default(),
				new Object[][] {
					new Object[] {
					P000L2_A113DFFormId, P000L2_A114DFFormVer, P000L2_A143DFFormActName
					}
				}
			);
		}

		private int A113DFFormId ;
		private int A114DFFormVer ;
		private int AV15GXV1 ;
		private string AV12Name ;
		private string A143DFFormActName ;
		private bool AV10isOK ;
		private bool AV11isOKTmp ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtDynFormGAMError> aP4_Errors ;
		private GXBaseCollection<SdtDynFormGAMError> AV8Errors ;
		private IDataStoreProvider pr_default ;
		private int[] P000L2_A113DFFormId ;
		private int[] P000L2_A114DFFormVer ;
		private string[] P000L2_A143DFFormActName ;
		private GXBaseCollection<SdtDynFormGAMError> AV9ErrorsTmp ;
		private SdtDynFormGAMError AV13Error ;
		private bool aP3_isOK ;
	}

	/// <summary>
	/// Supplies the SQL, parameters and column reads for the procedure's cursor, addressed by index
	/// 0.
	/// </summary>
	public class pwfdfdeletedfformactpermissioningam__default : DataStoreHelperBase, IDataStoreHelper
	{
		static string _GXflowDataStore;
		string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		static string _GXflowDBSchema;
		string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}
		string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
				{
					return GXflowDBSchema + ".";
				}
				return string.Empty;
			}
		}
		static string _GXFlowDeclareRI;
		string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// The static definitions are built once and then reused by every instance; the schema
		/// prefix is baked in when they are first created.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
				if ( def == null )
				{
					Object[] prmP000L2;
					prmP000L2 = new Object[] {
					new ParDef("@DFFormId",GXType.Int32,6,0) ,
					new ParDef("@DFFormVer",GXType.Int32,6,0)
					};
					// The two ParDef entries bind @DFFormId and @DFFormVer in that order from the
					// values passed to pr_default.execute.
					def = new CursorDef[] {
					new CursorDef("P000L2", "SELECT [DFFormId], [DFFormVer], [DFFormActName] FROM " + GXflowDBSchemaPrefix + "[DFFormAct] WITH (NOLOCK) WHERE [DFFormId] = @DFFormId and [DFFormVer] = @DFFormVer ORDER BY [DFFormId], [DFFormVer] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000L2,100, GxCacheFrequency.OFF,true,false )
					};
				}
		}

		public void getResults( int cursor ,
			IFieldGetter rslt ,
			Object[] buf )
		{
			switch ( cursor )
			{
					// Reads the columns in SELECT order into buf[0], buf[1] and buf[2]; the action
					// name is read with length 40.
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 40);
						return;
			}
		}
		/// <summary>
		/// Parameter binding is left entirely to the base helper.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
			IFieldSetter rslt ,
			Object[] parms )
		{
			base.setParameters( cursor, rslt, parms);
		}
	}

}
