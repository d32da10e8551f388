/*
 * Creates a set of workflow tables and their secondary indexes in the default data store, with one
 * public method per table. Each method sends DDL text through a GxCommand stored in the shared RGZ
 * field and calls Drop on it after the statement runs. Every table method first tries CREATE
 * TABLE. If that throws, it tries DROP TABLE, then DROP VIEW, then DROP FUNCTION under the same
 * name, each only when the previous drop threw, and then repeats the CREATE outside any guard.
 * Index steps follow the same idea, with a single DROP INDEX before recreating the index. All
 * object names are built by putting GXflowDBSchemaPrefix directly in front of the table or index
 * name, and column types are written in Oracle style, such as NVARCHAR2.
 */
namespace GXflow.Programs{
   public partial class reorg:GeneXus.Reorg.GXReorganization
   {
      /// <summary>
      /// Creates WFCnfRoles keyed by WFCnfRoleA alone, then the IWFCNFROLES2 index on WFCnfRoleB.
      /// Because the key is one column, each WFCnfRoleA value can appear in only one row, while
      /// WFCnfRoleB values may repeat. NUMERIC(6) limits both columns to six digits, so 999999 fits
      /// and 1000000 is refused by the database.
      /// </summary>
      public void CreateWFCnfRoles()
      {
         // Every step overwrites this with its full statement text before a command is built from
         // it.
         string sStmt = "";
         try
         {
            // The prefix is joined with no separator, so it must carry its own; a prefix such as
            // APP. yields CREATE TABLE APP.WFCnfRoles.
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFCnfRoles (WFCnfRoleA NUMERIC(6) NOT NULL , WFCnfRoleB NUMERIC(6) NOT NULL , PRIMARY KEY(WFCnfRoleA))  ";
            // Each statement gets a new command over dsDefault.Db, which replaces whatever command
            // RGZ held before; every statement in this file passes the same constructor arguments.
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            // The mask is set before ExecuteStmt so that it applies to this run; the DROP FUNCTION
            // and DROP INDEX steps use GX_MASKOBJEXIST here instead of GX_MASKNOTFOUND.
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            // Reached only after ExecuteStmt returns; if ExecuteStmt throws, control jumps to the
            // catch and this call is skipped.
            RGZ.Drop();
         }
         catch
         {
            // Entered whenever the first CREATE TABLE threw, whatever the cause; the nested tries
            // try to remove an object under this name as a table, then a view, then a function,
            // and stop at the first drop that does not throw.
            try
            {
               // Dropping the table discards all rows it held, so rerunning this method on a
               // populated table leaves an empty one.
               sStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "WFCnfRoles ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  // Runs only if DROP TABLE threw.
                  sStmt = " DROP VIEW " + GXflowDBSchemaPrefix + "WFCnfRoles CASCADE CONSTRAINTS ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     // Last fallback; its catch is empty, so a failure here is ignored and the
                     // method goes on to the second CREATE TABLE anyway.
                     sStmt = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFCnfRoles CASCADE CONSTRAINTS ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // This retry has no try around it, so if it fails the exception leaves
            // CreateWFCnfRoles and the index step below never runs. Its text matches the first
            // attempt exactly, so a change to the columns must be made in both places.
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFCnfRoles (WFCnfRoleA NUMERIC(6) NOT NULL , WFCnfRoleB NUMERIC(6) NOT NULL , PRIMARY KEY(WFCnfRoleA))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Reached only after one of the two CREATE TABLE paths has succeeded, because the index
         // names the table.
         try
         {
            // Both the index and the table get the prefix, so with APP. this reads CREATE INDEX
            // APP.IWFCNFROLES2 ON APP.WFCnfRoles (WFCnfRoleB ).
            sStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFCNFROLES2 ON " + GXflowDBSchemaPrefix + "WFCnfRoles (WFCnfRoleB ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Unlike the table path, DROP INDEX has no try of its own; if it throws, the recreate
            // below is skipped and the exception leaves the method.
            sStmt = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFCNFROLES2 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // The second CREATE INDEX is also unguarded, so a failure here propagates to the
            // caller.
            sStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFCNFROLES2 ON " + GXflowDBSchemaPrefix + "WFCnfRoles (WFCnfRoleB ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }
      /// <summary>
      /// Creates WFCAppAct keyed by the pair (WFCAppId, WFActId), then two secondary indexes in a
      /// fixed order. The pair key accepts the same WFActId under different WFCAppId values but
      /// refuses a repeated pair. WFCAppActOrder holds at most four digits, and WFCAppActAccLvl, a
      /// single digit, is the only nullable column.
      /// </summary>
      public void CreateWFCAppAct()
      {
         string sStmt = "";
         try
         {
            // NCHAR(100) is fixed width, so a three-character id is stored padded with trailing
            // spaces to 100 characters.
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFCAppAct (WFCAppId NCHAR(100) NOT NULL , WFActId NCHAR(100) NOT NULL , WFCAppActOrder NUMERIC(4) NOT NULL , WFCAppActAccLvl NUMERIC(1) , PRIMARY KEY(WFCAppId, WFActId))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Entered whenever the first CREATE TABLE for WFCAppAct threw; the drops below are
            // tried in turn until one does not throw.
            try
            {
               sStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "WFCAppAct ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  sStmt = " DROP VIEW " + GXflowDBSchemaPrefix + "WFCAppAct CASCADE CONSTRAINTS ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     // Failures of this drop are swallowed, so the method always reaches the
                     // second CREATE TABLE.
                     sStmt = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFCAppAct CASCADE CONSTRAINTS ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Unguarded retry; if it throws, neither index step runs.
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFCAppAct (WFCAppId NCHAR(100) NOT NULL , WFActId NCHAR(100) NOT NULL , WFCAppActOrder NUMERIC(4) NOT NULL , WFCAppActAccLvl NUMERIC(1) , PRIMARY KEY(WFCAppId, WFActId))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // IWFCAPPACT1 gives WFActId, the second key column, an index of its own in which it is
         // the leading column.
         try
         {
            sStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFCAPPACT1 ON " + GXflowDBSchemaPrefix + "WFCAppAct (WFActId ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // If this DROP INDEX throws, the method ends with IWFCAPPACT1 not recreated and the
            // UWFCAPPACT1 step not attempted.
            sStmt = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFCAPPACT1 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFCAPPACT1 ON " + GXflowDBSchemaPrefix + "WFCAppAct (WFActId ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // UWFCAPPACT1 is built with plain CREATE INDEX rather than CREATE UNIQUE INDEX, so it
         // does not stop two rows of one WFCAppId from sharing the same WFCAppActOrder.
         try
         {
            sStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFCAPPACT1 ON " + GXflowDBSchemaPrefix + "WFCAppAct (WFCAppId ,WFCAppActOrder ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Same single drop-and-recreate as above; an exception from either statement here
            // propagates to the caller.
            sStmt = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFCAPPACT1 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFCAPPACT1 ON " + GXflowDBSchemaPrefix + "WFCAppAct (WFCAppId ,WFCAppActOrder ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }
      /// <summary>
      /// Creates WFCApp keyed by WFCAppId, which has the same NCHAR(100) width as WFCAppId in
      /// WFCAppAct; no index follows. All five columns are NOT NULL, so an insert that leaves any
      /// of them out is refused. Name and description are variable length up to 100 and 254
      /// characters, while the two NCHAR(255) columns are padded to full width.
      /// </summary>
      public void CreateWFCApp()
      {
         string sStmt = "";
         try
         {
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFCApp (WFCAppId NCHAR(100) NOT NULL , WFCAppName NVARCHAR2(100) NOT NULL , WFCAppDsc NVARCHAR2(254) NOT NULL , WFCAppObj NCHAR(255) NOT NULL , WFCAppParm NCHAR(255) NOT NULL , PRIMARY KEY(WFCAppId))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Entered on any failure of the first CREATE TABLE; any rows in an existing WFCApp are
            // lost if the table drop succeeds.
            try
            {
               sStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "WFCApp ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  sStmt = " DROP VIEW " + GXflowDBSchemaPrefix + "WFCApp CASCADE CONSTRAINTS ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     // Ignored on failure, like every other drop in this chain.
                     sStmt = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFCApp CASCADE CONSTRAINTS ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Every statement before this one in the method sits inside a try, so this unguarded
            // CREATE is the only statement whose exception leaves CreateWFCApp.
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFCApp (WFCAppId NCHAR(100) NOT NULL , WFCAppName NVARCHAR2(100) NOT NULL , WFCAppDsc NVARCHAR2(254) NOT NULL , WFCAppObj NCHAR(255) NOT NULL , WFCAppParm NCHAR(255) NOT NULL , PRIMARY KEY(WFCAppId))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }
      /// <summary>
      /// Creates WFFHolidays keyed by (WFCalId, WFHolDate), so each calendar id can hold a given
      /// date only once; the same date under another calendar id is a separate row. WFCalId has the
      /// NUMERIC(4) width used in WFCalendars, but the statement declares no foreign key, so the
      /// database does not check that the calendar exists.
      /// </summary>
      public void CreateWFFHolidays()
      {
         string sStmt = "";
         try
         {
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFFHolidays (WFCalId NUMERIC(4) NOT NULL , WFHolDate DATE NOT NULL , PRIMARY KEY(WFCalId, WFHolDate))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            try
            {
               // Any dated holiday rows already stored are lost if this drop succeeds.
               sStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "WFFHolidays ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  sStmt = " DROP VIEW " + GXflowDBSchemaPrefix + "WFFHolidays CASCADE CONSTRAINTS ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     // Empty catch below: a failure here does not stop the retry.
                     sStmt = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFFHolidays CASCADE CONSTRAINTS ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // The only unguarded statement in this method; its failure propagates to the caller.
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFFHolidays (WFCalId NUMERIC(4) NOT NULL , WFHolDate DATE NOT NULL , PRIMARY KEY(WFCalId, WFHolDate))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }
      /// <summary>
      /// Creates WFHolidays keyed by calendar, month and day rather than by a full date, so a row
      /// such as (1, 12, 25) stands for that day in every year and can exist only once per
      /// calendar. NUMERIC(2) accepts any value from 0 to 99, so month 13 or day 31 in month 2 is
      /// not refused by the columns, and any range check has to happen before the insert.
      /// </summary>
      public void CreateWFHolidays()
      {
         string sStmt = "";
         try
         {
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFHolidays (WFCalId NUMERIC(4) NOT NULL , WFHolMonth NUMERIC(2) NOT NULL , WFHolDay NUMERIC(2) NOT NULL , PRIMARY KEY(WFCalId, WFHolMonth, WFHolDay))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            try
            {
               // Entered on any failure of the first CREATE TABLE for WFHolidays.
               sStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "WFHolidays ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  sStmt = " DROP VIEW " + GXflowDBSchemaPrefix + "WFHolidays CASCADE CONSTRAINTS ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     // Failures are ignored so that the method still reaches the retry.
                     sStmt = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFHolidays CASCADE CONSTRAINTS ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Unguarded retry; an exception here leaves CreateWFHolidays.
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFHolidays (WFCalId NUMERIC(4) NOT NULL , WFHolMonth NUMERIC(2) NOT NULL , WFHolDay NUMERIC(2) NOT NULL , PRIMARY KEY(WFCalId, WFHolMonth, WFHolDay))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }
      /// <summary>
      /// Creates WFWork keyed by (WFCalId, WFWrkDayBegin, WFWrkHourBegin, WFWrkDayEnd).
      /// WFWrkHourEnd is not part of the key, so two rows that differ only in their end hour
      /// collide and the second is refused. The day columns are NUMERIC(1), one digit each.
      /// </summary>
      public void CreateWFWork()
      {
         string sStmt = "";
         try
         {
            // Both hour columns are fixed eight-character text rather than a numeric or time type,
            // and shorter values are padded to eight characters.
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFWork (WFCalId NUMERIC(4) NOT NULL , WFWrkDayBegin NUMERIC(1) NOT NULL , WFWrkHourBegin NCHAR(8) NOT NULL , WFWrkDayEnd NUMERIC(1) NOT NULL , WFWrkHourEnd NCHAR(8) NOT NULL , PRIMARY KEY(WFCalId, WFWrkDayBegin, WFWrkHourBegin, WFWrkDayEnd))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            try
            {
               // Entered on any failure of the first CREATE TABLE for WFWork; existing rows are
               // lost if this drop succeeds.
               sStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "WFWork ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  sStmt = " DROP VIEW " + GXflowDBSchemaPrefix + "WFWork CASCADE CONSTRAINTS ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     // Empty catch below; the retry runs whether or not this drop worked.
                     sStmt = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFWork CASCADE CONSTRAINTS ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Unguarded; this is the only statement whose failure leaves CreateWFWork.
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFWork (WFCalId NUMERIC(4) NOT NULL , WFWrkDayBegin NUMERIC(1) NOT NULL , WFWrkHourBegin NCHAR(8) NOT NULL , WFWrkDayEnd NUMERIC(1) NOT NULL , WFWrkHourEnd NCHAR(8) NOT NULL , PRIMARY KEY(WFCalId, WFWrkDayBegin, WFWrkHourBegin, WFWrkDayEnd))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }
      /// <summary>
      /// Creates WFCalendars keyed by a four-digit WFCalId, the same width that WFFHolidays,
      /// WFHolidays and WFWork use for their WFCalId. Unlike WFCApp, its name and description
      /// columns are nullable, so a row may carry only its id.
      /// </summary>
      public void CreateWFCalendars()
      {
         string sStmt = "";
         try
         {
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFCalendars (WFCalId NUMERIC(4) NOT NULL , WFCalName NVARCHAR2(100) , WFCalDsc NVARCHAR2(254) , PRIMARY KEY(WFCalId))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            try
            {
               // Entered on any failure of the first CREATE TABLE for WFCalendars.
               sStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "WFCalendars ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  sStmt = " DROP VIEW " + GXflowDBSchemaPrefix + "WFCalendars CASCADE CONSTRAINTS ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     // A failure here is swallowed, like the other fallbacks.
                     sStmt = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFCalendars CASCADE CONSTRAINTS ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Unguarded retry; an exception propagates to the caller.
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFCalendars (WFCalId NUMERIC(4) NOT NULL , WFCalName NVARCHAR2(100) , WFCalDsc NVARCHAR2(254) , PRIMARY KEY(WFCalId))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }
      /// <summary>
      /// Creates WFAttSValues keyed by (WFInsPrcId, WFAttSId), so each WFAttSId has at most one
      /// value per WFInsPrcId. WFInsPrcId allows ten digits, up to 9999999999, which is more than
      /// Int32's maximum of 2147483647, so code reading it has to use a wider type. WFAttSVal is
      /// NOT NULL and fixed at 50 characters.
      /// </summary>
      public void CreateWFAttSValues()
      {
         string sStmt = "";
         try
         {
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFAttSValues (WFInsPrcId NUMERIC(10) NOT NULL , WFAttSId NCHAR(50) NOT NULL , WFAttSVal NCHAR(50) NOT NULL , PRIMARY KEY(WFInsPrcId, WFAttSId))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            try
            {
               // Entered on any failure of the first CREATE TABLE; stored values are discarded if
               // this drop succeeds.
               sStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "WFAttSValues ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  sStmt = " DROP VIEW " + GXflowDBSchemaPrefix + "WFAttSValues CASCADE CONSTRAINTS ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     // Empty catch below; the method continues to the retry.
                     sStmt = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFAttSValues CASCADE CONSTRAINTS ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Unguarded; its failure leaves CreateWFAttSValues.
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFAttSValues (WFInsPrcId NUMERIC(10) NOT NULL , WFAttSId NCHAR(50) NOT NULL , WFAttSVal NCHAR(50) NOT NULL , PRIMARY KEY(WFInsPrcId, WFAttSId))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }
      /// <summary>
      /// Creates WFAttributes keyed by (WFPrcId, WFAttId), with WFPrcId limited to six digits.
      /// WFAttDim is the only nullable column, so every insert must supply all the others,
      /// including the 254-character WFAttCnstVal. WFAttDType holds a single character, and the
      /// NUMERIC(1) columns hold a single digit each.
      /// </summary>
      public void CreateWFAttributes()
      {
         string sStmt = "";
         try
         {
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFAttributes (WFPrcId NUMERIC(6) NOT NULL , WFAttId NCHAR(50) NOT NULL , WFAttDType NCHAR(1) NOT NULL , WFAttLen NUMERIC(6) NOT NULL , WFAttDim NUMERIC(1) , WFAttCnst NUMERIC(1) NOT NULL , WFAttCnstVal NCHAR(254) NOT NULL , WFAttScope NUMERIC(1) NOT NULL , PRIMARY KEY(WFPrcId, WFAttId))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            try
            {
               // Entered on any failure of the first CREATE TABLE for WFAttributes.
               sStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "WFAttributes ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  sStmt = " DROP VIEW " + GXflowDBSchemaPrefix + "WFAttributes CASCADE CONSTRAINTS ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     // Failures are ignored so that the retry below still runs.
                     sStmt = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFAttributes CASCADE CONSTRAINTS ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Last statement in the file and unguarded, so an exception here propagates to the
            // caller.
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFAttributes (WFPrcId NUMERIC(6) NOT NULL , WFAttId NCHAR(50) NOT NULL , WFAttDType NCHAR(1) NOT NULL , WFAttLen NUMERIC(6) NOT NULL , WFAttDim NUMERIC(1) , WFAttCnst NUMERIC(1) NOT NULL , WFAttCnstVal NCHAR(254) NOT NULL , WFAttScope NUMERIC(1) NOT NULL , PRIMARY KEY(WFPrcId, WFAttId))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }
   }
}
