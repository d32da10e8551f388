/*
 * Creates the workflow schema's tables for statuses, roles, projects, processes, project-process
 * links and process versions, plus one index, as part of a partial reorganization class. Each
 * method first tries CREATE TABLE. If that throws, it tries to clear whatever holds the name,
 * dropping it as a table, then a view, then a function, and moves to the next form only when the
 * previous drop threw. It then issues the CREATE again and lets a second failure propagate to the
 * caller. Every statement is qualified with GXflowDBSchemaPrefix and runs through the shared RGZ
 * command field on dsDefault, which each step reassigns, executes and drops. The statements
 * declare no foreign keys, so these methods do not depend on one another's call order.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Storage;
using GeneXus.Web.Security;
using GeneXus.Xml;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Services;
using GeneXus.Search;
using GeneXus.Printer;
namespace GXflow.Programs
{
public partial class reorg : GeneXus.Reorg.GXReorganization
{
   /// <summary>
   /// Builds the status table, keyed by a fixed-length 30-character identifier, with a required
   /// description of up to 254 characters. On Oracle, NVARCHAR2 sizes are in characters, and an
   /// NCHAR key is blank-padded to its full length.
   /// </summary>
   public void CreateDWFSts( )
   {

      // Holds the SQL text of the current step, so each attempt in the fallback chain overwrites
      // it before building a command.
      String Gx_sp;

      Gx_sp = "";
      try
      {
         // The prefix is concatenated directly in front of the table name, so it must carry its
         // own trailing separator. For example, a prefix of "WF." turns this into CREATE TABLE
         // WF.DWFSts, while a prefix without the dot would fuse into the table name itself.
         Gx_sp=" CREATE TABLE "+GXflowDBSchemaPrefix+"DWFSts (DWFStsId NCHAR(30) NOT NULL , DWFStsDsc NVARCHAR2(254) NOT NULL , PRIMARY KEY(DWFStsId))  " ;
         RGZ = new GxCommand(dsDefault.Db, Gx_sp, dsDefault, 0, true, false, null);
         // Each command gets its error mask before ExecuteStmt. The create and the table and view
         // drops use the not-found mask together with the rollback-savepoint mask.
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
         RGZ.ExecuteStmt();
         // Releases the command before RGZ is reassigned. Every step in this file follows the same
         // create, mask, execute and drop sequence on the single shared field.
         RGZ.Drop();
      }
      catch
      {
         // Reached only when the first CREATE threw, typically because something already occupies
         // the name. Whatever stands there is removed before the create is retried.
         try
         {
            // A plain DROP TABLE is tried first. If an old table with this name exists, its data
            // is lost here.
            Gx_sp=" DROP TABLE "+GXflowDBSchemaPrefix+"DWFSts " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sp, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            try
            {
               // Tried only when the table drop threw, which covers the case where the name
               // belongs to a view rather than a table.
               Gx_sp=" DROP VIEW "+GXflowDBSchemaPrefix+"DWFSts CASCADE CONSTRAINTS " ;
               RGZ = new GxCommand(dsDefault.Db, Gx_sp, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  // Last form tried. It uses the loop-lock mask instead of the not-found mask, and
                  // its empty catch ends the chain, so a failure here is ignored.
                  Gx_sp=" DROP FUNCTION "+GXflowDBSchemaPrefix+"DWFSts CASCADE CONSTRAINTS " ;
                  RGZ = new GxCommand(dsDefault.Db, Gx_sp, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
               }
            }
         }
         // Second and final create attempt, with no surrounding try. If the name is still occupied
         // or the SQL fails, the exception leaves CreateDWFSts.
         Gx_sp=" CREATE TABLE "+GXflowDBSchemaPrefix+"DWFSts (DWFStsId NCHAR(30) NOT NULL , DWFStsDsc NVARCHAR2(254) NOT NULL , PRIMARY KEY(DWFStsId))  " ;
         RGZ = new GxCommand(dsDefault.Db, Gx_sp, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
   }

   /// <summary>
   /// Builds the roles table, keyed by a NUMERIC(6) code with scale 0. The code therefore holds
   /// whole numbers from -999999 to 999999, and the 100-character description is required. It
   /// follows the same create, clear and recreate sequence as CreateDWFSts.
   /// </summary>
   public void CreateDWFRoles( )
   {

      String Gx_sp;

      Gx_sp = "";
      try
      {
         // A role code with more than six digits is rejected by the database, not truncated.
         Gx_sp=" CREATE TABLE "+GXflowDBSchemaPrefix+"DWFRoles (DWFRolCod NUMERIC(6) NOT NULL , DWFRolDsc NVARCHAR2(100) NOT NULL , PRIMARY KEY(DWFRolCod))  " ;
         RGZ = new GxCommand(dsDefault.Db, Gx_sp, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch
      {
         // Same three-stage clearing of the name as in the status table before the retry below.
         try
         {
            Gx_sp=" DROP TABLE "+GXflowDBSchemaPrefix+"DWFRoles " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sp, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            try
            {
               Gx_sp=" DROP VIEW "+GXflowDBSchemaPrefix+"DWFRoles CASCADE CONSTRAINTS " ;
               RGZ = new GxCommand(dsDefault.Db, Gx_sp, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  // As in every method here, the function drop swallows its own failure, so only
                  // the recreate below decides whether the method throws.
                  Gx_sp=" DROP FUNCTION "+GXflowDBSchemaPrefix+"DWFRoles CASCADE CONSTRAINTS " ;
                  RGZ = new GxCommand(dsDefault.Db, Gx_sp, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
               }
            }
         }
         // An exception from this recreate propagates out of CreateDWFRoles.
         Gx_sp=" CREATE TABLE "+GXflowDBSchemaPrefix+"DWFRoles (DWFRolCod NUMERIC(6) NOT NULL , DWFRolDsc NVARCHAR2(100) NOT NULL , PRIMARY KEY(DWFRolCod))  " ;
         RGZ = new GxCommand(dsDefault.Db, Gx_sp, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
   }

   /// <summary>
   /// Builds the table linking projects to processes, keyed by the pair of project name and process
   /// name. It then adds a secondary index on the process name alone. The index step runs only if
   /// the table part completed without throwing.
   /// </summary>
   public void CreateDWFWFProjProcess( )
   {

      String Gx_sp;

      Gx_sp = "";
      try
      {
         // Because of the composite key, a process can appear under many projects, but each
         // project-process pair only once.
         Gx_sp=" CREATE TABLE "+GXflowDBSchemaPrefix+"DWFWFProjProcess (DWFPrjName NCHAR(100) NOT NULL , DWFPrcName NCHAR(100) NOT NULL , PRIMARY KEY(DWFPrjName, DWFPrcName))  " ;
         RGZ = new GxCommand(dsDefault.Db, Gx_sp, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch
      {
         try
         {
            Gx_sp=" DROP TABLE "+GXflowDBSchemaPrefix+"DWFWFProjProcess " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sp, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            try
            {
               Gx_sp=" DROP VIEW "+GXflowDBSchemaPrefix+"DWFWFProjProcess CASCADE CONSTRAINTS " ;
               RGZ = new GxCommand(dsDefault.Db, Gx_sp, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  Gx_sp=" DROP FUNCTION "+GXflowDBSchemaPrefix+"DWFWFProjProcess CASCADE CONSTRAINTS " ;
                  RGZ = new GxCommand(dsDefault.Db, Gx_sp, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
               }
            }
         }
         // This recreate must succeed before the index below is attempted, since an exception here
         // skips it.
         Gx_sp=" CREATE TABLE "+GXflowDBSchemaPrefix+"DWFWFProjProcess (DWFPrjName NCHAR(100) NOT NULL , DWFPrcName NCHAR(100) NOT NULL , PRIMARY KEY(DWFPrjName, DWFPrcName))  " ;
         RGZ = new GxCommand(dsDefault.Db, Gx_sp, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      // The primary key leads with DWFPrjName. This index lets lookups that filter only by
      // DWFPrcName avoid a full scan.
      try
      {
         // The index name also takes the schema prefix, so with a prefix of "WF." the index is
         // WF.IDWWFPROJPROCESS1 on WF.DWFWFProjProcess.
         Gx_sp=" CREATE INDEX "+ GXflowDBSchemaPrefix +"IDWWFPROJPROCESS1 ON "+GXflowDBSchemaPrefix+"DWFWFProjProcess (DWFPrcName ) " ;
         RGZ = new GxCommand(dsDefault.Db, Gx_sp, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch
      {
         // Assumes the create failed because the index already exists and drops it by name. There
         // is no fallback chain here, so if this drop throws, the exception leaves the method and
         // the recreate below never runs.
         Gx_sp=" DROP INDEX "+GXflowDBSchemaPrefix+"IDWWFPROJPROCESS1 " ;
         RGZ = new GxCommand(dsDefault.Db, Gx_sp, dsDefault, 0, true, false, null);
         // Unlike the table drops, the index drop uses the loop-lock mask, matching the
         // function-drop step above.
         RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // The recreate is not wrapped, so any failure here propagates to the caller.
         Gx_sp=" CREATE INDEX "+ GXflowDBSchemaPrefix +"IDWWFPROJPROCESS1 ON "+GXflowDBSchemaPrefix+"DWFWFProjProcess (DWFPrcName ) " ;
         RGZ = new GxCommand(dsDefault.Db, Gx_sp, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
   }

   /// <summary>
   /// Builds the project table, keyed by a 100-character blank-padded name with a required
   /// 254-character description. It uses the same create, clear and recreate sequence as
   /// CreateDWFSts.
   /// </summary>
   public void CreateDWFProject( )
   {

      String Gx_sp;

      Gx_sp = "";
      try
      {
         // DWFPrjName uses the same NCHAR(100) type as the matching column in DWFWFProjProcess, so
         // padded values compare equal across the two tables.
         Gx_sp=" CREATE TABLE "+GXflowDBSchemaPrefix+"DWFProject (DWFPrjName NCHAR(100) NOT NULL , DWFPrjDsc NVARCHAR2(254) NOT NULL , PRIMARY KEY(DWFPrjName))  " ;
         RGZ = new GxCommand(dsDefault.Db, Gx_sp, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch
      {
         // Runs only after the first create threw. The drop stages below match those in the other
         // methods.
         try
         {
            Gx_sp=" DROP TABLE "+GXflowDBSchemaPrefix+"DWFProject " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sp, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            try
            {
               Gx_sp=" DROP VIEW "+GXflowDBSchemaPrefix+"DWFProject CASCADE CONSTRAINTS " ;
               RGZ = new GxCommand(dsDefault.Db, Gx_sp, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  Gx_sp=" DROP FUNCTION "+GXflowDBSchemaPrefix+"DWFProject CASCADE CONSTRAINTS " ;
                  RGZ = new GxCommand(dsDefault.Db, Gx_sp, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
               }
            }
         }
         // An exception from this final create propagates out of CreateDWFProject.
         Gx_sp=" CREATE TABLE "+GXflowDBSchemaPrefix+"DWFProject (DWFPrjName NCHAR(100) NOT NULL , DWFPrjDsc NVARCHAR2(254) NOT NULL , PRIMARY KEY(DWFPrjName))  " ;
         RGZ = new GxCommand(dsDefault.Db, Gx_sp, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
   }

   /// <summary>
   /// Builds the process table, keyed by a 100-character process name that matches the NCHAR(100)
   /// columns in the link and version tables. It follows the same fallback sequence as
   /// CreateDWFSts.
   /// </summary>
   public void CreateDWFProcess( )
   {

      String Gx_sp;

      Gx_sp = "";
      try
      {
         Gx_sp=" CREATE TABLE "+GXflowDBSchemaPrefix+"DWFProcess (DWFPrcName NCHAR(100) NOT NULL , DWFPrcDsc NVARCHAR2(254) NOT NULL , PRIMARY KEY(DWFPrcName))  " ;
         RGZ = new GxCommand(dsDefault.Db, Gx_sp, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch
      {
         // Clears the existing name as a table, then a view, then a function before the retry,
         // with each stage tried only if the previous one threw.
         try
         {
            Gx_sp=" DROP TABLE "+GXflowDBSchemaPrefix+"DWFProcess " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sp, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            try
            {
               Gx_sp=" DROP VIEW "+GXflowDBSchemaPrefix+"DWFProcess CASCADE CONSTRAINTS " ;
               RGZ = new GxCommand(dsDefault.Db, Gx_sp, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  Gx_sp=" DROP FUNCTION "+GXflowDBSchemaPrefix+"DWFProcess CASCADE CONSTRAINTS " ;
                  RGZ = new GxCommand(dsDefault.Db, Gx_sp, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
               }
            }
         }
         // Final create attempt. A failure here is not caught inside CreateDWFProcess.
         Gx_sp=" CREATE TABLE "+GXflowDBSchemaPrefix+"DWFProcess (DWFPrcName NCHAR(100) NOT NULL , DWFPrcDsc NVARCHAR2(254) NOT NULL , PRIMARY KEY(DWFPrcName))  " ;
         RGZ = new GxCommand(dsDefault.Db, Gx_sp, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
   }

   /// <summary>
   /// Builds the process-version table, keyed by process name plus a six-digit version number. One
   /// process can have many versions, each with a fixed 20-character description.
   /// </summary>
   public void CreateDWFPrcVersion( )
   {

      String Gx_sp;

      Gx_sp = "";
      try
      {
         // DWFVerDsc is NCHAR(20), so a value such as "1.0" is stored blank-padded to 20
         // characters, whereas the other description columns are variable length.
         Gx_sp=" CREATE TABLE "+GXflowDBSchemaPrefix+"DWFPrcVersion (DWFPrcName NCHAR(100) NOT NULL , DWFPrcVerId NUMERIC(6) NOT NULL , DWFVerDsc NCHAR(20) NOT NULL , PRIMARY KEY(DWFPrcName, DWFPrcVerId))  " ;
         RGZ = new GxCommand(dsDefault.Db, Gx_sp, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      catch
      {
         // Reached when the first create threw. The old object under this name is dropped, so any
         // existing version rows are lost.
         try
         {
            Gx_sp=" DROP TABLE "+GXflowDBSchemaPrefix+"DWFPrcVersion " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sp, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            try
            {
               Gx_sp=" DROP VIEW "+GXflowDBSchemaPrefix+"DWFPrcVersion CASCADE CONSTRAINTS " ;
               RGZ = new GxCommand(dsDefault.Db, Gx_sp, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  // As elsewhere, the function drop is the last fallback, and its failure is
                  // ignored by the empty catch.
                  Gx_sp=" DROP FUNCTION "+GXflowDBSchemaPrefix+"DWFPrcVersion CASCADE CONSTRAINTS " ;
                  RGZ = new GxCommand(dsDefault.Db, Gx_sp, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
               }
            }
         }
         // Retries the create without a catch, so the method throws if this attempt fails.
         Gx_sp=" CREATE TABLE "+GXflowDBSchemaPrefix+"DWFPrcVersion (DWFPrcName NCHAR(100) NOT NULL , DWFPrcVerId NUMERIC(6) NOT NULL , DWFVerDsc NCHAR(20) NOT NULL , PRIMARY KEY(DWFPrcName, DWFPrcVerId))  " ;
         RGZ = new GxCommand(dsDefault.Db, Gx_sp, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
   }

}
}
