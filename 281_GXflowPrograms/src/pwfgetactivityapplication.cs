/*
 * Looks up the application registered for one workflow activity, keyed by process id, activity
 * code, platform and type, and returns it as an SdtWFSDTActivityApplication together with an error
 * code. execute and executeSubmit copy the inputs into fields, and ExecutePrivate runs the single
 * cursor defined by the __default helper. After each fetch it reads the one-element arrays that
 * the helper's getResults fills, and it copies the first matching row into the result. When no row
 * matches, the error is set to 670. The data store name and schema come from configuration values
 * cached in static fields.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Webservice;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Security;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.ServiceModel;
using GeneXus.Servlet;

namespace GXflow.Programs {
	public class pwfgetactivityapplication : GXProcedure
	{
		/// <summary>
		/// Standalone construction builds its own context and loads the data stores, and sets
		/// IsMain so that cleanup later closes the connections this instance opened.
		/// </summary>
		public pwfgetactivityapplication( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);

		}

		/// <summary>
		/// When the procedure runs inside a caller's context, IsMain stays false, so cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public pwfgetactivityapplication( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Inputs go into fields first because initialize and ExecutePrivate read fields, not
		/// parameters, and the outputs are copied back afterwards. initialize assigns a fresh
		/// application object, replacing the one created here, so the returned object is the one
		/// the query filled.
		/// </summary>
		public void execute( string aP0_WFUsrSH ,
                           int aP1_WFPrcId ,
                           short aP2_WFTaskCod ,
                           string aP3_platform ,
                           string aP4_type ,
                           out SdtWFSDTActivityApplication aP5_application ,
                           out short aP6_WFError )
		{
			this.AV15WFUsrSH = aP0_WFUsrSH;
			this.AV12WFPrcId = aP1_WFPrcId;
			this.AV13WFTaskCod = aP2_WFTaskCod;
			this.AV16platform = aP3_platform;
			this.AV17type = aP4_type;
			this.AV8application = new SdtWFSDTActivityApplication(context) ;
			this.AV10WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP5_application=this.AV8application;
			aP6_WFError=this.AV10WFError;
		}

		/// <summary>
		/// Returns the error code as the method result. It stays 0 when ExecutePrivate finds a row
		/// and becomes 670 when it does not.
		/// </summary>
		public short executeUdp( string aP0_WFUsrSH ,
                                 int aP1_WFPrcId ,
                                 short aP2_WFTaskCod ,
                                 string aP3_platform ,
                                 string aP4_type ,
                                 out SdtWFSDTActivityApplication aP5_application )
		{
			execute(aP0_WFUsrSH, aP1_WFPrcId, aP2_WFTaskCod, aP3_platform, aP4_type, out aP5_application, out aP6_WFError );
			return AV10WFError ;
		}

		/// <summary>
		/// Uses the same field setup as execute but runs through SubmitImpl, and the outputs are
		/// whatever the fields hold when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrSH ,
                                   int aP1_WFPrcId ,
                                   short aP2_WFTaskCod ,
                                   string aP3_platform ,
                                   string aP4_type ,
                                   out SdtWFSDTActivityApplication aP5_application ,
                                   out short aP6_WFError )
		{
			this.AV15WFUsrSH = aP0_WFUsrSH;
			this.AV12WFPrcId = aP1_WFPrcId;
			this.AV13WFTaskCod = aP2_WFTaskCod;
			this.AV16platform = aP3_platform;
			this.AV17type = aP4_type;
			this.AV8application = new SdtWFSDTActivityApplication(context) ;
			this.AV10WFError = 0 ;
			SubmitImpl();
			aP5_application=this.AV8application;
			aP6_WFError=this.AV10WFError;
		}

		protected override void ExecutePrivate( )
		{
			// This acts as a found flag: it is 0 before the loop, set to 1 once a row has been
			// read, and tested after the cursor closes.
			AV18GXLvl2 = 0;
			/* Using cursor P003X2 */
			pr_default.execute(0, new Object[] {AV12WFPrcId, AV13WFTaskCod, AV16platform, AV17type});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// These values come from the one-element arrays that getResults fills for cursor
				// 0, in the SELECT's column order.
				A645WFTaskAppType = P003X2_A645WFTaskAppType[0];
				A646WFTaskAppPlatform = P003X2_A646WFTaskAppPlatform[0];
				A241WFTaskCod = P003X2_A241WFTaskCod[0];
				A243WFPrcId = P003X2_A243WFPrcId[0];
				A317WFAppUID = P003X2_A317WFAppUID[0];
				A647WFAppVersion = P003X2_A647WFAppVersion[0];
				// Only the first matching row is used, because the loop breaks right after copying
				// it into the result object.
				AV18GXLvl2 = 1;
				AV8application.gxTpr_Processdefinitionid = A243WFPrcId;
				AV8application.gxTpr_Activityid = A241WFTaskCod;
				AV8application.gxTpr_Applicationguid = A317WFAppUID;
				AV8application.gxTpr_Platform = A646WFTaskAppPlatform;
				AV8application.gxTpr_Type = A645WFTaskAppType;
				AV8application.gxTpr_Version = A647WFAppVersion;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* No code required for Cursor P003X2. */
			}
			pr_default.close(0);
			// Example: asking for process 5, task 3 with a platform and type that have no
			// WFTaskApp row leaves the flag at 0, so the caller gets error 670 and an application
			// with no fields set from the query.
			if ( AV18GXLvl2 == 0 )
			{
				AV10WFError = 670;
			}
			// cleanup closes the cursors, closes connections only for a standalone instance, and
			// then exits.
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
			// The buffer arrays must stay in this order, because getResults writes buf[0] through
			// buf[5] by position. The initial empty strings keep them non-null before any fetch.
			AV8application = new SdtWFSDTActivityApplication(context);
			P003X2_A645WFTaskAppType = new string[] {""} ;
			P003X2_A646WFTaskAppPlatform = new string[] {""} ;
			P003X2_A241WFTaskCod = new short[1] ;
			P003X2_A243WFPrcId = new int[1] ;
			P003X2_A317WFAppUID = new string[] {""} ;
			P003X2_A647WFAppVersion = new int[1] ;
			A645WFTaskAppType = "";
			A646WFTaskAppPlatform = "";
			A317WFAppUID = "";
			// The outer array index is the cursor number, so entry 0 is the buffer set that cursor
			// 0 of the helper fills.
			pr_default = new DataStoreProvider(context, new Programs.pwfgetactivityapplication__default(),
				new Object[][] {
					new Object[] {
					P003X2_A645WFTaskAppType, P003X2_A646WFTaskAppPlatform, P003X2_A241WFTaskCod, P003X2_A243WFPrcId, P003X2_A317WFAppUID, P003X2_A647WFAppVersion
					}
				}
			);
		}

		/// <summary>
		/// The value is read from configuration once and cached in a static field shared by all
		/// instances. It falls back to "Default" when the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDataStore = null;
		/// <summary>
		/// The schema is an empty string when it is not configured, and that makes
		/// GXflowDBSchemaPrefix empty as well.
		/// </summary>
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema="";
				}
				return _GXflowDBSchema;
			}
		}		

		private static string _GXflowDBSchema = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI="";
				}
				return _GXFlowDeclareRI;
			}
		}		
		
		/// <summary>
		/// Example: schema "wf" yields "wf.", so a table reference becomes wf.[WFTaskApp]. An empty
		/// schema leaves table names unqualified.
		/// </summary>
		string GXflowDBSchemaPrefix 
		{
			get
			{
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private short AV13WFTaskCod ;
		private short AV10WFError ;
		private short AV18GXLvl2 ;
		private short A241WFTaskCod ;
		private int AV12WFPrcId ;
		private int A243WFPrcId ;
		private int A647WFAppVersion ;
		private string AV16platform ;
		private string AV17type ;
		private string A645WFTaskAppType ;
		private string A646WFTaskAppPlatform ;
		private string A317WFAppUID ;
		private string AV15WFUsrSH ;
		private IDataStoreProvider pr_default ;
		private string[] P003X2_A645WFTaskAppType ;
		private string[] P003X2_A646WFTaskAppPlatform ;
		private short[] P003X2_A241WFTaskCod ;
		private int[] P003X2_A243WFPrcId ;
		private string[] P003X2_A317WFAppUID ;
		private int[] P003X2_A647WFAppVersion ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private SdtWFSDTActivityApplication aP5_application ;
		private SdtWFSDTActivityApplication AV8application ;
		private short aP6_WFError ;
	}

	/// <summary>
	/// Supplies the SQL text, the parameter definitions and the column-to-buffer mapping for the
	/// procedure's single lookup cursor.
	/// </summary>
	public class pwfgetactivityapplication__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema="";
				}
				return _GXflowDBSchema;
			}
		}		

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI="";
				}
				return _GXFlowDeclareRI;
			}
		}		
		
		string GXflowDBSchemaPrefix 
		{
			get
			{
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}

		/// <summary>
		/// Makes the provider use the data store named under the same configuration key the
		/// procedure reads.
		/// </summary>
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Each position in the returned array is the cursor number that the procedure passes to
		/// execute, getStatus and close.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[1];
			cursors[0] = new ForEachCursor(def[0]);
			return cursors ;

		}

		private static CursorDef[] def;
		/// <summary>
		/// def is static and built on the first call only, so the schema prefix is fixed into the
		/// SQL text at that moment for the life of the process.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP003X2;
				 prmP003X2 = new Object[] {
				 new ParDef("@AV12WFPrcId",GXType.Int32,6,0) ,
				 new ParDef("@AV13WFTaskCod",GXType.Int16,4,0) ,
				 new ParDef("@AV16platform",GXType.Char,1,0) ,
				 new ParDef("@AV17type",GXType.Char,1,0)
				 };
				 def= new CursorDef[] {
					 new CursorDef("P003X2", "SELECT [WFTaskAppType], [WFTaskAppPlatform], [WFTaskCod], [WFPrcId], [WFAppUID], [WFAppVersion] FROM " + GXflowDBSchemaPrefix + "[WFTaskApp] WITH (NOLOCK) WHERE [WFPrcId] = @AV12WFPrcId and [WFTaskCod] = @AV13WFTaskCod and [WFTaskAppPlatform] = @AV16platform and [WFTaskAppType] = @AV17type ORDER BY [WFPrcId], [WFTaskCod], [WFTaskAppPlatform], [WFTaskAppType] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003X2,1, GxCacheFrequency.HARDLY_EVER ,false,true )
				 };
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Column indexes are 1-based. The string reads use fixed lengths of 1, 1 and 40
				// characters for type, platform and application UID.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((string[]) buf[4])[0] = rslt.getString(5, 40);
					((int[]) buf[5])[0] = rslt.getInt(6);
				return;
			}
		}

	}

}
