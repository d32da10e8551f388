/*
 * Creates six workflow tables (WFRH1, WFRoles, WFProjProcess, WFProjObjects, WFProject and
 * WFPrcXML) in this part of the reorg class, plus unique and plain indexes on WFRoles and
 * WFProjProcess. Each method first tries a plain CREATE TABLE. If that throws, it clears the name
 * by trying DROP TABLE, then DROP VIEW, then DROP FUNCTION, each only when the one before it
 * threw, and then runs the same CREATE again. Index blocks follow the same idea with a single DROP
 * INDEX before re-creating. Every statement goes through the shared RGZ field against dsDefault,
 * and each command is built, masked, executed and dropped before RGZ is assigned the next one.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Reorg;
namespace GXflow.Programs
{
   public partial class reorg : GXReorganization
   {
      /// <summary>
      /// Makes WFRH1 exist with exactly the one-column layout below, whether or not something
      /// already holds that name; calling it again replaces an existing table, so any rows in it
      /// are lost.
      /// </summary>
      public void CreateWFRH1()
      {
         String stmt;
         // First attempt; on a database where nothing is named WFRH1 this alone succeeds and no
         // catch block runs.
         try
         {
            // GXflowDBSchemaPrefix is pasted directly before the table name with no separator, so
            // a prefix of "S." yields S.WFRH1 and an empty prefix leaves the name unqualified.
            // NUMERIC(6) allows codes up to 999999.
            stmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFRH1 (WFParRolCod NUMERIC(6) NOT NULL , PRIMARY KEY(WFParRolCod))  ";
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (Exception)
         {
            // Fallback chain: each inner try runs only if the outer statement threw, so at most
            // one of the three drops needs to succeed to clear the name.
            try
            {
               // Dropping the table discards its data; this path runs whenever the CREATE above
               // failed for any reason, not only because the table already existed.
               stmt = " DROP TABLE "+ GXflowDBSchemaPrefix +"WFRH1 " + "";
               RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch (Exception)
            {
               try
               {
                  // Reached only when DROP TABLE also threw, in case the name belongs to a view.
                  stmt = " DROP VIEW "+GXflowDBSchemaPrefix+"WFRH1 CASCADE CONSTRAINTS ";
                  RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch (Exception)
               {
                  try
                  {
                     // Last resort for a function holding the name; this step alone uses
                     // GX_MASKLOOPLOCK in its error mask instead of GX_MASKNOTFOUND.
                     stmt = " DROP FUNCTION "+GXflowDBSchemaPrefix+"WFRH1 CASCADE CONSTRAINTS ";
                     RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT;
                     // The empty catch below swallows this failure so the re-create still runs; if
                     // none of the drops worked, that CREATE is what reports the problem.
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch (Exception)
                  {
                  }
               }
            }
            // This second CREATE is not wrapped in a try, so if it fails the exception leaves
            // CreateWFRH1 and reaches the caller. Its text must match the first CREATE or the two
            // paths produce different tables.
            stmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFRH1 (WFParRolCod NUMERIC(6) NOT NULL , PRIMARY KEY(WFParRolCod))  ";
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }
      /// <summary>
      /// Builds the WFRoles table, then two unique indexes on it. The indexes come after the table
      /// block because they need the table; if the table could not be created, the exception from
      /// the re-create stops the method before any index is attempted.
      /// </summary>
      public void CreateWFRoles()
      {
         String stmt;
         try
         {
            // Six NOT NULL columns keyed on WFRolCod. WFRolUID is NCHAR(40), so shorter values are
            // blank-padded to 40 characters. WFRolDel is NUMERIC(1), a single digit.
            stmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFRoles (WFRolCod NUMERIC(6) NOT NULL , WFRolDsc NVARCHAR2(100) NOT NULL , WFRolUID NCHAR(40) NOT NULL , WFRolExtId NVARCHAR2(100) NOT NULL , WFRolDel NUMERIC(1) NOT NULL , WFRolDesc NVARCHAR2(254) NOT NULL , PRIMARY KEY(WFRolCod))  ";
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (Exception)
         {
            try
            {
               stmt = " DROP TABLE "+ GXflowDBSchemaPrefix +"WFRoles " + "";
               RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch (Exception)
            {
               try
               {
                  stmt = " DROP VIEW "+GXflowDBSchemaPrefix+"WFRoles CASCADE CONSTRAINTS ";
                  RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch (Exception)
               {
                  try
                  {
                     stmt = " DROP FUNCTION "+GXflowDBSchemaPrefix+"WFRoles CASCADE CONSTRAINTS ";
                     RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch (Exception)
                  {
                  }
               }
            }
            // Must stay identical to the CREATE at the top of this method; a change to one column
            // list without the other gives a different layout depending on which path ran.
            stmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFRoles (WFRolCod NUMERIC(6) NOT NULL , WFRolDsc NVARCHAR2(100) NOT NULL , WFRolUID NCHAR(40) NOT NULL , WFRolExtId NVARCHAR2(100) NOT NULL , WFRolDel NUMERIC(1) NOT NULL , WFRolDesc NVARCHAR2(254) NOT NULL , PRIMARY KEY(WFRolCod))  ";
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Each index has its own try, so a failure on UWFROLES1 does not skip UWFROLES2.
         try
         {
            // Unique on WFRolDsc, so besides the WFRolCod key no two roles may share a
            // description; inserting a duplicate description fails even with a new code.
            stmt = " CREATE UNIQUE INDEX "+GXflowDBSchemaPrefix+"UWFROLES1 ON "+GXflowDBSchemaPrefix+"WFRoles (WFRolDsc ) " + "";
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (Exception)
         {
            // Unlike the table fallback, this DROP INDEX and the re-create after it are not
            // guarded, so a failure in either propagates out of CreateWFRoles and UWFROLES2 is not
            // attempted.
            stmt = " DROP INDEX "+GXflowDBSchemaPrefix+"UWFROLES1 " + "";
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Re-creating after the drop also fails if the rows already in WFRoles hold duplicate
            // descriptions, because the index is unique.
            stmt = " CREATE UNIQUE INDEX "+GXflowDBSchemaPrefix+"UWFROLES1 ON "+GXflowDBSchemaPrefix+"WFRoles (WFRolDsc ) " + "";
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // Second unique index, this time on WFRolUID; with blank padding, two UIDs that differ
            // only in trailing spaces compare equal and collide.
            stmt = " CREATE UNIQUE INDEX "+GXflowDBSchemaPrefix+"UWFROLES2 ON "+GXflowDBSchemaPrefix+"WFRoles (WFRolUID ) " + "";
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (Exception)
         {
            // Same unguarded drop-then-create pattern as UWFROLES1.
            stmt = " DROP INDEX "+GXflowDBSchemaPrefix+"UWFROLES2 " + "";
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            stmt = " CREATE UNIQUE INDEX "+GXflowDBSchemaPrefix+"UWFROLES2 ON "+GXflowDBSchemaPrefix+"WFRoles (WFRolUID ) " + "";
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates WFProjProcess with the table fallback chain, then a plain index on the process
      /// name column using the unguarded drop-and-recreate pattern.
      /// </summary>
      public void CreateWFProjProcess()
      {
         String stmt;
         try
         {
            // Composite key (WFPrjName, WFPrjPrcName): one process name may appear under several
            // projects but only once per project. WFPrjPrcNumLstVer is NUMERIC(4), so at most
            // 9999, while the two version columns allow up to 999999.
            stmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFProjProcess (WFPrjName NVARCHAR2(100) NOT NULL , WFPrjPrcName NVARCHAR2(100) NOT NULL , WFPrjPrcActVer NUMERIC(6) NOT NULL , WFPrjPrcLstVer NUMERIC(6) NOT NULL , WFPrjPrcNumLstVer NUMERIC(4) NOT NULL , PRIMARY KEY(WFPrjName, WFPrjPrcName))  ";
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (Exception)
         {
            try
            {
               stmt = " DROP TABLE "+ GXflowDBSchemaPrefix +"WFProjProcess " + "";
               RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch (Exception)
            {
               try
               {
                  stmt = " DROP VIEW "+GXflowDBSchemaPrefix+"WFProjProcess CASCADE CONSTRAINTS ";
                  RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch (Exception)
               {
                  try
                  {
                     stmt = " DROP FUNCTION "+GXflowDBSchemaPrefix+"WFProjProcess CASCADE CONSTRAINTS ";
                     RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch (Exception)
                  {
                  }
               }
            }
            // Re-create runs outside any try; keep it in sync with the first CREATE.
            stmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFProjProcess (WFPrjName NVARCHAR2(100) NOT NULL , WFPrjPrcName NVARCHAR2(100) NOT NULL , WFPrjPrcActVer NUMERIC(6) NOT NULL , WFPrjPrcLstVer NUMERIC(6) NOT NULL , WFPrjPrcNumLstVer NUMERIC(4) NOT NULL , PRIMARY KEY(WFPrjName, WFPrjPrcName))  ";
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // A non-unique index (CREATE INDEX, not CREATE UNIQUE INDEX) on WFPrjPrcName, the
            // second key column, so rows with the same process name in different projects are
            // allowed, as the composite key already permits.
            stmt = " CREATE INDEX "+GXflowDBSchemaPrefix+"UWFPROJPROCESS ON "+GXflowDBSchemaPrefix+"WFProjProcess (WFPrjPrcName ) " + "";
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (Exception)
         {
            // If this drop or the following create throws, the exception leaves
            // CreateWFProjProcess.
            stmt = " DROP INDEX "+GXflowDBSchemaPrefix+"UWFPROJPROCESS " + "";
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            stmt = " CREATE INDEX "+GXflowDBSchemaPrefix+"UWFPROJPROCESS ON "+GXflowDBSchemaPrefix+"WFProjProcess (WFPrjPrcName ) " + "";
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates WFProjObjects through the create, drop-fallback and re-create sequence; no index
      /// is built here beyond the primary key.
      /// </summary>
      public void CreateWFProjObjects()
      {
         String stmt;
         try
         {
            // Three-column key (WFPrjName, WFPrjObjTyp, WFPrjObjName): the same object name may
            // appear once per type within a project. WFPrjObjTyp is a single NCHAR character, and
            // WFPrjObjGloId is NUMERIC(10), up to 9999999999.
            stmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFProjObjects (WFPrjName NVARCHAR2(100) NOT NULL , WFPrjObjTyp NCHAR(1) NOT NULL , WFPrjObjName NVARCHAR2(254) NOT NULL , WFPrjObjGloId NUMERIC(10) NOT NULL , PRIMARY KEY(WFPrjName, WFPrjObjTyp, WFPrjObjName))  ";
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (Exception)
         {
            try
            {
               stmt = " DROP TABLE "+ GXflowDBSchemaPrefix +"WFProjObjects " + "";
               RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch (Exception)
            {
               try
               {
                  stmt = " DROP VIEW "+GXflowDBSchemaPrefix+"WFProjObjects CASCADE CONSTRAINTS ";
                  RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch (Exception)
               {
                  try
                  {
                     stmt = " DROP FUNCTION "+GXflowDBSchemaPrefix+"WFProjObjects CASCADE CONSTRAINTS ";
                     RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch (Exception)
                  {
                  }
               }
            }
            // Unguarded re-create; a failure here is the only way this method throws.
            stmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFProjObjects (WFPrjName NVARCHAR2(100) NOT NULL , WFPrjObjTyp NCHAR(1) NOT NULL , WFPrjObjName NVARCHAR2(254) NOT NULL , WFPrjObjGloId NUMERIC(10) NOT NULL , PRIMARY KEY(WFPrjName, WFPrjObjTyp, WFPrjObjName))  ";
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

              /// <summary>
              /// Creates WFProject through the same create, drop-fallback and re-create sequence,
              /// keyed on the project name alone.
              /// </summary>
              public void CreateWFProject()
              {
                 String stmt;
                 try
                 {
                    // WFPrjAppNmspc and WFPrjVer are fixed-width NCHAR columns, so stored values
                    // are blank-padded to 254 and 20 characters; callers comparing them may need
                    // to trim.
                    stmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFProject (WFPrjName NVARCHAR2(100) NOT NULL , WFPrjAppNmspc NCHAR(254) NOT NULL , WFPrjVer NCHAR(20) NOT NULL , PRIMARY KEY(WFPrjName))  ";
                    RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
                    RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
                    RGZ.ExecuteStmt();
                    RGZ.Drop();
                 }
                 catch (Exception)
                 {
                    try
                    {
                       stmt = " DROP TABLE "+ GXflowDBSchemaPrefix +"WFProject " + "";
                       RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
                       RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
                       RGZ.ExecuteStmt();
                       RGZ.Drop();
                    }
                    catch (Exception)
                    {
                       try
                       {
                          stmt = " DROP VIEW "+GXflowDBSchemaPrefix+"WFProject CASCADE CONSTRAINTS ";
                          RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
                          RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
                          RGZ.ExecuteStmt();
                          RGZ.Drop();
                       }
                       catch (Exception)
                       {
                          try
                          {
                             stmt = " DROP FUNCTION "+GXflowDBSchemaPrefix+"WFProject CASCADE CONSTRAINTS ";
                             RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
                             RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT;
                             RGZ.ExecuteStmt();
                             RGZ.Drop();
                          }
                          catch (Exception)
                          {
                          }
                       }
                    }
                    // Must match the CREATE above; an exception here reaches the caller.
                    stmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFProject (WFPrjName NVARCHAR2(100) NOT NULL , WFPrjAppNmspc NCHAR(254) NOT NULL , WFPrjVer NCHAR(20) NOT NULL , PRIMARY KEY(WFPrjName))  ";
                    RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
                    RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
                    RGZ.ExecuteStmt();
                    RGZ.Drop();
                 }
              }

      /// <summary>
      /// Creates WFPrcXML through the create, drop-fallback and re-create sequence, with no extra
      /// index.
      /// </summary>
      public void CreateWFPrcXML()
      {
         String stmt;
         try
         {
            // Key (WFPrcId, WFPrcXMLSeq) lets one process id own several rows told apart by
            // sequence, up to 9999 since the sequence is NUMERIC(4). WFPrcXMLData is NCLOB, so
            // each row's text is not limited to the NVARCHAR2 sizes used in the other tables.
            stmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFPrcXML (WFPrcId NUMERIC(6) NOT NULL , WFPrcXMLSeq NUMERIC(4) NOT NULL , WFPrcXMLData NCLOB NOT NULL , PRIMARY KEY(WFPrcId, WFPrcXMLSeq))  ";
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (Exception)
         {
            try
            {
               stmt = " DROP TABLE "+ GXflowDBSchemaPrefix +"WFPrcXML " + "";
               RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch (Exception)
            {
               try
               {
                  stmt = " DROP VIEW "+GXflowDBSchemaPrefix+"WFPrcXML CASCADE CONSTRAINTS ";
                  RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch (Exception)
               {
                  try
                  {
                     stmt = " DROP FUNCTION "+GXflowDBSchemaPrefix+"WFPrcXML CASCADE CONSTRAINTS ";
                     RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch (Exception)
                  {
                  }
               }
            }
            // Last statement of the method and not inside a try, so a failure to re-create
            // WFPrcXML propagates to the caller.
            stmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFPrcXML (WFPrcId NUMERIC(6) NOT NULL , WFPrcXMLSeq NUMERIC(4) NOT NULL , WFPrcXMLData NCLOB NOT NULL , PRIMARY KEY(WFPrcId, WFPrcXMLSeq))  ";
            RGZ = new GxCommand(dsDefault.Db, stmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }
   }
}
