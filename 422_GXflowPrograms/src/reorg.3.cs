/*
 * Rebuilds two tables during a database reorganization. Rows are staged in a temporary GXA table,
 * and the target table is recreated with a primary key. ReorganizeWFRoles creates staging table
 * GXA0088, runs wfrolesconversion, creates WFRoles keyed on WFRolCod, copies the staged rows in,
 * drops the staging table and adds a unique index on WFRolDsc. ReorganizeWFRestrictions copies
 * WFRestrictions out to GXA0092, recreates WFRestrictions keyed on WFRstCod and copies the rows
 * back. Every statement runs through the shared RGZ command on dsDefault, and every object name is
 * prefixed with GXflowDBSchemaPrefix.
 */
using GeneXus;
using System;
namespace GXflow.Programs {
   public partial class reorg : GeneXus.Reorg.GXReorganization {
      public void ReorganizeWFRoles( )
      {
         string sStmt;
         try
         {
            // The staging table has the same columns as WFRoles but no primary key, so staged rows
            // are not checked for uniqueness until they are copied into WFRoles.
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0088 (WFRolCod NUMERIC(4) NOT NULL , WFRolDsc CHAR(100) NOT NULL , WFRolUID CHAR(100) NOT NULL )  ";
		      // Each statement follows one pattern: build a command on dsDefault, set its error
		      // mask, execute it, then Drop it before RGZ is assigned again.
		      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt, dsDefault, 0, true, false, null);
		      RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
		      RGZ.ExecuteStmt();
		      RGZ.Drop();

         }
         catch (Exception e)
         {
            // The catch handles a failed create by dropping the table and creating it again, so a
            // GXA0088 left by an interrupted earlier run is replaced by an empty one. Unlike the
            // creates, this drop uses GX_MASKNOTFOUND in its mask.
            sStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0088 ";
		      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt, dsDefault, 0, true, false, null);
		      RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
		      RGZ.ExecuteStmt();
		      RGZ.Drop();
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0088 (WFRolCod NUMERIC(4) NOT NULL , WFRolDsc CHAR(100) NOT NULL , WFRolUID CHAR(100) NOT NULL )  ";
		      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt, dsDefault, 0, true, false, null);
		      RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
		      RGZ.ExecuteStmt();
		      RGZ.Drop();

         }
         // Runs after GXA0088 exists and before WFRoles is rebuilt. Whatever GXA0088 holds when
         // the copy below runs is what WFRoles ends up containing.
         new wfrolesconversion(context ).execute();
         try
         {
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFRoles (WFRolCod NUMERIC(4) NOT NULL , WFRolDsc CHAR(100) NOT NULL , WFRolUID CHAR(100) NOT NULL , PRIMARY KEY(WFRolCod))  ";
		      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt, dsDefault, 0, true, false, null);
		      RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
		      RGZ.ExecuteStmt();
		      RGZ.Drop();

         }
         catch (Exception e)
         {
            // Dropping WFRoles here discards the rows it already had, so afterwards it holds only
            // the rows copied from GXA0088.
            sStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "WFRoles ";
		      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt, dsDefault, 0, true, false, null);
		      RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
		      RGZ.ExecuteStmt();
		      RGZ.Drop();
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFRoles (WFRolCod NUMERIC(4) NOT NULL , WFRolDsc CHAR(100) NOT NULL , WFRolUID CHAR(100) NOT NULL , PRIMARY KEY(WFRolCod))  ";
		      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt, dsDefault, 0, true, false, null);
		      RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
		      RGZ.ExecuteStmt();
		      RGZ.Drop();

         }
         // WFRolCod is the primary key of the new table, so two staged rows with the same WFRolCod
         // would make this insert fail, and its mask is GX_NOMASK.
         sStmt = " INSERT INTO " + GXflowDBSchemaPrefix + "WFRoles (WFRolCod, WFRolDsc, WFRolUID) SELECT WFRolCod, WFRolDsc, WFRolUID FROM " + GXflowDBSchemaPrefix + "GXA0088 T1 ";
		RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt, dsDefault, 0, true, false, null);
		RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
		RGZ.ExecuteStmt();
		RGZ.Drop();
         // The staging table is removed only after its rows are in WFRoles.
         sStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0088 ";
		RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt, dsDefault, 0, true, false, null);
		RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
		RGZ.ExecuteStmt();
		RGZ.Drop();
         try
         {
            // The unique index is built after the data load, so duplicate WFRolDsc values already
            // in WFRoles make this create throw. The second create in the catch is not wrapped in
            // a try, so if it fails again the exception leaves the method.
            sStmt = " CREATE UNIQUE INDEX " + GXflowDBSchemaPrefix + "WFROL1 ON " + GXflowDBSchemaPrefix + "WFRoles (WFRolDsc ) ";
		      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt, dsDefault, 0, true, false, null);
		      RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
		      RGZ.ExecuteStmt();
		      RGZ.Drop();

         }
         catch (Exception e)
         {
            sStmt = " DROP INDEX " + GXflowDBSchemaPrefix + "WFROL1 ";
		      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt, dsDefault, 0, true, false, null);
		      RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
		      RGZ.ExecuteStmt();
		      RGZ.Drop();
            sStmt = " CREATE UNIQUE INDEX " + GXflowDBSchemaPrefix + "WFROL1 ON " + GXflowDBSchemaPrefix + "WFRoles (WFRolDsc ) ";
		      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt, dsDefault, 0, true, false, null);
		      RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
		      RGZ.ExecuteStmt();
		      RGZ.Drop();

         }
      }

      public void ReorganizeWFRestrictions( )
      {
         string sStmt;
         try
         {
            // Staging copy of WFRestrictions with the same columns and no primary key.
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0092 (WFRstCod CHAR(40) NOT NULL , WFRstDsc CHAR(254) NOT NULL , WFRstType CHAR(1) NOT NULL )  ";
		      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt, dsDefault, 0, true, false, null);
		      RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
		      RGZ.ExecuteStmt();
		      RGZ.Drop();

         }
         catch (Exception e)
         {
            sStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0092 ";
		      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt, dsDefault, 0, true, false, null);
		      RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
		      RGZ.ExecuteStmt();
		      RGZ.Drop();
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0092 (WFRstCod CHAR(40) NOT NULL , WFRstDsc CHAR(254) NOT NULL , WFRstType CHAR(1) NOT NULL )  ";
		      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt, dsDefault, 0, true, false, null);
		      RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
		      RGZ.ExecuteStmt();
		      RGZ.Drop();

         }
         // The existing rows must be copied out before WFRestrictions is created again below,
         // because the catch there drops that table with its data.
         sStmt = " INSERT INTO " + GXflowDBSchemaPrefix + "GXA0092 (WFRstCod, WFRstDsc, WFRstType) SELECT WFRstCod, WFRstDsc, WFRstType FROM " + GXflowDBSchemaPrefix + "WFRestrictions T1 ";
		RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt, dsDefault, 0, true, false, null);
		RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
		RGZ.ExecuteStmt();
		RGZ.Drop();
         try
         {
            // On the usual path WFRestrictions already exists, so this create throws. The catch
            // then drops the table and creates it again with PRIMARY KEY(WFRstCod). If the table
            // is absent, the first create succeeds directly.
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFRestrictions (WFRstCod CHAR(40) NOT NULL , WFRstDsc CHAR(254) NOT NULL , WFRstType CHAR(1) NOT NULL , PRIMARY KEY(WFRstCod))  ";
		      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt, dsDefault, 0, true, false, null);
		      RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
		      RGZ.ExecuteStmt();
		      RGZ.Drop();

         }
         catch (Exception e)
         {
            sStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "WFRestrictions ";
		      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt, dsDefault, 0, true, false, null);
		      RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
		      RGZ.ExecuteStmt();
		      RGZ.Drop();
            sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFRestrictions (WFRstCod CHAR(40) NOT NULL , WFRstDsc CHAR(254) NOT NULL , WFRstType CHAR(1) NOT NULL , PRIMARY KEY(WFRstCod))  ";
		      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt, dsDefault, 0, true, false, null);
		      RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
		      RGZ.ExecuteStmt();
		      RGZ.Drop();

         }
         // Restores the saved rows into the keyed table. Any WFRstCod repeated in the old data
         // would violate the new primary key here.
         sStmt = " INSERT INTO " + GXflowDBSchemaPrefix + "WFRestrictions (WFRstCod, WFRstDsc, WFRstType) SELECT WFRstCod, WFRstDsc, WFRstType FROM " + GXflowDBSchemaPrefix + "GXA0092 T1 ";
		RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt, dsDefault, 0, true, false, null);
		RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
		RGZ.ExecuteStmt();
		RGZ.Drop();
         // The staging table is removed last, once its rows are back in WFRestrictions.
         sStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0092 ";
		RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt, dsDefault, 0, true, false, null);
		RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
		RGZ.ExecuteStmt();
		RGZ.Drop();
      }

   }

}
