/*
 * Builds the DWFItems, DWFInstance, DWFDayWeek and DWFDay tables and their indexes. Every object
 * name is prefixed with GXflowDBSchemaPrefix, and all statements run through the shared command
 * field RGZ on the default data store dsDefault. Each table method first tries a plain CREATE
 * TABLE. If that throws, it tries to drop a table, then a view, then a function of the same name,
 * stopping at the first drop that succeeds and ignoring failure of the last, and then issues the
 * same CREATE TABLE again. Index creation follows the table in each method, and a failed CREATE
 * INDEX is answered by DROP INDEX and a second CREATE INDEX.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Programs;
namespace GXflow.Programs {
   public partial class reorg : GeneXus.Reorg.GXReorganization
   {
      /// <summary>
      /// Creates DWFItems with an eleven-column primary key and then two secondary indexes. The
      /// table block has to run first because both CREATE INDEX statements refer to DWFItems.
      /// </summary>
      public void CreateDWFItems()
      {
         string ddl;
         try
         {
            // Column sizes bound the stored values. NUMERIC(11,6) on DWFDur keeps six decimals and
            // five integer digits, so its largest value is 99999.999999, and the NUMERIC(3)
            // counters DWFCnt, DWFDL and DWFWr stop at 999. The key covers every column except
            // DWFDur, the three counters and DWFDayWeekId.
            ddl = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFItems (DWFYearId NUMERIC(4) NOT NULL , DWFMonthId NUMERIC(2) NOT NULL , DWFDayId NUMERIC(2) NOT NULL , DWFPrjName NCHAR(100) NOT NULL , DWFPrcName NCHAR(100) NOT NULL , DWFPrcVerId NUMERIC(6) NOT NULL , DWFUsrCod NCHAR(40) NOT NULL , DWFStsId NCHAR(30) NOT NULL , DWFInsPrcId NUMERIC(10) NOT NULL , DWFTaskCod NUMERIC(4) NOT NULL , DWFRolCod NUMERIC(6) NOT NULL , DWFDur NUMERIC(11,6) NOT NULL , DWFCnt NUMERIC(3) NOT NULL , DWFDL NUMERIC(3) NOT NULL , DWFWr NUMERIC(3) NOT NULL , DWFDayWeekId NUMERIC(1) NOT NULL , PRIMARY KEY(DWFYearId, DWFMonthId, DWFDayId, DWFPrjName, DWFPrcName, DWFPrcVerId, DWFUsrCod, DWFStsId, DWFInsPrcId, DWFTaskCod, DWFRolCod))  " ;
            // RGZ is one field reused by every statement in this class part, so each command is
            // built, executed and dropped before the next assignment replaces it.
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
            // The mask is assigned after construction and before ExecuteStmt, so it governs this
            // statement's execution.
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Reached on any exception from the first CREATE TABLE. The three drops are nested so
            // that each one is tried only if the one before it threw: table first, then view, then
            // function.
            try
            {
               // Dropping an existing DWFItems table discards its rows. The second CREATE TABLE
               // below then rebuilds it empty.
               ddl = " DROP TABLE " + GXflowDBSchemaPrefix + "DWFItems " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  // Tried only when DROP TABLE also threw, which covers the case where a view
                  // holds the DWFItems name.
                  ddl = " DROP VIEW " + GXflowDBSchemaPrefix + "DWFItems CASCADE CONSTRAINTS ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
                  RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     ddl = " DROP FUNCTION " + GXflowDBSchemaPrefix + "DWFItems CASCADE CONSTRAINTS ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
                     // This last drop pairs GX_MASKDEADLOCK with GX_MASKLOOPLOCK instead of
                     // GX_MASKNOTFOUND. Its empty catch swallows any failure, so control always
                     // reaches the second CREATE TABLE.
                     RGZ.ErrorMask = GxErrorMask.GX_MASKDEADLOCK | GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Repeats the first statement word for word, and the two must be kept identical. This
            // call is not wrapped in a try, so if it throws, the exception leaves CreateDWFItems
            // and neither index is built.
            ddl = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFItems (DWFYearId NUMERIC(4) NOT NULL , DWFMonthId NUMERIC(2) NOT NULL , DWFDayId NUMERIC(2) NOT NULL , DWFPrjName NCHAR(100) NOT NULL , DWFPrcName NCHAR(100) NOT NULL , DWFPrcVerId NUMERIC(6) NOT NULL , DWFUsrCod NCHAR(40) NOT NULL , DWFStsId NCHAR(30) NOT NULL , DWFInsPrcId NUMERIC(10) NOT NULL , DWFTaskCod NUMERIC(4) NOT NULL , DWFRolCod NUMERIC(6) NOT NULL , DWFDur NUMERIC(11,6) NOT NULL , DWFCnt NUMERIC(3) NOT NULL , DWFDL NUMERIC(3) NOT NULL , DWFWr NUMERIC(3) NOT NULL , DWFDayWeekId NUMERIC(1) NOT NULL , PRIMARY KEY(DWFYearId, DWFMonthId, DWFDayId, DWFPrjName, DWFPrcName, DWFPrcVerId, DWFUsrCod, DWFStsId, DWFInsPrcId, DWFTaskCod, DWFRolCod))  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Each index has its own try, so a failure on IDWFITEMS1 does not stop IDWFITEMS from
         // being attempted, as long as the recovery in the catch completes.
         try
         {
            // IDWFITEMS1 orders by role and then user, the reverse of their order inside the
            // primary key.
            ddl = " CREATE INDEX "+ GXflowDBSchemaPrefix + "IDWFITEMS1 ON " + GXflowDBSchemaPrefix + "DWFItems (DWFRolCod ,DWFUsrCod ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Recovery drops any index already holding this name and recreates it. Neither
            // statement here is caught, so an error from either one propagates to the caller and
            // skips IDWFITEMS.
            ddl = " DROP INDEX " + GXflowDBSchemaPrefix + "IDWFITEMS1 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKDEADLOCK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            ddl = " CREATE INDEX "+ GXflowDBSchemaPrefix + "IDWFITEMS1 ON " + GXflowDBSchemaPrefix + "DWFItems (DWFRolCod ,DWFUsrCod ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // IDWFITEMS covers process name, process version and task code. These three key
            // columns are not a leading prefix of the primary key, whose first column is
            // DWFYearId.
            ddl = " CREATE INDEX "+ GXflowDBSchemaPrefix + "IDWFITEMS ON " + GXflowDBSchemaPrefix + "DWFItems (DWFPrcName ,DWFPrcVerId ,DWFTaskCod ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // The same drop-and-recreate recovery as for IDWFITEMS1, with the same uncaught
            // exception path out of the method.
            ddl = " DROP INDEX " + GXflowDBSchemaPrefix + "IDWFITEMS ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKDEADLOCK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            ddl = " CREATE INDEX "+ GXflowDBSchemaPrefix + "IDWFITEMS ON " + GXflowDBSchemaPrefix + "DWFItems (DWFPrcName ,DWFPrcVerId ,DWFTaskCod ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates DWFInstance and four secondary indexes. Its nine-column key is the DWFItems key
      /// without DWFTaskCod and DWFRolCod, with the shared columns in the same order and with the
      /// same types.
      /// </summary>
      public void CreateDWFInstance()
      {
         string ddl;
         try
         {
            // DWFDurInst has the same NUMERIC(11,6) range as DWFDur, up to 99999.999999, and the
            // three NUMERIC(3) instance counters stop at 999.
            ddl = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFInstance (DWFYearId NUMERIC(4) NOT NULL , DWFMonthId NUMERIC(2) NOT NULL , DWFDayId NUMERIC(2) NOT NULL , DWFPrjName NCHAR(100) NOT NULL , DWFPrcName NCHAR(100) NOT NULL , DWFPrcVerId NUMERIC(6) NOT NULL , DWFUsrCod NCHAR(40) NOT NULL , DWFStsId NCHAR(30) NOT NULL , DWFInsPrcId NUMERIC(10) NOT NULL , DWFCntInst NUMERIC(3) NOT NULL , DWFWrInst NUMERIC(3) NOT NULL , DWFDLInst NUMERIC(3) NOT NULL , DWFDurInst NUMERIC(11,6) NOT NULL , DWFDayWeekId NUMERIC(1) NOT NULL , PRIMARY KEY(DWFYearId, DWFMonthId, DWFDayId, DWFPrjName, DWFPrcName, DWFPrcVerId, DWFUsrCod, DWFStsId, DWFInsPrcId))  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // The same drop chain as in CreateDWFItems: table, then view, then function, each
            // tried only when the previous drop threw, with the last failure ignored.
            try
            {
               ddl = " DROP TABLE " + GXflowDBSchemaPrefix + "DWFInstance " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  ddl = " DROP VIEW " + GXflowDBSchemaPrefix + "DWFInstance CASCADE CONSTRAINTS ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
                  RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     ddl = " DROP FUNCTION " + GXflowDBSchemaPrefix + "DWFInstance CASCADE CONSTRAINTS ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
                     RGZ.ErrorMask = GxErrorMask.GX_MASKDEADLOCK | GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Must match the first CREATE TABLE above. It sits outside any try, so an exception
            // here ends the method before any DWFInstance index is attempted.
            ddl = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFInstance (DWFYearId NUMERIC(4) NOT NULL , DWFMonthId NUMERIC(2) NOT NULL , DWFDayId NUMERIC(2) NOT NULL , DWFPrjName NCHAR(100) NOT NULL , DWFPrcName NCHAR(100) NOT NULL , DWFPrcVerId NUMERIC(6) NOT NULL , DWFUsrCod NCHAR(40) NOT NULL , DWFStsId NCHAR(30) NOT NULL , DWFInsPrcId NUMERIC(10) NOT NULL , DWFCntInst NUMERIC(3) NOT NULL , DWFWrInst NUMERIC(3) NOT NULL , DWFDLInst NUMERIC(3) NOT NULL , DWFDurInst NUMERIC(11,6) NOT NULL , DWFDayWeekId NUMERIC(1) NOT NULL , PRIMARY KEY(DWFYearId, DWFMonthId, DWFDayId, DWFPrjName, DWFPrcName, DWFPrcVerId, DWFUsrCod, DWFStsId, DWFInsPrcId))  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // IDWFINSTANCE1 indexes the status column alone.
            ddl = " CREATE INDEX "+ GXflowDBSchemaPrefix + "IDWFINSTANCE1 ON " + GXflowDBSchemaPrefix + "DWFInstance (DWFStsId ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // If this drop or the recreate throws, the exception leaves the method, and
            // IDWFINSTANCE, IDWFINSTANCE2 and IDWFINSTANCE3 are not attempted.
            ddl = " DROP INDEX " + GXflowDBSchemaPrefix + "IDWFINSTANCE1 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKDEADLOCK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            ddl = " CREATE INDEX "+ GXflowDBSchemaPrefix + "IDWFINSTANCE1 ON " + GXflowDBSchemaPrefix + "DWFInstance (DWFStsId ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // IDWFINSTANCE, on the user column alone, is a different name from IDWFINSTANCE1, so
            // the two recoveries drop different indexes.
            ddl = " CREATE INDEX "+ GXflowDBSchemaPrefix + "IDWFINSTANCE ON " + GXflowDBSchemaPrefix + "DWFInstance (DWFUsrCod ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            ddl = " DROP INDEX " + GXflowDBSchemaPrefix + "IDWFINSTANCE ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKDEADLOCK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            ddl = " CREATE INDEX "+ GXflowDBSchemaPrefix + "IDWFINSTANCE ON " + GXflowDBSchemaPrefix + "DWFInstance (DWFUsrCod ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // IDWFINSTANCE2 pairs process name with process version, in the same order they hold
            // in the key.
            ddl = " CREATE INDEX "+ GXflowDBSchemaPrefix + "IDWFINSTANCE2 ON " + GXflowDBSchemaPrefix + "DWFInstance (DWFPrcName ,DWFPrcVerId ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            ddl = " DROP INDEX " + GXflowDBSchemaPrefix + "IDWFINSTANCE2 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKDEADLOCK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            ddl = " CREATE INDEX "+ GXflowDBSchemaPrefix + "IDWFINSTANCE2 ON " + GXflowDBSchemaPrefix + "DWFInstance (DWFPrcName ,DWFPrcVerId ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // IDWFINSTANCE3 pairs project name with process name, matching their order inside the
            // primary key.
            ddl = " CREATE INDEX "+ GXflowDBSchemaPrefix + "IDWFINSTANCE3 ON " + GXflowDBSchemaPrefix + "DWFInstance (DWFPrjName ,DWFPrcName ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // As with the other indexes, a failure in this drop or recreate is not caught and
            // leaves CreateDWFInstance with the exception.
            ddl = " DROP INDEX " + GXflowDBSchemaPrefix + "IDWFINSTANCE3 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKDEADLOCK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            ddl = " CREATE INDEX "+ GXflowDBSchemaPrefix + "IDWFINSTANCE3 ON " + GXflowDBSchemaPrefix + "DWFInstance (DWFPrjName ,DWFPrcName ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates the DWFDayWeek table keyed by DWFDayWeekId. Unlike the other methods it builds no
      /// secondary index, so the method ends after the table block.
      /// </summary>
      public void CreateDWFDayWeek()
      {
         string ddl;
         try
         {
            // DWFDayWeekId is NUMERIC(1), the same one-digit width as the DWFDayWeekId columns in
            // DWFItems, DWFInstance and DWFDay. DWFDayWeekDsc is fixed-length NCHAR(10).
            ddl = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFDayWeek (DWFDayWeekId NUMERIC(1) NOT NULL , DWFDayWeekDsc NCHAR(10) NOT NULL , PRIMARY KEY(DWFDayWeekId))  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            try
            {
               // First step of the drop chain. It is tried only after the CREATE above threw, and
               // any existing rows are lost when it succeeds.
               ddl = " DROP TABLE " + GXflowDBSchemaPrefix + "DWFDayWeek " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  ddl = " DROP VIEW " + GXflowDBSchemaPrefix + "DWFDayWeek CASCADE CONSTRAINTS ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
                  RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     ddl = " DROP FUNCTION " + GXflowDBSchemaPrefix + "DWFDayWeek CASCADE CONSTRAINTS ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
                     RGZ.ErrorMask = GxErrorMask.GX_MASKDEADLOCK | GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // The retried create, identical to the first. Any exception here propagates out of
            // CreateDWFDayWeek.
            ddl = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFDayWeek (DWFDayWeekId NUMERIC(1) NOT NULL , DWFDayWeekDsc NCHAR(10) NOT NULL , PRIMARY KEY(DWFDayWeekId))  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates DWFDay, holding at most one row per year, month and day combination, and then the
      /// IDWDAY1 index on its day-of-week column.
      /// </summary>
      public void CreateDWFDay()
      {
         string ddl;
         try
         {
            // The key columns have the same types as the first three key columns of DWFItems and
            // DWFInstance: NUMERIC(4) allows years up to 9999, and NUMERIC(2) allows months and
            // days up to 99. DWFYearMonthDay is a fixed NCHAR(20) text column.
            ddl = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFDay (DWFYearId NUMERIC(4) NOT NULL , DWFMonthId NUMERIC(2) NOT NULL , DWFDayId NUMERIC(2) NOT NULL , DWFYearMonthDay NCHAR(20) NOT NULL , DWFDayWeekId NUMERIC(1) NOT NULL , PRIMARY KEY(DWFYearId, DWFMonthId, DWFDayId))  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            try
            {
               // The drop chain runs table, view, then function, each tried only if the previous
               // drop threw.
               ddl = " DROP TABLE " + GXflowDBSchemaPrefix + "DWFDay " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  ddl = " DROP VIEW " + GXflowDBSchemaPrefix + "DWFDay CASCADE CONSTRAINTS ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
                  RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     ddl = " DROP FUNCTION " + GXflowDBSchemaPrefix + "DWFDay CASCADE CONSTRAINTS ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
                     RGZ.ErrorMask = GxErrorMask.GX_MASKDEADLOCK | GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Must stay identical to the first CREATE TABLE. An exception here leaves the method
            // before IDWDAY1 is attempted.
            ddl = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFDay (DWFYearId NUMERIC(4) NOT NULL , DWFMonthId NUMERIC(2) NOT NULL , DWFDayId NUMERIC(2) NOT NULL , DWFYearMonthDay NCHAR(20) NOT NULL , DWFDayWeekId NUMERIC(1) NOT NULL , PRIMARY KEY(DWFYearId, DWFMonthId, DWFDayId))  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // IDWDAY1 indexes DWFDayWeekId, the column whose values line up with the DWFDayWeek
            // key.
            ddl = " CREATE INDEX "+ GXflowDBSchemaPrefix + "IDWDAY1 ON " + GXflowDBSchemaPrefix + "DWFDay (DWFDayWeekId ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Drop-and-recreate recovery for IDWDAY1. An exception from either statement is not
            // caught in this method.
            ddl = " DROP INDEX " + GXflowDBSchemaPrefix + "IDWDAY1 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKDEADLOCK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            ddl = " CREATE INDEX "+ GXflowDBSchemaPrefix + "IDWDAY1 ON " + GXflowDBSchemaPrefix + "DWFDay (DWFDayWeekId ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, ddl,dsDefault,0,true,false,null) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }
   }

}
