/*
 * Brings the gam schema of the default data store up to a new layout. It adds columns to Session
 * and SessionHistory, rebuilds Application through a staging table, creates three property tables,
 * re-creates two UserMemAppRole indexes and moves SessionHistoryLogAtt data into a new table.
 * execute first calls initialize to build the cursor provider, and then PreviousCheck stops the
 * run if any column or table it would add already exists. ExecuteReorganization counts rows, runs
 * two setup programs and registers the eight public schema methods by number and name for the base
 * class to submit. Every statement goes through the shared scmdbuf and RGZ fields, one command at
 * a time.
 */
using System;
using GeneXus.Reorg;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
namespace Jalnora.Security.API
{
   /// <summary>
   /// ReorgSupport
   /// </summary>
   public class reorg : GXReorganization
   {
      /// <summary>
      /// Standalone entry: builds its own GxContext and loads the data stores into it before
      /// looking up "GAM" and "Default". It marks the run as main. LoadDataStores has to come
      /// before GetDataStore, or the lookups run against a context with no stores loaded.
      /// </summary>
      public reorg( )
      {
         context = new GxContext( ) ;
		 DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }
      /// <summary>
      /// Embedded entry: reuses the caller's context and does not call LoadDataStores, so the
      /// caller must already have loaded the "GAM" and "Default" stores into it. IsMain is false in
      /// this case.
      /// </summary>
      public reorg( IGxContext context )
      {
         this.context = context;
         IsMain = false;
	    dsGAM = context.GetDataStore("GAM");
	   dsDefault = context.GetDataStore("Default");
      }
      public void release( )
      {
      }
      /// <summary>
      /// initialize must run before executePrivate because it creates pr_default and the cursor
      /// buffers. PreviousCheck, ColumnExist, tableexist and TablesCount all read through those
      /// objects.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }
      /// <summary>
      /// The reorganization runs only when PreviousCheck returns true. A false result leaves the
      /// schema untouched, with the reason recorded through SetCheckError.
      /// </summary>
      void executePrivate( )
      {
         if ( PreviousCheck() )
         {
           ExecuteReorganization();
         }
      }
      /// <summary>
      /// Runs before any table block is registered. If the gxrtctls program reports a nonzero
      /// Status, the whole process ends. Otherwise the referential-integrity update program runs,
      /// so it always finishes before the schema blocks are submitted.
      /// </summary>
      void FirstActions( )
      {
         Status = 0;
         // Status is filled through the out parameter. Any value other than 0, positive or
         // negative, takes the exit path below.
         new gxrtctls(context ).execute( out  Status) ;
         if ( Status != 0 )
         {
            if ( _ReorgReader != null )
            {
               // The reader is optional. When _ReorgReader is null, no message is sent before the
               // exit.
               _ReorgReader.NotifyMessage( "Reorganization error. See previous messages.", null);
            }
            // Ends the process with exit code 1 even when this object was built with a caller's
            // context (IsMain false), so the caller gets no chance to handle the failure.
            Environment.Exit(1);
         }
         // Logs the program name through the GXM_runpgm message before running it, so the log
         // shows which step was under way if it throws.
         AddMsg( GXResourceManager.GetMessage( "GXM_runpgm", new   object[]  {"AppEnvironmentUpdateReferentialIntegrity"} ), null);
         new appenvironmentupdatereferentialintegrity(context ).execute();
      }
      /// <summary>
      /// Block 1. It adds the five new Session columns in a single ALTER TABLE. There is no
      /// try/catch, so a failure, such as one of these columns already existing, propagates out of
      /// the method. PreviousCheck checks these same five column names before any block runs.
      /// </summary>
      public void ReorganizeSession( )
      {
         scmdbuf = " ALTER TABLE gam.Session ADD SesOauthScope VARGRAPHIC(1024)  ADD SesOauthTokenExpires NUMERIC(6)  ADD SesOauthTokenMaxRenew NUMERIC(4)  ADD SesAutTypeName GRAPHIC(60)  ADD SesExtToken2 VARGRAPHIC(1024)  ";
         // Every statement in this class follows the same steps: build a GxCommand on dsDefault.Db
         // with the text in scmdbuf, set its error mask, execute it, then Drop it. RGZ is
         // overwritten by the next statement, so the Drop has to happen first.
         RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      /// <summary>
      /// Block 2. It adds the eight new SessionHistory columns in one ALTER TABLE, with no retry.
      /// The same eight names are checked in PreviousCheck, in the same order.
      /// </summary>
      public void ReorganizeSessionHistory( )
      {
         scmdbuf = " ALTER TABLE gam.SessionHistory ADD SesHisOauthScope VARGRAPHIC(1024)  ADD SesHisOauthTokenExpires NUMERIC(6)  ADD SesHisOauthTokenMaxRenew NUMERIC(4)  ADD SesHisAppTokenExp TIMESTAMP  ADD SesHisDeviceId GRAPHIC(40)  ADD SesHisRefreshToken GRAPHIC(40)  ADD SesHisAppId NUMERIC(12)  ADD SesHisExtToken2 VARGRAPHIC(1024)  ";
         RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      /// <summary>
      /// Block 3. It rebuilds Application in stages. First it creates the staging table GXA0120
      /// with the new column list and runs applicationconversion. Next it creates the new
      /// Application with a primary key, copies every staging row into it and drops the staging
      /// table. Last it builds the six indexes. The indexes come after the copy, so the unique
      /// indexes are checked against the copied data.
      /// </summary>
      public void ReorganizeApplication( )
      {
         try
         {
            // The staging table has exactly the columns of the new Application table but no
            // primary key. The INSERT … SELECT below relies on both column lists matching name for
            // name.
            scmdbuf = " CREATE TABLE gam.GXA0120 (RepId NUMERIC(9) NOT NULL , AppId NUMERIC(12) NOT NULL , AppName VARGRAPHIC(254) , AppGUID GRAPHIC(40) NOT NULL , AppVer GRAPHIC(60) NOT NULL , AppComName VARGRAPHIC(254) , AppTypeId NUMERIC(12) , AppParAppId NUMERIC(12) , AppDsc VARGRAPHIC(254) , AppCopyright VARGRAPHIC(254) , AppOrder NUMERIC(9) NOT NULL , AppRetMnuOptWithoutPrm NUMERIC(1) NOT NULL , AppCurEnvId NUMERIC(12) , AppBaseAppId NUMERIC(12) , AppCreDate TIMESTAMP , AppCreUser VARGRAPHIC(250) , AppUpdDate TIMESTAMP , AppUpdUser VARGRAPHIC(250) , AppIsBaseApplication NUMERIC(1) NOT NULL , AppCliId GRAPHIC(40) , AppCliSecret GRAPHIC(120) , AppCliUserGUID GRAPHIC(40) , AppCliImageURL VARGRAPHIC(1024) , AppCliSiteURL VARGRAPHIC(1024) , AppCliSiteDomain VARGRAPHIC(1024) , AppCliRevoked TIMESTAMP , AppType NUMERIC(1) NOT NULL , AppCliEncKey GRAPHIC(32) NOT NULL , AppCliDefPrmGUID GRAPHIC(40) , AppAccessReqPrm NUMERIC(1) NOT NULL , AppCliAccessUniqueByUser NUMERIC(1) NOT NULL , AppCliAutoRegAnomymousUser NUMERIC(1) NOT NULL , AppCliAllowRemoteAuth NUMERIC(1) , AppCliAllowGetUserRoles NUMERIC(1) , AppCliAllowGetUserAdditionalDa NUMERIC(1) , AppCliLocalLoginURL VARGRAPHIC(1024) )  ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            // When the first CREATE throws, for example because a GXA0120 table is left from an
            // earlier run, the table is dropped and created again. This second CREATE is outside
            // any try, so if it fails the exception leaves the method.
            scmdbuf = " DROP TABLE gam.GXA0120 ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            scmdbuf = " CREATE TABLE gam.GXA0120 (RepId NUMERIC(9) NOT NULL , AppId NUMERIC(12) NOT NULL , AppName VARGRAPHIC(254) , AppGUID GRAPHIC(40) NOT NULL , AppVer GRAPHIC(60) NOT NULL , AppComName VARGRAPHIC(254) , AppTypeId NUMERIC(12) , AppParAppId NUMERIC(12) , AppDsc VARGRAPHIC(254) , AppCopyright VARGRAPHIC(254) , AppOrder NUMERIC(9) NOT NULL , AppRetMnuOptWithoutPrm NUMERIC(1) NOT NULL , AppCurEnvId NUMERIC(12) , AppBaseAppId NUMERIC(12) , AppCreDate TIMESTAMP , AppCreUser VARGRAPHIC(250) , AppUpdDate TIMESTAMP , AppUpdUser VARGRAPHIC(250) , AppIsBaseApplication NUMERIC(1) NOT NULL , AppCliId GRAPHIC(40) , AppCliSecret GRAPHIC(120) , AppCliUserGUID GRAPHIC(40) , AppCliImageURL VARGRAPHIC(1024) , AppCliSiteURL VARGRAPHIC(1024) , AppCliSiteDomain VARGRAPHIC(1024) , AppCliRevoked TIMESTAMP , AppType NUMERIC(1) NOT NULL , AppCliEncKey GRAPHIC(32) NOT NULL , AppCliDefPrmGUID GRAPHIC(40) , AppAccessReqPrm NUMERIC(1) NOT NULL , AppCliAccessUniqueByUser NUMERIC(1) NOT NULL , AppCliAutoRegAnomymousUser NUMERIC(1) NOT NULL , AppCliAllowRemoteAuth NUMERIC(1) , AppCliAllowGetUserRoles NUMERIC(1) , AppCliAllowGetUserAdditionalDa NUMERIC(1) , AppCliLocalLoginURL VARGRAPHIC(1024) )  ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Runs after GXA0120 exists and before the new Application table is created. The rows
         // copied at the INSERT below are whatever GXA0120 holds once this call returns.
         new applicationconversion(context ).execute();
         try
         {
            // The new Application table adds PRIMARY KEY(RepId, AppId) to the staging layout. A
            // copied row that repeats a (RepId, AppId) pair, such as two rows with RepId 1 and
            // AppId 5, makes the INSERT below fail.
            scmdbuf = " CREATE TABLE gam.Application (RepId NUMERIC(9) NOT NULL , AppId NUMERIC(12) NOT NULL , AppName VARGRAPHIC(254) , AppGUID GRAPHIC(40) NOT NULL , AppVer GRAPHIC(60) NOT NULL , AppComName VARGRAPHIC(254) , AppTypeId NUMERIC(12) , AppParAppId NUMERIC(12) , AppDsc VARGRAPHIC(254) , AppCopyright VARGRAPHIC(254) , AppOrder NUMERIC(9) NOT NULL , AppRetMnuOptWithoutPrm NUMERIC(1) NOT NULL , AppCurEnvId NUMERIC(12) , AppBaseAppId NUMERIC(12) , AppCreDate TIMESTAMP , AppCreUser VARGRAPHIC(250) , AppUpdDate TIMESTAMP , AppUpdUser VARGRAPHIC(250) , AppIsBaseApplication NUMERIC(1) NOT NULL , AppCliId GRAPHIC(40) , AppCliSecret GRAPHIC(120) , AppCliUserGUID GRAPHIC(40) , AppCliImageURL VARGRAPHIC(1024) , AppCliSiteURL VARGRAPHIC(1024) , AppCliSiteDomain VARGRAPHIC(1024) , AppCliRevoked TIMESTAMP , AppType NUMERIC(1) NOT NULL , AppCliEncKey GRAPHIC(32) NOT NULL , AppCliDefPrmGUID GRAPHIC(40) , AppAccessReqPrm NUMERIC(1) NOT NULL , AppCliAccessUniqueByUser NUMERIC(1) NOT NULL , AppCliAutoRegAnomymousUser NUMERIC(1) NOT NULL , AppCliAllowRemoteAuth NUMERIC(1) , AppCliAllowGetUserRoles NUMERIC(1) , AppCliAllowGetUserAdditionalDa NUMERIC(1) , AppCliLocalLoginURL VARGRAPHIC(1024) , PRIMARY KEY(RepId, AppId))  ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            // If creating Application throws, the existing Application table is dropped, together
            // with any rows it holds, and is built again with the new layout. Only data already in
            // GXA0120 survives this path.
            scmdbuf = " DROP TABLE gam.Application ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            scmdbuf = " CREATE TABLE gam.Application (RepId NUMERIC(9) NOT NULL , AppId NUMERIC(12) NOT NULL , AppName VARGRAPHIC(254) , AppGUID GRAPHIC(40) NOT NULL , AppVer GRAPHIC(60) NOT NULL , AppComName VARGRAPHIC(254) , AppTypeId NUMERIC(12) , AppParAppId NUMERIC(12) , AppDsc VARGRAPHIC(254) , AppCopyright VARGRAPHIC(254) , AppOrder NUMERIC(9) NOT NULL , AppRetMnuOptWithoutPrm NUMERIC(1) NOT NULL , AppCurEnvId NUMERIC(12) , AppBaseAppId NUMERIC(12) , AppCreDate TIMESTAMP , AppCreUser VARGRAPHIC(250) , AppUpdDate TIMESTAMP , AppUpdUser VARGRAPHIC(250) , AppIsBaseApplication NUMERIC(1) NOT NULL , AppCliId GRAPHIC(40) , AppCliSecret GRAPHIC(120) , AppCliUserGUID GRAPHIC(40) , AppCliImageURL VARGRAPHIC(1024) , AppCliSiteURL VARGRAPHIC(1024) , AppCliSiteDomain VARGRAPHIC(1024) , AppCliRevoked TIMESTAMP , AppType NUMERIC(1) NOT NULL , AppCliEncKey GRAPHIC(32) NOT NULL , AppCliDefPrmGUID GRAPHIC(40) , AppAccessReqPrm NUMERIC(1) NOT NULL , AppCliAccessUniqueByUser NUMERIC(1) NOT NULL , AppCliAutoRegAnomymousUser NUMERIC(1) NOT NULL , AppCliAllowRemoteAuth NUMERIC(1) , AppCliAllowGetUserRoles NUMERIC(1) , AppCliAllowGetUserAdditionalDa NUMERIC(1) , AppCliLocalLoginURL VARGRAPHIC(1024) , PRIMARY KEY(RepId, AppId))  ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Copies every GXA0120 row into Application column for column, with no filter. The copy
         // must come after the Application CREATE and before the staging table is dropped.
         scmdbuf = " INSERT INTO gam.Application (RepId, AppId, AppName, AppGUID, AppVer, AppComName, AppTypeId, AppParAppId, AppDsc, AppCopyright, AppOrder, AppRetMnuOptWithoutPrm, AppCurEnvId, AppBaseAppId, AppCreDate, AppCreUser, AppUpdDate, AppUpdUser, AppIsBaseApplication, AppCliId, AppCliSecret, AppCliUserGUID, AppCliImageURL, AppCliSiteURL, AppCliSiteDomain, AppCliRevoked, AppType, AppCliEncKey, AppCliDefPrmGUID, AppAccessReqPrm, AppCliAccessUniqueByUser, AppCliAutoRegAnomymousUser, AppCliAllowRemoteAuth, AppCliAllowGetUserRoles, AppCliAllowGetUserAdditionalDa, AppCliLocalLoginURL) SELECT RepId, AppId, AppName, AppGUID, AppVer, AppComName, AppTypeId, AppParAppId, AppDsc, AppCopyright, AppOrder, AppRetMnuOptWithoutPrm, AppCurEnvId, AppBaseAppId, AppCreDate, AppCreUser, AppUpdDate, AppUpdUser, AppIsBaseApplication, AppCliId, AppCliSecret, AppCliUserGUID, AppCliImageURL, AppCliSiteURL, AppCliSiteDomain, AppCliRevoked, AppType, AppCliEncKey, AppCliDefPrmGUID, AppAccessReqPrm, AppCliAccessUniqueByUser, AppCliAutoRegAnomymousUser, AppCliAllowRemoteAuth, AppCliAllowGetUserRoles, AppCliAllowGetUserAdditionalDa, AppCliLocalLoginURL FROM gam.GXA0120 T1 ";
         RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Drops the staging table once its rows have been copied. It uses a different error mask
         // (GX_MASKOBJEXIST) from the creates.
         scmdbuf = " DROP TABLE gam.GXA0120 ";
         RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         try
         {
            // Unique on (RepId, AppGUID) across the copied rows. Duplicates make both this attempt
            // and the re-create in the catch fail, and the exception from the second one
            // propagates.
            scmdbuf = " CREATE UNIQUE INDEX gam.UAPPLICATIONGUID ON gam.Application (RepId ,AppGUID ) ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            // Same recovery as for the tables: drop the index of that name, then create it once
            // more outside any try.
            scmdbuf = " DROP INDEX gam.UAPPLICATIONGUID ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            scmdbuf = " CREATE UNIQUE INDEX gam.UAPPLICATIONGUID ON gam.Application (RepId ,AppGUID ) ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // Unique on (RepId, AppCliId). AppCliId is nullable in the table definition, so how
            // rows with no client id are treated here depends on the database.
            scmdbuf = " CREATE UNIQUE INDEX gam.UAPPLICATIONCLIID ON gam.Application (RepId ,AppCliId ) ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            scmdbuf = " DROP INDEX gam.UAPPLICATIONCLIID ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            scmdbuf = " CREATE UNIQUE INDEX gam.UAPPLICATIONCLIID ON gam.Application (RepId ,AppCliId ) ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // The remaining indexes on Application (parent, base, type, name and environment) are
            // non-unique lookups keyed first by RepId. Each one uses the same create, or
            // drop-then-create, sequence.
            scmdbuf = " CREATE INDEX gam.IAPPLICATIONPAR ON gam.Application (RepId ,AppParAppId ) ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            scmdbuf = " DROP INDEX gam.IAPPLICATIONPAR ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            scmdbuf = " CREATE INDEX gam.IAPPLICATIONPAR ON gam.Application (RepId ,AppParAppId ) ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            scmdbuf = " CREATE INDEX gam.IAPPLICATIONBASE ON gam.Application (RepId ,AppBaseAppId ) ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            scmdbuf = " DROP INDEX gam.IAPPLICATIONBASE ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            scmdbuf = " CREATE INDEX gam.IAPPLICATIONBASE ON gam.Application (RepId ,AppBaseAppId ) ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            scmdbuf = " CREATE INDEX gam.IAPPLICATIONTYPE ON gam.Application (RepId ,AppTypeId ) ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            scmdbuf = " DROP INDEX gam.IAPPLICATIONTYPE ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            scmdbuf = " CREATE INDEX gam.IAPPLICATIONTYPE ON gam.Application (RepId ,AppTypeId ) ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            scmdbuf = " CREATE INDEX gam.UAPPLICATIONNAME ON gam.Application (RepId ,AppName ) ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            scmdbuf = " DROP INDEX gam.UAPPLICATIONNAME ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            scmdbuf = " CREATE INDEX gam.UAPPLICATIONNAME ON gam.Application (RepId ,AppName ) ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // The environment index has a longer recovery path. If its CREATE fails, the index
            // IAPPLICATION1 is also dropped before the retry, whether or not dropping
            // IAPPLICATIONENV itself succeeded.
            scmdbuf = " CREATE INDEX gam.IAPPLICATIONENV ON gam.Application (RepId ,AppId ,AppCurEnvId ) ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            // Inner try: drop IAPPLICATIONENV, then try to drop IAPPLICATION1. Any failure of the
            // second drop is ignored.
            try
            {
               scmdbuf = " DROP INDEX gam.IAPPLICATIONENV ";
               RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
               try
               {
                  // Dropping IAPPLICATION1 is best effort. Its exception is caught and discarded,
                  // so a missing index does not stop the re-create.
                  scmdbuf = " DROP INDEX gam.IAPPLICATION1 ";
                  RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch ( Exception e1 )
               {
               }
            }
            catch ( Exception e2 )
            {
               // This path is reached when dropping IAPPLICATIONENV threw. IAPPLICATION1 is still
               // dropped on a best-effort basis, so both paths try to remove it.
               try
               {
                  scmdbuf = " DROP INDEX gam.IAPPLICATION1 ";
                  RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch ( Exception e3 )
               {
               }
            }
            // Final attempt, outside any try. A failure here ends ReorganizeApplication with an
            // exception.
            scmdbuf = " CREATE INDEX gam.IAPPLICATIONENV ON gam.Application (RepId ,AppId ,AppCurEnvId ) ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }
      /// <summary>
      /// Block 4. It creates the new UserMemRoleProp table. If the first CREATE throws, any table
      /// of that name is dropped and the CREATE is run once more without protection. PreviousCheck
      /// has already refused to run if this table existed.
      /// </summary>
      public void CreateUserMemRoleProp( )
      {
         try
         {
            // The five-column primary key allows several tokens per property of the same user,
            // repository and role.
            scmdbuf = " CREATE TABLE gam.UserMemRoleProp (UserGUID GRAPHIC(40) NOT NULL , RepId NUMERIC(9) NOT NULL , UserMemRoleRoleId NUMERIC(12) NOT NULL , UserMemRolePropId GRAPHIC(60) NOT NULL , UserMemRolePropToken GRAPHIC(40) NOT NULL , UserMemRolePropValue VARGRAPHIC(400) NOT NULL , PRIMARY KEY(UserGUID, RepId, UserMemRoleRoleId, UserMemRolePropId, UserMemRolePropToken))  ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            scmdbuf = " DROP TABLE gam.UserMemRoleProp ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            scmdbuf = " CREATE TABLE gam.UserMemRoleProp (UserGUID GRAPHIC(40) NOT NULL , RepId NUMERIC(9) NOT NULL , UserMemRoleRoleId NUMERIC(12) NOT NULL , UserMemRolePropId GRAPHIC(60) NOT NULL , UserMemRolePropToken GRAPHIC(40) NOT NULL , UserMemRolePropValue VARGRAPHIC(400) NOT NULL , PRIMARY KEY(UserGUID, RepId, UserMemRoleRoleId, UserMemRolePropId, UserMemRolePropToken))  ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }
      /// <summary>
      /// Block 5. It uses the same create, or drop-and-retry, sequence for UserMemAppRoleProp. Here
      /// the key also includes the application id.
      /// </summary>
      public void CreateUserMemAppRoleProp( )
      {
         try
         {
            scmdbuf = " CREATE TABLE gam.UserMemAppRoleProp (UserGUID GRAPHIC(40) NOT NULL , RepId NUMERIC(9) NOT NULL , UserMemAppRoleAppId NUMERIC(12) NOT NULL , UserMemAppRoleRoleId NUMERIC(12) NOT NULL , UserMemAppRolePropId GRAPHIC(60) NOT NULL , UserMemAppRolePropToken GRAPHIC(40) NOT NULL , UserMemAppRolePropValue VARGRAPHIC(400) NOT NULL , PRIMARY KEY(UserGUID, RepId, UserMemAppRoleAppId, UserMemAppRoleRoleId, UserMemAppRolePropId, UserMemAppRolePropToken))  ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            scmdbuf = " DROP TABLE gam.UserMemAppRoleProp ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            scmdbuf = " CREATE TABLE gam.UserMemAppRoleProp (UserGUID GRAPHIC(40) NOT NULL , RepId NUMERIC(9) NOT NULL , UserMemAppRoleAppId NUMERIC(12) NOT NULL , UserMemAppRoleRoleId NUMERIC(12) NOT NULL , UserMemAppRolePropId GRAPHIC(60) NOT NULL , UserMemAppRolePropToken GRAPHIC(40) NOT NULL , UserMemAppRolePropValue VARGRAPHIC(400) NOT NULL , PRIMARY KEY(UserGUID, RepId, UserMemAppRoleAppId, UserMemAppRoleRoleId, UserMemAppRolePropId, UserMemAppRolePropToken))  ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }
      /// <summary>
      /// Block 6. It creates SecurityPolicyProp with a key of repository, policy, property id and
      /// token, and drops and retries if the first CREATE throws.
      /// </summary>
      public void CreateSecurityPolicyProp( )
      {
         try
         {
            scmdbuf = " CREATE TABLE gam.SecurityPolicyProp (RepId NUMERIC(9) NOT NULL , SecPolId NUMERIC(9) NOT NULL , SecPolPropId GRAPHIC(60) NOT NULL , SecPolPropToken GRAPHIC(40) NOT NULL , SecPolPropValue VARGRAPHIC(400) NOT NULL , PRIMARY KEY(RepId, SecPolId, SecPolPropId, SecPolPropToken))  ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            scmdbuf = " DROP TABLE gam.SecurityPolicyProp ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            scmdbuf = " CREATE TABLE gam.SecurityPolicyProp (RepId NUMERIC(9) NOT NULL , SecPolId NUMERIC(9) NOT NULL , SecPolPropId GRAPHIC(60) NOT NULL , SecPolPropToken GRAPHIC(40) NOT NULL , SecPolPropValue VARGRAPHIC(400) NOT NULL , PRIMARY KEY(RepId, SecPolId, SecPolPropId, SecPolPropToken))  ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }
      /// <summary>
      /// Block 7. It re-creates two UserMemAppRole indexes, one on the application id and one on
      /// the role id, each prefixed by RepId. On failure the matching indexes IUSERMEMAPPROLE1 and
      /// IUSERMEMAPPROLE2 are dropped on a best-effort basis, following the same nesting as the
      /// IAPPLICATIONENV case.
      /// </summary>
      public void ReorganizeUserMemAppRole( )
      {
         try
         {
            scmdbuf = " CREATE INDEX gam.IUSERMEMAPPROLEAPP ON gam.UserMemAppRole (RepId ,UserMemAppRoleAppId ) ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            try
            {
               scmdbuf = " DROP INDEX gam.IUSERMEMAPPROLEAPP ";
               RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
               try
               {
                  // Best-effort drop of IUSERMEMAPPROLE1 after IUSERMEMAPPROLEAPP was dropped. Its
                  // exception is discarded.
                  scmdbuf = " DROP INDEX gam.IUSERMEMAPPROLE1 ";
                  RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch ( Exception e1 )
               {
               }
            }
            catch ( Exception e2 )
            {
               try
               {
                  // Reached when dropping IUSERMEMAPPROLEAPP threw. IUSERMEMAPPROLE1 is still
                  // removed if it can be.
                  scmdbuf = " DROP INDEX gam.IUSERMEMAPPROLE1 ";
                  RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch ( Exception e3 )
               {
               }
            }
            // Unprotected retry. Its failure leaves the method.
            scmdbuf = " CREATE INDEX gam.IUSERMEMAPPROLEAPP ON gam.UserMemAppRole (RepId ,UserMemAppRoleAppId ) ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            scmdbuf = " CREATE INDEX gam.IUSERMEMAPPROLEROLE ON gam.UserMemAppRole (RepId ,UserMemAppRoleRoleId ) ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            try
            {
               scmdbuf = " DROP INDEX gam.IUSERMEMAPPROLEROLE ";
               RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
               try
               {
                  // Best-effort drop of IUSERMEMAPPROLE2 that pairs with IUSERMEMAPPROLEROLE,
                  // mirroring the first index.
                  scmdbuf = " DROP INDEX gam.IUSERMEMAPPROLE2 ";
                  RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch ( Exception e4 )
               {
               }
            }
            catch ( Exception e5 )
            {
               try
               {
                  scmdbuf = " DROP INDEX gam.IUSERMEMAPPROLE2 ";
                  RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch ( Exception e6 )
               {
               }
            }
            // Unprotected retry for the role index.
            scmdbuf = " CREATE INDEX gam.IUSERMEMAPPROLEROLE ON gam.UserMemAppRole (RepId ,UserMemAppRoleRoleId ) ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }
      /// <summary>
      /// Block 8. It creates SessionHistoryLogAtt, copies every row from SessionHistoryHisLogAtt
      /// into it, then drops the old table. The new table's primary key is (RepId, SesHisToken,
      /// SesHisAttUserLog), so source rows that repeat that triple make the copy fail.
      /// </summary>
      public void ReorganizeSessionHistoryLogAtt( )
      {
         try
         {
            scmdbuf = " CREATE TABLE gam.SessionHistoryLogAtt (RepId NUMERIC(9) NOT NULL , SesHisToken GRAPHIC(120) NOT NULL , SesHisAttUserLog VARGRAPHIC(250) NOT NULL , SesHisAttQtyLog NUMERIC(4) NOT NULL , PRIMARY KEY(RepId, SesHisToken, SesHisAttUserLog))  ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            scmdbuf = " DROP TABLE gam.SessionHistoryLogAtt ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            scmdbuf = " CREATE TABLE gam.SessionHistoryLogAtt (RepId NUMERIC(9) NOT NULL , SesHisToken GRAPHIC(120) NOT NULL , SesHisAttUserLog VARGRAPHIC(250) NOT NULL , SesHisAttQtyLog NUMERIC(4) NOT NULL , PRIMARY KEY(RepId, SesHisToken, SesHisAttUserLog))  ";
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Not inside a try. If SessionHistoryHisLogAtt does not exist, or the copy breaks the new
         // key, the exception propagates and the old table is not dropped.
         scmdbuf = " INSERT INTO gam.SessionHistoryLogAtt (RepId, SesHisToken, SesHisAttUserLog, SesHisAttQtyLog) SELECT RepId, SesHisToken, SesHisAttUserLog, SesHisAttQtyLog FROM gam.SessionHistoryHisLogAtt T1 ";
         RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Runs only after the copy succeeded, so the source rows are never dropped before they
         // have been copied.
         scmdbuf = " DROP TABLE gam.SessionHistoryHisLogAtt ";
         RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      /// <summary>
      /// Logs the row count of each table this run touches, unless the base class reports resume
      /// mode. Each count comes from one cursor, numbered 0 to 4, and is read from element 0 of its
      /// one-element buffer right after the execute.
      /// </summary>
      void TablesCount( )
      {
         if ( ! IsResumeMode( ) )
         {
            /* Using cursor P00012 */
            pr_default.execute(0);
            // The cursor writes its single result into P00012_ASessionCount[0], the array that
            // initialize registered at position 0 of pr_default's buffer list.
            SessionCount = P00012_ASessionCount[0];
            pr_default.close(0);
            // The label passed here is the table name shown next to the count. The same pattern
            // follows for cursors 1 to 4.
            PrintRecordCount("Session", SessionCount);
            /* Using cursor P00023 */
            pr_default.execute(1);
            SessionHistoryCount = P00023_ASessionHistoryCount[0];
            pr_default.close(1);
            PrintRecordCount("SessionHistory", SessionHistoryCount);
            /* Using cursor P00034 */
            pr_default.execute(2);
            ApplicationCount = P00034_AApplicationCount[0];
            pr_default.close(2);
            PrintRecordCount("Application", ApplicationCount);
            /* Using cursor P00045 */
            pr_default.execute(3);
            UserMemAppRoleCount = P00045_AUserMemAppRoleCount[0];
            pr_default.close(3);
            PrintRecordCount("UserMemAppRole", UserMemAppRoleCount);
            /* Using cursor P00056 */
            pr_default.execute(4);
            SessionHistoryLogAttCount = P00056_ASessionHistoryLogAttCount[0];
            pr_default.close(4);
            PrintRecordCount("SessionHistoryLogAtt", SessionHistoryLogAttCount);
         }
      }
      /// <summary>
      /// Guards against running the reorganization twice. When MustRunCheck is false, the checks
      /// are skipped and the run proceeds. Otherwise the 13 new columns are checked (5 in Session,
      /// 8 in SessionHistory), then the 3 new tables. The first one found sets a check error and
      /// returns false. For example, if SesAutTypeName already exists, the fourth check fails and
      /// no block runs.
      /// </summary>
      bool PreviousCheck( )
      {
         bool result = MustRunCheck();
         if ( ! result )
         {
            return true;
         }
         // All existence checks use the gam schema, which matches the schema prefix in every DDL
         // statement above.
         sSchemaVar = "gam";
         if ( ColumnExist( "Session", sSchemaVar,  "SesOauthScope" ) )
         {
            // The message names the column and its table. Only the first conflict found is
            // reported.
            SetCheckError( GXResourceManager.GetMessage( "GXM_column_exist", new   object[]  {"SesOauthScope", "Session"} ));
            return false ;
         }
         if ( ColumnExist( "Session", sSchemaVar,  "SesOauthTokenExpires" ) )
         {
            SetCheckError( GXResourceManager.GetMessage( "GXM_column_exist", new   object[]  {"SesOauthTokenExpires", "Session"} ));
            return false ;
         }
         if ( ColumnExist( "Session", sSchemaVar,  "SesOauthTokenMaxRenew" ) )
         {
            SetCheckError( GXResourceManager.GetMessage( "GXM_column_exist", new   object[]  {"SesOauthTokenMaxRenew", "Session"} ));
            return false ;
         }
         if ( ColumnExist( "Session", sSchemaVar,  "SesAutTypeName" ) )
         {
            SetCheckError( GXResourceManager.GetMessage( "GXM_column_exist", new   object[]  {"SesAutTypeName", "Session"} ));
            return false ;
         }
         if ( ColumnExist( "Session", sSchemaVar,  "SesExtToken2" ) )
         {
            SetCheckError( GXResourceManager.GetMessage( "GXM_column_exist", new   object[]  {"SesExtToken2", "Session"} ));
            return false ;
         }
         if ( ColumnExist( "SessionHistory", sSchemaVar,  "SesHisOauthScope" ) )
         {
            SetCheckError( GXResourceManager.GetMessage( "GXM_column_exist", new   object[]  {"SesHisOauthScope", "SessionHistory"} ));
            return false ;
         }
         if ( ColumnExist( "SessionHistory", sSchemaVar,  "SesHisOauthTokenExpires" ) )
         {
            SetCheckError( GXResourceManager.GetMessage( "GXM_column_exist", new   object[]  {"SesHisOauthTokenExpires", "SessionHistory"} ));
            return false ;
         }
         if ( ColumnExist( "SessionHistory", sSchemaVar,  "SesHisOauthTokenMaxRenew" ) )
         {
            SetCheckError( GXResourceManager.GetMessage( "GXM_column_exist", new   object[]  {"SesHisOauthTokenMaxRenew", "SessionHistory"} ));
            return false ;
         }
         if ( ColumnExist( "SessionHistory", sSchemaVar,  "SesHisAppTokenExp" ) )
         {
            SetCheckError( GXResourceManager.GetMessage( "GXM_column_exist", new   object[]  {"SesHisAppTokenExp", "SessionHistory"} ));
            return false ;
         }
         if ( ColumnExist( "SessionHistory", sSchemaVar,  "SesHisDeviceId" ) )
         {
            SetCheckError( GXResourceManager.GetMessage( "GXM_column_exist", new   object[]  {"SesHisDeviceId", "SessionHistory"} ));
            return false ;
         }
         if ( ColumnExist( "SessionHistory", sSchemaVar,  "SesHisRefreshToken" ) )
         {
            SetCheckError( GXResourceManager.GetMessage( "GXM_column_exist", new   object[]  {"SesHisRefreshToken", "SessionHistory"} ));
            return false ;
         }
         if ( ColumnExist( "SessionHistory", sSchemaVar,  "SesHisAppId" ) )
         {
            SetCheckError( GXResourceManager.GetMessage( "GXM_column_exist", new   object[]  {"SesHisAppId", "SessionHistory"} ));
            return false ;
         }
         if ( ColumnExist( "SessionHistory", sSchemaVar,  "SesHisExtToken2" ) )
         {
            SetCheckError( GXResourceManager.GetMessage( "GXM_column_exist", new   object[]  {"SesHisExtToken2", "SessionHistory"} ));
            return false ;
         }
         // Only the three brand-new tables are checked here. Application and SessionHistoryLogAtt
         // are not, because their methods drop and re-create them when the CREATE fails.
         if ( tableexist( "UserMemRoleProp", sSchemaVar) )
         {
            SetCheckError( GXResourceManager.GetMessage( "GXM_table_exist", new   object[]  {"UserMemRoleProp"} ));
            return false;
         }
         if ( tableexist( "UserMemAppRoleProp", sSchemaVar) )
         {
            SetCheckError( GXResourceManager.GetMessage( "GXM_table_exist", new   object[]  {"UserMemAppRoleProp"} ));
            return false;
         }
         if ( tableexist( "SecurityPolicyProp", sSchemaVar) )
         {
            SetCheckError( GXResourceManager.GetMessage( "GXM_table_exist", new   object[]  {"SecurityPolicyProp"} ));
            return false;
         }
         // Reached only when none of the 16 names exists.
         return true ;
      }
      /// <summary>
      /// Returns true when cursor 5, given the table and schema names, yields at least one row. The
      /// loop copies each row into the tablename and schemaname fields but keeps only the fact that
      /// a row existed.
      /// </summary>
      bool tableexist( string sTableName ,
                       string sMySchemaName )
      {
         bool result = false;
         /* Using cursor P00067 */
         pr_default.execute(5, new Object[] {sTableName, sMySchemaName});
         // The loop ends when the cursor status becomes 101. With no matching row the body never
         // runs and result stays false.
         while ( (pr_default.getStatus(5) != 101) )
         {
            tablename = P00067_Atablename[0];
            ntablename = P00067_ntablename[0];
            schemaname = P00067_Aschemaname[0];
            nschemaname = P00067_nschemaname[0];
            result = true ;
            pr_default.readNext(5);
         }
         // The cursor is closed on every path, so cursor 5 can be executed again by a later call.
         pr_default.close(5);
         return result ;
      }

      /// <summary>
      /// Same method as tableexist, with the column name as a third parameter, on cursor 6. Any
      /// returned row makes the result true. Each row also overwrites the shared tablename,
      /// schemaname and columnname fields.
      /// </summary>
      bool ColumnExist( string sTableName ,
                        string sMySchemaName ,
                        string sMyColumnName )
      {
         bool result = false;
         /* Using cursor P00078 */
         pr_default.execute(6, new Object[] {sTableName, sMySchemaName, sMyColumnName});
         while ( (pr_default.getStatus(6) != 101) )
         {
            tablename = P00078_Atablename[0];
            ntablename = P00078_ntablename[0];
            schemaname = P00078_Aschemaname[0];
            nschemaname = P00078_nschemaname[0];
            columnname = P00078_Acolumnname[0];
            ncolumnname = P00078_ncolumnname[0];
            result = true ;
            pr_default.readNext(6);
         }
         pr_default.close(6);
         return result ;
      }

      /// <summary>
      /// Registers the eight schema methods as blocks 1 to 8. Each string matches the name of a
      /// public method of this class, and each number matches the SetMsg number in
      /// SetPrecedencetables. Renaming a method, or renumbering a block, requires changing the
      /// matching entries too.
      /// </summary>
      void ExecuteOnlyTablesReorganization( )
      {
         ReorgExecute.RegisterBlockForSubmit(1,"ReorganizeSession", new Object[]{});
         ReorgExecute.RegisterBlockForSubmit(2,"ReorganizeSessionHistory", new Object[]{});
         ReorgExecute.RegisterBlockForSubmit(3,"ReorganizeApplication", new Object[]{});
         ReorgExecute.RegisterBlockForSubmit(4,"CreateUserMemRoleProp", new Object[]{});
         ReorgExecute.RegisterBlockForSubmit(5,"CreateUserMemAppRoleProp", new Object[]{});
         ReorgExecute.RegisterBlockForSubmit(6,"CreateSecurityPolicyProp", new Object[]{});
         ReorgExecute.RegisterBlockForSubmit(7,"ReorganizeUserMemAppRole", new Object[]{});
         ReorgExecute.RegisterBlockForSubmit(8,"ReorganizeSessionHistoryLogAtt", new Object[]{});
      }

      void ExecuteOnlyRisReorganization( )
      {
      }

      /// <summary>
      /// Registers the table blocks and the (empty) referential-integrity blocks, limits submission
      /// to one thread, then submits them all. SetOnlyOneThread is called before SubmitAll.
      /// </summary>
      void ExecuteTablesReorganization( )
      {
         ExecuteOnlyTablesReorganization();
         ExecuteOnlyRisReorganization();
         ReorgExecute.SetOnlyOneThread();
         ReorgExecute.SubmitAll();
      }

      /// <summary>
      /// Attaches progress messages to the block numbers. ExecuteReorganization calls it before the
      /// blocks are registered and submitted.
      /// </summary>
      void SetPrecedence( )
      {
         SetPrecedencetables();
         SetPrecedenceris();
      }

      void SetPrecedencetables( )
      {
         // Blocks 1–3 and 7–8 get the GXM_fileupdate message and blocks 4–6 get GXM_filecrea,
         // following which blocks change an existing table and which create a new one.
         SetMsg(1, GXResourceManager.GetMessage( "GXM_fileupdate", new   object[]  {"Session",""} ));
         SetMsg(2, GXResourceManager.GetMessage( "GXM_fileupdate", new   object[]  {"SessionHistory",""} ));
         SetMsg(3, GXResourceManager.GetMessage( "GXM_fileupdate", new   object[]  {"Application",""} ));
         SetMsg(4, GXResourceManager.GetMessage( "GXM_filecrea", new   object[]  {"UserMemRoleProp",""} ));
         SetMsg(5, GXResourceManager.GetMessage( "GXM_filecrea", new   object[]  {"UserMemAppRoleProp",""} ));
         SetMsg(6, GXResourceManager.GetMessage( "GXM_filecrea", new   object[]  {"SecurityPolicyProp",""} ));
         SetMsg(7, GXResourceManager.GetMessage( "GXM_fileupdate", new   object[]  {"UserMemAppRole",""} ));
         // Block 8 is labelled as an update even though it builds a new SessionHistoryLogAtt table
         // from the old SessionHistoryHisLogAtt table.
         SetMsg(8, GXResourceManager.GetMessage( "GXM_fileupdate", new   object[]  {"SessionHistoryLogAtt",""} ));
      }

      void SetPrecedenceris( )
      {
      }

      /// <summary>
      /// Runs only while ErrCode is 0. It always prints the counts (outside resume mode), and when
      /// the base class says only counts are wanted, it stops there, before any program is run or
      /// any block is submitted.
      /// </summary>
      void ExecuteReorganization( )
      {
         if ( ErrCode == 0 )
         {
            TablesCount();
            if ( ! PrintOnlyRecordCount() )
            {
               // The order matters: setup programs first (and a possible process exit), then the
               // messages, then the blocks that change the schema.
               FirstActions();
               SetPrecedence();
               ExecuteTablesReorganization();
            }
         }
      }

      /// <summary>
      /// Public wrapper so callers outside the class hierarchy can trigger cleanup.
      /// </summary>
      public void UtilsCleanup( )
      {
         cleanup();
      }

      /// <summary>
      /// Closes cursors through CloseOpenCursors. Every cursor method in this class already closes
      /// its own cursor, so that method has nothing left to do.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every string field to empty and every flag to false, allocates the one-slot cursor
      /// output arrays, and builds pr_default. Must run before any cursor is used.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         // One element each. The count cursors write only index 0, which TablesCount reads.
         P00012_ASessionCount = new int[1] ;
         P00023_ASessionHistoryCount = new int[1] ;
         P00034_AApplicationCount = new int[1] ;
         P00045_AUserMemAppRoleCount = new int[1] ;
         P00056_ASessionHistoryLogAttCount = new int[1] ;
         sSchemaVar = "";
         sTableName = "";
         sMySchemaName = "";
         tablename = "";
         ntablename = false ;
         schemaname = "";
         nschemaname = false ;
         // Single-slot buffers for the table lookup. initialize gives them an empty string and a
         // false flag.
         P00067_Atablename = new string[] {""} ;
         P00067_ntablename = new bool[] {false} ;
         P00067_Aschemaname = new string[] {""} ;
         P00067_nschemaname = new bool[] {false} ;
         sMyColumnName = "";
         columnname = "";
         ncolumnname = false ;
         P00078_Atablename = new string[] {""} ;
         P00078_ntablename = new bool[] {false} ;
         P00078_Aschemaname = new string[] {""} ;
         P00078_nschemaname = new bool[] {false} ;
         P00078_Acolumnname = new string[] {""} ;
         P00078_ncolumnname = new bool[] {false} ;
		   // The order of the buffer rows maps to the cursor numbers used in execute: position 0–4
		   // holds the count arrays for cursors 0–4, position 5 holds the tableexist buffers and
		   // position 6 the ColumnExist buffers. Adding or reordering a cursor means keeping this
		   // list in step.
		   pr_default = new DataStoreProvider(context, new reorg__default(), new Object[][]{
		      new Object[] { P00012_ASessionCount },
    new Object[] { P00023_ASessionHistoryCount },
    new Object[] { P00034_AApplicationCount },
    new Object[] { P00045_AUserMemAppRoleCount },
    new Object[] { P00056_ASessionHistoryLogAttCount },
    new Object[] { P00067_Atablename, P00067_Aschemaname },
    new Object[] { P00078_Atablename, P00078_Aschemaname, P00078_Acolumnname }
		   }
		);
      }

      /// <summary>
      /// Filled by gxrtctls in FirstActions. Zero lets the reorganization continue, anything else
      /// ends the process.
      /// </summary>
      protected short Status ;
      /// <summary>
      /// ExecuteReorganization proceeds only when this is 0.
      /// </summary>
      protected short ErrCode ;
      /// <summary>
      /// Row counts read in TablesCount and passed to PrintRecordCount, one field per table.
      /// </summary>
      protected int SessionCount ;
      protected int SessionHistoryCount ;
      protected int ApplicationCount ;
      protected int UserMemAppRoleCount ;
      protected int SessionHistoryLogAttCount ;
      protected IGxDataStore dsGAM;
      /// <summary>
      /// Connection for every DDL and copy statement in this class, even though the tables live in
      /// the gam schema.
      /// </summary>
      protected IGxDataStore dsDefault;
      /// <summary>
      /// SQL text of the statement currently being built. It is overwritten before every GxCommand.
      /// </summary>
      protected String scmdbuf ;
      /// <summary>
      /// Schema name passed to every existence check, set to "gam" in PreviousCheck.
      /// </summary>
      protected String sSchemaVar ;
      /// <summary>
      /// Command currently executing. Each one is dropped before the field is reused.
      /// </summary>
      protected GxCommand RGZ ;
      /// <summary>
      /// Null flags set alongside the lookup results in tableexist and ColumnExist.
      /// </summary>
      protected bool ntablename ;
      protected bool nschemaname ;
      protected bool ncolumnname ;
      protected String sTableName ;
      protected String sMySchemaName ;
      protected String tablename ;
      protected String schemaname ;
      protected String sMyColumnName ;
      protected String columnname ;
      /// <summary>
      /// Cursor provider built in initialize and shared by TablesCount, tableexist and ColumnExist.
      /// </summary>
      protected IDataStoreProvider pr_default ;
      /// <summary>
      /// Output buffer for cursor 0. Only element 0 is used.
      /// </summary>
      protected int[] P00012_ASessionCount ;
      protected int[] P00023_ASessionHistoryCount ;
      protected int[] P00034_AApplicationCount ;
      protected int[] P00045_AUserMemAppRoleCount ;
      protected int[] P00056_ASessionHistoryLogAttCount ;
      /// <summary>
      /// Buffers filled by cursor 5 for each matching table row, read inside the tableexist loop.
      /// </summary>
      protected String[] P00067_Atablename ;
      protected bool[] P00067_ntablename ;
      protected String[] P00067_Aschemaname ;
      protected bool[] P00067_nschemaname ;
      /// <summary>
      /// Buffers filled by cursor 6, read inside the ColumnExist loop, including the column name.
      /// </summary>
      protected String[] P00078_Atablename ;
      protected bool[] P00078_ntablename ;
      protected String[] P00078_Aschemaname ;
      protected bool[] P00078_nschemaname ;
      protected String[] P00078_Acolumnname ;
      protected bool[] P00078_ncolumnname ;
   }

}
