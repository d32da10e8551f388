/*
 * Rebuilds a set of workflow tables in the database. Each public Reorganize method creates a
 * temporary GXA01xx table and runs a conversion object. It then swaps that table in for the live
 * one by dropping the old table, renaming the temporary one and adding a primary key, and finally
 * creates any indexes. Every SQL statement passes through ExecuteReorgStatement, which reuses the
 * RGZ field, so statements run strictly one after another.
 */
using System;
using GeneXus;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Reorg;

namespace GXflow.Programs {
   public partial class reorg : GXReorganization {
      /// <summary>
      /// Builds a command for one statement on the default data store, applies the given error
      /// mask, executes it and drops it. RGZ is overwritten on each call, so only one command
      /// exists at a time.
      /// </summary>
      private void ExecuteReorgStatement( String statement ,
                                          GxErrorMask mask )
      {
         RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = mask;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }

      /// <summary>
      /// Tries the create statement first. If it throws any exception, it runs the drop statement
      /// and then the create again. The second create is not wrapped in a try, so a failure there
      /// reaches the caller.
      /// </summary>
      private void CreateOrRecreate( String createStatement ,
                                     String dropStatement )
      {
         try
         {
            ExecuteReorgStatement( createStatement, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK);
         }
         catch ( Exception )
         {
            // The drop uses GX_MASKOBJEXIST instead of GX_NOMASK, unlike both create attempts.
            ExecuteReorgStatement( dropStatement, GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK);
            ExecuteReorgStatement( createStatement, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK);
         }
      }

      /// <summary>
      /// The old table is dropped before the rename because the rename reuses its name, and the
      /// primary key is added last, on the renamed table. For example, ("GXA0114", "WFRoles",
      /// "WFRolCod") gives DROP TABLE prefix+WFRoles, RENAME TABLE prefix+GXA0114 TO
      /// prefix+WFRoles, then PRIMARY KEY(WFRolCod). primaryKey is inserted verbatim, so a
      /// composite key is passed as a comma-separated list.
      /// </summary>
      private void ReplaceTable( String tempTable ,
                                 String table ,
                                 String primaryKey )
      {
         ExecuteReorgStatement( " DROP TABLE " + GXflowDBSchemaPrefix + table + " ", GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK);
         ExecuteReorgStatement( " RENAME TABLE " + GXflowDBSchemaPrefix + tempTable + " TO " + GXflowDBSchemaPrefix + table + " ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK);
         ExecuteReorgStatement( " ALTER TABLE " + GXflowDBSchemaPrefix + table + " ADD CONSTRAINT PRIMARY KEY(" + primaryKey + ") ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK);
      }

      /// <summary>
      /// createKeyword decides whether the index is unique. tableAndColumns follows the schema
      /// prefix directly, so it must start with the table name, as in "WFRoles (WFRolDsc ) ".
      /// </summary>
      private void CreateOrRecreateIndex( String createKeyword ,
                                          String index ,
                                          String tableAndColumns )
      {
         CreateOrRecreate( createKeyword + GXflowDBSchemaPrefix + index + " ON " + GXflowDBSchemaPrefix + tableAndColumns, " DROP INDEX " + GXflowDBSchemaPrefix + index + " ");
      }

      public void ReorganizeWFProcess( )
      {
         CreateOrRecreate( " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0110 (WFPrcId SMALLINT NOT NULL , WFPrcName CHAR(100) NOT NULL , WFPrcDsc CHAR(254) , WFPrcCreated DateTime Year to Second NOT NULL , WFPrcUpdated DateTime Year to Second NOT NULL , WFPrcAuthor CHAR(40) , WFPrcApp CHAR(1) NOT NULL , WFPrcPrd CHAR(1) NOT NULL , WFPrcTimUnt CHAR(1) NOT NULL , WFPrcFcy DECIMAL( 7, 1) NOT NULL , WFPrcEstDur DECIMAL( 10) NOT NULL , WFPrcEnb CHAR(1) NOT NULL , WFPrcMain CHAR(1) NOT NULL , WFPrcPathObj CHAR(254) , WFPrcDead CHAR(1) NOT NULL , WFPrcSbmCal CHAR(1) NOT NULL , WFPrcWrn DECIMAL( 7, 1) NOT NULL , WFPrcDln DECIMAL( 7, 1) NOT NULL , WFPrcIncPty SMALLINT , WFPrcNotDln CHAR(1) , WFPrcNotOwn CHAR(1) , WFPrcUID CHAR(40) , WFCalId SMALLINT , WFPrcAbortApp CHAR(100) , WFPrcVerId SMALLINT NOT NULL , WFPrcXML TEXT NOT NULL , WFPrcPrjName CHAR(50) NOT NULL , WFPrcType CHAR(1) , WFPrcAdHoc CHAR(1) , WFPrcPriv CHAR(1) , WFPrcPreCalcUsers CHAR(1) , WFPrcActInst SMALLINT ) IN testpg16  ", " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0110 ");
         // Runs after GXA0110 exists and before ReplaceTable drops WFProcess, so both tables are
         // present while it executes.
         new wfprocessconversion(context ).execute();
         ReplaceTable( "GXA0110", "WFProcess", "WFPrcId");
         // Indexes are created after the rename, so they land on WFProcess and not on the
         // temporary table.
         CreateOrRecreateIndex( " CREATE UNIQUE INDEX ", "UWFPRC1", "WFProcess (WFPrcPrjName ,WFPrcName ,WFPrcVerId ) ");
         CreateOrRecreateIndex( " CREATE INDEX ", "IWFPROC1", "WFProcess (WFCalId ) ");
      }

      public void ReorganizeWFProjObjects( )
      {
         CreateOrRecreate( " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0112 (WFPrjName CHAR(100) NOT NULL , WFPrjObjTyp CHAR(1) NOT NULL , WFPrjObjName CHAR(254) NOT NULL , WFPrjObjGloId DECIMAL( 10) NOT NULL ) IN testpg16  ", " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0112 ");
         new wfprojobjectsconversion(context ).execute();
         // The key spans three columns, and this table gets no extra index.
         ReplaceTable( "GXA0112", "WFProjObjects", "WFPrjName, WFPrjObjTyp, WFPrjObjName");
      }

      public void ReorganizeWFRoles( )
      {
         CreateOrRecreate( " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0114 (WFRolCod SMALLINT NOT NULL , WFRolDsc CHAR(100) NOT NULL , WFRolUID CHAR(40) NOT NULL , WFRolExtId CHAR(100) NOT NULL ) IN testpg16  ", " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0114 ");
         new wfrolesconversion(context ).execute();
         ReplaceTable( "GXA0114", "WFRoles", "WFRolCod");
         CreateOrRecreateIndex( " CREATE UNIQUE INDEX ", "WFROL1", "WFRoles (WFRolDsc ) ");
      }

      public void ReorganizeWFRstMgr( )
      {
         CreateOrRecreate( " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0119 (WFRstCod CHAR(40) NOT NULL , WFRstMgrId CHAR(40) NOT NULL ) IN testpg16  ", " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0119 ");
         new wfrstmgrconversion(context ).execute();
         // The composite key covers WFRstCod and WFRstMgrId, and the separate index below covers
         // WFRstMgrId on its own.
         ReplaceTable( "GXA0119", "WFRstMgr", "WFRstCod, WFRstMgrId");
         CreateOrRecreateIndex( " CREATE INDEX ", "IWFRSTMGR", "WFRstMgr (WFRstMgrId ) ");
      }

      public void ReorganizeWFSessions( )
      {
         CreateOrRecreate( " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0120 (WFSH CHAR(100) NOT NULL , WFUsrCod CHAR(40) NOT NULL , WFSHConTime DateTime Year to Second NOT NULL , WFSHVal SMALLINT NOT NULL ) IN testpg16  ", " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0120 ");
         new wfsessionsconversion(context ).execute();
         ReplaceTable( "GXA0120", "WFSessions", "WFSH");
         CreateOrRecreateIndex( " CREATE INDEX ", "UWFSH1", "WFSessions (WFUsrCod ,WFSHVal ) ");
      }

   }
}
