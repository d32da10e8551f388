/*
 * Builds eight workflow and content tables, and three of their indexes, in the default data store,
 * each name led by GXflowDBSchemaPrefix. Every method follows one recipe: run CREATE TABLE; if it
 * throws, try to drop an object of that name as a table, then a view, then a function, stopping at
 * the first drop that succeeds. It then runs the same CREATE TABLE again, so a second failure
 * leaves the method. Index creation works the same way, with one DROP INDEX before a second CREATE
 * INDEX. Each step builds a new command into the shared RGZ field from dsDefault, executes it and
 * then drops it. No statement declares a foreign key, so the methods can run in any order relative
 * to one another.
 */
using System;using System.Data;using System.Diagnostics;using GeneXus.Data;using GeneXus.Utils;using GeneXus.Reorg;
namespace GXflow.Programs {
public partial class reorg : GeneXus.Reorg.GXReorganization {
   /// <summary>
   /// Creates WFAttMap, whose primary key spans seven of its eight columns, leaving out only
   /// WFAttInOut, so two rows that differ only in that one-character flag collide. UWFATTMAP1 then
   /// indexes four of the key columns plus WFAttInOut, leaving out WFNSPty and both 50-character
   /// attribute ids.
   /// </summary>
   public void CreateWFAttMap()
   {
      // Holds the SQL for whichever step runs next; each step overwrites it before building its
      // command.
      string cmdBuffer="";
      try
      {
         // NUMERIC(6) caps process ids at 999999 and NUMERIC(4) caps task codes at 9999; a larger
         // value is rejected by the database on insert, not here. NCHAR(50) ids are fixed-length,
         // so an id of 3 characters is stored padded to 50.
         cmdBuffer=" CREATE TABLE "+GXflowDBSchemaPrefix+"WFAttMap (WFNetPrcId NUMERIC(6) NOT NULL , WFNetTaskCod NUMERIC(4) NOT NULL , WFNSPty NCHAR(1) NOT NULL , WFNSPrcId NUMERIC(6) NOT NULL , WFNSTaskCod NUMERIC(4) NOT NULL , WFNetAttId NCHAR(50) NOT NULL , WFNSAttId NCHAR(50) NOT NULL , WFAttInOut NCHAR(1) NOT NULL , PRIMARY KEY(WFNetPrcId, WFNetTaskCod, WFNSPty, WFNSPrcId, WFNSTaskCod, WFNetAttId, WFNSAttId))  ";
         // Each step builds a fresh command into the shared RGZ field, runs it, and calls Drop on
         // it before the next step reassigns the field.
         RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         // GX_MASKLOOPLOCK with GX_NOMASK is the mask for every create and for the table and view
         // drops; only the DROP FUNCTION and DROP INDEX steps swap GX_NOMASK for GX_MASKOBJEXIST.
         RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
         // If this throws, for instance because the name is already taken, control passes to the
         // catch and the recovery chain clears the name.
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch
      {
         // The three drops are nested, so each runs only if the previous one threw. The name may
         // belong to a table, a view or a function, and whichever drop succeeds ends the chain.
         // Dropping a table here discards all of its rows.
         try
         {
           // The first guess treats the name as a table and uses the same mask as the create.
           cmdBuffer=" DROP TABLE "+GXflowDBSchemaPrefix+"WFAttMap ";
            RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
            RGZ.ExecuteStmt();
            RGZ.Drop();
          }
         catch
         {
            try
            {
              // CASCADE CONSTRAINTS is added to the view and function drops but not to the table
              // drop above.
              cmdBuffer=" DROP VIEW "+GXflowDBSchemaPrefix+"WFAttMap CASCADE CONSTRAINTS ";
               RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
               RGZ.ExecuteStmt();
               RGZ.Drop();
             }
            catch
            {
               try
               {
                 // This last guess is the only drop whose failure is swallowed, by the empty catch
                 // below, so the retry that follows always runs.
                 cmdBuffer=" DROP FUNCTION "+GXflowDBSchemaPrefix+"WFAttMap CASCADE CONSTRAINTS ";
                  RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_MASKOBJEXIST);
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
                }
               catch
               {
               }
            }
         }
         // This retry sits outside every inner try, so if the name still cannot be used the
         // exception goes to the caller. Keep the statement identical to the one in the try;
         // otherwise the table's shape would depend on whether a conflicting object existed
         // beforehand.
         cmdBuffer=" CREATE TABLE "+GXflowDBSchemaPrefix+"WFAttMap (WFNetPrcId NUMERIC(6) NOT NULL , WFNetTaskCod NUMERIC(4) NOT NULL , WFNSPty NCHAR(1) NOT NULL , WFNSPrcId NUMERIC(6) NOT NULL , WFNSTaskCod NUMERIC(4) NOT NULL , WFNetAttId NCHAR(50) NOT NULL , WFNSAttId NCHAR(50) NOT NULL , WFAttInOut NCHAR(1) NOT NULL , PRIMARY KEY(WFNetPrcId, WFNetTaskCod, WFNSPty, WFNSPrcId, WFNSTaskCod, WFNetAttId, WFNSAttId))  ";
         RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      // The index step runs whether the table was created on the first try or after recovery.
      try
      {
         // Both index and table names take the prefix, joined with no separator added. This is a
         // plain CREATE INDEX, so it does not enforce uniqueness.
         cmdBuffer=" CREATE INDEX "+GXflowDBSchemaPrefix+"UWFATTMAP1 ON "+GXflowDBSchemaPrefix+"WFAttMap (WFNetPrcId ,WFNetTaskCod ,WFNSPrcId ,WFNSTaskCod ,WFAttInOut ) ";
         RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
         RGZ.ExecuteStmt();
         RGZ.Drop();
       }
      catch
      {
         // Nothing in this catch is guarded, so an exception from this DROP INDEX or from the
         // second CREATE INDEX leaves the method.
         cmdBuffer=" DROP INDEX "+GXflowDBSchemaPrefix+"UWFATTMAP1 ";
         RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_MASKOBJEXIST);
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Same statement as in the try above; keep the two in step.
         cmdBuffer=" CREATE INDEX "+GXflowDBSchemaPrefix+"UWFATTMAP1 ON "+GXflowDBSchemaPrefix+"WFAttMap (WFNetPrcId ,WFNetTaskCod ,WFNSPrcId ,WFNSTaskCod ,WFAttInOut ) ";
         RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
         RGZ.ExecuteStmt();
         RGZ.Drop();
       }
   }

   /// <summary>
   /// Creates WFAttBValues, keyed by (WFInsPrcId, WFAttBId), with the value held in a NOT NULL
   /// NCLOB column; no index beyond the primary key is created.
   /// </summary>
   public void CreateWFAttBValues()
   {
      string cmdBuffer="";
      try
      {
         // WFInsPrcId is NUMERIC(10), so ids up to 9999999999 fit, more than a 32-bit integer
         // holds (2147483647).
         cmdBuffer=" CREATE TABLE "+GXflowDBSchemaPrefix+"WFAttBValues (WFInsPrcId NUMERIC(10) NOT NULL , WFAttBId NCHAR(50) NOT NULL , WFAttBVal NCLOB NOT NULL , PRIMARY KEY(WFInsPrcId, WFAttBId))  ";
         RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch
      {
         // Same table, view and function fallback as in CreateWFAttMap; only the object name
         // differs.
         try
         {
           cmdBuffer=" DROP TABLE "+GXflowDBSchemaPrefix+"WFAttBValues ";
            RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
            RGZ.ExecuteStmt();
            RGZ.Drop();
          }
         catch
         {
            try
            {
              cmdBuffer=" DROP VIEW "+GXflowDBSchemaPrefix+"WFAttBValues CASCADE CONSTRAINTS ";
               RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
               RGZ.ExecuteStmt();
               RGZ.Drop();
             }
            catch
            {
               try
               {
                 // As in every method, this final guess swallows its own failure.
                 cmdBuffer=" DROP FUNCTION "+GXflowDBSchemaPrefix+"WFAttBValues CASCADE CONSTRAINTS ";
                  RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_MASKOBJEXIST);
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
                }
               catch
               {
               }
            }
         }
         // Kept identical to the CREATE TABLE in the try; this copy's exceptions reach the caller.
         cmdBuffer=" CREATE TABLE "+GXflowDBSchemaPrefix+"WFAttBValues (WFInsPrcId NUMERIC(10) NOT NULL , WFAttBId NCHAR(50) NOT NULL , WFAttBVal NCLOB NOT NULL , PRIMARY KEY(WFInsPrcId, WFAttBId))  ";
         RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
   }

   /// <summary>
   /// Creates WFAppParm, where each application UID has numbered parameters: the key (WFAppUID,
   /// WFAppParmIndex) allows one row per position, and NUMERIC(4) limits positions to magnitudes up
   /// to 9999.
   /// </summary>
   public void CreateWFAppParm()
   {
      string cmdBuffer="";
      try
      {
         // WFAppUID is NCHAR(40) here and in WFApp; the two declarations match, though no
         // constraint links them.
         cmdBuffer=" CREATE TABLE "+GXflowDBSchemaPrefix+"WFAppParm (WFAppUID NCHAR(40) NOT NULL , WFAppParmIndex NUMERIC(4) NOT NULL , WFAppParmName NVARCHAR2(100) NOT NULL , WFAppParmType NCHAR(1) NOT NULL , WFAppParmInOut NCHAR(1) NOT NULL , PRIMARY KEY(WFAppUID, WFAppParmIndex))  ";
         RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch
      {
         try
         {
           cmdBuffer=" DROP TABLE "+GXflowDBSchemaPrefix+"WFAppParm ";
            RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
            RGZ.ExecuteStmt();
            RGZ.Drop();
          }
         catch
         {
            try
            {
              cmdBuffer=" DROP VIEW "+GXflowDBSchemaPrefix+"WFAppParm CASCADE CONSTRAINTS ";
               RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
               RGZ.ExecuteStmt();
               RGZ.Drop();
             }
            catch
            {
               try
               {
                 cmdBuffer=" DROP FUNCTION "+GXflowDBSchemaPrefix+"WFAppParm CASCADE CONSTRAINTS ";
                  RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_MASKOBJEXIST);
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
                }
               catch
               {
               }
            }
         }
         // Must match the statement in the try; a failure here propagates.
         cmdBuffer=" CREATE TABLE "+GXflowDBSchemaPrefix+"WFAppParm (WFAppUID NCHAR(40) NOT NULL , WFAppParmIndex NUMERIC(4) NOT NULL , WFAppParmName NVARCHAR2(100) NOT NULL , WFAppParmType NCHAR(1) NOT NULL , WFAppParmInOut NCHAR(1) NOT NULL , PRIMARY KEY(WFAppUID, WFAppParmIndex))  ";
         RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
   }

   /// <summary>
   /// Creates WFApp keyed by its 40-character UID. WFAppIsRule and WFAppEncParms are NUMERIC(1), so
   /// each holds a single digit of magnitude 0 to 9.
   /// </summary>
   public void CreateWFApp()
   {
      string cmdBuffer="";
      try
      {
         // WFAppFullName and WFAppFileName are fixed-length NCHAR, so shorter values are
         // blank-padded. WFAppUrl and WFAppProjName are NVARCHAR2 and keep their own length. All
         // eight columns are NOT NULL.
         cmdBuffer=" CREATE TABLE "+GXflowDBSchemaPrefix+"WFApp (WFAppUID NCHAR(40) NOT NULL , WFAppUrl NVARCHAR2(254) NOT NULL , WFAppFullName NCHAR(254) NOT NULL , WFAppFileName NCHAR(256) NOT NULL , WFAppProjName NVARCHAR2(100) NOT NULL , WFAppIsRule NUMERIC(1) NOT NULL , WFAppEncParms NUMERIC(1) NOT NULL , WFAppType NCHAR(1) NOT NULL , PRIMARY KEY(WFAppUID))  ";
         RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch
      {
         try
         {
           cmdBuffer=" DROP TABLE "+GXflowDBSchemaPrefix+"WFApp ";
            RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
            RGZ.ExecuteStmt();
            RGZ.Drop();
          }
         catch
         {
            try
            {
              cmdBuffer=" DROP VIEW "+GXflowDBSchemaPrefix+"WFApp CASCADE CONSTRAINTS ";
               RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
               RGZ.ExecuteStmt();
               RGZ.Drop();
             }
            catch
            {
               try
               {
                 cmdBuffer=" DROP FUNCTION "+GXflowDBSchemaPrefix+"WFApp CASCADE CONSTRAINTS ";
                  RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_MASKOBJEXIST);
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
                }
               catch
               {
               }
            }
         }
         // Same definition as the first attempt, now run after the name has been cleared.
         cmdBuffer=" CREATE TABLE "+GXflowDBSchemaPrefix+"WFApp (WFAppUID NCHAR(40) NOT NULL , WFAppUrl NVARCHAR2(254) NOT NULL , WFAppFullName NCHAR(254) NOT NULL , WFAppFileName NCHAR(256) NOT NULL , WFAppProjName NVARCHAR2(100) NOT NULL , WFAppIsRule NUMERIC(1) NOT NULL , WFAppEncParms NUMERIC(1) NOT NULL , WFAppType NCHAR(1) NOT NULL , PRIMARY KEY(WFAppUID))  ";
         RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
   }

   /// <summary>
   /// Creates WFAPIAccControl, one row per 40-character API name with a one-digit access level. It
   /// has no secondary index.
   /// </summary>
   public void CreateWFAPIAccControl()
   {
      string cmdBuffer="";
      try
      {
         cmdBuffer=" CREATE TABLE "+GXflowDBSchemaPrefix+"WFAPIAccControl (WFAPIName NCHAR(40) NOT NULL , WFAPIAccLvl NUMERIC(1) NOT NULL , PRIMARY KEY(WFAPIName))  ";
         RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch
      {
         try
         {
           cmdBuffer=" DROP TABLE "+GXflowDBSchemaPrefix+"WFAPIAccControl ";
            RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
            RGZ.ExecuteStmt();
            RGZ.Drop();
          }
         catch
         {
            try
            {
              // The view drop is reached only when WFAPIAccControl could not be dropped as a
              // table.
              cmdBuffer=" DROP VIEW "+GXflowDBSchemaPrefix+"WFAPIAccControl CASCADE CONSTRAINTS ";
               RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
               RGZ.ExecuteStmt();
               RGZ.Drop();
             }
            catch
            {
               try
               {
                 cmdBuffer=" DROP FUNCTION "+GXflowDBSchemaPrefix+"WFAPIAccControl CASCADE CONSTRAINTS ";
                  RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_MASKOBJEXIST);
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
                }
               catch
               {
               }
            }
         }
         cmdBuffer=" CREATE TABLE "+GXflowDBSchemaPrefix+"WFAPIAccControl (WFAPIName NCHAR(40) NOT NULL , WFAPIAccLvl NUMERIC(1) NOT NULL , PRIMARY KEY(WFAPIName))  ";
         RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
   }

   /// <summary>
   /// Creates WFActions and then the IWFACTIONS index on WFActIconId. WFActAccLvl and WFActIconId
   /// are the only nullable columns, so a row may omit either.
   /// </summary>
   public void CreateWFActions()
   {
      string cmdBuffer="";
      try
      {
         // WFActIconId is NUMERIC(10) while WFActBch, WFActAplSel and WFActMulSel are single-digit
         // NUMERIC(1) columns.
         cmdBuffer=" CREATE TABLE "+GXflowDBSchemaPrefix+"WFActions (WFActId NCHAR(100) NOT NULL , WFActName NVARCHAR2(100) NOT NULL , WFActDsc NVARCHAR2(254) NOT NULL , WFActAccLvl NUMERIC(1) , WFActObj NCHAR(255) NOT NULL , WFActBch NUMERIC(1) NOT NULL , WFActAplSel NUMERIC(1) NOT NULL , WFActMulSel NUMERIC(1) NOT NULL , WFActIconId NUMERIC(10) , PRIMARY KEY(WFActId))  ";
         RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch
      {
         try
         {
           cmdBuffer=" DROP TABLE "+GXflowDBSchemaPrefix+"WFActions ";
            RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
            RGZ.ExecuteStmt();
            RGZ.Drop();
          }
         catch
         {
            try
            {
              cmdBuffer=" DROP VIEW "+GXflowDBSchemaPrefix+"WFActions CASCADE CONSTRAINTS ";
               RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
               RGZ.ExecuteStmt();
               RGZ.Drop();
             }
            catch
            {
               try
               {
                 cmdBuffer=" DROP FUNCTION "+GXflowDBSchemaPrefix+"WFActions CASCADE CONSTRAINTS ";
                  RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_MASKOBJEXIST);
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
                }
               catch
               {
               }
            }
         }
         cmdBuffer=" CREATE TABLE "+GXflowDBSchemaPrefix+"WFActions (WFActId NCHAR(100) NOT NULL , WFActName NVARCHAR2(100) NOT NULL , WFActDsc NVARCHAR2(254) NOT NULL , WFActAccLvl NUMERIC(1) , WFActObj NCHAR(255) NOT NULL , WFActBch NUMERIC(1) NOT NULL , WFActAplSel NUMERIC(1) NOT NULL , WFActMulSel NUMERIC(1) NOT NULL , WFActIconId NUMERIC(10) , PRIMARY KEY(WFActId))  ";
         RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      try
      {
         // IWFACTIONS is a plain, non-unique index on the nullable WFActIconId column.
         cmdBuffer=" CREATE INDEX "+GXflowDBSchemaPrefix+"IWFACTIONS ON "+GXflowDBSchemaPrefix+"WFActions (WFActIconId ) ";
         RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
         RGZ.ExecuteStmt();
         RGZ.Drop();
       }
      catch
      {
         // Same unguarded drop-and-recreate as for UWFATTMAP1.
         cmdBuffer=" DROP INDEX "+GXflowDBSchemaPrefix+"IWFACTIONS ";
         RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_MASKOBJEXIST);
         RGZ.ExecuteStmt();
         RGZ.Drop();
         cmdBuffer=" CREATE INDEX "+GXflowDBSchemaPrefix+"IWFACTIONS ON "+GXflowDBSchemaPrefix+"WFActions (WFActIconId ) ";
         RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
         RGZ.ExecuteStmt();
         RGZ.Drop();
       }
   }

   /// <summary>
   /// Creates CATypes keyed by (CATypAppId, CATypId). CATypExt is NCHAR(3), so a two-letter value
   /// is stored padded to three characters and a four-letter one does not fit.
   /// </summary>
   public void CreateCATypes()
   {
      string cmdBuffer="";
      try
      {
         // Beyond the key only CAtypName is required; CATypExt, CATypMime and CATypIcon may be
         // null.
         cmdBuffer=" CREATE TABLE "+GXflowDBSchemaPrefix+"CATypes (CATypAppId NUMERIC(10) NOT NULL , CATypId NUMERIC(6) NOT NULL , CAtypName NCHAR(50) NOT NULL , CATypExt NCHAR(3) , CATypMime NCHAR(254) , CATypIcon NCHAR(254) , PRIMARY KEY(CATypAppId, CATypId))  ";
         RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch
      {
         try
         {
           cmdBuffer=" DROP TABLE "+GXflowDBSchemaPrefix+"CATypes ";
            RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
            RGZ.ExecuteStmt();
            RGZ.Drop();
          }
         catch
         {
            try
            {
              cmdBuffer=" DROP VIEW "+GXflowDBSchemaPrefix+"CATypes CASCADE CONSTRAINTS ";
               RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
               RGZ.ExecuteStmt();
               RGZ.Drop();
             }
            catch
            {
               try
               {
                 // Last fallback for CATypes; its failure is ignored so the retry below still
                 // runs.
                 cmdBuffer=" DROP FUNCTION "+GXflowDBSchemaPrefix+"CATypes CASCADE CONSTRAINTS ";
                  RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_MASKOBJEXIST);
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
                }
               catch
               {
               }
            }
         }
         cmdBuffer=" CREATE TABLE "+GXflowDBSchemaPrefix+"CATypes (CATypAppId NUMERIC(10) NOT NULL , CATypId NUMERIC(6) NOT NULL , CAtypName NCHAR(50) NOT NULL , CATypExt NCHAR(3) , CATypMime NCHAR(254) , CATypIcon NCHAR(254) , PRIMARY KEY(CATypAppId, CATypId))  ";
         RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
   }

   /// <summary>
   /// Creates CATpl and then UCATPL1 on (CATplAppId, CATplDsc). Beyond the key only CATplDsc is
   /// required; CATplBlob (BLOB), CATplLvch (NCLOB), CATplURL and CATplFleNme may all be null.
   /// </summary>
   public void CreateCATpl()
   {
      string cmdBuffer="";
      try
      {
         // CATplURL and CATplFleNme are NVARCHAR2(400), so each keeps its actual length up to 400
         // characters.
         cmdBuffer=" CREATE TABLE "+GXflowDBSchemaPrefix+"CATpl (CATplAppId NUMERIC(10) NOT NULL , CATplId NUMERIC(10) NOT NULL , CATplDsc NCHAR(254) NOT NULL , CATplBlob BLOB , CATplLvch NCLOB , CATplURL NVARCHAR2(400) , CATplFleNme NVARCHAR2(400) , PRIMARY KEY(CATplAppId, CATplId))  ";
         RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch
      {
         try
         {
           cmdBuffer=" DROP TABLE "+GXflowDBSchemaPrefix+"CATpl ";
            RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
            RGZ.ExecuteStmt();
            RGZ.Drop();
          }
         catch
         {
            try
            {
              cmdBuffer=" DROP VIEW "+GXflowDBSchemaPrefix+"CATpl CASCADE CONSTRAINTS ";
               RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
               RGZ.ExecuteStmt();
               RGZ.Drop();
             }
            catch
            {
               try
               {
                 cmdBuffer=" DROP FUNCTION "+GXflowDBSchemaPrefix+"CATpl CASCADE CONSTRAINTS ";
                  RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_MASKOBJEXIST);
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
                }
               catch
               {
               }
            }
         }
         cmdBuffer=" CREATE TABLE "+GXflowDBSchemaPrefix+"CATpl (CATplAppId NUMERIC(10) NOT NULL , CATplId NUMERIC(10) NOT NULL , CATplDsc NCHAR(254) NOT NULL , CATplBlob BLOB , CATplLvch NCLOB , CATplURL NVARCHAR2(400) , CATplFleNme NVARCHAR2(400) , PRIMARY KEY(CATplAppId, CATplId))  ";
         RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      try
      {
         // CATplDsc is NCHAR(254), so every entry of this index carries the blank-padded
         // 254-character value.
         cmdBuffer=" CREATE INDEX "+GXflowDBSchemaPrefix+"UCATPL1 ON "+GXflowDBSchemaPrefix+"CATpl (CATplAppId ,CATplDsc ) ";
         RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
         RGZ.ExecuteStmt();
         RGZ.Drop();
       }
      catch
      {
         // Like the other index recoveries, this is guarded by no try; a failure here or in the
         // recreate below leaves CreateCATpl.
         cmdBuffer=" DROP INDEX "+GXflowDBSchemaPrefix+"UCATPL1 ";
         RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_MASKOBJEXIST);
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Must match the CREATE INDEX in the try so that both paths yield the same index.
         cmdBuffer=" CREATE INDEX "+GXflowDBSchemaPrefix+"UCATPL1 ON "+GXflowDBSchemaPrefix+"CATpl (CATplAppId ,CATplDsc ) ";
         RGZ=new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = (GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_NOMASK);
         RGZ.ExecuteStmt();
         RGZ.Drop();
       }
   }
}
}
