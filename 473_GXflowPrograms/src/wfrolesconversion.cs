/*
 * Copies every role row from table WFRoles into table GXA0116. Each row carries the code,
 * description, UID and external id, and rows are taken in ascending WFRolCod order.
 * wfrolesconversion__default holds the SELECT as cursor 0 and the INSERT as cursor 1. It maps the
 * four fetched columns into one-element arrays that initialize creates and registers with
 * pr_default. wfrolesconversion reads each row from those arrays into working variables, passes
 * the variables as the INSERT parameters, and marks GXA0116 updated in the smart cache. cleanup
 * then commits once. initialize has to precede executePrivate, since pr_default is null until
 * then.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using IBM.Data.Informix;
namespace GXflow.Programs
{
	public class wfrolesconversion : GXProcedure
	{
		/// <summary>
		/// Holds the fetched row code as a short. AV2WFRolCod carries it as int because the INSERT
		/// binds an Integer parameter.
		/// </summary>
		private short A22WFRolCod ;
		private int GIGXA0116 ;
		private int AV2WFRolCod ;
		private String scmdbuf ;
		/// <summary>
		/// Current-row text fields from the SELECT. The AV3 to AV5 variables are the copies passed
		/// to the INSERT.
		/// </summary>
		private String A548WFRolExtId ;
		private String A547WFRolUID ;
		private String A23WFRolDsc ;
		private String AV3WFRolDsc ;
		private String AV4WFRolUID ;
		private String AV5WFRolExtId ;
		private String Gx_emsg ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] WFROLESCON2_A548WFRolExtId ;
		private String[] WFROLESCON2_A547WFRolUID ;
		private String[] WFROLESCON2_A23WFRolDsc ;
		private short[] WFROLESCON2_A22WFRolCod ;
		/// <summary>
		/// Static cache shared by all instances. The configuration is read on first use, and
		/// "Default" is used when the key is missing.
		/// </summary>
		private static string _GXflowDataStore = null ;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					   _GXflowDataStore = "Default";
				}
				return _GXflowDataStore  ;
			}
		}
		private static string _GXflowDBSchema = null ;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					   _GXflowDBSchema = "";
				}
				return _GXflowDBSchema  ;
			}
		}
		private static string _GXFlowDeclareRI = null ;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					   _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI  ;
			}
		}
		/// <summary>
		/// A configured schema such as "wf" returns "wf.", giving "wf.WFRoles". An empty schema
		/// leaves table names bare.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( ! (GXflowDBSchema.Equals(String.Empty)) ) 
				{
					return GXflowDBSchema+ "." ;
				}
				else
				{
					return "" ;
				}
			}
		}

		public wfrolesconversion( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true ;
		}

		/// <summary>
		/// Runs inside the caller's context. With IsMain false, cleanup does not close connections
		/// the caller still needs.
		/// </summary>
		public wfrolesconversion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Executes the procedure without returning any values.
		/// </summary>
		public void executeSubmit( )
		{
			// A new instance with its own context takes the submit configuration, then queues
			// itself on the thread pool. executeSubmit returns before any row is copied.
			wfrolesconversion objwfrolesconversion;
			objwfrolesconversion = new wfrolesconversion();
			objwfrolesconversion.context.SetSubmitInitialConfig(context);
			objwfrolesconversion.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(objwfrolesconversion.executePrivateCatch),objwfrolesconversion);
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((wfrolesconversion)stateInfo).executePrivate();
			}
			catch(Exception e)
			{
				// Background failures are logged under "Design" before the exception is rethrown.
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}

		}

		void executePrivate( )
		{
			/* Using cursor WFROLESCON2 */
			pr_default.execute(0);
			// Status 101 stops the loop, so an empty WFRoles leads straight to close and commit.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// getResults refilled these buffers on the latest fetch. Each holds only the
				// current row at index 0.
				A548WFRolExtId = WFROLESCON2_A548WFRolExtId[0] ;
				A547WFRolUID = WFROLESCON2_A547WFRolUID[0] ;
				A23WFRolDsc = WFROLESCON2_A23WFRolDsc[0] ;
				A22WFRolCod = WFROLESCON2_A22WFRolCod[0] ;
				AV2WFRolCod = A22WFRolCod;
				AV3WFRolDsc = A23WFRolDsc;
				AV4WFRolUID = A547WFRolUID;
				AV5WFRolExtId = A548WFRolExtId;
				/* Using cursor WFROLESCON3 */
				pr_default.execute(1, new Object[] {AV2WFRolCod, AV3WFRolDsc, AV4WFRolUID, AV5WFRolExtId});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("GXA0116") ;
				// Status 1 records an error flag and message, yet the loop continues. The next row
				// clears or resets them, so only the last insert's outcome remains.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(GXResourceManager.GetMessage("GXM_noupdate"));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				/* End Inserting */
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			// All role inserts are committed together after the loop has finished.
			context.CommitDataStores("WFRolesConversion");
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
			scmdbuf = "" ;
			// The string buffers start as one empty string each, and the short buffer starts at 0.
			// Their order must match buf[0] to buf[3] in getResults.
			WFROLESCON2_A548WFRolExtId = new String[] {""} ;
			WFROLESCON2_A547WFRolUID = new String[] {""} ;
			WFROLESCON2_A23WFRolDsc = new String[] {""} ;
			WFROLESCON2_A22WFRolCod = new short[1] ;
			A548WFRolExtId = "" ;
			A547WFRolUID = "" ;
			A23WFRolDsc = "" ;
			AV3WFRolDsc = "" ;
			AV4WFRolUID = "" ;
			AV5WFRolExtId = "" ;
			Gx_emsg = "" ;
			// The buffer order passed to pr_default here matches the SELECT column order: external
			// id, UID, description, code.
			pr_default = new DataStoreProvider(context, new wfrolesconversion__default(),
				new Object[][] {
					new Object[] {WFROLESCON2_A548WFRolExtId, WFROLESCON2_A547WFRolUID, WFROLESCON2_A23WFRolDsc, WFROLESCON2_A22WFRolCod }
					,
					new Object[] {
					}
				}
			);
			context.Gx_err = (short)(0) ;
		}
	}

	public class wfrolesconversion__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		private static String _GXflowDataStore = null ;
		private String GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					   _GXflowDataStore = "Default";
				}
				return _GXflowDataStore  ;
			}
		}

		private static String _GXflowDBSchema = null ;
		private String GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					   _GXflowDBSchema = "";
				}
				return _GXflowDBSchema  ;
			}
		}

		private static String _GXFlowDeclareRI = null ;
		private String GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					   _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI  ;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if ( ! (GXflowDBSchema.Equals(String.Empty)) ) 
				{
					return GXflowDBSchema+ "." ;
				}
				else
				{
					return "" ;
				}
			}
		}

		public override String getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Positions 0 and 1 are the cursor indexes that executePrivate passes to execute,
			// readNext, close and getStatus.
			return new Cursor[] {
					new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			// def is static, so this runs once and fixes the schema prefix in the stored SQL.
			if ( def == null )
			{
				Object[] prmWFROLESCON2;
				prmWFROLESCON2 = new Object[] {
				};
				Object[] prmWFROLESCON3;
				// Widths are 100 for the description and external id and 40 for the UID. These
				// match the lengths getResults passes to getString.
				prmWFROLESCON3 = new Object[] {
				new Object[] {"AV2WFRolCod",IfxType.Integer,6,0} ,
				new Object[] {"AV3WFRolDsc",IfxType.Char,100,0} ,
				new Object[] {"AV4WFRolUID",IfxType.Char,40,0} ,
				new Object[] {"AV5WFRolExtId",IfxType.Char,100,0}
				};
				def = new CursorDef[] {
					new CursorDef("WFROLESCON2", "SELECT WFRolExtId, WFRolUID, WFRolDsc, WFRolCod FROM " + GXflowDBSchemaPrefix + "WFRoles ORDER BY WFRolCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFROLESCON2,100,2,true, false )
					,new CursorDef("WFROLESCON3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0116 (WFRolCod, WFRolDsc, WFRolUID, WFRolExtId) VALUES (?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmWFROLESCON3)
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 100);
					((String[]) buf[1])[0] = rslt.getString(2, 40);
					((String[]) buf[2])[0] = rslt.getString(3, 100);
					((short[]) buf[3])[0] = rslt.getShort(4);
					break;
			}
		}

		public void setParameters( int cursor ,
			                        IFieldSetter stmt ,
			                        Object[] parms )
		{
			switch ( cursor )
			{
				case 1 :
					// Casts follow the working-variable types: the int code first, then the three
					// strings in VALUES order.
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					stmt.SetParameter(4, (String)parms[3]);
					break;
			}
		}

		public wfrolesconversion__default( ) : base()
		{
		}
	}

}
