/*
 * Rebuilds five workflow tables (WFURR, WFUsrPref, WFUsrVFld, WFUsrVisPrefGrp and WFWorklist) in
 * the database behind dsDefault, each under the prefix GXflowDBSchemaPrefix. Each method follows
 * the same order. It creates a scratch table named GXA01xx with the new column layout, then runs
 * that table's conversion procedure while both old and scratch tables exist. It then drops the old
 * table, renames the scratch table to the old name, adds the primary key and creates any secondary
 * indexes. Every statement goes through the shared RGZ command field, which is rebuilt, executed
 * and dropped for each DDL string. The steps depend on that order: the rename needs the old name
 * freed, and the keys and indexes are added under the final name.
 */
using System;
using System.Web;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.HttpHandlerFactory;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public partial class reorg : GeneXus.Reorg.GXReorganization
   {
      /// <summary>
      /// Replaces WFURR with a five-column layout keyed on user, restriction code, restriction
      /// value and role code, staging the new shape in GXA0134 first.
      /// </summary>
      public void ReorganizeWFURR( )
      {
         string sDDL ;
         // If the first CREATE throws, for example because a GXA0134 from an earlier interrupted
         // run still exists, the catch drops that table and creates it again. If the second CREATE
         // also fails, the exception is not caught here and leaves the method before any data or
         // the old table is touched.
         try
         {
            // The IN clause places the table in the storage space named testpg16. All columns are
            // NOT NULL, so the conversion step must supply a value for each of them.
            sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0134 (WFUsrCod CHAR(40) NOT NULL , WFRstCod CHAR(40) NOT NULL , WFRstValue CHAR(40) NOT NULL , WFURRolCod SMALLINT NOT NULL , WFURRUsrSub CHAR(40) NOT NULL ) IN testpg16  " ;
            // Arguments are passed exactly as in every other statement of this file: the
            // datastore's connection, the DDL text, the datastore itself, and the same fixed
            // flags.
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            // GX_NOMASK is combined with GX_MASKLOOPLOCK here, so a failing CREATE raises an
            // exception that reaches the catch below. The drop statements use GX_MASKNOTFOUND
            // instead.
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            // Clears the leftover scratch table before retrying. The not-found mask lets this DROP
            // pass when the table is absent, so the retry also runs when the first failure had
            // another cause.
            sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0134 " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Same text as the first attempt. Keep the two CREATE strings identical, or the table
            // built depends on whether the first attempt failed.
            sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0134 (WFUsrCod CHAR(40) NOT NULL , WFRstCod CHAR(40) NOT NULL , WFRstValue CHAR(40) NOT NULL , WFURRolCod SMALLINT NOT NULL , WFURRUsrSub CHAR(40) NOT NULL ) IN testpg16  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Runs while the old WFURR and the new GXA0134 both exist. WFURR is only dropped after
         // this call returns, and an exception from it stops the method with the old table still
         // in place.
         new wfurrconversion(context ).execute();
         // From here the old table is gone. A failure in the rename or the key step leaves the
         // data only under the GXA0134 name.
         sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "WFURR " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         // Masking not-found lets the rebuild continue when WFURR does not exist, such as on a
         // database that never had it.
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Moves the scratch table onto the freed name. This must come after the DROP above,
         // because the target name has to be unused.
         sDDL = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0134 TO " + GXflowDBSchemaPrefix + "WFURR " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // The key is added after the rename so it is attached under the final table name. There
         // is no try/catch here, so duplicate key rows left by the conversion make this ALTER
         // throw out of the method, with the table already renamed.
         sDDL = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFURR ADD CONSTRAINT PRIMARY KEY(WFUsrCod, WFRstCod, WFRstValue, WFURRolCod) " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Index creation uses the same retry as the table: on failure it drops any existing
         // UWFURR11 and creates it once more.
         try
         {
            // Covers the same four columns as the primary key but leads with WFURRolCod, so rows
            // can be ordered or searched by role code first.
            sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFURR11 ON " + GXflowDBSchemaPrefix + "WFURR (WFURRolCod ,WFUsrCod ,WFRstCod ,WFRstValue ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            // The not-found mask lets this drop succeed when the index was absent and the first
            // CREATE failed for another reason. The retry below then raises that error again.
            sDDL = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFURR11 " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFURR11 ON " + GXflowDBSchemaPrefix + "WFURR (WFURRolCod ,WFUsrCod ,WFRstCod ,WFRstValue ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Replaces WFUsrPref with a table keyed on user code and preference id, staged in GXA0135,
      /// then adds two secondary indexes.
      /// </summary>
      public void ReorganizeWFUsrPref( )
      {
         string sDDL ;
         try
         {
            // WFUsrPrefValue is CHAR(100) and WFPrefScope CHAR(20). The conversion has to fit
            // existing values into these widths, since every column is NOT NULL.
            sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0135 (WFUsrCod CHAR(40) NOT NULL , WFPrefId SMALLINT NOT NULL , WFUsrPrefValue CHAR(100) NOT NULL , WFPrefScope CHAR(20) NOT NULL ) IN testpg16  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0135 " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0135 (WFUsrCod CHAR(40) NOT NULL , WFPrefId SMALLINT NOT NULL , WFUsrPrefValue CHAR(100) NOT NULL , WFPrefScope CHAR(20) NOT NULL ) IN testpg16  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Must finish before the DROP below. An exception here leaves the old WFUsrPref untouched
         // next to the filled or partly filled GXA0135.
         new wfusrprefconversion(context ).execute();
         // The not-found mask covers a database where WFUsrPref does not yet exist.
         sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "WFUsrPref " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Rename only after the old name has been freed by the drop above.
         sDDL = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0135 TO " + GXflowDBSchemaPrefix + "WFUsrPref " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // A two-column key, so at most one row per user code and preference id pair may remain
         // after the conversion.
         sDDL = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFUsrPref ADD CONSTRAINT PRIMARY KEY(WFUsrCod, WFPrefId) " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Each of the two indexes has its own create, drop and recreate block. A failure in the
         // first therefore does not stop the second from being attempted, unless its retry also
         // throws.
         try
         {
            // Indexes the preference id alone, the second column of the primary key, so lookups by
            // that id do not need the user code.
            sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFUSRPREF1 ON " + GXflowDBSchemaPrefix + "WFUsrPref (WFPrefId ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            sDDL = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFUSRPREF1 " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFUSRPREF1 ON " + GXflowDBSchemaPrefix + "WFUsrPref (WFPrefId ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // Orders rows by user code and then scope, a pair the primary key does not cover.
            sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFUSRPREF1 ON " + GXflowDBSchemaPrefix + "WFUsrPref (WFUsrCod ,WFPrefScope ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            sDDL = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFUSRPREF1 " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFUSRPREF1 ON " + GXflowDBSchemaPrefix + "WFUsrPref (WFUsrCod ,WFPrefScope ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Replaces WFUsrVFld with a table keyed on user, application and name, staged in GXA0136.
      /// Unlike the other methods, it creates no secondary index after the key.
      /// </summary>
      public void ReorganizeWFUsrVFld( )
      {
         string sDDL ;
         try
         {
            // WFUsrVFldFilter is a TEXT column and is outside the primary key.
            sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0136 (WFUsrCod CHAR(40) NOT NULL , WFUsrVFldApp CHAR(30) NOT NULL , WFUsrVFldName CHAR(30) NOT NULL , WFUsrVFldFilter TEXT NOT NULL ) IN testpg16  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0136 " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0136 (WFUsrCod CHAR(40) NOT NULL , WFUsrVFldApp CHAR(30) NOT NULL , WFUsrVFldName CHAR(30) NOT NULL , WFUsrVFldFilter TEXT NOT NULL ) IN testpg16  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // As elsewhere, the conversion runs with the old and scratch tables side by side, and the
         // old table is dropped only after it returns.
         new wfusrvfldconversion(context ).execute();
         sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "WFUsrVFld " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         sDDL = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0136 TO " + GXflowDBSchemaPrefix + "WFUsrVFld " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // The key spans three columns. Two rows with the same user, application and name make
         // this ALTER throw, and there is no catch around it.
         sDDL = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFUsrVFld ADD CONSTRAINT PRIMARY KEY(WFUsrCod, WFUsrVFldApp, WFUsrVFldName) " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }

      /// <summary>
      /// Replaces WFUsrVisPrefGrp with a two-column table staged in GXA0137, then indexes its group
      /// id.
      /// </summary>
      public void ReorganizeWFUsrVisPrefGrp( )
      {
         string sDDL ;
         try
         {
            // Both columns form the whole row and also the full primary key added later, so the
            // table only records which pairs exist.
            sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0137 (WFUsrCod CHAR(40) NOT NULL , WFPrefGrpId SMALLINT NOT NULL ) IN testpg16  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0137 " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0137 (WFUsrCod CHAR(40) NOT NULL , WFPrefGrpId SMALLINT NOT NULL ) IN testpg16  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Must complete before the drop. Its exceptions propagate and stop the rebuild with the
         // old table intact.
         new wfusrvisprefgrpconversion(context ).execute();
         sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "WFUsrVisPrefGrp " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         sDDL = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0137 TO " + GXflowDBSchemaPrefix + "WFUsrVisPrefGrp " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // With only two columns, the key makes each user code and group id pair unique across the
         // table.
         sDDL = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFUsrVisPrefGrp ADD CONSTRAINT PRIMARY KEY(WFUsrCod, WFPrefGrpId) " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         try
         {
            // Indexes WFPrefGrpId alone, the second key column, for access by group id without a
            // user code.
            sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFUSRVISPREFGRP1 ON " + GXflowDBSchemaPrefix + "WFUsrVisPrefGrp (WFPrefGrpId ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            sDDL = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFUSRVISPREFGRP1 " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFUSRVISPREFGRP1 ON " + GXflowDBSchemaPrefix + "WFUsrVisPrefGrp (WFPrefGrpId ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Replaces WFWorklist with a three-column table staged in GXA0139, keyed on item and user.
      /// It then adds two indexes over the same columns in different sort orders.
      /// </summary>
      public void ReorganizeWFWorklist( )
      {
         string sDDL ;
         try
         {
            // WFWrkLstItemId is INT8, a 64-bit integer, while the role code stays SMALLINT.
            sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0139 (WFWrkLstItemId INT8 NOT NULL , WFWrkLstUsrCod CHAR(40) NOT NULL , WFWrkLstRolCod SMALLINT NOT NULL ) IN testpg16  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0139 " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0139 (WFWrkLstItemId INT8 NOT NULL , WFWrkLstUsrCod CHAR(40) NOT NULL , WFWrkLstRolCod SMALLINT NOT NULL ) IN testpg16  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Runs between creating GXA0139 and dropping WFWorklist, so both tables exist for the
         // whole call.
         new wfworklistconversion(context ).execute();
         sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "WFWorklist " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         sDDL = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0139 TO " + GXflowDBSchemaPrefix + "WFWorklist " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // WFWrkLstRolCod is not part of the key, so one item may have only one row per user
         // regardless of role.
         sDDL = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFWorklist ADD CONSTRAINT PRIMARY KEY(WFWrkLstItemId, WFWrkLstUsrCod) " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         try
         {
            // Reverses the key order to user code then item id, so one user's rows are grouped
            // together.
            sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRKLST1 ON " + GXflowDBSchemaPrefix + "WFWorklist (WFWrkLstUsrCod ,WFWrkLstItemId ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            sDDL = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFWRKLST1 " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRKLST1 ON " + GXflowDBSchemaPrefix + "WFWorklist (WFWrkLstUsrCod ,WFWrkLstItemId ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // Same columns as UWFWRKLST1, but item ids descend within each user code. Each index
            // has its own retry block, so both are built even when one had to be dropped and
            // recreated.
            sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRKLST2 ON " + GXflowDBSchemaPrefix + "WFWorklist (WFWrkLstUsrCod ,WFWrkLstItemId DESC) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            sDDL = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFWRKLST2 " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRKLST2 ON " + GXflowDBSchemaPrefix + "WFWorklist (WFWrkLstUsrCod ,WFWrkLstItemId DESC) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

   }

}
