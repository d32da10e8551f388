/*
 * Creates six database tables and their secondary indexes for a security schema: AppRole,
 * AppTypePrmMemPrm, AppTypePermission, SecurityPolicy, RepositoryNum and AuthenticationType. Each
 * method sends DDL through GxCommand objects on the dsDefault data store. Every method follows one
 * recipe: it tries CREATE TABLE, and if that throws it tries to clear the name with DROP TABLE,
 * then DROP VIEW, then DROP FUNCTION, each only when the one before it failed. It then runs CREATE
 * TABLE again with no guard, so a second failure leaves the method as an exception. Indexes follow
 * the same pattern, with a single DROP INDEX before the retry. All statements share the RGZ field,
 * which holds one command at a time, so overlapping calls on one instance would overwrite each
 * other's command.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Reorg;
using GeneXus.Db;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Web;
namespace Jalnora.Security.API{
   public partial class reorg:GXReorganization
   {
      /// <summary>
      /// Creates AppRole, keyed on (RepId, AppRoleAppId, AppRoleRoleId), and then its two secondary
      /// indexes. The index steps come after the table step because an index cannot be built on a
      /// missing table, and they are reached only if the table step did not throw.
      /// </summary>
      public void CreateAppRole( )
      {
         string stmt = "";
         try
         {
            // RepId comes first in the primary key, as it does in every table here, so rows are
            // ordered by RepId before the other key parts. DECIMAL(9) allows RepId values up to
            // 999,999,999, and DECIMAL(12) allows ids up to 999,999,999,999.
            stmt = " CREATE TABLE AppRole (RepId  DECIMAL( 9) NOT NULL , AppRoleAppId  DECIMAL( 12) NOT NULL , AppRoleRoleId  DECIMAL( 12) NOT NULL , AppRoleCreDate  TIMESTAMP , AppRoleCreUser  VARGRAPHIC(250) CCSID 13488 , AppRoleUpdDate  TIMESTAMP , AppRoleUpdUser  VARGRAPHIC(250) CCSID 13488 , AppRoleTokenTypeGUID  GRAPHIC(40) CCSID 13488 , PRIMARY KEY(RepId, AppRoleAppId, AppRoleRoleId))  " ;
            // A new GxCommand is built on the default data store's connection for this one
            // statement. Each later statement replaces the command instead of reusing it.
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		// CREATE and DROP TABLE/VIEW use GX_NOMASK with GX_MASKLOOPLOCK, while the DROP
    		// FUNCTION and DROP INDEX fallbacks use GX_MASKDUPKEY with GX_MASKLOOPLOCK. Keep these
    		// pairings when adding statements so that each kind of step behaves like its siblings.
    		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            // If this throws, for example because some object named AppRole already exists,
            // control moves to the catch below.
            RGZ.ExecuteStmt();
            // Drop releases the command after it has run. It is skipped whenever ExecuteStmt
            // throws, and the next assignment to RGZ replaces the reference.
            RGZ.Drop();
         }
         catch ( Exception )
         {
            // The name may be held by a table, a view or a function. Each drop is tried in turn,
            // and the next one runs only if the previous drop threw.
            try
            {
               // Dropping an existing AppRole table discards any rows it held, and the table is
               // then recreated empty.
               stmt = " DROP TABLE AppRole " ;
               RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		   RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception )
            {
               try
               {
                  // Reached only when DROP TABLE failed, for example when AppRole names a view
                  // rather than a table.
                  stmt = " DROP VIEW AppRole " ;
                  RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		      RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch ( Exception )
               {
                  try
                  {
                     // Last attempt in the chain. Its exception is swallowed, so the method moves
                     // on to the second CREATE TABLE even if nothing could be dropped.
                     stmt = " DROP FUNCTION AppRole " ;
                     RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		         RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch ( Exception )
                  {
                  }
               }
            }
            // Second create, with the same text as the first try. It has no catch, so a failure
            // here leaves CreateAppRole and neither index step runs. Any change to the column list
            // must be made in both copies.
            stmt = " CREATE TABLE AppRole (RepId  DECIMAL( 9) NOT NULL , AppRoleAppId  DECIMAL( 12) NOT NULL , AppRoleRoleId  DECIMAL( 12) NOT NULL , AppRoleCreDate  TIMESTAMP , AppRoleCreUser  VARGRAPHIC(250) CCSID 13488 , AppRoleUpdDate  TIMESTAMP , AppRoleUpdUser  VARGRAPHIC(250) CCSID 13488 , AppRoleTokenTypeGUID  GRAPHIC(40) CCSID 13488 , PRIMARY KEY(RepId, AppRoleAppId, AppRoleRoleId))  " ;
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // The index steps run only once the table exists, because a failed second table create
         // has already thrown.
         try
         {
            // The index leads with RepId and then AppRoleRoleId. It supports lookups by
            // AppRoleRoleId within a RepId, which the primary key, with AppRoleAppId in second
            // place, cannot serve by itself.
            stmt = " CREATE INDEX IAPPROLEROLE ON AppRole (RepId ,AppRoleRoleId ) " ;
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception )
         {
            // Unlike the table path, there is a single DROP INDEX with no guard and no view or
            // function fallback. If the drop throws, the exception leaves the method and the index
            // is not recreated.
            stmt = " DROP INDEX IAPPROLEROLE " ;
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Recreates the index with the same text as the first try. This step is also
            // unguarded.
            stmt = " CREATE INDEX IAPPROLEROLE ON AppRole (RepId ,AppRoleRoleId ) " ;
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // IAPPROLE1 is still attempted when IAPPROLEROLE went through the drop-and-recreate path,
         // but not when that path threw.
         try
         {
            // Takes the primary key's first two columns and adds AppRoleTokenTypeGUID, so searches
            // on those three columns can use this index.
            stmt = " CREATE INDEX IAPPROLE1 ON AppRole (RepId ,AppRoleAppId ,AppRoleTokenTypeGUID ) " ;
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception )
         {
            // Same drop-then-recreate path as IAPPROLEROLE. Any failure here ends CreateAppRole.
            stmt = " DROP INDEX IAPPROLE1 " ;
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            stmt = " CREATE INDEX IAPPROLE1 ON AppRole (RepId ,AppRoleAppId ,AppRoleTokenTypeGUID ) " ;
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates AppTypePrmMemPrm with a four-part key (RepId, AppTypeId, AppTypePrmMemPrmParId,
      /// AppTypePrmMemPrmChiId), so a given ParId/ChiId pair can occur once per RepId and
      /// AppTypeId. No secondary index is built, so the method ends after the table step.
      /// </summary>
      public void CreateAppTypePrmMemPrm( )
      {
         string stmt = "";
         try
         {
            // Every non-key column is nullable, so a row needs only its four key values.
            stmt = " CREATE TABLE AppTypePrmMemPrm (RepId  DECIMAL( 9) NOT NULL , AppTypeId  DECIMAL( 12) NOT NULL , AppTypePrmMemPrmParId  DECIMAL( 12) NOT NULL , AppTypePrmMemPrmChiId  DECIMAL( 12) NOT NULL , AppTypePrmMemPrmCreDate  TIMESTAMP , AppTypePrmMemPrmCreUser  VARGRAPHIC(250) CCSID 13488 , AppTypePrmMemPrmUpdDate  TIMESTAMP , AppTypePrmMemPrmUpdUser  VARGRAPHIC(250) CCSID 13488 , PRIMARY KEY(RepId, AppTypeId, AppTypePrmMemPrmParId, AppTypePrmMemPrmChiId))  " ;
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception )
         {
            // Same drop chain as in CreateAppRole: table, then view, then function, each tried
            // only after the previous drop failed.
            try
            {
               stmt = " DROP TABLE AppTypePrmMemPrm " ;
               RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		   RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception )
            {
               try
               {
                  stmt = " DROP VIEW AppTypePrmMemPrm " ;
                  RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		      RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch ( Exception )
               {
                  try
                  {
                     // A failure here is ignored. The retry below decides whether the method
                     // succeeds.
                     stmt = " DROP FUNCTION AppTypePrmMemPrm " ;
                     RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		         RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch ( Exception )
                  {
                  }
               }
            }
            // Unguarded retry whose text must stay identical to the create above.
            stmt = " CREATE TABLE AppTypePrmMemPrm (RepId  DECIMAL( 9) NOT NULL , AppTypeId  DECIMAL( 12) NOT NULL , AppTypePrmMemPrmParId  DECIMAL( 12) NOT NULL , AppTypePrmMemPrmChiId  DECIMAL( 12) NOT NULL , AppTypePrmMemPrmCreDate  TIMESTAMP , AppTypePrmMemPrmCreUser  VARGRAPHIC(250) CCSID 13488 , AppTypePrmMemPrmUpdDate  TIMESTAMP , AppTypePrmMemPrmUpdUser  VARGRAPHIC(250) CCSID 13488 , PRIMARY KEY(RepId, AppTypeId, AppTypePrmMemPrmParId, AppTypePrmMemPrmChiId))  " ;
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates AppTypePermission, keyed on (RepId, AppTypeId, AppTypePrmId), plus two indexes:
      /// one ending in AppTypeActId and one ending in AppTypeResId.
      /// </summary>
      public void CreateAppTypePermission( )
      {
         string stmt = "";
         try
         {
            // AppTypePrmGUID, AppTypeResId, AppTypeActId and AppTypePrmIsParent are NOT NULL, so
            // every insert must supply them. DECIMAL(1) on AppTypePrmIsParent holds a single
            // digit, from -9 to 9.
            stmt = " CREATE TABLE AppTypePermission (RepId  DECIMAL( 9) NOT NULL , AppTypeId  DECIMAL( 12) NOT NULL , AppTypePrmId  DECIMAL( 12) NOT NULL , AppTypePrmGUID  GRAPHIC(40) CCSID 13488 NOT NULL , AppTypeResId  DECIMAL( 12) NOT NULL , AppTypeActId  DECIMAL( 12) NOT NULL , AppTypePrmIsParent  DECIMAL( 1) NOT NULL , AppTypePrmCreDate  TIMESTAMP , AppTypePrmCreUser  VARGRAPHIC(250) CCSID 13488 , AppTypePrmUpdDate  TIMESTAMP , AppTypePrmUpdUser  VARGRAPHIC(250) CCSID 13488 , PRIMARY KEY(RepId, AppTypeId, AppTypePrmId))  " ;
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception )
         {
            try
            {
               // Dropping the table here discards any existing rows before the retry recreates it
               // empty.
               stmt = " DROP TABLE AppTypePermission " ;
               RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		   RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception )
            {
               try
               {
                  stmt = " DROP VIEW AppTypePermission " ;
                  RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		      RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch ( Exception )
               {
                  try
                  {
                     stmt = " DROP FUNCTION AppTypePermission " ;
                     RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		         RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch ( Exception )
                  {
                  }
               }
            }
            // Unguarded retry. A failure leaves the method before either index is attempted.
            stmt = " CREATE TABLE AppTypePermission (RepId  DECIMAL( 9) NOT NULL , AppTypeId  DECIMAL( 12) NOT NULL , AppTypePrmId  DECIMAL( 12) NOT NULL , AppTypePrmGUID  GRAPHIC(40) CCSID 13488 NOT NULL , AppTypeResId  DECIMAL( 12) NOT NULL , AppTypeActId  DECIMAL( 12) NOT NULL , AppTypePrmIsParent  DECIMAL( 1) NOT NULL , AppTypePrmCreDate  TIMESTAMP , AppTypePrmCreUser  VARGRAPHIC(250) CCSID 13488 , AppTypePrmUpdDate  TIMESTAMP , AppTypePrmUpdUser  VARGRAPHIC(250) CCSID 13488 , PRIMARY KEY(RepId, AppTypeId, AppTypePrmId))  " ;
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // IAPPTYPEPERMISSION1 and IAPPTYPEPERMISSION2 share the prefix (RepId, AppTypeId) and
            // differ only in their last column. Each one serves lookups on either AppTypeActId or
            // AppTypeResId within an AppTypeId.
            stmt = " CREATE INDEX IAPPTYPEPERMISSION1 ON AppTypePermission (RepId ,AppTypeId ,AppTypeActId ) " ;
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception )
         {
            // If this drop throws, the method exits and IAPPTYPEPERMISSION2 is never attempted.
            stmt = " DROP INDEX IAPPTYPEPERMISSION1 " ;
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            stmt = " CREATE INDEX IAPPTYPEPERMISSION1 ON AppTypePermission (RepId ,AppTypeId ,AppTypeActId ) " ;
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // Built last, so a failure in any earlier unguarded step means this statement never
            // runs.
            stmt = " CREATE INDEX IAPPTYPEPERMISSION2 ON AppTypePermission (RepId ,AppTypeId ,AppTypeResId ) " ;
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception )
         {
            // Same single drop and recreate as the first index. Any exception here leaves the
            // method.
            stmt = " DROP INDEX IAPPTYPEPERMISSION2 " ;
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            stmt = " CREATE INDEX IAPPTYPEPERMISSION2 ON AppTypePermission (RepId ,AppTypeId ,AppTypeResId ) " ;
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates SecurityPolicy, keyed on (RepId, SecPolId), with no secondary index.
      /// </summary>
      public void CreateSecurityPolicy( )
      {
         string stmt = "";
         try
         {
            // Every DECIMAL column is NOT NULL, so inserts must give each one a value. Precision
            // limits the values: DECIMAL(2) caps SecPolMinLenPwd at 99, DECIMAL(4) caps
            // SecPolSesTimeOut at 9999, DECIMAL(6) caps SecPolOauthTokenExpire at 999999, and
            // DECIMAL(1) caps SecPolActSesPerUser at 9. SecPolName and SecPolDsc are fixed-length
            // GRAPHIC(254) columns.
            stmt = " CREATE TABLE SecurityPolicy (RepId  DECIMAL( 9) NOT NULL , SecPolId  DECIMAL( 9) NOT NULL , SecPolPerChgPwd  DECIMAL( 4) NOT NULL , SecPolSesTimeOut  DECIMAL( 4) NOT NULL , SecPolMinLenPwd  DECIMAL( 2) NOT NULL , SecPolAmoCharNumericPwd  DECIMAL( 2) NOT NULL , SecPolAmoHisPwd  DECIMAL( 4) NOT NULL , SecPolName  GRAPHIC(254) CCSID 13488 , SecPolGUID  GRAPHIC(40) CCSID 13488 NOT NULL , SecPolCreDate  TIMESTAMP , SecPolCreUser  VARGRAPHIC(250) CCSID 13488 , SecPolUpdDate  TIMESTAMP , SecPolUpdUser  VARGRAPHIC(250) CCSID 13488 , SecPolDsc  GRAPHIC(254) CCSID 13488 , SecPolOauthTokenExpire  DECIMAL( 6) NOT NULL , SecPolAmoCharUpperCasePwd  DECIMAL( 2) NOT NULL , SecPolAmoCharSpecialPwd  DECIMAL( 2) NOT NULL , SecPolOauthGrantExpire  DECIMAL( 6) NOT NULL , SecPolActSesPerUser  DECIMAL( 1) NOT NULL , SecPolOauthTokenMaxRenew  DECIMAL( 4) NOT NULL , SecPolFrecMinChangePwd  DECIMAL( 4) NOT NULL , PRIMARY KEY(RepId, SecPolId))  " ;
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception )
         {
            try
            {
               // Any stored rows are lost when an existing table is dropped here, and the
               // recreated table starts empty.
               stmt = " DROP TABLE SecurityPolicy " ;
               RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		   RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception )
            {
               try
               {
                  stmt = " DROP VIEW SecurityPolicy " ;
                  RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		      RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch ( Exception )
               {
                  try
                  {
                     stmt = " DROP FUNCTION SecurityPolicy " ;
                     RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		         RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch ( Exception )
                  {
                  }
               }
            }
            // Unguarded retry. Its column list must match the first create exactly.
            stmt = " CREATE TABLE SecurityPolicy (RepId  DECIMAL( 9) NOT NULL , SecPolId  DECIMAL( 9) NOT NULL , SecPolPerChgPwd  DECIMAL( 4) NOT NULL , SecPolSesTimeOut  DECIMAL( 4) NOT NULL , SecPolMinLenPwd  DECIMAL( 2) NOT NULL , SecPolAmoCharNumericPwd  DECIMAL( 2) NOT NULL , SecPolAmoHisPwd  DECIMAL( 4) NOT NULL , SecPolName  GRAPHIC(254) CCSID 13488 , SecPolGUID  GRAPHIC(40) CCSID 13488 NOT NULL , SecPolCreDate  TIMESTAMP , SecPolCreUser  VARGRAPHIC(250) CCSID 13488 , SecPolUpdDate  TIMESTAMP , SecPolUpdUser  VARGRAPHIC(250) CCSID 13488 , SecPolDsc  GRAPHIC(254) CCSID 13488 , SecPolOauthTokenExpire  DECIMAL( 6) NOT NULL , SecPolAmoCharUpperCasePwd  DECIMAL( 2) NOT NULL , SecPolAmoCharSpecialPwd  DECIMAL( 2) NOT NULL , SecPolOauthGrantExpire  DECIMAL( 6) NOT NULL , SecPolActSesPerUser  DECIMAL( 1) NOT NULL , SecPolOauthTokenMaxRenew  DECIMAL( 4) NOT NULL , SecPolFrecMinChangePwd  DECIMAL( 4) NOT NULL , PRIMARY KEY(RepId, SecPolId))  " ;
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates RepositoryNum, with one row per (RepId, RepNumId) holding RepNumLast and
      /// RepNumDate. No secondary index is built.
      /// </summary>
      public void CreateRepositoryNum( )
      {
         string stmt = "";
         try
         {
            // All four columns are NOT NULL. RepNumLast is DECIMAL(12), so it holds values up to
            // 999,999,999,999, and RepNumId is a fixed-length GRAPHIC(30) key part.
            stmt = " CREATE TABLE RepositoryNum (RepId  DECIMAL( 9) NOT NULL , RepNumId  GRAPHIC(30) CCSID 13488 NOT NULL , RepNumLast  DECIMAL( 12) NOT NULL , RepNumDate  TIMESTAMP NOT NULL , PRIMARY KEY(RepId, RepNumId))  " ;
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception )
         {
            try
            {
               // Dropping an existing RepositoryNum table discards its rows, including every
               // stored RepNumLast value.
               stmt = " DROP TABLE RepositoryNum " ;
               RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		   RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception )
            {
               try
               {
                  stmt = " DROP VIEW RepositoryNum " ;
                  RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		      RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch ( Exception )
               {
                  try
                  {
                     stmt = " DROP FUNCTION RepositoryNum " ;
                     RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		         RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch ( Exception )
                  {
                  }
               }
            }
            // Unguarded retry. A second failure leaves CreateRepositoryNum as an exception.
            stmt = " CREATE TABLE RepositoryNum (RepId  DECIMAL( 9) NOT NULL , RepNumId  GRAPHIC(30) CCSID 13488 NOT NULL , RepNumLast  DECIMAL( 12) NOT NULL , RepNumDate  TIMESTAMP NOT NULL , PRIMARY KEY(RepId, RepNumId))  " ;
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates AuthenticationType, keyed on (RepId, AutTypeName), and one secondary index on
      /// (RepId, AutTypeDsc).
      /// </summary>
      public void CreateAuthenticationType( )
      {
         string stmt = "";
         try
         {
            // Unlike the other tables that have creation and update columns, this one makes all
            // four date and user columns NOT NULL, so inserts must fill them. AutTypeDsc is the
            // only nullable column.
            stmt = " CREATE TABLE AuthenticationType (RepId  DECIMAL( 9) NOT NULL , AutTypeName  GRAPHIC(60) CCSID 13488 NOT NULL , AutTypeType  GRAPHIC(30) CCSID 13488 NOT NULL , AutTypeFunc  GRAPHIC(30) CCSID 13488 NOT NULL , AutTypeIsEna  DECIMAL( 1) NOT NULL , AutTypeDsc  GRAPHIC(120) CCSID 13488 , AutTypeCreDate  TIMESTAMP NOT NULL , AutTypeCreUser  VARGRAPHIC(250) CCSID 13488 NOT NULL , AutTypeUpdDate  TIMESTAMP NOT NULL , AutTypeUpdUser  VARGRAPHIC(250) CCSID 13488 NOT NULL , PRIMARY KEY(RepId, AutTypeName))  " ;
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception )
         {
            try
            {
               // Dropping an existing table here discards its rows before the retry recreates it
               // empty.
               stmt = " DROP TABLE AuthenticationType " ;
               RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		   RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception )
            {
               try
               {
                  stmt = " DROP VIEW AuthenticationType " ;
                  RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		      RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch ( Exception )
               {
                  try
                  {
                     stmt = " DROP FUNCTION AuthenticationType " ;
                     RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		         RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch ( Exception )
                  {
                  }
               }
            }
            // Unguarded retry. If it throws, the UAUTTYPEDSC index step is never reached.
            stmt = " CREATE TABLE AuthenticationType (RepId  DECIMAL( 9) NOT NULL , AutTypeName  GRAPHIC(60) CCSID 13488 NOT NULL , AutTypeType  GRAPHIC(30) CCSID 13488 NOT NULL , AutTypeFunc  GRAPHIC(30) CCSID 13488 NOT NULL , AutTypeIsEna  DECIMAL( 1) NOT NULL , AutTypeDsc  GRAPHIC(120) CCSID 13488 , AutTypeCreDate  TIMESTAMP NOT NULL , AutTypeCreUser  VARGRAPHIC(250) CCSID 13488 NOT NULL , AutTypeUpdDate  TIMESTAMP NOT NULL , AutTypeUpdUser  VARGRAPHIC(250) CCSID 13488 NOT NULL , PRIMARY KEY(RepId, AutTypeName))  " ;
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // This is a plain CREATE INDEX, not CREATE UNIQUE INDEX, so the database still accepts
            // equal (RepId, AutTypeDsc) pairs.
            stmt = " CREATE INDEX UAUTTYPEDSC ON AuthenticationType (RepId ,AutTypeDsc ) " ;
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception )
         {
            // Last fallback in the method. If this drop throws, the exception leaves
            // CreateAuthenticationType before the index is recreated.
            stmt = " DROP INDEX UAUTTYPEDSC " ;
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            stmt = " CREATE INDEX UAUTTYPEDSC ON AuthenticationType (RepId ,AutTypeDsc ) " ;
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
    		RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

   }

}
