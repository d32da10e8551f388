/*
 * Builds part of a DB2-style schema: each public method creates one table and, for some tables,
 * its indexes, using GRAPHIC and VARGRAPHIC text columns and DECIMAL numbers. Every statement goes
 * through the same steps: a GxCommand is built on dsDefault's connection and stored in the shared
 * RGZ field, given an error mask, run with ExecuteStmt and released with Drop. A table step first
 * tries CREATE TABLE. If that throws, it tries DROP TABLE, then DROP VIEW, then DROP FUNCTION on
 * the same name, each only after the one before it failed, and then runs CREATE TABLE again,
 * letting that last failure escape. An index step tries CREATE INDEX and, on failure, drops the
 * index and creates it once more. Indexes are built after their table inside the same method, and
 * RGZ is overwritten by every statement, so the steps must run in order and the methods should not
 * run at the same time on one instance.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Reorg;

/// <summary>
/// Summary description for: reorg
/// </summary>
namespace Jalnora.Security.API
{
   public partial class reorg : GXReorganization
   {
      /// <summary>
      /// Creates Repository, keyed on RepId alone, then a unique index on RepGUID and four
      /// composite indexes that each start with RepId. An exception escaping any step ends the
      /// method, so no later index is built. For example, if the IREPOSITORYROLE retry fails,
      /// IREPOSITORYATYPE, IREPOSITORYSECPOL and IREPOSITORY are never attempted.
      /// </summary>
      public void CreateRepository( )
      {
         // Holds the SQL text for whichever statement is about to run. Each step assigns it again
         // before building a new command from it.
         string StatementToExecute ;
         try
         {
            // The columns without NOT NULL are RepDefAutTypeName, RepDefSecPolId, RepAnoUserGUID,
            // RepDefRoleId, RepDsc, RepUserEmailSecAdm and RepAnoUserSDRoleId, and none of the
            // columns has a default, so every other column must be given on each insert.
            // DECIMAL(n) with no scale holds whole numbers of up to n digits, so RepUserActTimeOut
            // (4) tops out at 9999 and RepDefRoleId (12) at 999,999,999,999. This text is repeated
            // word for word in the retry below, and both copies must be changed together.
            StatementToExecute = " CREATE TABLE Repository (RepId  DECIMAL( 9) NOT NULL , RepVer  GRAPHIC(60) CCSID 13488 NOT NULL , RepUpg  GRAPHIC(60) CCSID 13488 NOT NULL , RepDefAutTypeName  GRAPHIC(60) CCSID 13488 , RepUserActType  GRAPHIC(1) CCSID 13488 NOT NULL , RepUserActTimeOut  DECIMAL( 4) NOT NULL , RepDefSecPolId  DECIMAL( 9) , RepGenAud  GRAPHIC(20) CCSID 13488 NOT NULL , RepUserRemMeTimeOut  DECIMAL( 4) NOT NULL , RepGenSesSta  GRAPHIC(20) CCSID 13488 NOT NULL , RepUserChrMinLog  DECIMAL( 2) NOT NULL , RepGUID  GRAPHIC(40) CCSID 13488 NOT NULL , RepCanRegUser  DECIMAL( 1) NOT NULL , RepUserRemMeType  GRAPHIC(6) CCSID 13488 NOT NULL , RepGiveAnoSes  DECIMAL( 1) NOT NULL , RepAnoUserGUID  GRAPHIC(40) CCSID 13488 , RepDefRoleId  DECIMAL( 12) , RepCreDate  TIMESTAMP NOT NULL , RepCreUser  VARGRAPHIC(250) CCSID 13488 NOT NULL , RepUpdDate  TIMESTAMP NOT NULL , RepUpdUser  VARGRAPHIC(250) CCSID 13488 NOT NULL , RepNameSpace  GRAPHIC(60) CCSID 13488 NOT NULL , RepUserRecPwdKeyTimeOut  DECIMAL( 4) NOT NULL , RepUserReqPwd  DECIMAL( 1) NOT NULL , RepUserReqEmail  DECIMAL( 1) NOT NULL , RepUserReqFirstName  DECIMAL( 1) NOT NULL , RepUserReqLastName  DECIMAL( 1) NOT NULL , RepUserReqBir  DECIMAL( 1) NOT NULL , RepUserReqGen  DECIMAL( 1) NOT NULL , RepUserReqPhone  DECIMAL( 1) NOT NULL , RepUserReqAddress  DECIMAL( 1) NOT NULL , RepUserReqCity  DECIMAL( 1) NOT NULL , RepUserReqState  DECIMAL( 1) NOT NULL , RepUserReqCountry  DECIMAL( 1) NOT NULL , RepUserReqPostCode  DECIMAL( 1) NOT NULL , RepUserReqLng  DECIMAL( 1) NOT NULL , RepUserReqTimeZone  DECIMAL( 1) NOT NULL , RepUserReqPhoto  DECIMAL( 1) NOT NULL , RepUserAttLogLockUser  DECIMAL( 2) NOT NULL , RepUserAttLogLockSession  DECIMAL( 2) NOT NULL , RepDsc  GRAPHIC(254) CCSID 13488 , RepUserEmailSecAdm  GRAPHIC(254) CCSID 13488 , RepUserTimeToUnblock   DECIMAL( 4) NOT NULL , RepName  GRAPHIC(60) CCSID 13488 NOT NULL , RepUserEmailUnique  DECIMAL( 1) NOT NULL , RepAllowOauthAccess  DECIMAL( 1) NOT NULL , RepUserIdentification  GRAPHIC(6) CCSID 13488 NOT NULL , RepKeepSesOnlyOriIP  DECIMAL( 1) NOT NULL , RepUserSessionCacheTimeout  DECIMAL( 4) NOT NULL , RepAnoUserSDRoleId  DECIMAL( 12) , PRIMARY KEY(RepId)) ";
            // The command is bound to dsDefault's connection, and the other constructor arguments
            // are the same for every statement in these methods.
            RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

            // The create statements and the table and view drops use GX_NOMASK with
            // GX_MASKLOOPLOCK. The DROP FUNCTION and DROP INDEX statements use GX_MASKOBJEXIST in
            // place of GX_NOMASK.
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            // Drop releases the command once it has run, and RGZ is assigned a fresh command
            // before its next use.
            RGZ.Drop();
         }
         catch(Exception e)
         {
            // Reached when the first CREATE throws, for example because an object named Repository
            // already exists. The fallbacks are nested, so each one runs only if the one before it
            // threw: a table is removed first, then a view, then a function.
            try
            {
               // Dropping the table discards every row it held, so the table created again below
               // starts empty.
               StatementToExecute = " DROP TABLE Repository ";
               RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

               RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt() ;
               RGZ.Drop();
            }
            catch(Exception e2)
            {
               try
               {
                  StatementToExecute = " DROP VIEW Repository ";
                  RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt() ;
                  RGZ.Drop();
               }
               catch(Exception e22)
               {
                  try
                  {
                     // Last fallback. Its exception is swallowed by the empty catch, so the method
                     // goes on to the second CREATE whether or not anything was dropped.
                     StatementToExecute = " DROP FUNCTION Repository ";
                     RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

                     RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST|GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt() ;
                     RGZ.Drop();
                  }
                  catch(Exception e222)
                  {
                  }
               }
            }
            // This is the second and final attempt, and unlike the drops it has no catch of its
            // own. If the name is still taken or the statement is rejected, the exception leaves
            // CreateRepository and no index is created.
            StatementToExecute = " CREATE TABLE Repository (RepId  DECIMAL( 9) NOT NULL , RepVer  GRAPHIC(60) CCSID 13488 NOT NULL , RepUpg  GRAPHIC(60) CCSID 13488 NOT NULL , RepDefAutTypeName  GRAPHIC(60) CCSID 13488 , RepUserActType  GRAPHIC(1) CCSID 13488 NOT NULL , RepUserActTimeOut  DECIMAL( 4) NOT NULL , RepDefSecPolId  DECIMAL( 9) , RepGenAud  GRAPHIC(20) CCSID 13488 NOT NULL , RepUserRemMeTimeOut  DECIMAL( 4) NOT NULL , RepGenSesSta  GRAPHIC(20) CCSID 13488 NOT NULL , RepUserChrMinLog  DECIMAL( 2) NOT NULL , RepGUID  GRAPHIC(40) CCSID 13488 NOT NULL , RepCanRegUser  DECIMAL( 1) NOT NULL , RepUserRemMeType  GRAPHIC(6) CCSID 13488 NOT NULL , RepGiveAnoSes  DECIMAL( 1) NOT NULL , RepAnoUserGUID  GRAPHIC(40) CCSID 13488 , RepDefRoleId  DECIMAL( 12) , RepCreDate  TIMESTAMP NOT NULL , RepCreUser  VARGRAPHIC(250) CCSID 13488 NOT NULL , RepUpdDate  TIMESTAMP NOT NULL , RepUpdUser  VARGRAPHIC(250) CCSID 13488 NOT NULL , RepNameSpace  GRAPHIC(60) CCSID 13488 NOT NULL , RepUserRecPwdKeyTimeOut  DECIMAL( 4) NOT NULL , RepUserReqPwd  DECIMAL( 1) NOT NULL , RepUserReqEmail  DECIMAL( 1) NOT NULL , RepUserReqFirstName  DECIMAL( 1) NOT NULL , RepUserReqLastName  DECIMAL( 1) NOT NULL , RepUserReqBir  DECIMAL( 1) NOT NULL , RepUserReqGen  DECIMAL( 1) NOT NULL , RepUserReqPhone  DECIMAL( 1) NOT NULL , RepUserReqAddress  DECIMAL( 1) NOT NULL , RepUserReqCity  DECIMAL( 1) NOT NULL , RepUserReqState  DECIMAL( 1) NOT NULL , RepUserReqCountry  DECIMAL( 1) NOT NULL , RepUserReqPostCode  DECIMAL( 1) NOT NULL , RepUserReqLng  DECIMAL( 1) NOT NULL , RepUserReqTimeZone  DECIMAL( 1) NOT NULL , RepUserReqPhoto  DECIMAL( 1) NOT NULL , RepUserAttLogLockUser  DECIMAL( 2) NOT NULL , RepUserAttLogLockSession  DECIMAL( 2) NOT NULL , RepDsc  GRAPHIC(254) CCSID 13488 , RepUserEmailSecAdm  GRAPHIC(254) CCSID 13488 , RepUserTimeToUnblock   DECIMAL( 4) NOT NULL , RepName  GRAPHIC(60) CCSID 13488 NOT NULL , RepUserEmailUnique  DECIMAL( 1) NOT NULL , RepAllowOauthAccess  DECIMAL( 1) NOT NULL , RepUserIdentification  GRAPHIC(6) CCSID 13488 NOT NULL , RepKeepSesOnlyOriIP  DECIMAL( 1) NOT NULL , RepUserSessionCacheTimeout  DECIMAL( 4) NOT NULL , RepAnoUserSDRoleId  DECIMAL( 12) , PRIMARY KEY(RepId)) ";
            RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         try
         {
            // RepGUID is NOT NULL and this index is unique, so no two Repository rows may share a
            // GUID. An insert or update that repeats an existing value is rejected.
            StatementToExecute = " CREATE UNIQUE INDEX UREPGIUD ON Repository (RepGUID ) ";
            RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch(Exception e)
         {
            // Runs when the CREATE above threw, for example because an index with this name
            // already exists; the index is dropped by name and built again. Neither the drop nor
            // the rebuild has a catch, so a failure in either goes to the caller.
            StatementToExecute = " DROP INDEX UREPGIUD ";
            RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            StatementToExecute = " CREATE UNIQUE INDEX UREPGIUD ON Repository (RepGUID ) ";
            RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         try
         {
            // Leads with RepId, the primary key column, followed by the default role id. The three
            // indexes after this one follow the same pattern of RepId and then one reference
            // column.
            StatementToExecute = " CREATE INDEX IREPOSITORYROLE ON Repository (RepId ,RepDefRoleId ) ";
            RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch(Exception e)
         {
            StatementToExecute = " DROP INDEX IREPOSITORYROLE ";
            RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            StatementToExecute = " CREATE INDEX IREPOSITORYROLE ON Repository (RepId ,RepDefRoleId ) ";
            RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         try
         {
            StatementToExecute = " CREATE INDEX IREPOSITORYATYPE ON Repository (RepId ,RepDefAutTypeName ) ";
            RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch(Exception e)
         {
            StatementToExecute = " DROP INDEX IREPOSITORYATYPE ";
            RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            StatementToExecute = " CREATE INDEX IREPOSITORYATYPE ON Repository (RepId ,RepDefAutTypeName ) ";
            RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         try
         {
            // Pairs RepId with the nullable RepDefSecPolId, handled with the same create, drop and
            // create-again steps as the indexes before it.
            StatementToExecute = " CREATE INDEX IREPOSITORYSECPOL ON Repository (RepId ,RepDefSecPolId ) ";
            RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch(Exception e)
         {
            StatementToExecute = " DROP INDEX IREPOSITORYSECPOL ";
            RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            StatementToExecute = " CREATE INDEX IREPOSITORYSECPOL ON Repository (RepId ,RepDefSecPolId ) ";
            RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         // The last step of the method, so a failure here leaves the table and the earlier indexes
         // in place.
         try
         {
            StatementToExecute = " CREATE INDEX IREPOSITORY ON Repository (RepId ,RepAnoUserSDRoleId ) ";
            RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch(Exception e)
         {
            StatementToExecute = " DROP INDEX IREPOSITORY ";
            RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            StatementToExecute = " CREATE INDEX IREPOSITORY ON Repository (RepId ,RepAnoUserSDRoleId ) ";
            RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates Browser with the same sequence as Repository (create, then drop table, view or
      /// function, then create again) but adds no indexes. BrwId is DECIMAL(4), so ids run up to
      /// 9999, and BrwDsc and BrwVer may be null.
      /// </summary>
      public void CreateBrowser( )
      {
         string StatementToExecute ;
         try
         {
            StatementToExecute = " CREATE TABLE Browser (BrwId  DECIMAL( 4) NOT NULL , BrwDsc  GRAPHIC(60) CCSID 13488 , BrwVer  GRAPHIC(60) CCSID 13488 , PRIMARY KEY(BrwId))  ";
            RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch(Exception e)
         {
            try
            {
               // Any rows already in Browser are lost here, because the table is recreated empty
               // below.
               StatementToExecute = " DROP TABLE Browser ";
               RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

               RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt() ;
               RGZ.Drop();
            }
            catch(Exception e2)
            {
               try
               {
                  StatementToExecute = " DROP VIEW Browser ";
                  RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt() ;
                  RGZ.Drop();
               }
               catch(Exception e22)
               {
                  try
                  {
                     StatementToExecute = " DROP FUNCTION Browser ";
                     RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

                     RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST|GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt() ;
                     RGZ.Drop();
                  }
                  catch(Exception e222)
                  {
                  }
               }
            }
            // Has no catch of its own, so a failure here leaves CreateBrowser as an exception.
            StatementToExecute = " CREATE TABLE Browser (BrwId  DECIMAL( 4) NOT NULL , BrwDsc  GRAPHIC(60) CCSID 13488 , BrwVer  GRAPHIC(60) CCSID 13488 , PRIMARY KEY(BrwId))  ";
            RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates SysPar, a two-column table keyed by a text id, with SysParId as GRAPHIC(30) and
      /// SysParVal as GRAPHIC(254), both NOT NULL. GRAPHIC is fixed length, so a shorter value is
      /// stored padded with blanks up to the declared length.
      /// </summary>
      public void CreateSysPar( )
      {
         string StatementToExecute ;
         try
         {
            StatementToExecute = " CREATE TABLE SysPar (SysParId  GRAPHIC(30) CCSID 13488 NOT NULL , SysParVal  GRAPHIC(254) CCSID 13488 NOT NULL , PRIMARY KEY(SysParId))  ";
            RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch(Exception e)
         {
            try
            {
               StatementToExecute = " DROP TABLE SysPar ";
               RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

               RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt() ;
               RGZ.Drop();
            }
            catch(Exception e2)
            {
               try
               {
                  StatementToExecute = " DROP VIEW SysPar ";
                  RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt() ;
                  RGZ.Drop();
               }
               catch(Exception e22)
               {
                  try
                  {
                     // The failure is swallowed, so the CREATE after the nested drops decides
                     // whether the method succeeds.
                     StatementToExecute = " DROP FUNCTION SysPar ";
                     RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

                     RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST|GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt() ;
                     RGZ.Drop();
                  }
                  catch(Exception e222)
                  {
                  }
               }
            }
            // Must match the first CREATE above. A failure here is the one that reaches the caller
            // of CreateSysPar.
            StatementToExecute = " CREATE TABLE SysPar (SysParId  GRAPHIC(30) CCSID 13488 NOT NULL , SysParVal  GRAPHIC(254) CCSID 13488 NOT NULL , PRIMARY KEY(SysParId))  ";
            RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates RoleMemRole and then the IROLEMEMROLE2 index. The key is the triple (RepId,
      /// RoleMemRoleParent, RoleMemRoleChild), so a given parent and child pair can be stored once
      /// per repository. Unlike Repository's audit columns, the creation and update date and user
      /// columns here may be null.
      /// </summary>
      public void CreateRoleMemRole( )
      {
         string StatementToExecute ;
         try
         {
            // Parent and child are DECIMAL(12), the same width as RepDefRoleId and
            // RepAnoUserSDRoleId in Repository.
            StatementToExecute = " CREATE TABLE RoleMemRole (RepId  DECIMAL( 9) NOT NULL , RoleMemRoleParent  DECIMAL( 12) NOT NULL , RoleMemRoleChild  DECIMAL( 12) NOT NULL , RoleMemRoleCreDate  TIMESTAMP , RoleMemRoleCreUser  VARGRAPHIC(250) CCSID 13488 , RoleMemRoleUpdDate  TIMESTAMP , RoleMemRoleUpdUser  VARGRAPHIC(250) CCSID 13488 , PRIMARY KEY(RepId, RoleMemRoleParent, RoleMemRoleChild))  ";
            RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch(Exception e)
         {
            try
            {
               StatementToExecute = " DROP TABLE RoleMemRole ";
               RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

               RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt() ;
               RGZ.Drop();
            }
            catch(Exception e2)
            {
               try
               {
                  StatementToExecute = " DROP VIEW RoleMemRole ";
                  RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt() ;
                  RGZ.Drop();
               }
               catch(Exception e22)
               {
                  try
                  {
                     StatementToExecute = " DROP FUNCTION RoleMemRole ";
                     RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

                     RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST|GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt() ;
                     RGZ.Drop();
                  }
                  catch(Exception e222)
                  {
                  }
               }
            }
            // The retry repeats the first CREATE word for word, and a failure here ends the method
            // before the index is attempted.
            StatementToExecute = " CREATE TABLE RoleMemRole (RepId  DECIMAL( 9) NOT NULL , RoleMemRoleParent  DECIMAL( 12) NOT NULL , RoleMemRoleChild  DECIMAL( 12) NOT NULL , RoleMemRoleCreDate  TIMESTAMP , RoleMemRoleCreUser  VARGRAPHIC(250) CCSID 13488 , RoleMemRoleUpdDate  TIMESTAMP , RoleMemRoleUpdUser  VARGRAPHIC(250) CCSID 13488 , PRIMARY KEY(RepId, RoleMemRoleParent, RoleMemRoleChild))  ";
            RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         try
         {
            // The primary key orders rows by RepId and then parent, which serves lookups by
            // parent. This index orders rows by RepId and then child, so looking up the parents of
            // a given child within a repository has its own ordered path.
            StatementToExecute = " CREATE INDEX IROLEMEMROLE2 ON RoleMemRole (RepId ,RoleMemRoleChild ) ";
            RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch(Exception e)
         {
            // The index is dropped by name and created again. A failure in either statement is not
            // caught and leaves CreateRoleMemRole as an exception.
            StatementToExecute = " DROP INDEX IROLEMEMROLE2 ";
            RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            StatementToExecute = " CREATE INDEX IROLEMEMROLE2 ON RoleMemRole (RepId ,RoleMemRoleChild ) ";
            RGZ = new GxCommand(dsDefault.Db, StatementToExecute, dsDefault, 0, true, false, null);

            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
      }
   }

}
