/*
 * Creates a set of database tables, and the indexes on some of them, by sending DDL text to the
 * default data store. Each public method handles one table. It tries CREATE TABLE, and if that
 * throws it issues DROP TABLE and then runs the same CREATE again; each index of that table
 * follows the same try, drop and recreate pattern. Every statement runs through the class's RGZ
 * command field and dsDefault data store, and GXflowDBSchemaPrefix is put in front of every table
 * and index name. Within a method the table step comes before its index steps, because each CREATE
 * INDEX names that table.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public partial class reorg: GeneXus.Reorg.GXReorganization
   {
      /// <summary>
      /// Creates the DFRuleElemFormCnd table and then two secondary indexes, each step in its own
      /// try block. If the create inside a catch block throws again, the exception leaves the
      /// method and the later steps do not run.
      /// </summary>
      public void CreateDFRuleElemFormCnd( )
      {
         // sStmt is reused for every statement in the method and is always assigned before a
         // command is built from it.
         string sStmt;
         try
         {
            // The six-column key is the five DFRuleElemForm key columns plus DFRuleElemFormCndId,
            // so conditions 1 and 2 can both belong to form 10, version 1, element 5, element
            // version 1 and rule 3. The Prev columns are the only nullable ones. The IN clause
            // names the storage space that holds the table.
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFRuleElemFormCnd (DFFormId INT NOT NULL , DFFormVer INT NOT NULL , DFElemId INT NOT NULL , DFElemVer INT NOT NULL , DFRuleElemFormId INT NOT NULL , DFRuleElemFormCndId INT NOT NULL , DFRuleElemFormCndElemId INT NOT NULL , DFRuleElemFormCndElemVer INT NOT NULL , DFRuleElemFormCndOpe SMALLINT NOT NULL , DFRuleElemFormCndOpn CHAR(200) NOT NULL , DFRuleElemFormCndPrev INT , DFRuleElemFormCndPrevOpe SMALLINT , DFRuleElemFormCndPrevFormId INT , DFRuleElemFormCndPrevFormVer INT , DFRuleElemFormCndPrevElemId INT , DFRuleElemFormCndPrevElemVer INT , DFRuleElemFormCndPrevElemFrmId INT , PRIMARY KEY(DFFormId, DFFormVer, DFElemId, DFElemVer, DFRuleElemFormId, DFRuleElemFormCndId)) IN testpg16  "  ;
            // Each statement gets a new GxCommand over dsDefault's connection, stored in the
            // shared RGZ field in place of the previous one. Every statement in the class passes
            // the same arguments apart from the SQL text.
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            // The flags are combined with bitwise OR. Every create in the class sets
            // GX_MASKNOTFOUND and GX_MASKLOOPLOCK.
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            // If ExecuteStmt throws, control goes to the catch block and the Drop below is skipped
            // for this command.
            RGZ.ExecuteStmt();
            // Drop is called right after each execution, before RGZ is given the next command.
            RGZ.Drop();
         }
         catch ( Exception )
         {
            // Any exception from the create leads here, not only one caused by an existing table,
            // so an existing table is dropped together with all its rows before it is built again.
            sStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "DFRuleElemFormCnd ";
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            // The drop sets GX_MASKOBJEXIST in place of the create's GX_MASKNOTFOUND and keeps
            // GX_MASKLOOPLOCK.
            RGZ .ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // This repeats the DDL of the try block word for word, so any change to the columns or
            // key must be made in both places.
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFRuleElemFormCnd (DFFormId INT NOT NULL , DFFormVer INT NOT NULL , DFElemId INT NOT NULL , DFElemVer INT NOT NULL , DFRuleElemFormId INT NOT NULL , DFRuleElemFormCndId INT NOT NULL , DFRuleElemFormCndElemId INT NOT NULL , DFRuleElemFormCndElemVer INT NOT NULL , DFRuleElemFormCndOpe SMALLINT NOT NULL , DFRuleElemFormCndOpn CHAR(200) NOT NULL , DFRuleElemFormCndPrev INT , DFRuleElemFormCndPrevOpe SMALLINT , DFRuleElemFormCndPrevFormId INT , DFRuleElemFormCndPrevFormVer INT , DFRuleElemFormCndPrevElemId INT , DFRuleElemFormCndPrevElemVer INT , DFRuleElemFormCndPrevElemFrmId INT , PRIMARY KEY(DFFormId, DFFormVer, DFElemId, DFElemVer, DFRuleElemFormId, DFRuleElemFormCndId)) IN testpg16  "  ;
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // This step runs only if the table step has not thrown out of the method.
         try
         {
            // The index begins with the nullable Prev reference columns and ends with
            // DFRuleElemFormCndPrev, so queries that filter on those leading Prev columns have an
            // index that matches them.
            sStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "IDFRULEELEMFORMCND ON " + GXflowDBSchemaPrefix + "DFRuleElemFormCnd (DFRuleElemFormCndPrevFormId ,DFRuleElemFormCndPrevFormVer ,DFRuleElemFormCndPrevElemId ,DFRuleElemFormCndPrevElemVer ,DFRuleElemFormCndPrevElemFrmId ,DFRuleElemFormCndPrev ) "  ;
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception )
         {
            // Any failure of CREATE INDEX leads here. The index is dropped by name and then built
            // again with the same definition.
            sStmt = " DROP INDEX " + GXflowDBSchemaPrefix + "IDFRULEELEMFORMCND ";
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ .ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "IDFRULEELEMFORMCND ON " + GXflowDBSchemaPrefix + "DFRuleElemFormCnd (DFRuleElemFormCndPrevFormId ,DFRuleElemFormCndPrevFormVer ,DFRuleElemFormCndPrevElemId ,DFRuleElemFormCndPrevElemVer ,DFRuleElemFormCndPrevElemFrmId ,DFRuleElemFormCndPrev ) "  ;
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // The second index is built on DFFormId and DFFormVer plus DFRuleElemFormCndElemId and
            // DFRuleElemFormCndElemVer. These last two are the condition's own element columns,
            // not the DFElemId and DFElemVer columns of the key.
            sStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "IDFRULEELEMFORMCND2 ON " + GXflowDBSchemaPrefix + "DFRuleElemFormCnd (DFFormId ,DFFormVer ,DFRuleElemFormCndElemId ,DFRuleElemFormCndElemVer ) "  ;
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception )
         {
            // The same drop and recreate as for the first index. If the recreate fails, the
            // exception leaves the method.
            sStmt = " DROP INDEX " + GXflowDBSchemaPrefix + "IDFRULEELEMFORMCND2 ";
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ .ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "IDFRULEELEMFORMCND2 ON " + GXflowDBSchemaPrefix + "DFRuleElemFormCnd (DFFormId ,DFFormVer ,DFRuleElemFormCndElemId ,DFRuleElemFormCndElemVer ) "  ;
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates the DFRuleElemForm table with no secondary indexes, using the same try, drop and
      /// recreate sequence.
      /// </summary>
      public void CreateDFRuleElemForm( )
      {
         string sStmt;
         try
         {
            // The five-column key is form id, form version, element id, element version and
            // DFRuleElemFormId. DFRuleElemFormFnc is a fixed CHAR(20), so a shorter value is
            // stored blank-padded to 20 characters.
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFRuleElemForm (DFFormId INT NOT NULL , DFFormVer INT NOT NULL , DFElemId INT NOT NULL , DFElemVer INT NOT NULL , DFRuleElemFormId INT NOT NULL , DFRuleElemFormFnc CHAR(20) NOT NULL , DFRuleElemFormParm CHAR(200) NOT NULL , PRIMARY KEY(DFFormId, DFFormVer, DFElemId, DFElemVer, DFRuleElemFormId)) IN testpg16  "  ;
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception )
         {
            // If the table exists it is dropped with its rows. A failure of the create that
            // follows leaves the method.
            sStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "DFRuleElemForm ";
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ .ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFRuleElemForm (DFFormId INT NOT NULL , DFFormVer INT NOT NULL , DFElemId INT NOT NULL , DFElemVer INT NOT NULL , DFRuleElemFormId INT NOT NULL , DFRuleElemFormFnc CHAR(20) NOT NULL , DFRuleElemFormParm CHAR(200) NOT NULL , PRIMARY KEY(DFFormId, DFFormVer, DFElemId, DFElemVer, DFRuleElemFormId)) IN testpg16  "  ;
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates the DFRstVal table with no secondary indexes.
      /// </summary>
      public void CreateDFRstVal( )
      {
         string sStmt;
         try
         {
            // The composite key lets the same value text appear under different DFRstId values,
            // such as (1, 'A') and (2, 'A'), while a second (1, 'A') row is rejected. DFRstVal is
            // part of the key, so it is NOT NULL.
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFRstVal (DFRstId INT NOT NULL , DFRstVal CHAR(200) NOT NULL , DFRstValDsc CHAR(200) NOT NULL , PRIMARY KEY(DFRstId, DFRstVal)) IN testpg16  "  ;
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception )
         {
            sStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "DFRstVal ";
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ .ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFRstVal (DFRstId INT NOT NULL , DFRstVal CHAR(200) NOT NULL , DFRstValDsc CHAR(200) NOT NULL , PRIMARY KEY(DFRstId, DFRstVal)) IN testpg16  "  ;
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates the DFRst table and then a unique index on DFRstCode.
      /// </summary>
      public void CreateDFRst( )
      {
         string sStmt;
         try
         {
            // DFRstId alone is the primary key. DFRstCode is a fixed CHAR(20) and DFRstType is a
            // SMALLINT.
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFRst (DFRstId INT NOT NULL , DFRstName CHAR(40) NOT NULL , DFRstType SMALLINT NOT NULL , DFRstCode CHAR(20) NOT NULL , PRIMARY KEY(DFRstId)) IN testpg16  "  ;
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception )
         {
            sStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "DFRst ";
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ .ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFRst (DFRstId INT NOT NULL , DFRstName CHAR(40) NOT NULL , DFRstType SMALLINT NOT NULL , DFRstCode CHAR(20) NOT NULL , PRIMARY KEY(DFRstId)) IN testpg16  "  ;
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // UNIQUE makes DFRstCode a second key. Two rows with the same code are rejected even
            // when their DFRstId values differ.
            sStmt = " CREATE UNIQUE INDEX " + GXflowDBSchemaPrefix + "UDFRST ON " + GXflowDBSchemaPrefix + "DFRst (DFRstCode ) "  ;
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception )
         {
            // If this drop or the create after it throws, the exception leaves the method.
            sStmt = " DROP INDEX " + GXflowDBSchemaPrefix + "UDFRST ";
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ .ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sStmt = " CREATE UNIQUE INDEX " + GXflowDBSchemaPrefix + "UDFRST ON " + GXflowDBSchemaPrefix + "DFRst (DFRstCode ) "  ;
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates the DFParm table with no secondary indexes.
      /// </summary>
      public void CreateDFParm( )
      {
         string sStmt;
         try
         {
            // DFParmId is a SERIAL8 column that starts at 1, so the database generates its values.
            // DFParmIsMetaData is a NOT NULL BOOLEAN, so every row must set it.
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFParm (DFParmId SERIAL8(1) NOT NULL , DFParmName CHAR(40) NOT NULL , DFParmVal CHAR(200) NOT NULL , DFParmIsMetaData BOOLEAN NOT NULL , PRIMARY KEY(DFParmId)) IN testpg16  "  ;
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception )
         {
            sStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "DFParm ";
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ .ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFParm (DFParmId SERIAL8(1) NOT NULL , DFParmName CHAR(40) NOT NULL , DFParmVal CHAR(200) NOT NULL , DFParmIsMetaData BOOLEAN NOT NULL , PRIMARY KEY(DFParmId)) IN testpg16  "  ;
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates the DFNum table with no secondary indexes.
      /// </summary>
      public void CreateDFNum( )
      {
         string sStmt;
         try
         {
            // The key is the pair (DFNumTbl, DFNumIdLvl1), so each pair holds exactly one
            // DFNumLastId. For example, ('X', 7) can appear only once, while ('X', 8) is a
            // separate row.
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFNum (DFNumTbl CHAR(40) NOT NULL , DFNumIdLvl1 INT NOT NULL , DFNumLastId INT NOT NULL , PRIMARY KEY(DFNumTbl, DFNumIdLvl1)) IN testpg16  "  ;
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception )
         {
            sStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "DFNum ";
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ .ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFNum (DFNumTbl CHAR(40) NOT NULL , DFNumIdLvl1 INT NOT NULL , DFNumLastId INT NOT NULL , PRIMARY KEY(DFNumTbl, DFNumIdLvl1)) IN testpg16  "  ;
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates the DFFormRst table and then one secondary index on it.
      /// </summary>
      public void CreateDFFormRst( )
      {
         string sStmt;
         try
         {
            // All four columns make up the key. A row cannot repeat the same form, version,
            // restriction id and value, but one form version may hold several values for the same
            // DFFormRstId.
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFFormRst (DFFormId INT NOT NULL , DFFormVer INT NOT NULL , DFFormRstId INT NOT NULL , DFFormRstVal CHAR(200) NOT NULL , PRIMARY KEY(DFFormId, DFFormVer, DFFormRstId, DFFormRstVal)) IN testpg16  "  ;
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception )
         {
            sStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "DFFormRst ";
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ .ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFFormRst (DFFormId INT NOT NULL , DFFormVer INT NOT NULL , DFFormRstId INT NOT NULL , DFFormRstVal CHAR(200) NOT NULL , PRIMARY KEY(DFFormId, DFFormVer, DFFormRstId, DFFormRstVal)) IN testpg16  "  ;
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // The index is on the last two key columns, DFFormRstId and DFFormRstVal. Queries on
            // these columns without the form id and version then have an index whose leading
            // columns match.
            sStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "IDYNFORMFORMRESTRICTION1 ON " + GXflowDBSchemaPrefix + "DFFormRst (DFFormRstId ,DFFormRstVal ) "  ;
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception )
         {
            // If this drop or the create after it throws, the exception leaves the method.
            sStmt = " DROP INDEX " + GXflowDBSchemaPrefix + "IDYNFORMFORMRESTRICTION1 ";
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ .ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "IDYNFORMFORMRESTRICTION1 ON " + GXflowDBSchemaPrefix + "DFFormRst (DFFormRstId ,DFFormRstVal ) "  ;
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates the DFFormInst table and then an index on its form id and form version columns.
      /// </summary>
      public void CreateDFFormInst( )
      {
         string sStmt;
         try
         {
            // DFFormInstId is a SERIAL8 column starting at 1. DFFormInstDT holds date and time
            // down to the second. DFFormInstSignedBy is varchar(100,60), with at most 100
            // characters and 60 reserved. DFFormInstSignedPDF is a BYTE column for binary data,
            // and like every other column here it is NOT NULL.
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFFormInst (DFFormInstId SERIAL8(1) NOT NULL , DFFormInstFormId INT NOT NULL , DFFormInstFormVer INT NOT NULL , DFFormInstDT DateTime Year to Second NOT NULL , DFFormInstSignedBy varchar(100,60) NOT NULL , DFFormInstSignedPDF BYTE NOT NULL , PRIMARY KEY(DFFormInstId)) IN testpg16  "  ;
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception )
         {
            sStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "DFFormInst ";
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ .ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFFormInst (DFFormInstId SERIAL8(1) NOT NULL , DFFormInstFormId INT NOT NULL , DFFormInstFormVer INT NOT NULL , DFFormInstDT DateTime Year to Second NOT NULL , DFFormInstSignedBy varchar(100,60) NOT NULL , DFFormInstSignedPDF BYTE NOT NULL , PRIMARY KEY(DFFormInstId)) IN testpg16  "  ;
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // DFFormInstFormId and DFFormInstFormVer are outside the primary key. Without this
            // index, lookups by those two columns would have no index to use.
            sStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "IIFORMULARIO ON " + GXflowDBSchemaPrefix + "DFFormInst (DFFormInstFormId ,DFFormInstFormVer ) "  ;
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception )
         {
            // Any failure of the index create leads here. The index is dropped by name and rebuilt
            // with the same two columns.
            sStmt = " DROP INDEX " + GXflowDBSchemaPrefix + "IIFORMULARIO ";
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ .ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "IIFORMULARIO ON " + GXflowDBSchemaPrefix + "DFFormInst (DFFormInstFormId ,DFFormInstFormVer ) "  ;
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates the DFFormAct table with no secondary indexes, using the same try, drop and
      /// recreate sequence.
      /// </summary>
      public void CreateDFFormAct( )
      {
         string sStmt;
         try
         {
            // The key is form id, form version and DFFormActName, so each action name occurs once
            // per form version. DFFormActPrgName is lvarchar(255), while the other text columns
            // are fixed CHAR. All twelve columns, including the three BOOLEAN flags and
            // DFFormActOrd, are NOT NULL.
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFFormAct (DFFormId INT NOT NULL , DFFormVer INT NOT NULL , DFFormActName CHAR(40) NOT NULL , DFFormActMode CHAR(20) NOT NULL , DFFormActType CHAR(20) NOT NULL , DFFormActDsp CHAR(20) NOT NULL , DFFormActPrgName lvarchar(255) NOT NULL , DFFormActCls CHAR(20) NOT NULL , DFFormActRetToCall BOOLEAN NOT NULL , DFFormActChkGAM BOOLEAN NOT NULL , DFFormActVal BOOLEAN NOT NULL , DFFormActOrd INT NOT NULL , PRIMARY KEY(DFFormId, DFFormVer, DFFormActName)) IN testpg16  "  ;
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception )
         {
            // Any exception from the create leads here. If the table exists it is dropped with all
            // its rows, and a failure of the create that follows leaves the method.
            sStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "DFFormAct ";
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ .ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFFormAct (DFFormId INT NOT NULL , DFFormVer INT NOT NULL , DFFormActName CHAR(40) NOT NULL , DFFormActMode CHAR(20) NOT NULL , DFFormActType CHAR(20) NOT NULL , DFFormActDsp CHAR(20) NOT NULL , DFFormActPrgName lvarchar(255) NOT NULL , DFFormActCls CHAR(20) NOT NULL , DFFormActRetToCall BOOLEAN NOT NULL , DFFormActChkGAM BOOLEAN NOT NULL , DFFormActVal BOOLEAN NOT NULL , DFFormActOrd INT NOT NULL , PRIMARY KEY(DFFormId, DFFormVer, DFFormActName)) IN testpg16  "  ;
            RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }
   }

}
