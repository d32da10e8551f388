/*
 * Looks up which application is attached to one workflow activity by matching part of the
 * application's full name, and hands back its identifiers as an SdtWFSDTActivityApplication.
 * Callers use execute, executeUdp or executeSubmit, which store the inputs in fields.
 * ExecutePrivate then builds a LIKE pattern from the name and runs the single cursor defined by
 * pwfgetactivityapplicationbyname__default. It copies the first matching row into the output
 * object. The cursor's columns land in the P003Y2_ arrays registered in initialize, in the order
 * getResults fills them, and cleanup releases cursors and, for a top-level call, connections.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Web;
using System.Web.Services.Protocols;
using System.Web.UI;
using System.Xml.Serialization;
namespace GXflow.Programs
{
	/// <summary>
	/// Procedure object holding inputs, the output object and the cursor buffers as fields, so one
	/// instance serves one call at a time.
	/// </summary>
	public class pwfgetactivityapplicationbyname : GXProcedure
	{
		/// <summary>
		/// Top-level entry: creates its own context and loads data stores, so IsMain is set and
		/// cleanup will later close the connections this instance opened.
		/// </summary>
		public pwfgetactivityapplicationbyname( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry reusing the caller's context; IsMain stays false so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pwfgetactivityapplicationbyname( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Copies the inputs into fields, runs the query, then copies the result back out;
		/// aP5_WFError is reset to 0 here and nothing in ExecutePrivate changes it.
		/// </summary>
		public void execute( string aP0_WFUsrSH ,
							 int aP1_WFPrcId ,
							 short aP2_WFTaskCod ,
							 string aP3_applicationName ,
							 out SdtWFSDTActivityApplication aP4_application ,
							 out short aP5_WFError )
		{
			this.AV17WFUsrSH = aP0_WFUsrSH;
			this.AV14WFPrcId = aP1_WFPrcId;
			this.AV15WFTaskCod = aP2_WFTaskCod;
			this.AV18applicationName = aP3_applicationName;
			this.AV8application = new SdtWFSDTActivityApplication(context) ;
			this.AV12WFError = 0 ;
			// initialize replaces the application object created just above, so with no matching
			// row the caller gets a freshly built, unfilled object.
			initialize();
			ExecutePrivate();
			aP4_application=this.AV8application;
			aP5_WFError=this.AV12WFError;
		}

		/// <summary>
		/// Same as execute, but the error code is returned as the method's value instead of through
		/// an out parameter.
		/// </summary>
		public short executeUdp( string aP0_WFUsrSH ,
								 int aP1_WFPrcId ,
								 short aP2_WFTaskCod ,
								 string aP3_applicationName ,
								 out SdtWFSDTActivityApplication aP4_application )
		{
			execute(aP0_WFUsrSH, aP1_WFPrcId, aP2_WFTaskCod, aP3_applicationName, out aP4_application, out aP5_WFError);
			return AV12WFError ;
		}

		/// <summary>
		/// Sets up the same inputs as execute but hands the run to SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrSH ,
								   int aP1_WFPrcId ,
								   short aP2_WFTaskCod ,
								   string aP3_applicationName ,
								   out SdtWFSDTActivityApplication aP4_application ,
								   out short aP5_WFError )
		{
			this.AV17WFUsrSH = aP0_WFUsrSH;
			this.AV14WFPrcId = aP1_WFPrcId;
			this.AV15WFTaskCod = aP2_WFTaskCod;
			this.AV18applicationName = aP3_applicationName;
			this.AV8application = new SdtWFSDTActivityApplication(context) ;
			this.AV12WFError = 0 ;
			SubmitImpl();
			aP4_application=this.AV8application;
			aP5_WFError=this.AV12WFError;
		}

		protected override void ExecutePrivate( )
		{
			// Wraps the name in wildcards so it matches anywhere in WFAppFullName, e.g. "Mail"
			// becomes "%Mail%"; an empty name gives "%%", which matches every application of the
			// activity.
			AV19WFAppFullName = "%" + AV18applicationName + "%";
			AV20GXLvl4 = 0;
			// The parameter is a fixed 254-character NChar, so the pattern is right-padded with
			// '%' rather than blanks; "%Mail%" becomes "%Mail" followed by 249 '%' characters, and
			// the extra wildcards still match any suffix.
			lV19WFAppFullName = StringUtil.PadR( StringUtil.RTrim( AV19WFAppFullName), 254, "%");
			/* Using cursor P003Y2 */
			pr_default.execute(0, new Object[] {AV14WFPrcId, AV15WFTaskCod, lV19WFAppFullName});
			// Status 101 marks end of data; the query is TOP 1 and the loop breaks after its first
			// pass, so at most one row is read.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A318WFAppFullName = P003Y2_A318WFAppFullName[0];
				A241WFTaskCod = P003Y2_A241WFTaskCod[0];
				A243WFPrcId = P003Y2_A243WFPrcId[0];
				A317WFAppUID = P003Y2_A317WFAppUID[0];
				A646WFTaskAppPlatform = P003Y2_A646WFTaskAppPlatform[0];
				A645WFTaskAppType = P003Y2_A645WFTaskAppType[0];
				A647WFAppVersion = P003Y2_A647WFAppVersion[0];
				A318WFAppFullName = P003Y2_A318WFAppFullName[0];
				AV20GXLvl4 = 1;
				// A new object is built for the matched row so no field from the empty default
				// survives; only these six properties are filled, and the full name is not copied.
				AV8application = new SdtWFSDTActivityApplication(context);
				AV8application.gxTpr_Processdefinitionid = A243WFPrcId;
				AV8application.gxTpr_Activityid = A241WFTaskCod;
				AV8application.gxTpr_Applicationguid = A317WFAppUID;
				AV8application.gxTpr_Platform = A646WFTaskAppPlatform;
				AV8application.gxTpr_Type = A645WFTaskAppType;
				AV8application.gxTpr_Version = A647WFAppVersion;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// The cursor is closed before cleanup, which also closes any cursors still open.
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when this instance created its own context through the
			// parameterless constructor.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8application = new SdtWFSDTActivityApplication(context);
			AV19WFAppFullName = "";
			lV19WFAppFullName = "";
			P003Y2_A318WFAppFullName = new string[] {""} ;
			P003Y2_A241WFTaskCod = new short[1] ;
			P003Y2_A243WFPrcId = new int[1] ;
			P003Y2_A317WFAppUID = new string[] {""} ;
			P003Y2_A646WFTaskAppPlatform = new string[] {""} ;
			P003Y2_A645WFTaskAppType = new string[] {""} ;
			P003Y2_A647WFAppVersion = new int[1] ;
			A318WFAppFullName = "";
			A317WFAppUID = "";
			A646WFTaskAppPlatform = "";
			A645WFTaskAppType = "";
			// The buffer arrays must be listed in the same order getResults writes buf[0] to
			// buf[6], or columns would land in the wrong fields.
			pr_default = new DataStoreProvider(context, new pwfgetactivityapplicationbyname__default(),
				new Object[][] {
					new Object[] {
					P003Y2_A318WFAppFullName, P003Y2_A241WFTaskCod, P003Y2_A243WFPrcId, P003Y2_A317WFAppUID, P003Y2_A646WFTaskAppPlatform, P003Y2_A645WFTaskAppType, P003Y2_A647WFAppVersion
					}
				}
			);
		}

		private static string _GXflowDataStore;
		/// <summary>
		/// Reads the data store name from configuration once and caches it in a static field; if
		/// the key is absent it falls back to "Default".
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null ) {
					if (!(Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null ) {
					if (!(Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null ) {
					if (!(Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Yields "schema." when a schema is configured and an empty string otherwise, so table
		/// names in the SQL are qualified only when needed.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( !string.IsNullOrEmpty(GXflowDBSchema))
				{
					return GXflowDBSchema + ".";
				}
				return string.Empty;
			}
		}

		private short AV15WFTaskCod ;
		private short AV12WFError ;
		private short AV20GXLvl4 ;
		private short A241WFTaskCod ;
		private int AV14WFPrcId ;
		private int A243WFPrcId ;
		private int A647WFAppVersion ;
		private string AV19WFAppFullName ;
		private string lV19WFAppFullName ;
		private string A318WFAppFullName ;
		private string A317WFAppUID ;
		private string A646WFTaskAppPlatform ;
		private string A645WFTaskAppType ;
		private string AV17WFUsrSH ;
		private string AV18applicationName ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtWFSDTActivityApplication AV8application ;
		private IDataStoreProvider pr_default ;
		private string[] P003Y2_A318WFAppFullName ;
		private short[] P003Y2_A241WFTaskCod ;
		private int[] P003Y2_A243WFPrcId ;
		private string[] P003Y2_A317WFAppUID ;
		private string[] P003Y2_A646WFTaskAppPlatform ;
		private string[] P003Y2_A645WFTaskAppType ;
		private int[] P003Y2_A647WFAppVersion ;
		private SdtWFSDTActivityApplication aP4_application ;
		private short aP5_WFError ;
	}

	/// <summary>
	/// Describes the SQL cursor used by the procedure and maps its result columns into the caller's
	/// buffers.
	/// </summary>
	public class pwfgetactivityapplicationbyname__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

		private static string _GXflowDataStore;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null ) {
					if (!(Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null ) {
					if (!(Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null ) {
					if (!(Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if ( !string.IsNullOrEmpty(GXflowDBSchema))
				{
					return GXflowDBSchema + ".";
				}
				return string.Empty;
			}
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The cursor definitions are built once per process and kept in a static field, so the
			// schema prefix read at that moment is fixed in the SQL from then on.
			if ( def == null )
			{
				Object[] prmP003Y2;
				 prmP003Y2 = new Object[] {
				new ParDef("@AV14WFPrcId",GXType.Int32,6,0) ,
				new ParDef("@AV15WFTaskCod",GXType.Int16,4,0) ,
				new ParDef("@lV19WFAppFullName",GXType.NChar,254,0)
				} ;
				// Joins each activity's application link to the application table by UID, filters
				// by process and activity, matches the name pattern and reads with NOLOCK; TOP 1
				// with this ORDER BY returns just one arbitrary match when several names fit.
				def= new CursorDef[] {
				new CursorDef("P003Y2", "SELECT TOP 1 T2.[WFAppFullName], T1.[WFTaskCod], T1.[WFPrcId], T1.[WFAppUID], T1.[WFTaskAppPlatform], T1.[WFTaskAppType], T1.[WFAppVersion] FROM (" + GXflowDBSchemaPrefix + "[WFTaskApp] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFApp] T2 WITH (NOLOCK) ON T2.[WFAppUID] = T1.[WFAppUID]) WHERE (T1.[WFPrcId] = @AV14WFPrcId and T1.[WFTaskCod] = @AV15WFTaskCod) AND (T2.[WFAppFullName] like @lV19WFAppFullName) ORDER BY T1.[WFPrcId], T1.[WFTaskCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003Y2,1, GxCacheFrequency.HARDLY_EVER,false,true)
			 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Only cursor 0 exists; each column goes into element 0 of the matching array,
					// with string reads bounded by lengths 254, 40, 1 and 1.
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 254);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					((string[]) buf[4])[0] = rslt.getString(5, 1);
					((string[]) buf[5])[0] = rslt.getString(6, 1);
					((int[]) buf[6])[0] = rslt.getInt(7);
					break;
			}
		}

	}

}
