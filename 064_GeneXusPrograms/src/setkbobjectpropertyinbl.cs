/*
 * Applies one property change to a knowledge-base object in the design model loaded for a metadata
 * id. When the change is a successful rename, it carries the new name into stored property rows,
 * recent-query rows and GAM permission names. Callers use execute to run on the current context,
 * or executeSubmit to run a prepared copy on a thread-pool thread. Both call initialize first,
 * because it creates the row buffers and the data store provider that executePrivate reads.
 * executePrivate ends with cleanup, which commits the data stores and closes connections only for
 * an instance that created its own context.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Http;
using System;
using System.Net.Security;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Mail;
using GeneXus.MapDefaults;
using GeneXus.Storage;
using GeneXus.Encryption;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.WebControls;
using System.Web.Services.Protocols;
using System.Web.SessionState;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	public class setkbobjectpropertyinbl : GXProcedure
	{
		/// <summary>
		/// Standalone instance: builds its own context and loads the data stores, so IsMain is true
		/// and cleanup closes the connections at the end.
		/// </summary>
		public setkbobjectpropertyinbl( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDB2400 = context.GetDataStore("DB2400");
			dsDB2Common = context.GetDataStore("DB2Common");
			dsAS400 = context.GetDataStore("AS400");
			dsInformix = context.GetDataStore("Informix");
			dsMySQL = context.GetDataStore("MySQL");
			dsPostgreSQL = context.GetDataStore("PostgreSQL");
			dsOracle = context.GetDataStore("Oracle");
			dsSQLServer = context.GetDataStore("SQLServer");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Shares the caller's context and leaves IsMain false, so connections stay open for the
		/// caller after cleanup.
		/// </summary>
		public setkbobjectpropertyinbl( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDB2400 = context.GetDataStore("DB2400");
			dsDB2Common = context.GetDataStore("DB2Common");
			dsAS400 = context.GetDataStore("AS400");
			dsInformix = context.GetDataStore("Informix");
			dsMySQL = context.GetDataStore("MySQL");
			dsPostgreSQL = context.GetDataStore("PostgreSQL");
			dsOracle = context.GetDataStore("Oracle");
			dsSQLServer = context.GetDataStore("SQLServer");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The five arguments are stored before initialize, which does not reset them, so
		/// executePrivate sees them.
		/// </summary>
		public void execute( string aP0_MetaId ,
                           string aP1_ObjectType ,
                           string aP2_ObjectName ,
                           string aP3_PropName ,
                           string aP4_PropValue )
		{
			this.AV18MetaId = aP0_MetaId;
			this.AV12ObjectType = aP1_ObjectType;
			this.AV11ObjectName = aP2_ObjectName;
			this.AV13PropName = aP3_PropName;
			this.AV14PropValue = aP4_PropValue;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// A fresh instance built by the parameterless constructor receives the arguments and this
		/// context's submit settings. It is initialized here, so the queued work only has to
		/// execute.
		/// </summary>
		public void executeSubmit( string aP0_MetaId ,
                                 string aP1_ObjectType ,
                                 string aP2_ObjectName ,
                                 string aP3_PropName ,
                                 string aP4_PropValue )
		{
			setkbobjectpropertyinbl objsetkbobjectpropertyinbl;
			objsetkbobjectpropertyinbl = new setkbobjectpropertyinbl();
			objsetkbobjectpropertyinbl.AV18MetaId = aP0_MetaId;
			objsetkbobjectpropertyinbl.AV12ObjectType = aP1_ObjectType;
			objsetkbobjectpropertyinbl.AV11ObjectName = aP2_ObjectName;
			objsetkbobjectpropertyinbl.AV13PropName = aP3_PropName;
			objsetkbobjectpropertyinbl.AV14PropValue = aP4_PropValue;
			objsetkbobjectpropertyinbl.context.SetSubmitInitialConfig(context);
			objsetkbobjectpropertyinbl.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objsetkbobjectpropertyinbl);
		}

		/// <summary>
		/// The state object is the prepared instance; any exception is written to the event log
		/// under a fixed source name and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((setkbobjectpropertyinbl)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXquery40U2HF", e);
				throw ;
			}
		}

		/// <summary>
		/// Loads the design model for AV18MetaId, finds the object by type and name, and applies
		/// the change chosen by AV13PropName. Only Name, Description and Folder are recognised; any
		/// other name leaves AV15Save false, so nothing is saved or propagated.
		/// </summary>
		void executePrivate( )
		{
			new getgxcontext(context ).execute( out  GxContext) ;
			GXt_SdtGxKBModel1 = AV8DesignModel;
			new getdesignmodel(context ).execute(  AV18MetaId, GxContext, out  GXt_SdtGxKBModel1) ;
			AV8DesignModel = GXt_SdtGxKBModel1;
			GxKbObject = (SdtGxKBObject)(AV8DesignModel.getbytypename(AV12ObjectType, AV11ObjectName));
			// Matches are exact string comparisons, so for example "name" falls through to the
			// no-save branch.
			if ( StringUtil.StrCmp(AV13PropName, "Name") == 0 )
			{
				GxKbObject.gxTpr_Name = AV14PropValue;
				AV15Save = true;
			}
			else
			{
				if ( StringUtil.StrCmp(AV13PropName, "Description") == 0 )
				{
					new setgxkbobjectdescription(context ).execute(  AV18MetaId, GxKbObject, AV14PropValue) ;
					AV15Save = true;
				}
				else
				{
					if ( StringUtil.StrCmp(AV13PropName, "Folder") == 0 )
					{
						// The value gxplMyQueriesNode moves the object under the model root; any
						// other value is used as the object name in a lookup under the fixed type
						// identifier.
						if ( StringUtil.StrCmp(AV14PropValue, "gxplMyQueriesNode") == 0 )
						{
							AV16Parent = AV8DesignModel.getroot();
						}
						else
						{
							AV16Parent = (SdtGxKBObject)(AV8DesignModel.getbytypename("00000000-0000-0000-0000-000000000008", AV14PropValue));
						}
						GxKbObject.gxTpr_Parent = AV16Parent;
						AV15Save = true;
					}
					else
					{
						AV15Save = false;
					}
				}
			}
			if ( AV15Save )
			{
				AV17SaveOK = GxKbObject.save();
				// Propagation runs only for a rename whose save succeeded; AV11ObjectName still
				// holds the old name and AV14PropValue the new one, and the statements below rely
				// on that.
				if ( AV17SaveOK && ( StringUtil.StrCmp(AV13PropName, "Name") == 0 ) )
				{
					// Statement 0 reads rows for the metadata id, type and old name. Each row's
					// property id and value go to setkbobjectpropertyindb with the new name, then
					// statement 1 runs with that row's old key.
					pr_default.execute(0, new Object[] {AV18MetaId, AV12ObjectType, AV11ObjectName});
					// Status 101 ends the loop; the provider fills the buffer arrays so that index
					// 0 holds the current row.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A18KBObjectName = P002Y2_A18KBObjectName[0];
						A17KBObjectType = P002Y2_A17KBObjectType[0];
						A8MetaId = P002Y2_A8MetaId[0];
						A16KBObjectPropertyValue = P002Y2_A16KBObjectPropertyValue[0];
						A15KBObjectPropertyId = P002Y2_A15KBObjectPropertyId[0];
						new setkbobjectpropertyindb(context ).execute(  AV18MetaId,  AV12ObjectType,  AV14PropValue,  A15KBObjectPropertyId,  A16KBObjectPropertyValue) ;
						pr_default.execute(1, new Object[] {A8MetaId, A17KBObjectType, A18KBObjectName, A15KBObjectPropertyId});
						pr_default.close(1);
						dsDefault.SmartCacheProvider.SetUpdated("KBObjectProperties") ;
						pr_default.readNext(0);
					}
					pr_default.close(0);
					// Statement 2 reads the recent-query rows for the metadata id and old name,
					// across all users and positions.
					pr_default.execute(2, new Object[] {AV18MetaId, AV11ObjectName});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A18KBObjectName = P002Y4_A18KBObjectName[0];
						A8MetaId = P002Y4_A8MetaId[0];
						A3QueryPosition = P002Y4_A3QueryPosition[0];
						A27UserGUID = P002Y4_A27UserGUID[0];
						// The W fields keep the row's original key, so A18KBObjectName can switch
						// to the new name for statement 3 and be restored before statement 4
						// receives the old key.
						W8MetaId = A8MetaId;
						W8MetaId = A8MetaId;
						W27UserGUID = A27UserGUID;
						W18KBObjectName = A18KBObjectName;
						W3QueryPosition = A3QueryPosition;
						A8MetaId = AV18MetaId;
						A18KBObjectName = AV14PropValue;
						pr_default.execute(3, new Object[] {A8MetaId, A27UserGUID, A18KBObjectName, A3QueryPosition});
						pr_default.close(3);
						dsDefault.SmartCacheProvider.SetUpdated("RecentQueries") ;
						// Status 1 from statement 3 sets Gx_err to 1 with the GXM_noupdate
						// message; otherwise the error state is cleared. Statement 4 runs in both
						// cases.
						if ( (pr_default.getStatus(3) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
						A8MetaId = W8MetaId;
						A27UserGUID = W27UserGUID;
						A18KBObjectName = W18KBObjectName;
						A3QueryPosition = W3QueryPosition;
						pr_default.execute(4, new Object[] {A8MetaId, A27UserGUID, A18KBObjectName});
						pr_default.close(4);
						dsDefault.SmartCacheProvider.SetUpdated("RecentQueries") ;
						A8MetaId = W8MetaId;
						pr_default.readNext(2);
					}
					pr_default.close(2);
					// Permissions are renamed only when fetching the GAM application reports no
					// GXquery errors.
					GXt_SdtGAMApplication2 = AV20GAMApplication;
					new getgamapplicationformetadata(context ).execute(  AV18MetaId, out  AV21GXqueryErrors, out  GXt_SdtGAMApplication2) ;
					AV20GAMApplication = GXt_SdtGAMApplication2;
					if ( AV21GXqueryErrors.Count == 0 )
					{
						AV28KBObjectPermission = "";
						GXt_char3 = "";
						// With an empty permission part, the built name serves as the filter for
						// the old object's permissions.
						new getkbobjectpermissionname(context ).execute(  AV12ObjectType, AV11ObjectName, AV28KBObjectPermission, out  GXt_char3) ;
						AV22GAMApplicationPermissionFilter.gxTpr_Name = GXt_char3;
						AV24GAMApplicationPermissions = AV20GAMApplication.getpermissions(AV22GAMApplicationPermissionFilter, out  AV23GAMErrors);
						AV33GXV1 = 1;
						// The collection is indexed from 1, so the counter runs from 1 to Count
						// inclusive.
						while ( AV33GXV1 <= AV24GAMApplicationPermissions.Count )
						{
							AV25GAMApplicationPermission = ((SdtGAMApplicationPermission)AV24GAMApplicationPermissions.Item(AV33GXV1));
							// Each name is split to recover its permission part, then rebuilt with
							// the same type and permission but the new object name before the
							// update.
							new parsekbobjectpermissionname(context ).execute(  AV25GAMApplicationPermission.gxTpr_Name, out  AV26KBObjectType, out  AV27KBObjectName, out  AV28KBObjectPermission) ;
							GXt_char3 = "";
							new getkbobjectpermissionname(context ).execute(  AV12ObjectType, AV14PropValue, AV28KBObjectPermission, out  GXt_char3) ;
							AV25GAMApplicationPermission.gxTpr_Name = GXt_char3;
							AV20GAMApplication.updatepermission(AV25GAMApplicationPermission, out  AV23GAMErrors);
							AV33GXV1 = (int)(AV33GXV1+1);
						}
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Commits every data store under this procedure's name and closes connections only if this
		/// instance owns its context; exitApplication runs in both cases.
		/// </summary>
		public void cleanup( )
		{
			context.CommitDataStores("SetKBObjectPropertyInBL");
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

		/// <summary>
		/// The provider gets one buffer group for each statement from 0 to 4. The P002Y2 arrays are
		/// bound to statement 0 and the P002Y4 arrays to statement 2, while statements 1, 3 and 4
		/// get empty groups.
		/// </summary>
		public override void initialize( )
		{
			GxContext = new SdtGxContext( context);
			AV8DesignModel = new SdtGxKBModel(context);
			GXt_SdtGxKBModel1 = new SdtGxKBModel(context);
			GxKbObject = new SdtGxKBObject( context);
			AV16Parent = new SdtGxKBObject( context);
			scmdbuf = "";
			P002Y2_A18KBObjectName = new String[] {""} ;
			P002Y2_A17KBObjectType = new String[] {""} ;
			P002Y2_A8MetaId = new String[] {""} ;
			P002Y2_A16KBObjectPropertyValue = new String[] {""} ;
			P002Y2_A15KBObjectPropertyId = new String[] {""} ;
			A18KBObjectName = "";
			A17KBObjectType = "";
			A8MetaId = "";
			A16KBObjectPropertyValue = "";
			A15KBObjectPropertyId = "";
			P002Y4_A18KBObjectName = new String[] {""} ;
			P002Y4_A8MetaId = new String[] {""} ;
			P002Y4_A3QueryPosition = new short[1] ;
			P002Y4_A27UserGUID = new String[] {""} ;
			A27UserGUID = "";
			W8MetaId = "";
			W27UserGUID = "";
			W18KBObjectName = "";
			Gx_emsg = "";
			AV20GAMApplication = new SdtGAMApplication( context);
			GXt_SdtGAMApplication2 = new SdtGAMApplication( context);
			AV21GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			AV28KBObjectPermission = "";
			AV22GAMApplicationPermissionFilter = new SdtGAMApplicationPermissionFilter(context);
			AV24GAMApplicationPermissions = new GxExternalCollection( context, "SdtGAMApplicationPermission", "GeneXus.Programs");
			AV23GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
			AV25GAMApplicationPermission = new SdtGAMApplicationPermission(context);
			AV26KBObjectType = "";
			AV27KBObjectName = "";
			GXt_char3 = "";
			pr_default = new DataStoreProvider(context, new setkbobjectpropertyinbl__default(),
				new Object[][] {
					new Object[] {
					P002Y2_A18KBObjectName, P002Y2_A17KBObjectType, P002Y2_A8MetaId, P002Y2_A16KBObjectPropertyValue, P002Y2_A15KBObjectPropertyId
					}
					, new Object[] {
					}
					, new Object[] {
					P002Y4_A18KBObjectName, P002Y4_A8MetaId, P002Y4_A3QueryPosition, P002Y4_A27UserGUID
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A3QueryPosition ;
		private short W3QueryPosition ;
		private int GX_INS9 ;
		private int AV33GXV1 ;
		private String AV18MetaId ;
		private String AV12ObjectType ;
		private String AV11ObjectName ;
		private String AV13PropName ;
		private String AV14PropValue ;
		private String scmdbuf ;
		private String A18KBObjectName ;
		private String A17KBObjectType ;
		private String A8MetaId ;
		private String A16KBObjectPropertyValue ;
		private String A15KBObjectPropertyId ;
		private String A27UserGUID ;
		/// <summary>
		/// Original key of the recent-query row being renamed, restored after statement 3.
		/// </summary>
		private String W8MetaId ;
		private String W27UserGUID ;
		private String W18KBObjectName ;
		private String Gx_emsg ;
		private String AV28KBObjectPermission ;
		private String AV26KBObjectType ;
		private String AV27KBObjectName ;
		private String GXt_char3 ;
		private bool AV15Save ;
		private bool AV17SaveOK ;
		private IGxDataStore dsDB2400 ;
		private IGxDataStore dsDB2Common ;
		private IGxDataStore dsAS400 ;
		private IGxDataStore dsInformix ;
		private IGxDataStore dsMySQL ;
		private IGxDataStore dsPostgreSQL ;
		private IGxDataStore dsOracle ;
		private IGxDataStore dsSQLServer ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P002Y2_A18KBObjectName ;
		private String[] P002Y2_A17KBObjectType ;
		private String[] P002Y2_A8MetaId ;
		private String[] P002Y2_A16KBObjectPropertyValue ;
		private String[] P002Y2_A15KBObjectPropertyId ;
		private String[] P002Y4_A18KBObjectName ;
		private String[] P002Y4_A8MetaId ;
		private short[] P002Y4_A3QueryPosition ;
		private String[] P002Y4_A27UserGUID ;
		[ObjectCollection(ItemType=typeof( SdtGAMApplicationPermission ))]
		private IGxCollection AV24GAMApplicationPermissions ;
		[ObjectCollection(ItemType=typeof( SdtGAMError ))]
		private IGxCollection AV23GAMErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV21GXqueryErrors ;
		private SdtGxKBModel AV8DesignModel ;
		private SdtGxKBModel GXt_SdtGxKBModel1 ;
		private SdtGxKBObject GxKbObject ;
		private SdtGxKBObject AV16Parent ;
		private SdtGxContext GxContext ;
		private SdtGAMApplication AV20GAMApplication ;
		private SdtGAMApplication GXt_SdtGAMApplication2 ;
		private SdtGAMApplicationPermission AV25GAMApplicationPermission ;
		private SdtGAMApplicationPermissionFilter AV22GAMApplicationPermissionFilter ;
	}

}
