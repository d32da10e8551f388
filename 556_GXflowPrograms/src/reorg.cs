/*
 * Upgrades a GXflow database schema in place: it rebuilds the WFProcess table through a temporary
 * copy, adds a UID column to WFRoles and WFTask, and creates the WFOAV table. execute first builds
 * the cursor provider in initialize, then PreviousCheck queries the catalog and stops if the new
 * columns or the new table already exist. Otherwise ExecuteReorganization prints record counts
 * and, unless only counts are wanted, registers the four DDL methods by name as numbered blocks
 * and submits them on one thread. Every statement is built in the shared scmdbuf string and run
 * through the shared RGZ command, with table names prefixed by the configured schema. The data
 * store name and schema are read from configuration once and cached in static fields shared by all
 * instances.
 */
using System;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public class reorg : GeneXus.Reorg.GXReorganization
   {
      protected short ErrCode ;
      /// <summary>
      /// Static, so the configured data store name is read once per process and reused by every
      /// instance; null means "not read yet".
      /// </summary>
      private static string _GXflowDataStore=null ;
      private string GXflowDataStore
      {
         get {
            if(_GXflowDataStore==null)
            {
                  // When the key is absent, GetValueOf returns false and the name falls back to
                  // "Default"; either way the field is no longer null, so the configuration is not
                  // queried again.
                  if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore",out _GXflowDataStore))
                  {
                     _GXflowDataStore="Default";
                  }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema=null ;
      private string GXflowDBSchema
      {
         get {
            if(_GXflowDBSchema==null)
            {
                  // Cached the same way as the data store name; with no key configured the schema
                  // is empty, and statements then use unqualified table names.
                  if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema))
                  {
                     _GXflowDBSchema="";
                  }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI=null ;
      private string GXFlowDeclareRI
      {
         get {
            if(_GXFlowDeclareRI==null)
            {
                  if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI))
                  {
                     _GXFlowDeclareRI="";
                  }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            // Yields the schema plus a dot, so a schema of APP turns "GXA0083" into "APP.GXA0083";
            // with no schema the prefix adds nothing.
            if ( GXflowDBSchema!=string.Empty)
            {
               return GXflowDBSchema+".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      /// <summary>
      /// Standalone entry: creates its own context, loads the data store definitions into it and
      /// then looks up the configured store, so LoadDataStores must run before GetDataStore.
      /// </summary>
      public reorg( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true ;
      }

      /// <summary>
      /// Called from another program: reuses that caller's context, which must already hold the
      /// configured data store, since LoadDataStores is not called here.
      /// </summary>
      public reorg( IGxContext context)
      {
         this.context = context;
         this.IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must run first because it creates pr_default and its result buffers, which
      /// PreviousCheck and TablesCount read.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      private void executePrivate( )
      {
         // Any schema change happens only when the catalog check passes; a failed check leaves the
         // database untouched and the reason is recorded through SetCheckError.
         if ( PreviousCheck( ) )
         {
            ExecuteReorganization( ) ;
         }
      }

      private void FirstActions( )
      {
      }

      public void ReorganizeWFProcess( )
      {
         // GXA0083 is a working table with the same columns as WFProcess but without a primary
         // key. If CREATE throws, for example because a table of that name is left from an earlier
         // run, the catch drops it and creates it again; a second failure propagates out of the
         // method.
         try {
            scmdbuf = " CREATE TABLE "+GXflowDBSchemaPrefix+"GXA0083 (WFPrcId NUMERIC(4) NOT NULL , WFPrcName CHAR(50) NOT NULL , WFPrcDsc CHAR(254) , WFPrcCreated TIMESTAMP NOT NULL , WFPrcUpdated TIMESTAMP NOT NULL , WFPrcAuthor CHAR(30) , WFPrcApp CHAR(1) NOT NULL , WFPrcPrd CHAR(1) NOT NULL , WFPrcTimUnt CHAR(1) NOT NULL , WFPrcFcy NUMERIC(7,1) NOT NULL , WFPrcEstDur NUMERIC(10) NOT NULL , WFPrcEnb CHAR(1) NOT NULL , WFPrcMain CHAR(1) NOT NULL , WFPrcPathObj CHAR(254) , WFPrcDead CHAR(1) NOT NULL , WFPrcSbmCal CHAR(1) NOT NULL , WFPrcWrn NUMERIC(7,1) NOT NULL , WFPrcDln NUMERIC(7,1) NOT NULL , WFPrcIncPty NUMERIC(1) , WFPrcNotDln CHAR(1) , WFPrcNotOwn CHAR(1) , WFPrcUID CHAR(100) , WFCalId NUMERIC(4) , WFPrcAbortApp CHAR(254) , WFPrcVerId NUMERIC(4) NOT NULL , WFPrcXML CLOB(31744) NOT NULL , WFPrcPrjName CHAR(50) NOT NULL , WFPrcType CHAR(1) , WFPrcAdHoc CHAR(1) , WFPrcPriv CHAR(1) , WFPrcPreCalcUsers CHAR(1) , WFPrcActInst NUMERIC(1) ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception ){
            scmdbuf = " DROP TABLE "+GXflowDBSchemaPrefix+"GXA0083 " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault );
            RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKDUPKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            scmdbuf = " CREATE TABLE "+GXflowDBSchemaPrefix+"GXA0083 (WFPrcId NUMERIC(4) NOT NULL , WFPrcName CHAR(50) NOT NULL , WFPrcDsc CHAR(254) , WFPrcCreated TIMESTAMP NOT NULL , WFPrcUpdated TIMESTAMP NOT NULL , WFPrcAuthor CHAR(30) , WFPrcApp CHAR(1) NOT NULL , WFPrcPrd CHAR(1) NOT NULL , WFPrcTimUnt CHAR(1) NOT NULL , WFPrcFcy NUMERIC(7,1) NOT NULL , WFPrcEstDur NUMERIC(10) NOT NULL , WFPrcEnb CHAR(1) NOT NULL , WFPrcMain CHAR(1) NOT NULL , WFPrcPathObj CHAR(254) , WFPrcDead CHAR(1) NOT NULL , WFPrcSbmCal CHAR(1) NOT NULL , WFPrcWrn NUMERIC(7,1) NOT NULL , WFPrcDln NUMERIC(7,1) NOT NULL , WFPrcIncPty NUMERIC(1) , WFPrcNotDln CHAR(1) , WFPrcNotOwn CHAR(1) , WFPrcUID CHAR(100) , WFCalId NUMERIC(4) , WFPrcAbortApp CHAR(254) , WFPrcVerId NUMERIC(4) NOT NULL , WFPrcXML CLOB(31744) NOT NULL , WFPrcPrjName CHAR(50) NOT NULL , WFPrcType CHAR(1) , WFPrcAdHoc CHAR(1) , WFPrcPriv CHAR(1) , WFPrcPreCalcUsers CHAR(1) , WFPrcActInst NUMERIC(1) ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Runs between creating the working table and recreating WFProcess; the INSERT further
         // down reads its rows from GXA0083.
         new wfprocessconversion(context ).execute();
         try {
            // Same column list as GXA0083 plus PRIMARY KEY(WFPrcId). When CREATE fails, the catch
            // drops the existing WFProcess table with its rows and recreates it empty, so the
            // table's rows after this step come only from the copy below.
            scmdbuf = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFProcess (WFPrcId NUMERIC(4) NOT NULL , WFPrcName CHAR(50) NOT NULL , WFPrcDsc CHAR(254) , WFPrcCreated TIMESTAMP NOT NULL , WFPrcUpdated TIMESTAMP NOT NULL , WFPrcAuthor CHAR(30) , WFPrcApp CHAR(1) NOT NULL , WFPrcPrd CHAR(1) NOT NULL , WFPrcTimUnt CHAR(1) NOT NULL , WFPrcFcy NUMERIC(7,1) NOT NULL , WFPrcEstDur NUMERIC(10) NOT NULL , WFPrcEnb CHAR(1) NOT NULL , WFPrcMain CHAR(1) NOT NULL , WFPrcPathObj CHAR(254) , WFPrcDead CHAR(1) NOT NULL , WFPrcSbmCal CHAR(1) NOT NULL , WFPrcWrn NUMERIC(7,1) NOT NULL , WFPrcDln NUMERIC(7,1) NOT NULL , WFPrcIncPty NUMERIC(1) , WFPrcNotDln CHAR(1) , WFPrcNotOwn CHAR(1) , WFPrcUID CHAR(100) , WFCalId NUMERIC(4) , WFPrcAbortApp CHAR(254) , WFPrcVerId NUMERIC(4) NOT NULL , WFPrcXML CLOB(31744) NOT NULL , WFPrcPrjName CHAR(50) NOT NULL , WFPrcType CHAR(1) , WFPrcAdHoc CHAR(1) , WFPrcPriv CHAR(1) , WFPrcPreCalcUsers CHAR(1) , WFPrcActInst NUMERIC(1) , PRIMARY KEY(WFPrcId)) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception ){
            scmdbuf = " DROP TABLE "+GXflowDBSchemaPrefix+"WFProcess " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault );
            RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKDUPKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            scmdbuf = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFProcess (WFPrcId NUMERIC(4) NOT NULL , WFPrcName CHAR(50) NOT NULL , WFPrcDsc CHAR(254) , WFPrcCreated TIMESTAMP NOT NULL , WFPrcUpdated TIMESTAMP NOT NULL , WFPrcAuthor CHAR(30) , WFPrcApp CHAR(1) NOT NULL , WFPrcPrd CHAR(1) NOT NULL , WFPrcTimUnt CHAR(1) NOT NULL , WFPrcFcy NUMERIC(7,1) NOT NULL , WFPrcEstDur NUMERIC(10) NOT NULL , WFPrcEnb CHAR(1) NOT NULL , WFPrcMain CHAR(1) NOT NULL , WFPrcPathObj CHAR(254) , WFPrcDead CHAR(1) NOT NULL , WFPrcSbmCal CHAR(1) NOT NULL , WFPrcWrn NUMERIC(7,1) NOT NULL , WFPrcDln NUMERIC(7,1) NOT NULL , WFPrcIncPty NUMERIC(1) , WFPrcNotDln CHAR(1) , WFPrcNotOwn CHAR(1) , WFPrcUID CHAR(100) , WFCalId NUMERIC(4) , WFPrcAbortApp CHAR(254) , WFPrcVerId NUMERIC(4) NOT NULL , WFPrcXML CLOB(31744) NOT NULL , WFPrcPrjName CHAR(50) NOT NULL , WFPrcType CHAR(1) , WFPrcAdHoc CHAR(1) , WFPrcPriv CHAR(1) , WFPrcPreCalcUsers CHAR(1) , WFPrcActInst NUMERIC(1) , PRIMARY KEY(WFPrcId)) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Copies every row from the working table into WFProcess by column name; both column
         // lists must stay in the same order. A repeated WFPrcId in GXA0083 would break the
         // primary key here, and no catch surrounds this statement.
         scmdbuf = " INSERT INTO "+GXflowDBSchemaPrefix+"WFProcess (WFPrcId, WFPrcName, WFPrcDsc, WFPrcCreated, WFPrcUpdated, WFPrcAuthor, WFPrcApp, WFPrcPrd, WFPrcTimUnt, WFPrcFcy, WFPrcEstDur, WFPrcEnb, WFPrcMain, WFPrcPathObj, WFPrcDead, WFPrcSbmCal, WFPrcWrn, WFPrcDln, WFPrcIncPty, WFPrcNotDln, WFPrcNotOwn, WFPrcUID, WFCalId, WFPrcAbortApp, WFPrcVerId, WFPrcXML, WFPrcPrjName, WFPrcType, WFPrcAdHoc, WFPrcPriv, WFPrcPreCalcUsers, WFPrcActInst) SELECT WFPrcId, WFPrcName, WFPrcDsc, WFPrcCreated, WFPrcUpdated, WFPrcAuthor, WFPrcApp, WFPrcPrd, WFPrcTimUnt, WFPrcFcy, WFPrcEstDur, WFPrcEnb, WFPrcMain, WFPrcPathObj, WFPrcDead, WFPrcSbmCal, WFPrcWrn, WFPrcDln, WFPrcIncPty, WFPrcNotDln, WFPrcNotOwn, WFPrcUID, WFCalId, WFPrcAbortApp, WFPrcVerId, WFPrcXML, WFPrcPrjName, WFPrcType, WFPrcAdHoc, WFPrcPriv, WFPrcPreCalcUsers, WFPrcActInst FROM "+GXflowDBSchemaPrefix+"GXA0083 T1 ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault );
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // The working table is dropped only after the copy has run, so an exception in the INSERT
         // leaves GXA0083 in place for the drop-and-recreate path at the top of this method.
         scmdbuf = " DROP TABLE "+GXflowDBSchemaPrefix+"GXA0083 " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault );
         RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKDUPKEY;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         try {
            // Unique over project name, process name and version, created after the copy. If the
            // copied rows repeat one of these triples, both the first attempt and the retry in the
            // catch fail and the exception leaves the method.
            scmdbuf = " CREATE UNIQUE INDEX "+GXflowDBSchemaPrefix+"UWFPRC1 ON "+GXflowDBSchemaPrefix+"WFProcess (WFPrcPrjName ,WFPrcName ,WFPrcVerId ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception ){
            scmdbuf = " DROP INDEX "+GXflowDBSchemaPrefix+"UWFPRC1 " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault );
            RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKDUPKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            scmdbuf = " CREATE UNIQUE INDEX "+GXflowDBSchemaPrefix+"UWFPRC1 ON "+GXflowDBSchemaPrefix+"WFProcess (WFPrcPrjName ,WFPrcName ,WFPrcVerId ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try {
            // Non-unique index on the calendar column; uses the same create, then drop and
            // recreate pattern as UWFPRC1.
            scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IWFPROC1 ON "+GXflowDBSchemaPrefix+"WFProcess (WFCalId ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception ){
            scmdbuf = " DROP INDEX "+GXflowDBSchemaPrefix+"IWFPROC1 " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault );
            RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKDUPKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IWFPROC1 ON "+GXflowDBSchemaPrefix+"WFProcess (WFCalId ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      public void ReorganizeWFRoles( )
      {
         // Adds the UID column as NOT NULL with an empty default, so existing rows receive the
         // default value. No catch surrounds this; PreviousCheck has already refused to run when
         // WFRolUID exists.
         scmdbuf = " ALTER TABLE "+GXflowDBSchemaPrefix+"WFRoles ADD WFRolUID CHAR(100) NOT NULL DEFAULT '' " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault );
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Sets the column default a second time as a separate statement after the column is
         // added.
         scmdbuf = " ALTER TABLE "+GXflowDBSchemaPrefix+"WFRoles ALTER COLUMN WFRolUID SET DEFAULT '' " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault );
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }

      public void ReorganizeWFTask( )
      {
         // Same two-step change as ReorganizeWFRoles, for WFTaskUID on WFTask; PreviousCheck
         // guards against the column already being present.
         scmdbuf = " ALTER TABLE "+GXflowDBSchemaPrefix+"WFTask ADD WFTaskUID CHAR(100) NOT NULL DEFAULT '' " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault );
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         scmdbuf = " ALTER TABLE "+GXflowDBSchemaPrefix+"WFTask ALTER COLUMN WFTaskUID SET DEFAULT '' " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault );
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }

      public void CreateWFOAV( )
      {
         try {
            // Key-value style table keyed on object, context and attribute ids together.
            // PreviousCheck refuses to run when WFOAV exists, and the catch still drops and
            // recreates the table if CREATE throws.
            scmdbuf = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFOAV (WFObjId CHAR(100) NOT NULL , WFObjCtxId CHAR(100) NOT NULL , WFObjAttId CHAR(100) NOT NULL , WFObjAttVal CLOB(9999) NOT NULL , PRIMARY KEY(WFObjId, WFObjCtxId, WFObjAttId)) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception ){
            scmdbuf = " DROP TABLE "+GXflowDBSchemaPrefix+"WFOAV " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault );
            RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKDUPKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            scmdbuf = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFOAV (WFObjId CHAR(100) NOT NULL , WFObjCtxId CHAR(100) NOT NULL , WFObjAttId CHAR(100) NOT NULL , WFObjAttVal CLOB(9999) NOT NULL , PRIMARY KEY(WFObjId, WFObjCtxId, WFObjAttId)) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, scmdbuf, dsDefault );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      private void TablesCount( )
      {
         // Skipped in resume mode. Cursors 0, 1 and 2 each return a single count into element 0 of
         // their buffer; each cursor is closed before the next one opens and its count is printed.
         if ( ! IsResumeMode() )
         {
            /* Using cursor P00012 */
            pr_default.execute(0);
            WFProcessCount = P00012_AWFProcessCount[0];
            pr_default.close(0);
            PrintRecordCount("WFProcess", WFProcessCount);
            /* Using cursor P00023 */
            pr_default.execute(1);
            WFRolesCount = P00023_AWFRolesCount[0];
            pr_default.close(1);
            PrintRecordCount("WFRoles", WFRolesCount);
            /* Using cursor P00034 */
            pr_default.execute(2);
            WFTaskCount = P00034_AWFTaskCount[0];
            pr_default.close(2);
            PrintRecordCount("WFTask", WFTaskCount);
         }
      }

      private bool PreviousCheck( )
      {
         if ( MustRunCheck() )
         {
            // Copies the configured schema so the catalog queries look in the same schema that the
            // DDL prefix targets.
            sSchemaVar = "" + GXflowDBSchema + "" ;
            // Checks run in order and the first hit ends the method: an existing WFRolUID column
            // is reported even when WFTaskUID or WFOAV also exist. WFProcess is not checked
            // because its block rebuilds the table.
            if ( ColumnExist("WFRoles", sSchemaVar, "WFRolUID") )
            {
               GeneXus.Reorg.GXReorganization.SetCheckError(GeneXus.Resources.GXResourceManager.GetMessage("GXM_column_exist", new  object[]  {"WFRolUID","WFRoles"}));
               return false ;
            }
            if ( ColumnExist("WFTask", sSchemaVar, "WFTaskUID") )
            {
               GeneXus.Reorg.GXReorganization.SetCheckError(GeneXus.Resources.GXResourceManager.GetMessage("GXM_column_exist", new  object[]  {"WFTaskUID","WFTask"}));
               return false ;
            }
            if ( tableexist("WFOAV", sSchemaVar) )
            {
               GeneXus.Reorg.GXReorganization.SetCheckError(GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new  object[]  {"WFOAV"}));
               return false ;
            }
            return true ;
         }
         else
         {
            // When no check is required, the reorganization goes ahead without querying the
            // catalog.
            return true ;
         }
      }

      private bool tableexist( string sTableName ,
                               string sMySchemaName )
      {
         bool returnValue ;
         returnValue = false;
         /* Using cursor P00045 */
         pr_default.execute(3, new Object[] {sTableName, sMySchemaName});
         while ( (pr_default.getStatus(3) != 101) )
         {
            // Each row overwrites the same instance fields, so after the loop they hold the last
            // row read; only the boolean result is used by the callers shown here.
            tablename = P00045_Atablename[0] ;
            ntablename = P00045_ntablename[0] ;
            schemaname = P00045_Aschemaname[0] ;
            nschemaname = P00045_nschemaname[0] ;
            returnValue = true;
            pr_default.readNext(3);
         }
         pr_default.close(3);
         return returnValue ;
      }

      private bool ColumnExist( string sTableName ,
                                string sMySchemaName ,
                                string sMyColumnName )
      {
         bool returnValue ;
         returnValue = false;
         /* Using cursor P00056 */
         pr_default.execute(4, new Object[] {sTableName, sMySchemaName, sMyColumnName});
         while ( (pr_default.getStatus(4) != 101) )
         {
            tablename = P00056_Atablename[0] ;
            ntablename = P00056_ntablename[0] ;
            schemaname = P00056_Aschemaname[0] ;
            nschemaname = P00056_nschemaname[0] ;
            columnname = P00056_Acolumnname[0] ;
            ncolumnname = P00056_ncolumnname[0] ;
            returnValue = true;
            pr_default.readNext(4);
         }
         // The cursor is closed on every path, because the loop always runs until the status is
         // 101 and nothing inside it returns early.
         pr_default.close(4);
         return returnValue ;
      }

      private void ExecuteOnlyTablesReorganization( )
      {
         // Block ids 1 to 4 match the message ids set in SetPrecedencetables, and each name must
         // match one of the public methods above exactly, since blocks are registered as strings.
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 1 , "ReorganizeWFProcess");
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 2 , "ReorganizeWFRoles");
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 3 , "ReorganizeWFTask");
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 4 , "CreateWFOAV");
      }

      private void ExecuteOnlyRisReorganization( )
      {
      }

      private void ExecuteTablesReorganization( )
      {
         ExecuteOnlyTablesReorganization( ) ;
         ExecuteOnlyRisReorganization( ) ;
         // Single-thread mode is set before SubmitAll, so the four blocks share one thread instead
         // of running concurrently.
         GeneXus.Reorg.ReorgExecute.SetOnlyOneThread();
         GeneXus.Reorg.ReorgExecute.SubmitAll();
      }

      private void SetPrecedence( )
      {
         SetPrecedencetables( ) ;
         SetPrecedenceris( ) ;
      }

      private void SetPrecedencetables( )
      {
         // Ids 1 to 3 get the update message for their table, and id 4 gets the create message for
         // WFOAV, matching what each registered block does.
         GeneXus.Reorg.GXReorganization.SetMsg(1, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new  object[]  {"WFProcess",""}));
         GeneXus.Reorg.GXReorganization.SetMsg(2, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new  object[]  {"WFRoles",""}));
         GeneXus.Reorg.GXReorganization.SetMsg(3, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new  object[]  {"WFTask",""}));
         GeneXus.Reorg.GXReorganization.SetMsg(4, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  object[]  {"WFOAV",""}));
      }

      private void SetPrecedenceris( )
      {
      }

      private void ExecuteReorganization( )
      {
         // ErrCode is not assigned in this class, so the gate stays open unless something else
         // sets it.
         if ( ErrCode == 0 )
         {
            TablesCount( ) ;
            // Record counts are printed before any change; when only counts are requested, the
            // schema is left untouched.
            if ( ! PrintOnlyRecordCount( ) )
            {
               FirstActions( ) ;
               // Messages are attached to block ids before those blocks are registered and
               // submitted.
               SetPrecedence( ) ;
               ExecuteTablesReorganization( ) ;
            }
         }
      }

      public void UtilsCleanup( )
      {
         cleanup();
      }

      /// <summary>
      /// Cleanup goes through CloseOpenCursors, which has no body; tableexist and ColumnExist close
      /// their cursors themselves.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets all working strings and result buffers. The buffers must exist before the
      /// DataStoreProvider is built, because the provider receives these same array objects and the
      /// cursor methods read element 0 of them after each fetch.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "" ;
         P00012_AWFProcessCount = new int[1] ;
         P00023_AWFRolesCount = new int[1] ;
         P00034_AWFTaskCount = new int[1] ;
         sSchemaVar = "" ;
         sTableName = "" ;
         sMySchemaName = "" ;
         tablename = "" ;
         ntablename = false ;
         schemaname = "" ;
         nschemaname = false ;
         P00045_Atablename = new string[] {""} ;
         P00045_ntablename = new bool[] {false} ;
         P00045_Aschemaname = new string[] {""} ;
         P00045_nschemaname = new bool[] {false} ;
         sMyColumnName = "" ;
         columnname = "" ;
         ncolumnname = false ;
         P00056_Atablename = new string[] {""} ;
         P00056_ntablename = new bool[] {false} ;
         P00056_Aschemaname = new string[] {""} ;
         P00056_nschemaname = new bool[] {false} ;
         P00056_Acolumnname = new string[] {""} ;
         P00056_ncolumnname = new bool[] {false} ;
         // The position of each inner array is the cursor number used with pr_default: 0 to 2 hold
         // the table counts, 3 the table lookup and 4 the column lookup. Replacing a buffer array
         // after this point would leave the code reading an array the provider no longer fills.
         pr_default = new DataStoreProvider(context, new reorg__default(),
            new Object[][] {
                new Object[] {
               P00012_AWFProcessCount
               }
               , new Object[] {
               P00023_AWFRolesCount
               }
               , new Object[] {
               P00034_AWFTaskCount
               }
               , new Object[] {
               P00045_Atablename, P00045_Aschemaname
               }
               , new Object[] {
               P00056_Atablename, P00056_Aschemaname, P00056_Acolumnname
               }
            }
         );
      }

      /// <summary>
      /// Counts printed by TablesCount, copied from the cursor buffers below.
      /// </summary>
      protected int WFProcessCount ;
      protected int WFRolesCount ;
      protected int WFTaskCount ;
      /// <summary>
      /// One-element buffers that the provider fills on each fetch; read element 0 right after
      /// execute or readNext.
      /// </summary>
      protected int[] P00012_AWFProcessCount ;
      protected int[] P00023_AWFRolesCount ;
      protected int[] P00034_AWFTaskCount ;
      /// <summary>
      /// Holds the SQL of the statement about to run; each DDL step overwrites it before building
      /// RGZ.
      /// </summary>
      protected string scmdbuf ;
      protected string sSchemaVar ;
      protected string sTableName ;
      protected string sMySchemaName ;
      protected string tablename ;
      protected string schemaname ;
      protected string sMyColumnName ;
      protected string columnname ;
      protected bool ntablename ;
      protected bool nschemaname ;
      protected bool ncolumnname ;
      protected string[] P00045_Atablename ;
      protected bool[] P00045_ntablename ;
      protected string[] P00045_Aschemaname ;
      protected bool[] P00045_nschemaname ;
      protected string[] P00056_Atablename ;
      protected bool[] P00056_ntablename ;
      protected string[] P00056_Aschemaname ;
      protected bool[] P00056_nschemaname ;
      protected string[] P00056_Acolumnname ;
      protected bool[] P00056_ncolumnname ;
      /// <summary>
      /// Store resolved from GXflowDataStore in the constructors; every DDL command runs on its Db.
      /// </summary>
      protected GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Reused for every DDL statement: each step creates a command, sets its error mask, executes
      /// it and drops it before the next step assigns a new one.
      /// </summary>
      protected GeneXus.Data.ADO.GxCommand RGZ ;
      /// <summary>
      /// Created in initialize; null until then, so the catalog and count queries depend on
      /// initialize running first.
      /// </summary>
      protected IDataStoreProvider pr_default ;
   }

}
