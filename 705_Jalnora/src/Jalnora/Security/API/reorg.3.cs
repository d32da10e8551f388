/*
 * Builds four tables (Application, AppMenu, ApplicationLng, Auditory) and their indexes by sending
 * DDL text through GxCommand objects built on dsDefault. Each Create method first tries a plain
 * CREATE TABLE. If that throws, it clears the name by trying DROP TABLE, then DROP VIEW, then DROP
 * FUNCTION, stopping at the first that succeeds and ignoring a failure of all three, and then runs
 * the CREATE TABLE again. Indexes follow the table in the same method; each is tried once and, on
 * failure, dropped and recreated. Every step overwrites the shared RGZ field with a new command
 * and releases it with Drop after executing, and any exception from a final retry leaves the
 * method with its later statements unrun.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Reorg;
namespace Jalnora.Security.API {
	public partial class reorg : GXReorganization {

      /// <summary>
      /// Creates the Application table keyed by (RepId, AppId), then six indexes on it. The table
      /// must exist before the indexes, so an exception from the second CREATE TABLE, or from any
      /// index retry, leaves the method before the remaining indexes are built.
      /// </summary>
      public void CreateApplication()
      {
         // Holds the text of the current step only; each step overwrites it before building the
         // command.
         string cVar = "";
         // The outer try covers only the first CREATE TABLE; everything in its catch is the
         // recovery path.
         try
         {
            // Column sizes bound the stored values: DECIMAL(9) holds up to 999,999,999,
            // DECIMAL(12) up to 999,999,999,999, and the DECIMAL(1) columns take a single signed
            // digit from -9 to 9. GRAPHIC columns have a fixed length, while VARGRAPHIC columns
            // vary up to the given size.
            cVar = " CREATE TABLE Application (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppName  GRAPHIC(254) CCSID 13488 , AppGUID  GRAPHIC(40) CCSID 13488 NOT NULL , AppVer  GRAPHIC(60) CCSID 13488 NOT NULL , AppComName  GRAPHIC(254) CCSID 13488 , AppTypeId  DECIMAL( 12) , AppParAppId  DECIMAL( 12) , AppDsc  GRAPHIC(254) CCSID 13488 , AppCopyright  GRAPHIC(254) CCSID 13488 , AppOrder  DECIMAL( 9) NOT NULL , AppRetMnuOptWithoutPrm  DECIMAL( 1) NOT NULL , AppCurEnvId  DECIMAL( 12) , AppBaseAppId  DECIMAL( 12) , AppCreDate  TIMESTAMP , AppCreUser  VARGRAPHIC(250) CCSID 13488 , AppUpdDate  TIMESTAMP , AppUpdUser  VARGRAPHIC(250) CCSID 13488 , AppIsBaseApplication  DECIMAL( 1) NOT NULL , AppCliId  GRAPHIC(40) CCSID 13488 , AppCliSecret  GRAPHIC(120) CCSID 13488 , AppCliUserGUID  GRAPHIC(40) CCSID 13488 , AppCliImageURL  VARGRAPHIC(2048) CCSID 13488 , AppCliSiteURL  VARGRAPHIC(2048) CCSID 13488 , AppCliSiteDomain  VARGRAPHIC(2048) CCSID 13488 , AppCliRevoked  TIMESTAMP , AppType  DECIMAL( 1) NOT NULL , AppCliEncKey  GRAPHIC(32) CCSID 13488 NOT NULL , AppCliDefPrmGUID  GRAPHIC(40) CCSID 13488 , AppAccessReqPrm  DECIMAL( 1) NOT NULL , AppCliAccessUniqueByUser  DECIMAL( 1) NOT NULL , AppCliAutoRegAnomymousUser  DECIMAL( 1) NOT NULL , AppCliAllowRemoteAuth  DECIMAL( 1) , AppCliAllowGetUserRoles  DECIMAL( 1) , AppCliAllowGetUserAdditionalDa  DECIMAL( 1) , AppCliLocalLoginURL  VARGRAPHIC(2048) CCSID 13488 , PRIMARY KEY(RepId, AppId))  ";
            // A fresh command is built for each statement and stored in RGZ, replacing the
            // previous one. The same build, set mask, execute and Drop sequence repeats for every
            // statement in the file.
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            // The mask value 33 is used for every CREATE and for DROP TABLE and DROP VIEW, while
            // DROP FUNCTION and DROP INDEX use 36. Keep each statement's value when copying a
            // step.
            RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            // Drop is reached only after ExecuteStmt returns. If execution throws, control jumps
            // to the catch and this command is not dropped here.
            RGZ.Drop();
         }
         catch ( Exception exception)
         {
            // Reached whenever the first CREATE throws, whatever the cause. The three drops are
            // nested so that each runs only if the one before it threw.
            try
            {
               // If a table by this name exists, it is dropped together with all its rows, so this
               // path on a populated database discards existing Application data before recreating
               // the table empty.
               cVar = " DROP TABLE Application ";
               RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = (GxErrorMask)33;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception exception2)
            {
               try
               {
                  // Tried only when DROP TABLE threw, so that a view holding the name does not
                  // block the recreate.
                  cVar = " DROP VIEW Application ";
                  RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = (GxErrorMask)33;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch ( Exception exception3)
               {
                  // Last fallback. Its exception is caught and ignored, so the method goes on to
                  // the second CREATE TABLE even when none of the three drops succeeded.
                  try
                  {
                     cVar = " DROP FUNCTION Application ";
                     RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = (GxErrorMask)36;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch ( Exception exception4)
                  {
                  }
               }
            }
            // Second attempt with the same text as the first. It sits outside every inner try, so
            // if it throws, the exception leaves CreateApplication and none of the indexes below
            // are created.
            cVar = " CREATE TABLE Application (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppName  GRAPHIC(254) CCSID 13488 , AppGUID  GRAPHIC(40) CCSID 13488 NOT NULL , AppVer  GRAPHIC(60) CCSID 13488 NOT NULL , AppComName  GRAPHIC(254) CCSID 13488 , AppTypeId  DECIMAL( 12) , AppParAppId  DECIMAL( 12) , AppDsc  GRAPHIC(254) CCSID 13488 , AppCopyright  GRAPHIC(254) CCSID 13488 , AppOrder  DECIMAL( 9) NOT NULL , AppRetMnuOptWithoutPrm  DECIMAL( 1) NOT NULL , AppCurEnvId  DECIMAL( 12) , AppBaseAppId  DECIMAL( 12) , AppCreDate  TIMESTAMP , AppCreUser  VARGRAPHIC(250) CCSID 13488 , AppUpdDate  TIMESTAMP , AppUpdUser  VARGRAPHIC(250) CCSID 13488 , AppIsBaseApplication  DECIMAL( 1) NOT NULL , AppCliId  GRAPHIC(40) CCSID 13488 , AppCliSecret  GRAPHIC(120) CCSID 13488 , AppCliUserGUID  GRAPHIC(40) CCSID 13488 , AppCliImageURL  VARGRAPHIC(2048) CCSID 13488 , AppCliSiteURL  VARGRAPHIC(2048) CCSID 13488 , AppCliSiteDomain  VARGRAPHIC(2048) CCSID 13488 , AppCliRevoked  TIMESTAMP , AppType  DECIMAL( 1) NOT NULL , AppCliEncKey  GRAPHIC(32) CCSID 13488 NOT NULL , AppCliDefPrmGUID  GRAPHIC(40) CCSID 13488 , AppAccessReqPrm  DECIMAL( 1) NOT NULL , AppCliAccessUniqueByUser  DECIMAL( 1) NOT NULL , AppCliAutoRegAnomymousUser  DECIMAL( 1) NOT NULL , AppCliAllowRemoteAuth  DECIMAL( 1) , AppCliAllowGetUserRoles  DECIMAL( 1) , AppCliAllowGetUserAdditionalDa  DECIMAL( 1) , AppCliLocalLoginURL  VARGRAPHIC(2048) CCSID 13488 , PRIMARY KEY(RepId, AppId))  ";
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Each index below follows one pattern: try CREATE, and on any exception run DROP INDEX
         // and then CREATE again. Neither of those two is guarded, so an exception from either
         // ends the method and skips the indexes after it.
         try
         {
            // Unique over (RepId, AppGUID): the same GUID may appear once per RepId. For example,
            // RepId 1 and RepId 2 can each hold one row with a given GUID, but RepId 1 cannot hold
            // two.
            cVar = " CREATE UNIQUE INDEX UAPPLICATIONGUID ON Application (RepId ,AppGUID ) ";
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception exception5)
         {
            cVar = " DROP INDEX UAPPLICATIONGUID ";
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask)36;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Recreated with the same text as the first attempt. If existing rows already hold a
            // duplicate (RepId, AppGUID) pair, a unique index cannot be built, and that exception
            // is not caught.
            cVar = " CREATE UNIQUE INDEX UAPPLICATIONGUID ON Application (RepId ,AppGUID ) ";
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // Unique over (RepId, AppCliId). AppCliId is nullable, so how rows without a value
            // count toward uniqueness depends on how the database treats NULLs in unique indexes.
            cVar = " CREATE UNIQUE INDEX UAPPLICATIONCLIID ON Application (RepId ,AppCliId ) ";
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception exception6)
         {
            cVar = " DROP INDEX UAPPLICATIONCLIID ";
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask)36;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            cVar = " CREATE UNIQUE INDEX UAPPLICATIONCLIID ON Application (RepId ,AppCliId ) ";
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // Non-unique index on (RepId, AppParAppId); many rows may share the same value.
            cVar = " CREATE INDEX IAPPLICATIONPAR ON Application (RepId ,AppParAppId ) ";
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception exception7)
         {
            cVar = " DROP INDEX IAPPLICATIONPAR ";
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask)36;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            cVar = " CREATE INDEX IAPPLICATIONPAR ON Application (RepId ,AppParAppId ) ";
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // Non-unique index on (RepId, AppBaseAppId), built with the same try, drop and retry
            // steps.
            cVar = " CREATE INDEX IAPPLICATIONBASE ON Application (RepId ,AppBaseAppId ) ";
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception exception8)
         {
            cVar = " DROP INDEX IAPPLICATIONBASE ";
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask)36;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            cVar = " CREATE INDEX IAPPLICATIONBASE ON Application (RepId ,AppBaseAppId ) ";
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // Non-unique index on (RepId, AppTypeId); AppTypeId is nullable and several rows may
            // share a value.
            cVar = " CREATE INDEX IAPPLICATIONTYPE ON Application (RepId ,AppTypeId ) ";
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception exception9)
         {
            cVar = " DROP INDEX IAPPLICATIONTYPE ";
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask)36;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            cVar = " CREATE INDEX IAPPLICATIONTYPE ON Application (RepId ,AppTypeId ) ";
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // Plain CREATE INDEX rather than UNIQUE, so several rows under one RepId may share the
            // same AppName.
            cVar = " CREATE INDEX UAPPLICATIONNAME ON Application (RepId ,AppName ) ";
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception exception10)
         {
            cVar = " DROP INDEX UAPPLICATIONNAME ";
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask)36;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            cVar = " CREATE INDEX UAPPLICATIONNAME ON Application (RepId ,AppName ) ";
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // Leads with the primary-key columns (RepId, AppId) and adds AppCurEnvId as a third
            // column.
            cVar = " CREATE INDEX IAPPLICATIONENV ON Application (RepId ,AppId ,AppCurEnvId ) ";
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception exception11)
         {
            cVar = " DROP INDEX IAPPLICATIONENV ";
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask)36;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            cVar = " CREATE INDEX IAPPLICATIONENV ON Application (RepId ,AppId ,AppCurEnvId ) ";
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates AppMenu keyed by (RepId, AppId, AppMnuId) plus two unique indexes, using the same
      /// create, drop and retry sequence as CreateApplication. No foreign key to Application is
      /// declared in this DDL, so the statement does not depend on Application existing.
      /// </summary>
      public void CreateAppMenu()
      {
         string cVar = "";
         try
         {
            // Unlike Application, the creation and update date and user columns here are NOT NULL,
            // so every insert must supply all four, along with AppMnuGUID, AppMnuSerOpt and
            // AppMnuToken.
            cVar = " CREATE TABLE AppMenu (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppMnuId  DECIMAL( 12) NOT NULL , AppMnuGUID  GRAPHIC(40) CCSID 13488 NOT NULL , AppMnuName  GRAPHIC(254) CCSID 13488 , AppMnuSerOpt  DECIMAL( 12) NOT NULL , AppMnuCreDate  TIMESTAMP NOT NULL , AppMnuCreUser  VARGRAPHIC(250) CCSID 13488 NOT NULL , AppMnuUpdDate  TIMESTAMP NOT NULL , AppMnuUpdUser  VARGRAPHIC(250) CCSID 13488 NOT NULL , AppMnuDsc  GRAPHIC(254) CCSID 13488 , AppMnuToken  GRAPHIC(40) CCSID 13488 NOT NULL , PRIMARY KEY(RepId, AppId, AppMnuId))  ";
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception exception)
         {
            try
            {
               // Dropping an existing AppMenu table discards its rows before the empty table is
               // recreated.
               cVar = " DROP TABLE AppMenu ";
               RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = (GxErrorMask)33;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception exception2)
            {
               try
               {
                  cVar = " DROP VIEW AppMenu ";
                  RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = (GxErrorMask)33;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch ( Exception exception3)
               {
                  try
                  {
                     cVar = " DROP FUNCTION AppMenu ";
                     RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = (GxErrorMask)36;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch ( Exception exception4)
                  {
                  }
               }
            }
            // Same text as the first CREATE. An exception here ends the method before either
            // unique index is attempted.
            cVar = " CREATE TABLE AppMenu (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppMnuId  DECIMAL( 12) NOT NULL , AppMnuGUID  GRAPHIC(40) CCSID 13488 NOT NULL , AppMnuName  GRAPHIC(254) CCSID 13488 , AppMnuSerOpt  DECIMAL( 12) NOT NULL , AppMnuCreDate  TIMESTAMP NOT NULL , AppMnuCreUser  VARGRAPHIC(250) CCSID 13488 NOT NULL , AppMnuUpdDate  TIMESTAMP NOT NULL , AppMnuUpdUser  VARGRAPHIC(250) CCSID 13488 NOT NULL , AppMnuDsc  GRAPHIC(254) CCSID 13488 , AppMnuToken  GRAPHIC(40) CCSID 13488 NOT NULL , PRIMARY KEY(RepId, AppId, AppMnuId))  ";
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // Uniqueness is scoped to (RepId, AppId): the same AppMnuGUID may repeat across
            // applications but not within one.
            cVar = " CREATE UNIQUE INDEX UAPPMENUGUID ON AppMenu (RepId ,AppId ,AppMnuGUID ) ";
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception exception5)
         {
            cVar = " DROP INDEX UAPPMENUGUID ";
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask)36;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            cVar = " CREATE UNIQUE INDEX UAPPMENUGUID ON AppMenu (RepId ,AppId ,AppMnuGUID ) ";
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // AppMnuToken is NOT NULL, so every row takes part in this uniqueness check within its
            // (RepId, AppId).
            cVar = " CREATE UNIQUE INDEX UAPPMENUTOKEN ON AppMenu (RepId ,AppId ,AppMnuToken ) ";
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception exception6)
         {
            cVar = " DROP INDEX UAPPMENUTOKEN ";
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask)36;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            cVar = " CREATE UNIQUE INDEX UAPPMENUTOKEN ON AppMenu (RepId ,AppId ,AppMnuToken ) ";
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates ApplicationLng keyed by (RepId, AppId, AppLngId) with no secondary indexes, so the
      /// method ends after the table step. An exception from the retry CREATE propagates to the
      /// caller.
      /// </summary>
      public void CreateApplicationLng()
      {
         string cVar = "";
         try
         {
            // AppLngId is fixed-length GRAPHIC(3), so a shorter value is stored padded to three
            // characters. The key allows one row per language code for each (RepId, AppId), and
            // AppNameLng must always be supplied.
            cVar = " CREATE TABLE ApplicationLng (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppLngId  GRAPHIC(3) CCSID 13488 NOT NULL , AppNameLng  GRAPHIC(254) CCSID 13488 NOT NULL , AppDscLng  GRAPHIC(254) CCSID 13488 , PRIMARY KEY(RepId, AppId, AppLngId))  ";
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception exception)
         {
            try
            {
               cVar = " DROP TABLE ApplicationLng ";
               RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = (GxErrorMask)33;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception exception2)
            {
               try
               {
                  cVar = " DROP VIEW ApplicationLng ";
                  RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = (GxErrorMask)33;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch ( Exception exception3)
               {
                  try
                  {
                     cVar = " DROP FUNCTION ApplicationLng ";
                     RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = (GxErrorMask)36;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch ( Exception exception4)
                  {
                  }
               }
            }
            // Retry after clearing the name. It is not wrapped, so its failure reaches whoever
            // called CreateApplicationLng.
            cVar = " CREATE TABLE ApplicationLng (RepId  DECIMAL( 9) NOT NULL , AppId  DECIMAL( 12) NOT NULL , AppLngId  GRAPHIC(3) CCSID 13488 NOT NULL , AppNameLng  GRAPHIC(254) CCSID 13488 NOT NULL , AppDscLng  GRAPHIC(254) CCSID 13488 , PRIMARY KEY(RepId, AppId, AppLngId))  ";
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates Auditory keyed by (RepId, AudId) plus one index, with the same recovery steps as
      /// the other methods.
      /// </summary>
      public void CreateAuditory()
      {
         string cVar = "";
         try
         {
            // AudId is DECIMAL(9), so one RepId can hold at most 999,999,999 distinct positive
            // ids. AudSesRepId and AudSesToken are separate NOT NULL columns with no key or index
            // declared on them in this DDL.
            cVar = " CREATE TABLE Auditory (RepId  DECIMAL( 9) NOT NULL , AudId  DECIMAL( 9) NOT NULL , AudSesRepId  DECIMAL( 9) NOT NULL , AudSesToken  GRAPHIC(120) CCSID 13488 NOT NULL , AudDate  TIMESTAMP NOT NULL , AudActId  DECIMAL( 12) NOT NULL , AudPgmName  GRAPHIC(254) CCSID 13488 NOT NULL , AudActKey1  DECIMAL( 12) , AudActKey2  DECIMAL( 12) , AudActKey3  DECIMAL( 12) , AudActKey4  DECIMAL( 12) , AudActPreDet  VARGRAPHIC(2048) CCSID 13488 , AudActCurDet  VARGRAPHIC(2048) CCSID 13488 , AudActionKeyGUID1  GRAPHIC(40) CCSID 13488 , AudActionKeyGUID2  GRAPHIC(40) CCSID 13488 , AudActionKeyChar1  GRAPHIC(254) CCSID 13488 , PRIMARY KEY(RepId, AudId))  ";
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception exception)
         {
            try
            {
               // Dropping an existing Auditory table removes every stored row before the empty
               // table is recreated.
               cVar = " DROP TABLE Auditory ";
               RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = (GxErrorMask)33;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception exception2)
            {
               try
               {
                  cVar = " DROP VIEW Auditory ";
                  RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = (GxErrorMask)33;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch ( Exception exception3)
               {
                  try
                  {
                     cVar = " DROP FUNCTION Auditory ";
                     RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = (GxErrorMask)36;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch ( Exception exception4)
                  {
                  }
               }
            }
            cVar = " CREATE TABLE Auditory (RepId  DECIMAL( 9) NOT NULL , AudId  DECIMAL( 9) NOT NULL , AudSesRepId  DECIMAL( 9) NOT NULL , AudSesToken  GRAPHIC(120) CCSID 13488 NOT NULL , AudDate  TIMESTAMP NOT NULL , AudActId  DECIMAL( 12) NOT NULL , AudPgmName  GRAPHIC(254) CCSID 13488 NOT NULL , AudActKey1  DECIMAL( 12) , AudActKey2  DECIMAL( 12) , AudActKey3  DECIMAL( 12) , AudActKey4  DECIMAL( 12) , AudActPreDet  VARGRAPHIC(2048) CCSID 13488 , AudActCurDet  VARGRAPHIC(2048) CCSID 13488 , AudActionKeyGUID1  GRAPHIC(40) CCSID 13488 , AudActionKeyGUID2  GRAPHIC(40) CCSID 13488 , AudActionKeyChar1  GRAPHIC(254) CCSID 13488 , PRIMARY KEY(RepId, AudId))  ";
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // The Auditory table must already exist here; reaching this point means one of the two
         // CREATE TABLE attempts succeeded.
         try
         {
            // The only index in this file not led by RepId, so it covers AudActId values across
            // all RepId values together.
            cVar = " CREATE INDEX IAUDITORY1 ON Auditory (AudActId ) ";
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception exception5)
         {
            // On failure the index is dropped and rebuilt with identical text. An exception from
            // either statement ends CreateAuditory.
            cVar = " DROP INDEX IAUDITORY1 ";
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask)36;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            cVar = " CREATE INDEX IAUDITORY1 ON Auditory (AudActId ) ";
            RGZ = new GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

	}
}
