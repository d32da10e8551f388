/*
 * Changes a GXflow database schema in place: it adds two columns to WFAttributes and rebuilds
 * WFCalendars, WFEngine and WFEvnListeners. Each rebuild follows the same order: create a scratch
 * table named GXA plus digits, run the matching conversion procedure with the shared context,
 * create the final table with its primary key, copy the scratch rows across with INSERT ...
 * SELECT, then drop the scratch table. Every statement is built as text in scmdbuf, run through a
 * fresh GxCommand held in RGZ on the data store chosen by configuration, and dropped at once.
 * Table names carry an optional schema prefix, also read from configuration. execute calls
 * initialize first and runs ExecuteReorganization only when PreviousCheck returns true.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public partial class reorg : GeneXus.Reorg.GXReorganization
	{
		protected short ErrCode;
		protected int WFAttributesCount ;
		protected int WFCalendarsCount ;
		protected int WFEngineCount ;
		protected int WFEvnListenersCount ;
		protected int WFInstPrcCount ;
		protected int WFSubMenusCount ;
		protected int WFNetCount ;
		protected int WFNet1Count ;
		protected int WFNet2Count ;
		protected int WFProcessCount ;
		protected int WFProjectCount ;
		protected int WFProjObjectsCount ;
		protected int WFProjProcessCount ;
		protected int WFRolesCount ;
		protected int WFRestrictionsCount ;
		protected int WFTaskCount ;
		protected int WFUsersCount ;
		/// <summary>
		/// SQL text of the statement being built; each step overwrites it before creating the
		/// command that runs it.
		/// </summary>
		protected string scmdbuf ;
		protected string sSchemaVar ;
		protected bool ntablename ;
		protected bool nschemaname ;
		protected bool ncolumnname ;
		protected string sTableName ;
		protected string sMySchemaName ;
		protected string tablename ;
		protected string schemaname ;
		protected string sMyColumnName ;
		protected string columnname ;
		/// <summary>
		/// Data store that every statement in this class runs against, chosen by the
		/// GXflowDataStore setting in both constructors.
		/// </summary>
		protected IGxDataStore dsDefault ;
		/// <summary>
		/// Reused for each statement: a new GxCommand is assigned, executed and dropped before the
		/// next one is built, so no two commands are open at once.
		/// </summary>
		protected GxCommand RGZ ;
      protected IDataStoreProvider pr_default ;
      protected int[] P00012_AWFAttributesCount ;
      protected int[] P00023_AWFCalendarsCount ;
      protected int[] P00034_AWFEngineCount ;
      protected int[] P00045_AWFEvnListenersCount ;
      protected int[] P00056_AWFInstPrcCount ;
      protected int[] P00067_AWFSubMenusCount ;
      protected int[] P00078_AWFNetCount ;
      protected int[] P00089_AWFNet1Count ;
      protected int[] P000910_AWFNet2Count ;
      protected int[] P000A11_AWFProcessCount ;
      protected int[] P000B12_AWFProjectCount ;
      protected int[] P000C13_AWFProjObjectsCount ;
      protected int[] P000D14_AWFProjProcessCount ;
      protected int[] P000E15_AWFRolesCount ;
      protected int[] P000F16_AWFRestrictionsCount ;
      protected int[] P000G17_AWFTaskCount ;
      protected int[] P000H18_AWFUsersCount ;
      protected string[] P000I19_Atablename ;
      protected bool[] P000I19_ntablename ;
      protected string[] P000I19_Aschemaname ;
      protected bool[] P000I19_nschemaname ;
      protected string[] P000J20_Atablename ;
      protected bool[] P000J20_ntablename ;
      protected string[] P000J20_Aschemaname ;
      protected bool[] P000J20_nschemaname ;
      protected string[] P000J20_Acolumnname ;
      protected bool[] P000J20_ncolumnname ;
      /// <summary>
      /// Reads the configuration key GXflowDataStore on first use and caches it in
      /// _GXflowDataStore; when GetValueOf returns false, the name falls back to "Default". Later
      /// calls return the cached value and do not read configuration again.
      /// </summary>
      private string GXflowDataStore
		{
			get
			{
				bool bIgnoreErr;
				if ((_GXflowDataStore == null))
				{
					bIgnoreErr = GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore);
					if (! bIgnoreErr)
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
			
		}

      /// <summary>
      /// Schema name from the GXflowDBSchema key, cached after the first read. When the key is
      /// absent it becomes the empty string, which makes GXflowDBSchemaPrefix empty and leaves
      /// table names unqualified.
      /// </summary>
      private string GXflowDBSchema
		{
			get
			{
				bool bIgnoreErr;
				if ((_GXflowDBSchema == null))
				{
					bIgnoreErr = GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema);
					if (! bIgnoreErr)
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
			
		}

      /// <summary>
      /// Value of the configuration key GXflowDeclareRI, cached like the other settings, with the
      /// empty string when the key is absent.
      /// </summary>
      private string GXFlowDeclareRI
		{
			get
			{
				bool bIgnoreErr;
				if ((_GXFlowDeclareRI == null))
				{
					bIgnoreErr = GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI);
					if (! bIgnoreErr)
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
			
		}

      /// <summary>
      /// Prefix put before every table name in the SQL text. For example, a schema of WF gives
      /// "WF.", so "WFAttributes" becomes "WF.WFAttributes"; with no schema configured the prefix
      /// is empty.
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

      /// <summary>
      /// Stand-alone entry: builds its own context and loads the data stores before looking one up
      /// by name. Without the LoadDataStores call, GetDataStore would have no configured stores to
      /// resolve GXflowDataStore against.
      /// </summary>
      public reorg( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
		}
		/// <summary>
		/// Used when called from another program: it reuses the caller's context and does not load
		/// data stores itself, so the caller's context must already know the store named by
		/// GXflowDataStore.
		/// </summary>
		public reorg( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore(GXflowDataStore);
		}
		public void release( )
		{
		}
		/// <summary>
		/// initialize must run before executePrivate so that the state the reorganization steps use
		/// is set up first.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}
      void executePrivate( )
		{
         // The reorganization runs only when PreviousCheck returns true; otherwise nothing in the
         // schema is changed.
         if ( PreviousCheck() )
         {
            ExecuteReorganization();
         }
		}

      private void FirstActions( )
		{
		}

      /// <summary>
      /// Adds WFAttCnstVal and WFAttCnst as NOT NULL columns with defaults, so existing rows get ''
      /// and 0 instead of failing the NOT NULL rule. The two later ALTER COLUMN statements set the
      /// same defaults again as separate steps. No step here is wrapped in try/catch, so a failing
      /// ALTER (for example, when a column already exists) passes its exception to the caller and
      /// skips the remaining statements.
      /// </summary>
      public void ReorganizeWFAttributes( )
		{
			scmdbuf = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFAttributes ADD WFAttCnstVal CHAR(254) NOT NULL DEFAULT '' ADD WFAttCnst NUMERIC(1) NOT NULL DEFAULT 0 " ;
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db ,scmdbuf, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
			scmdbuf = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFAttributes ALTER COLUMN WFAttCnstVal SET DEFAULT '' " ;
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db ,scmdbuf, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
			scmdbuf = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFAttributes ALTER COLUMN WFAttCnst SET DEFAULT 0 " ;
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db ,scmdbuf, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
		}

      /// <summary>
      /// Rebuilds WFCalendars by way of the scratch table GXA0028. The scratch table has the same
      /// columns but no primary key, so the conversion procedure can fill it before the key is
      /// enforced on the final table.
      /// </summary>
      public void ReorganizeWFCalendars( )
		{
			// If creating GXA0028 fails, for instance because a previous run left it behind, the
			// catch drops it and creates it again, so later steps always start from an empty
			// scratch table.
			try
			{
				scmdbuf = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0028 (WFCalId NUMERIC(4) NOT NULL , WFCalName CHAR(100) , WFCalDsc CHAR(254) )  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db ,scmdbuf, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0028 " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db ,scmdbuf, dsDefault, 0, true, false, null);
				// DROP steps use GX_MASKNOTFOUND instead of GX_NOMASK, the mask used by the CREATE
				// and INSERT steps.
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				scmdbuf = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0028 (WFCalId NUMERIC(4) NOT NULL , WFCalName CHAR(100) , WFCalDsc CHAR(254) )  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db ,scmdbuf, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			// Runs between the two CREATE steps and shares this context. Only rows that end up in
			// GXA0028 reach WFCalendars, because the INSERT below copies from GXA0028 alone.
			new wfcalendarsconversion(context ).execute( ) ;
			// If WFCalendars cannot be created, the catch drops the existing table and creates it
			// again. Any rows it held are lost; the only rows it gets back come from GXA0028.
			try
			{
				scmdbuf = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFCalendars (WFCalId NUMERIC(4) NOT NULL , WFCalName CHAR(100) , WFCalDsc CHAR(254) , PRIMARY KEY(WFCalId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db ,scmdbuf, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP TABLE " + GXflowDBSchemaPrefix + "WFCalendars " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db ,scmdbuf, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				scmdbuf = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFCalendars (WFCalId NUMERIC(4) NOT NULL , WFCalName CHAR(100) , WFCalDsc CHAR(254) , PRIMARY KEY(WFCalId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db ,scmdbuf, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			// Copies every scratch row into the keyed table. Two scratch rows with the same
			// WFCalId violate PRIMARY KEY(WFCalId), so the INSERT throws and the DROP below is not
			// reached, which leaves GXA0028 in place.
			scmdbuf = " INSERT INTO " + GXflowDBSchemaPrefix + "WFCalendars (WFCalId, WFCalName, WFCalDsc) SELECT WFCalId, WFCalName, WFCalDsc FROM " + GXflowDBSchemaPrefix + "GXA0028 T1 " ;
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db ,scmdbuf, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
			// Removes the scratch table only after the copy has succeeded, so the data stays
			// available until it is safely in WFCalendars.
			scmdbuf = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0028 " ;
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db ,scmdbuf, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
		}

      /// <summary>
      /// Rebuilds WFEngine through the scratch table GXA0044, in the same order as the calendar
      /// rebuild. All columns are NOT NULL, so the conversion procedure has to supply a value for
      /// every column of every row, or its inserts fail.
      /// </summary>
      public void ReorganizeWFEngine( )
		{
			try
			{
				// The column list here must stay identical to the two WFEngine CREATE statements
				// and to both column lists of the INSERT. Adding or changing a column means
				// editing all five statements in step, or the copy fails.
				scmdbuf = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0044 (WFEngCod NUMERIC(1) NOT NULL , WFEngMailAdr CHAR(100) NOT NULL , WFEngSMTPSrv CHAR(100) NOT NULL , WFEngSMTPAut CHAR(1) NOT NULL , WFEngMailUsr CHAR(30) NOT NULL , WFEngMailEncPwd CHAR(30) NOT NULL , WFEngMailName CHAR(100) NOT NULL , WFEngUrl VARCHAR(254) NOT NULL , WFEngSHExpTime NUMERIC(10) NOT NULL , WFEngAvlTimSch CHAR(1) NOT NULL , WFEngAvlRscMng CHAR(1) NOT NULL , WFEngHigSec CHAR(1) NOT NULL , WFEngUsrAdmin CHAR(30) NOT NULL , WFEngPwdAdmin CHAR(30) NOT NULL , WFEngEncPwd CHAR(1) NOT NULL , WFEngTSLRBegin TIMESTAMP NOT NULL , WFEngTSLREnd TIMESTAMP NOT NULL , WFEngEnbWrkLog NUMERIC(1) NOT NULL , WFEngDocPath CHAR(254) NOT NULL , WFEngEncKey CHAR(100) NOT NULL , WFEngPSHost CHAR(30) NOT NULL , WFEngPSPort NUMERIC(4) NOT NULL , WFEngPSBaseURL CHAR(100) NOT NULL , WFEngPSTimeout NUMERIC(4) NOT NULL , WFEngInboxOrder CHAR(1) NOT NULL , WFEngCommit CHAR(1) NOT NULL , WFEngMailHTMLURL CHAR(100) NOT NULL , WFEngNumTasks NUMERIC(4) NOT NULL , WFEngMaxItems NUMERIC(10) NOT NULL , WFEngRefreshPage CHAR(1) NOT NULL , WFEngEnbEvents CHAR(1) NOT NULL , WFEngDepWizHTML CLOB(9999) NOT NULL , WFEngChartSrvUrl CHAR(100) NOT NULL , WFEngRblWrklst CHAR(1) NOT NULL )  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db ,scmdbuf, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0044 " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db ,scmdbuf, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				scmdbuf = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0044 (WFEngCod NUMERIC(1) NOT NULL , WFEngMailAdr CHAR(100) NOT NULL , WFEngSMTPSrv CHAR(100) NOT NULL , WFEngSMTPAut CHAR(1) NOT NULL , WFEngMailUsr CHAR(30) NOT NULL , WFEngMailEncPwd CHAR(30) NOT NULL , WFEngMailName CHAR(100) NOT NULL , WFEngUrl VARCHAR(254) NOT NULL , WFEngSHExpTime NUMERIC(10) NOT NULL , WFEngAvlTimSch CHAR(1) NOT NULL , WFEngAvlRscMng CHAR(1) NOT NULL , WFEngHigSec CHAR(1) NOT NULL , WFEngUsrAdmin CHAR(30) NOT NULL , WFEngPwdAdmin CHAR(30) NOT NULL , WFEngEncPwd CHAR(1) NOT NULL , WFEngTSLRBegin TIMESTAMP NOT NULL , WFEngTSLREnd TIMESTAMP NOT NULL , WFEngEnbWrkLog NUMERIC(1) NOT NULL , WFEngDocPath CHAR(254) NOT NULL , WFEngEncKey CHAR(100) NOT NULL , WFEngPSHost CHAR(30) NOT NULL , WFEngPSPort NUMERIC(4) NOT NULL , WFEngPSBaseURL CHAR(100) NOT NULL , WFEngPSTimeout NUMERIC(4) NOT NULL , WFEngInboxOrder CHAR(1) NOT NULL , WFEngCommit CHAR(1) NOT NULL , WFEngMailHTMLURL CHAR(100) NOT NULL , WFEngNumTasks NUMERIC(4) NOT NULL , WFEngMaxItems NUMERIC(10) NOT NULL , WFEngRefreshPage CHAR(1) NOT NULL , WFEngEnbEvents CHAR(1) NOT NULL , WFEngDepWizHTML CLOB(9999) NOT NULL , WFEngChartSrvUrl CHAR(100) NOT NULL , WFEngRblWrklst CHAR(1) NOT NULL )  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db ,scmdbuf, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			// Fills GXA0044 before WFEngine exists in its new form; the INSERT later copies
			// exactly what this procedure wrote.
			new wfengineconversion(context ).execute( ) ;
			try
			{
				// WFEngCod is NUMERIC(1) and the primary key, so the rebuilt table accepts only
				// one-digit codes, each one once. WFEngDepWizHTML is declared CLOB(9999) to hold
				// longer text than the CHAR columns.
				scmdbuf = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFEngine (WFEngCod NUMERIC(1) NOT NULL , WFEngMailAdr CHAR(100) NOT NULL , WFEngSMTPSrv CHAR(100) NOT NULL , WFEngSMTPAut CHAR(1) NOT NULL , WFEngMailUsr CHAR(30) NOT NULL , WFEngMailEncPwd CHAR(30) NOT NULL , WFEngMailName CHAR(100) NOT NULL , WFEngUrl VARCHAR(254) NOT NULL , WFEngSHExpTime NUMERIC(10) NOT NULL , WFEngAvlTimSch CHAR(1) NOT NULL , WFEngAvlRscMng CHAR(1) NOT NULL , WFEngHigSec CHAR(1) NOT NULL , WFEngUsrAdmin CHAR(30) NOT NULL , WFEngPwdAdmin CHAR(30) NOT NULL , WFEngEncPwd CHAR(1) NOT NULL , WFEngTSLRBegin TIMESTAMP NOT NULL , WFEngTSLREnd TIMESTAMP NOT NULL , WFEngEnbWrkLog NUMERIC(1) NOT NULL , WFEngDocPath CHAR(254) NOT NULL , WFEngEncKey CHAR(100) NOT NULL , WFEngPSHost CHAR(30) NOT NULL , WFEngPSPort NUMERIC(4) NOT NULL , WFEngPSBaseURL CHAR(100) NOT NULL , WFEngPSTimeout NUMERIC(4) NOT NULL , WFEngInboxOrder CHAR(1) NOT NULL , WFEngCommit CHAR(1) NOT NULL , WFEngMailHTMLURL CHAR(100) NOT NULL , WFEngNumTasks NUMERIC(4) NOT NULL , WFEngMaxItems NUMERIC(10) NOT NULL , WFEngRefreshPage CHAR(1) NOT NULL , WFEngEnbEvents CHAR(1) NOT NULL , WFEngDepWizHTML CLOB(9999) NOT NULL , WFEngChartSrvUrl CHAR(100) NOT NULL , WFEngRblWrklst CHAR(1) NOT NULL , PRIMARY KEY(WFEngCod))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db ,scmdbuf, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				// Dropping WFEngine here removes its current rows; they come back only from the
				// copy out of GXA0044 below.
				scmdbuf = " DROP TABLE " + GXflowDBSchemaPrefix + "WFEngine " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db ,scmdbuf, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				scmdbuf = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFEngine (WFEngCod NUMERIC(1) NOT NULL , WFEngMailAdr CHAR(100) NOT NULL , WFEngSMTPSrv CHAR(100) NOT NULL , WFEngSMTPAut CHAR(1) NOT NULL , WFEngMailUsr CHAR(30) NOT NULL , WFEngMailEncPwd CHAR(30) NOT NULL , WFEngMailName CHAR(100) NOT NULL , WFEngUrl VARCHAR(254) NOT NULL , WFEngSHExpTime NUMERIC(10) NOT NULL , WFEngAvlTimSch CHAR(1) NOT NULL , WFEngAvlRscMng CHAR(1) NOT NULL , WFEngHigSec CHAR(1) NOT NULL , WFEngUsrAdmin CHAR(30) NOT NULL , WFEngPwdAdmin CHAR(30) NOT NULL , WFEngEncPwd CHAR(1) NOT NULL , WFEngTSLRBegin TIMESTAMP NOT NULL , WFEngTSLREnd TIMESTAMP NOT NULL , WFEngEnbWrkLog NUMERIC(1) NOT NULL , WFEngDocPath CHAR(254) NOT NULL , WFEngEncKey CHAR(100) NOT NULL , WFEngPSHost CHAR(30) NOT NULL , WFEngPSPort NUMERIC(4) NOT NULL , WFEngPSBaseURL CHAR(100) NOT NULL , WFEngPSTimeout NUMERIC(4) NOT NULL , WFEngInboxOrder CHAR(1) NOT NULL , WFEngCommit CHAR(1) NOT NULL , WFEngMailHTMLURL CHAR(100) NOT NULL , WFEngNumTasks NUMERIC(4) NOT NULL , WFEngMaxItems NUMERIC(10) NOT NULL , WFEngRefreshPage CHAR(1) NOT NULL , WFEngEnbEvents CHAR(1) NOT NULL , WFEngDepWizHTML CLOB(9999) NOT NULL , WFEngChartSrvUrl CHAR(100) NOT NULL , WFEngRblWrklst CHAR(1) NOT NULL , PRIMARY KEY(WFEngCod))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db ,scmdbuf, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			// The INSERT and SELECT lists name the columns in the same order, so each value lands
			// in the column of the same name. A duplicate WFEngCod in the scratch rows makes this
			// statement throw before GXA0044 is dropped.
			scmdbuf = " INSERT INTO " + GXflowDBSchemaPrefix + "WFEngine (WFEngCod, WFEngMailAdr, WFEngSMTPSrv, WFEngSMTPAut, WFEngMailUsr, WFEngMailEncPwd, WFEngMailName, WFEngUrl, WFEngSHExpTime, WFEngAvlTimSch, WFEngAvlRscMng, WFEngHigSec, WFEngUsrAdmin, WFEngPwdAdmin, WFEngEncPwd, WFEngTSLRBegin, WFEngTSLREnd, WFEngEnbWrkLog, WFEngDocPath, WFEngEncKey, WFEngPSHost, WFEngPSPort, WFEngPSBaseURL, WFEngPSTimeout, WFEngInboxOrder, WFEngCommit, WFEngMailHTMLURL, WFEngNumTasks, WFEngMaxItems, WFEngRefreshPage, WFEngEnbEvents, WFEngDepWizHTML, WFEngChartSrvUrl, WFEngRblWrklst) SELECT WFEngCod, WFEngMailAdr, WFEngSMTPSrv, WFEngSMTPAut, WFEngMailUsr, WFEngMailEncPwd, WFEngMailName, WFEngUrl, WFEngSHExpTime, WFEngAvlTimSch, WFEngAvlRscMng, WFEngHigSec, WFEngUsrAdmin, WFEngPwdAdmin, WFEngEncPwd, WFEngTSLRBegin, WFEngTSLREnd, WFEngEnbWrkLog, WFEngDocPath, WFEngEncKey, WFEngPSHost, WFEngPSPort, WFEngPSBaseURL, WFEngPSTimeout, WFEngInboxOrder, WFEngCommit, WFEngMailHTMLURL, WFEngNumTasks, WFEngMaxItems, WFEngRefreshPage, WFEngEnbEvents, WFEngDepWizHTML, WFEngChartSrvUrl, WFEngRblWrklst FROM " + GXflowDBSchemaPrefix + "GXA0044 T1 " ;
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db ,scmdbuf, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
			// Runs only after a successful copy, because an exception from the INSERT leaves the
			// method first.
			scmdbuf = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0044 " ;
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db ,scmdbuf, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
		}

      /// <summary>
      /// Rebuilds WFEvnListeners through the scratch table GXA0051, in the same create, convert,
      /// create, copy and drop order as the other rebuilds.
      /// </summary>
      public void ReorganizeWFEvnListeners( )
		{
			try
			{
				// The scratch table has no key, so the conversion procedure may write rows here
				// that the final table would reject.
				scmdbuf = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0051 (WFEvnType NUMERIC(2) NOT NULL , WFEvnLisScope NUMERIC(2) NOT NULL , WFEvnLisArg CHAR(30) NOT NULL , WFEvnLisApp CHAR(254) NOT NULL )  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db ,scmdbuf, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				// Clears a scratch table left behind by an earlier run, so that the CREATE after
				// it can succeed.
				scmdbuf = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0051 " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db ,scmdbuf, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				scmdbuf = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0051 (WFEvnType NUMERIC(2) NOT NULL , WFEvnLisScope NUMERIC(2) NOT NULL , WFEvnLisArg CHAR(30) NOT NULL , WFEvnLisApp CHAR(254) NOT NULL )  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db ,scmdbuf, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			// Writes the listener rows into GXA0051; nothing else fills the scratch table before
			// the copy.
			new wfevnlistenersconversion(context ).execute( ) ;
			try
			{
				// The primary key spans all four columns, so a row is rejected only when every
				// column matches an existing row. For example, two rows that differ only in
				// WFEvnLisApp are both accepted.
				scmdbuf = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFEvnListeners (WFEvnType NUMERIC(2) NOT NULL , WFEvnLisScope NUMERIC(2) NOT NULL , WFEvnLisArg CHAR(30) NOT NULL , WFEvnLisApp CHAR(254) NOT NULL , PRIMARY KEY(WFEvnType, WFEvnLisScope, WFEvnLisArg, WFEvnLisApp))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db ,scmdbuf, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				// Dropping the existing WFEvnListeners discards its rows; the final table is then
				// filled only from GXA0051.
				scmdbuf = " DROP TABLE " + GXflowDBSchemaPrefix + "WFEvnListeners " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db ,scmdbuf, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				scmdbuf = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFEvnListeners (WFEvnType NUMERIC(2) NOT NULL , WFEvnLisScope NUMERIC(2) NOT NULL , WFEvnLisArg CHAR(30) NOT NULL , WFEvnLisApp CHAR(254) NOT NULL , PRIMARY KEY(WFEvnType, WFEvnLisScope, WFEvnLisArg, WFEvnLisApp))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db ,scmdbuf, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			// Fully identical scratch rows break the four-column key, so the INSERT throws and
			// GXA0051 is kept for inspection.
			scmdbuf = " INSERT INTO " + GXflowDBSchemaPrefix + "WFEvnListeners (WFEvnType, WFEvnLisScope, WFEvnLisArg, WFEvnLisApp) SELECT WFEvnType, WFEvnLisScope, WFEvnLisArg, WFEvnLisApp FROM " + GXflowDBSchemaPrefix + "GXA0051 T1 " ;
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db ,scmdbuf, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
			// Last step of the rebuild; it runs only when the copy above has not thrown.
			scmdbuf = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0051 " ;
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db ,scmdbuf, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
		}

	}

}
