/*
 * Builds part of the GXflow database schema by running DDL for five tables and three secondary
 * indexes, one table per method. Each statement puts GXflowDBSchemaPrefix in front of its object
 * names, runs through a new GxCommand on the shared dsDefault connection, is held in the shared
 * RGZ field, and is released with Drop before RGZ is reused. Each table method first tries a plain
 * CREATE TABLE. If that throws, it clears whatever object already holds the name, trying table,
 * then view, then function, and creates the table again. Where a method also builds an index, that
 * step runs after the table step and has its own drop-and-recreate fallback.
 */
namespace GXflow.Programs {
   public partial class reorg : GeneXus.Reorg.GXReorganization {
      /// <summary>
      /// Ensures DFUserRst exists with the layout below, then ensures its secondary index
      /// IDYNFORMUSERRESTRICTION1 exists. An exception from the final create of either step leaves
      /// the method.
      /// </summary>
      public void CreateDFUserRst( )
      {
         string cmd = "" ;
         try
         {
            // The prefix is joined directly to the name with no separator, so any dot between
            // schema and table must be part of GXflowDBSchemaPrefix itself. The three-column
            // primary key lets one user id and restriction id pair hold several rows, for example
            // (u1, 5, 'A') and (u1, 5, 'B').
            cmd = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFUserRst (DFUserExtId NVARCHAR2(100) NOT NULL , DFUserRstId NUMERIC(6) NOT NULL , DFUserRstVal NCHAR(200) NOT NULL , DFUserRstPwdIni NUMERIC(1) NOT NULL , PRIMARY KEY(DFUserExtId, DFUserRstId, DFUserRstVal))  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmd, dsDefault, 0, true, false, null) ;
            // Every command sets a mask before execution. The create and drop-table or drop-view
            // statements use GX_MASKNOTFOUND with GX_MASKLOOPLOCK, while the drop-function and
            // drop-index statements use GX_MASKLOCKERR with GX_MASKLOOPLOCK.
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            // Any exception here, such as the name already being taken, skips Drop and moves
            // control into the recovery chain below.
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Recovery removes the existing object under this name by trying DROP TABLE, then DROP
            // VIEW, then DROP FUNCTION. Each attempt runs only if the one before it threw.
            try
            {
               // When this succeeds, every row in the old DFUserRst is lost, because the table is
               // recreated empty further down.
               cmd = " DROP TABLE " + GXflowDBSchemaPrefix + "DFUserRst " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmd, dsDefault, 0, true, false, null) ;
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  // Reached only if the table drop threw, which covers the case where the name
                  // belongs to a view instead of a table.
                  cmd = " DROP VIEW " + GXflowDBSchemaPrefix + "DFUserRst CASCADE CONSTRAINTS " ;
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmd, dsDefault, 0, true, false, null) ;
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     // This is the last attempt, and its empty catch swallows any failure, so
                     // control always reaches the second CREATE TABLE whatever happened above.
                     cmd = " DROP FUNCTION " + GXflowDBSchemaPrefix + "DFUserRst CASCADE CONSTRAINTS " ;
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmd, dsDefault, 0, true, false, null) ;
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKLOCKERR | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // This second create has no catch. If the name is still taken or the statement fails,
            // the exception leaves CreateDFUserRst and the index step below never runs.
            cmd = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFUserRst (DFUserExtId NVARCHAR2(100) NOT NULL , DFUserRstId NUMERIC(6) NOT NULL , DFUserRstVal NCHAR(200) NOT NULL , DFUserRstPwdIni NUMERIC(1) NOT NULL , PRIMARY KEY(DFUserExtId, DFUserRstId, DFUserRstVal))  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Runs only after the table step has succeeded, either on the first try or through the
         // recovery path.
         try
         {
            // The index leads with DFUserRstId and DFUserRstVal, which are the trailing two
            // columns of the primary key. Searches on those two columns without DFUserExtId can
            // use it.
            cmd = " CREATE INDEX " + GXflowDBSchemaPrefix + "IDYNFORMUSERRESTRICTION1 ON " + GXflowDBSchemaPrefix + "DFUserRst (DFUserRstId ,DFUserRstVal ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // If the first create failed, this drop is attempted unguarded. A failure here
            // propagates out of the method, and the index is not recreated.
            cmd = " DROP INDEX " + GXflowDBSchemaPrefix + "IDYNFORMUSERRESTRICTION1 " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKLOCKERR | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Same definition as the first attempt. It runs only after the drop above has
            // succeeded.
            cmd = " CREATE INDEX " + GXflowDBSchemaPrefix + "IDYNFORMUSERRESTRICTION1 ON " + GXflowDBSchemaPrefix + "DFUserRst (DFUserRstId ,DFUserRstVal ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Ensures DFUpl exists with the same create, drop chain, and recreate sequence as
      /// CreateDFUserRst. This method has no secondary index step, so the table create is its final
      /// statement.
      /// </summary>
      public void CreateDFUpl( )
      {
         string cmd = "" ;
         try
         {
            // DFUplKey is NCHAR(20), a fixed-length type, so shorter keys are stored blank-padded
            // to 20 characters. DFUplFile is a NOT NULL BLOB, so every row must carry file
            // content.
            cmd = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFUpl (DFUplKey NCHAR(20) NOT NULL , DFUplFile BLOB NOT NULL , DFUplFileName NCHAR(200) NOT NULL , DFUplFileExt NCHAR(20) NOT NULL , PRIMARY KEY(DFUplKey))  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            try
            {
               // As with the other tables, a successful drop here discards any previously stored
               // uploads before the recreate.
               cmd = " DROP TABLE " + GXflowDBSchemaPrefix + "DFUpl " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmd, dsDefault, 0, true, false, null) ;
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  // Tried only when DROP TABLE threw, for a name that belongs to a view.
                  cmd = " DROP VIEW " + GXflowDBSchemaPrefix + "DFUpl CASCADE CONSTRAINTS " ;
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmd, dsDefault, 0, true, false, null) ;
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     // The final fallback, with its failure ignored by the empty catch.
                     cmd = " DROP FUNCTION " + GXflowDBSchemaPrefix + "DFUpl CASCADE CONSTRAINTS " ;
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmd, dsDefault, 0, true, false, null) ;
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKLOCKERR | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Unprotected recreate. If it throws, the exception reaches the caller.
            cmd = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFUpl (DFUplKey NCHAR(20) NOT NULL , DFUplFile BLOB NOT NULL , DFUplFileName NCHAR(200) NOT NULL , DFUplFileExt NCHAR(20) NOT NULL , PRIMARY KEY(DFUplKey))  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Ensures DFTemp exists using the same create, drop chain, and recreate pattern. Like
      /// CreateDFUpl, it creates no secondary index.
      /// </summary>
      public void CreateDFTemp( )
      {
         string cmd = "" ;
         try
         {
            // Rows are keyed by form id, form version and template name. For example, form 12
            // version 3 can hold templates 'a' and 'b', but not two rows both named 'a'.
            // NUMERIC(6) limits the id and version to six digits, up to 999999.
            cmd = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFTemp (DFFormId NUMERIC(6) NOT NULL , DFFormVer NUMERIC(6) NOT NULL , DFTempName NCHAR(40) NOT NULL , DFTempDsc NCHAR(254) NOT NULL , DFTempBlob BLOB NOT NULL , PRIMARY KEY(DFFormId, DFFormVer, DFTempName))  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            try
            {
               // A successful drop discards all stored templates, including their BLOB content,
               // before the table is recreated.
               cmd = " DROP TABLE " + GXflowDBSchemaPrefix + "DFTemp " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmd, dsDefault, 0, true, false, null) ;
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  // Reached only if the table drop threw.
                  cmd = " DROP VIEW " + GXflowDBSchemaPrefix + "DFTemp CASCADE CONSTRAINTS " ;
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmd, dsDefault, 0, true, false, null) ;
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     // The last attempt, with errors suppressed so that the recreate below always
                     // runs.
                     cmd = " DROP FUNCTION " + GXflowDBSchemaPrefix + "DFTemp CASCADE CONSTRAINTS " ;
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmd, dsDefault, 0, true, false, null) ;
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKLOCKERR | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // If this create fails, the exception propagates out of CreateDFTemp.
            cmd = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFTemp (DFFormId NUMERIC(6) NOT NULL , DFFormVer NUMERIC(6) NOT NULL , DFTempName NCHAR(40) NOT NULL , DFTempDsc NCHAR(254) NOT NULL , DFTempBlob BLOB NOT NULL , PRIMARY KEY(DFFormId, DFFormVer, DFTempName))  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Ensures DFSubElem exists, then ensures its secondary index ISUBELEMENTOFORMULARIO2 exists,
      /// using the same two-step pattern as CreateDFUserRst.
      /// </summary>
      public void CreateDFSubElem( )
      {
         string cmd = "" ;
         try
         {
            // Each row links a parent element (DFElemId, DFElemVer) to another element
            // (DFSubElemElemId, DFSubElemElemVer). The NUMERIC(1) columns hold one digit, from -9
            // to 9, so a value of 10 would be rejected. DFSubElemInhType is a single fixed
            // character.
            cmd = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFSubElem (DFElemId NUMERIC(6) NOT NULL , DFElemVer NUMERIC(6) NOT NULL , DFSubElemId NUMERIC(6) NOT NULL , DFSubElemPos NUMERIC(6) NOT NULL , DFSubElemElemId NUMERIC(6) NOT NULL , DFSubElemElemVer NUMERIC(6) NOT NULL , DFSubElemName NCHAR(40) NOT NULL , DFSubElemInhType NCHAR(1) NOT NULL , DFSubElemAllowDlt NUMERIC(1) NOT NULL , DFSubElemAllowUpd NUMERIC(1) NOT NULL , DFSubElemAllowIns NUMERIC(1) NOT NULL , DFSubElemIsColap NUMERIC(1) NOT NULL , DFSubElemIsVis NUMERIC(1) NOT NULL , DFSubElemIsVisPrt NUMERIC(1) NOT NULL , DFSubElemLblWth NCHAR(20) NOT NULL , DFSubElemCmpWth NCHAR(20) NOT NULL , DFSubElemIsFlt NCHAR(20) NOT NULL , DFSubElemHasPmpt NUMERIC(1) NOT NULL , DFSubElemMetadata NVARCHAR2(200) NOT NULL , PRIMARY KEY(DFElemId, DFElemVer, DFSubElemId))  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            try
            {
               // Tried first in the recovery chain, and any existing rows are lost if it succeeds.
               cmd = " DROP TABLE " + GXflowDBSchemaPrefix + "DFSubElem " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmd, dsDefault, 0, true, false, null) ;
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  // Runs only if the table drop threw.
                  cmd = " DROP VIEW " + GXflowDBSchemaPrefix + "DFSubElem CASCADE CONSTRAINTS " ;
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmd, dsDefault, 0, true, false, null) ;
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     // The final attempt, silenced by the empty catch below it.
                     cmd = " DROP FUNCTION " + GXflowDBSchemaPrefix + "DFSubElem CASCADE CONSTRAINTS " ;
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmd, dsDefault, 0, true, false, null) ;
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKLOCKERR | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // The repeated definition must stay identical to the one in the first try, or the
            // table's layout would depend on which path ran.
            cmd = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFSubElem (DFElemId NUMERIC(6) NOT NULL , DFElemVer NUMERIC(6) NOT NULL , DFSubElemId NUMERIC(6) NOT NULL , DFSubElemPos NUMERIC(6) NOT NULL , DFSubElemElemId NUMERIC(6) NOT NULL , DFSubElemElemVer NUMERIC(6) NOT NULL , DFSubElemName NCHAR(40) NOT NULL , DFSubElemInhType NCHAR(1) NOT NULL , DFSubElemAllowDlt NUMERIC(1) NOT NULL , DFSubElemAllowUpd NUMERIC(1) NOT NULL , DFSubElemAllowIns NUMERIC(1) NOT NULL , DFSubElemIsColap NUMERIC(1) NOT NULL , DFSubElemIsVis NUMERIC(1) NOT NULL , DFSubElemIsVisPrt NUMERIC(1) NOT NULL , DFSubElemLblWth NCHAR(20) NOT NULL , DFSubElemCmpWth NCHAR(20) NOT NULL , DFSubElemIsFlt NCHAR(20) NOT NULL , DFSubElemHasPmpt NUMERIC(1) NOT NULL , DFSubElemMetadata NVARCHAR2(200) NOT NULL , PRIMARY KEY(DFElemId, DFElemVer, DFSubElemId))  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Reached only once the table step has completed without an exception escaping.
         try
         {
            // The index is on the referenced element id and version. Lookups that start from a
            // contained element, rather than from its parent, can use it.
            cmd = " CREATE INDEX " + GXflowDBSchemaPrefix + "ISUBELEMENTOFORMULARIO2 ON " + GXflowDBSchemaPrefix + "DFSubElem (DFSubElemElemId ,DFSubElemElemVer ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Unguarded drop. If it throws, the method ends without recreating the index.
            cmd = " DROP INDEX " + GXflowDBSchemaPrefix + "ISUBELEMENTOFORMULARIO2 " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKLOCKERR | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Recreates the index with the same column list as the first attempt.
            cmd = " CREATE INDEX " + GXflowDBSchemaPrefix + "ISUBELEMENTOFORMULARIO2 ON " + GXflowDBSchemaPrefix + "DFSubElem (DFSubElemElemId ,DFSubElemElemVer ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Ensures DFRuleElemFormParm exists, then ensures its secondary index IDFRULEELEMFORMPARM2
      /// exists, using the same create, drop chain, and recreate pattern as the other methods.
      /// </summary>
      public void CreateDFRuleElemFormParm( )
      {
         string cmd = "" ;
         try
         {
            // DFRuleElemFormParmElemId, DFRuleElemFormParmElemVer and DFRuleElemFormParmElemValor
            // are the only columns without NOT NULL among these five tables, so a parameter row
            // may leave them empty. The primary key spans six columns: form, form version,
            // element, element version, rule and parameter.
            cmd = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFRuleElemFormParm (DFFormId NUMERIC(6) NOT NULL , DFFormVer NUMERIC(6) NOT NULL , DFElemId NUMERIC(6) NOT NULL , DFElemVer NUMERIC(6) NOT NULL , DFRuleElemFormId NUMERIC(6) NOT NULL , DFRuleElemFormParmId NUMERIC(6) NOT NULL , DFRuleElemFormParmElemId NUMERIC(6) , DFRuleElemFormParmElemVer NUMERIC(6) , DFRuleElemFormParmFormId NUMERIC(6) NOT NULL , DFRuleElemFormParmFormVer NUMERIC(6) NOT NULL , DFRuleElemFormParmElemValor NCHAR(30) , PRIMARY KEY(DFFormId, DFFormVer, DFElemId, DFElemVer, DFRuleElemFormId, DFRuleElemFormParmId))  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            try
            {
               // A successful drop removes every stored rule parameter before the recreate.
               cmd = " DROP TABLE " + GXflowDBSchemaPrefix + "DFRuleElemFormParm " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmd, dsDefault, 0, true, false, null) ;
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  // Reached only if the table drop threw.
                  cmd = " DROP VIEW " + GXflowDBSchemaPrefix + "DFRuleElemFormParm CASCADE CONSTRAINTS " ;
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmd, dsDefault, 0, true, false, null) ;
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     // The final attempt; any failure is discarded by the empty catch.
                     cmd = " DROP FUNCTION " + GXflowDBSchemaPrefix + "DFRuleElemFormParm CASCADE CONSTRAINTS " ;
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmd, dsDefault, 0, true, false, null) ;
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKLOCKERR | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Unprotected second create, with the same definition as before. Its exception aborts
            // the method before the index step.
            cmd = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFRuleElemFormParm (DFFormId NUMERIC(6) NOT NULL , DFFormVer NUMERIC(6) NOT NULL , DFElemId NUMERIC(6) NOT NULL , DFElemVer NUMERIC(6) NOT NULL , DFRuleElemFormId NUMERIC(6) NOT NULL , DFRuleElemFormParmId NUMERIC(6) NOT NULL , DFRuleElemFormParmElemId NUMERIC(6) , DFRuleElemFormParmElemVer NUMERIC(6) , DFRuleElemFormParmFormId NUMERIC(6) NOT NULL , DFRuleElemFormParmFormVer NUMERIC(6) NOT NULL , DFRuleElemFormParmElemValor NCHAR(30) , PRIMARY KEY(DFFormId, DFFormVer, DFElemId, DFElemVer, DFRuleElemFormId, DFRuleElemFormParmId))  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Runs only after the table step succeeds.
         try
         {
            // The index mixes NOT NULL columns with the nullable parameter element id and version.
            // Because DFFormId is never null, every row has at least one non-null key column, so
            // Oracle indexes every row.
            cmd = " CREATE INDEX " + GXflowDBSchemaPrefix + "IDFRULEELEMFORMPARM2 ON " + GXflowDBSchemaPrefix + "DFRuleElemFormParm (DFFormId ,DFFormVer ,DFRuleElemFormParmElemId ,DFRuleElemFormParmElemVer ,DFRuleElemFormId ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // If this drop throws, the exception propagates and IDFRULEELEMFORMPARM2 is left
            // absent.
            cmd = " DROP INDEX " + GXflowDBSchemaPrefix + "IDFRULEELEMFORMPARM2 " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKLOCKERR | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Recreates the index with the same five columns in the same order as the first
            // attempt.
            cmd = " CREATE INDEX " + GXflowDBSchemaPrefix + "IDFRULEELEMFORMPARM2 ON " + GXflowDBSchemaPrefix + "DFRuleElemFormParm (DFFormId ,DFFormVer ,DFRuleElemFormParmElemId ,DFRuleElemFormParmElemVer ,DFRuleElemFormId ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

   }

}
