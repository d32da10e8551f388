/*
 * Lists the applications attached to one activity of a workflow process definition. execute runs a
 * cursor filtered by process id and activity code. For each row it builds a
 * SdtWFSDTActivityApplication holding process, activity, application GUID, platform, type and
 * version, and appends it to the collection returned to the caller. The __default class holds the
 * SQL and maps result columns into the arrays registered in initialize.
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
	public class pwfgetactivityapplications : GXProcedure	{
		/// <summary>
		/// Standalone entry point: owns a new context, loads the data stores and sets IsMain, so
		/// cleanup closes the connections.
		/// </summary>
		public pwfgetactivityapplications( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true ;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry point: shares the caller's context. IsMain is false, so the caller's
		/// connections stay open after cleanup.
		/// </summary>
		public pwfgetactivityapplications( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Runs synchronously and returns the filled collection, which is empty when no row
		/// matches. Nothing in ExecutePrivate changes the error, so it comes back as 0.
		/// </summary>
		public void execute( string aP0_WFUsrSH ,
		                     int aP1_WFPrcId ,
		                     short aP2_WFTaskCod ,
		                     out GXBaseCollection<SdtWFSDTActivityApplication> aP3_applications ,
		                     out short aP4_WFError )
		{
			this.AV13WFUsrSH = aP0_WFUsrSH;
			this.AV10WFPrcId = aP1_WFPrcId;
			this.AV11WFTaskCod = aP2_WFTaskCod;
			this.AV15applications = new GXBaseCollection<SdtWFSDTActivityApplication>( context, "WFSDTActivityApplication", "GXflow_Stable") ;
			this.AV8WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP3_applications=this.AV15applications;
			aP4_WFError=this.AV8WFError;
		}

		/// <summary>
		/// Same as execute, with the error code returned instead of passed out.
		/// </summary>
		public short executeUdp( string aP0_WFUsrSH ,
		                         int aP1_WFPrcId ,
		                         short aP2_WFTaskCod ,
		                         out GXBaseCollection<SdtWFSDTActivityApplication> aP3_applications )
		{
			execute(aP0_WFUsrSH, aP1_WFPrcId, aP2_WFTaskCod, out aP3_applications, out aP4_WFError );
			return AV8WFError ;
		}

		/// <summary>
		/// Sets up inputs like execute, but runs through SubmitImpl, then copies the collection and
		/// error from the fields.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrSH ,
		                           int aP1_WFPrcId ,
		                           short aP2_WFTaskCod ,
		                           out GXBaseCollection<SdtWFSDTActivityApplication> aP3_applications ,
		                           out short aP4_WFError )
		{
			this.AV13WFUsrSH = aP0_WFUsrSH;
			this.AV10WFPrcId = aP1_WFPrcId;
			this.AV11WFTaskCod = aP2_WFTaskCod;
			this.AV15applications = new GXBaseCollection<SdtWFSDTActivityApplication>( context, "WFSDTActivityApplication", "GXflow_Stable") ;
			this.AV8WFError = 0 ;
			SubmitImpl();
			aP3_applications=this.AV15applications;
			aP4_WFError=this.AV8WFError;
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P003W2 */
			pr_default.execute(0, new Object[] {AV10WFPrcId, AV11WFTaskCod});
			// Each pass copies the current row out of the buffers, then readNext moves on, so
			// every matching row is visited once.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A241WFTaskCod = P003W2_A241WFTaskCod[0] ;
				A243WFPrcId = P003W2_A243WFPrcId[0] ;
				A317WFAppUID = P003W2_A317WFAppUID[0] ;
				A646WFTaskAppPlatform = P003W2_A646WFTaskAppPlatform[0] ;
				A645WFTaskAppType = P003W2_A645WFTaskAppType[0] ;
				A647WFAppVersion = P003W2_A647WFAppVersion[0] ;
				// A fresh object is created for each row, so every collection entry is a separate
				// instance.
				AV14application = new SdtWFSDTActivityApplication(context);
				AV14application.gxTpr_Processdefinitionid = A243WFPrcId;
				AV14application.gxTpr_Activityid = A241WFTaskCod;
				AV14application.gxTpr_Applicationguid = A317WFAppUID;
				AV14application.gxTpr_Platform = A646WFTaskAppPlatform;
				AV14application.gxTpr_Type = A645WFTaskAppType;
				AV14application.gxTpr_Version = A647WFAppVersion;
				AV15applications.Add(AV14application, 0);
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
		/// The collection is created again here. It replaces the one execute built, and this new
		/// one is what the caller receives.
		/// </summary>
		public override void initialize( )
		{
			AV15applications = new GXBaseCollection<SdtWFSDTActivityApplication>( context, "WFSDTActivityApplication", "GXflow_Stable");
			P003W2_A241WFTaskCod = new short[1] ;
			P003W2_A243WFPrcId = new int[1] ;
			P003W2_A317WFAppUID = new string[] {""} ;
			P003W2_A646WFTaskAppPlatform = new string[] {""} ;
			P003W2_A645WFTaskAppType = new string[] {""} ;
			P003W2_A647WFAppVersion = new int[1] ;
			A317WFAppUID = "";
			A646WFTaskAppPlatform = "";
			A645WFTaskAppType = "";
			AV14application = new SdtWFSDTActivityApplication(context);
			// The arrays are registered in the same order that getResults fills buf[0] to buf[5].
			pr_default = new DataStoreProvider(context, new pwfgetactivityapplications__default(),
				new Object[][] {
					new Object[] {
					P003W2_A241WFTaskCod, P003W2_A243WFPrcId, P003W2_A317WFAppUID, P003W2_A646WFTaskAppPlatform, P003W2_A645WFTaskAppType, P003W2_A647WFAppVersion
					}
				}
			);
		}

		/// <summary>
		/// Read once from configuration key GXflowDataStore, defaulting to "Default". The value is
		/// cached statically for all instances.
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
		/// Empty without a configured schema; otherwise schema plus dot, prefixed to [WFTaskApp] in
		/// the query.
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

		private static string _GXflowDataStore = null;		private static string _GXflowDBSchema = null;		private static string _GXFlowDeclareRI = null;		private short AV11WFTaskCod ;
		private short AV8WFError ;
		private short A241WFTaskCod ;
		private int AV10WFPrcId ;
		private int A243WFPrcId ;
		private int A647WFAppVersion ;
		private string A317WFAppUID ;
		private string A646WFTaskAppPlatform ;
		private string A645WFTaskAppType ;
		private string AV13WFUsrSH ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtWFSDTActivityApplication> AV15applications ;
		private IDataStoreProvider pr_default ;
		private short[] P003W2_A241WFTaskCod ;
		private int[] P003W2_A243WFPrcId ;
		private string[] P003W2_A317WFAppUID ;
		private string[] P003W2_A646WFTaskAppPlatform ;
		private string[] P003W2_A645WFTaskAppType ;
		private int[] P003W2_A647WFAppVersion ;
		private SdtWFSDTActivityApplication AV14application ;
		private GXBaseCollection<SdtWFSDTActivityApplication> aP3_applications ;
		private short aP4_WFError ;
	}

	/// <summary>
	/// Supplies the single cursor used by pwfgetactivityapplications as cursor 0.
	/// </summary>
	public class pwfgetactivityapplications__default : DataStoreHelperBase, IDataStoreHelper
	{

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
		/// Built once into the static def. It reads [WFTaskApp] without locks, filtered by process
		/// id (Int32) and task code (Int16). Rows are ordered by the same two columns, which the
		/// filter fixes, so the query itself sets no order among the rows.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP003W2;
				 prmP003W2 = new Object[] {
				new ParDef("@AV10WFPrcId",GXType.Int32,6,0) ,
				new ParDef("@AV11WFTaskCod",GXType.Int16,4,0)
				};
				def= new CursorDef[] {
						new CursorDef("P003W2", "SELECT [WFTaskCod], [WFPrcId], [WFAppUID], [WFTaskAppPlatform], [WFTaskAppType], [WFAppVersion] FROM " + GXflowDBSchemaPrefix + "[WFTaskApp] WITH (NOLOCK) WHERE [WFPrcId] = @AV10WFPrcId and [WFTaskCod] = @AV11WFTaskCod ORDER BY [WFPrcId], [WFTaskCod] ",false, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003W2,100, GxCacheFrequency.HARDLY_EVER,false,false )
				 };
			}
		}

		/// <summary>
		/// Copies the six columns into the one-element buffers. The application id is read with
		/// length 40, and platform and type with length 1.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((string[]) buf[3])[0] = rslt.getString(4, 1);
					((string[]) buf[4])[0] = rslt.getString(5, 1);
					((int[]) buf[5])[0] = rslt.getInt(6);
					break;
			}
		}

		private static string _GXflowDataStore = null;		private static string _GXflowDBSchema = null;		private static string _GXFlowDeclareRI = null;
	}

}
