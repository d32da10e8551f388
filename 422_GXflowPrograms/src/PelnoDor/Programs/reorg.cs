/*
 * Rebuilds four workflow tables: WFProcess, WFProject, WFProjObjects and WFProjProcess. Each has
 * its own public method, and all four follow the same sequence of statements. A method first
 * creates an empty staging table (GXA0084 to GXA0087) with the table's columns but no primary key.
 * It then runs a conversion object built from the shared context, recreates the real table with
 * its key, copies every staging row into it with INSERT ... SELECT, and drops the staging table.
 * Every statement runs through the RGZ field against dsDefault, with PelnoDorDBSchemaPrefix
 * prepended to each table and index name. A failed CREATE drops the object and tries once more; a
 * second failure, or any failure outside a try, leaves the method as an exception and skips the
 * remaining steps. None of the four methods calls another, so their relative order is set by
 * whoever calls them.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Web.Security;
using GxClasses.Web;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Data.ADO;
namespace PelnoDor.Programs
{
	public partial class reorg : GXReorganization
	{
      /// <summary>
      /// Rebuilds WFProcess, a 32-column table keyed by WFPrcId, through staging table GXA0084. It
      /// is the only method here that also builds indexes: one unique and one plain, both created
      /// after the data has been copied.
      /// </summary>
      public void ReorganizeWFProcess( )
      {
         string sCmd ;
         // The statement below creates GXA0084 empty with the new column layout and copies no rows
         // into it. Without a PRIMARY KEY it accepts repeated WFPrcId values; uniqueness is
         // enforced only once rows reach WFProcess. If the create throws, the catch drops GXA0084
         // and repeats the identical CREATE, so a staging table already in the database does not
         // block this run. Any change to the layout must be made in both copies of the statement.
         try
         {
            /*
             * RENAME TABLE WFProcess INTO GXA0084
             */
            sCmd = " CREATE TABLE " + PelnoDorDBSchemaPrefix + "GXA0084 (WFPrcId NUMERIC(4) NOT NULL , WFPrcName CHAR(100) NOT NULL , WFPrcDsc CHAR(254) , WFPrcCreated TIMESTAMP NOT NULL , WFPrcUpdated TIMESTAMP NOT NULL , WFPrcAuthor CHAR(30) , WFPrcApp CHAR(1) NOT NULL , WFPrcPrd CHAR(1) NOT NULL , WFPrcTimUnt CHAR(1) NOT NULL , WFPrcFcy NUMERIC(7,1) NOT NULL , WFPrcEstDur NUMERIC(10) NOT NULL , WFPrcEnb CHAR(1) NOT NULL , WFPrcMain CHAR(1) NOT NULL , WFPrcPathObj CHAR(254) , WFPrcDead CHAR(1) NOT NULL , WFPrcSbmCal CHAR(1) NOT NULL , WFPrcWrn NUMERIC(7,1) NOT NULL , WFPrcDln NUMERIC(7,1) NOT NULL , WFPrcIncPty NUMERIC(1) , WFPrcNotDln CHAR(1) , WFPrcNotOwn CHAR(1) , WFPrcUID CHAR(100) , WFCalId NUMERIC(4) , WFPrcAbortApp CHAR(100) , WFPrcVerId NUMERIC(4) NOT NULL , WFPrcXML CLOB(31744) NOT NULL , WFPrcPrjName CHAR(50) NOT NULL , WFPrcType CHAR(1) , WFPrcAdHoc CHAR(1) , WFPrcPriv CHAR(1) , WFPrcPreCalcUsers CHAR(1) , WFPrcActInst NUMERIC(1) )  ";
            // The six constructor arguments are the same for every command in this file; only sCmd
            // changes. RGZ is overwritten each time, so it refers only to the latest statement.
            RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
            // Every CREATE and the INSERT use GX_NOMASK with GX_MASKLOOPLOCK, while every DROP
            // uses GX_MASKNOTFOUND with GX_MASKLOOPLOCK. A statement added here should take the
            // set that matches its kind.
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            // Drop follows ExecuteStmt on every path in this file. When ExecuteStmt throws, Drop
            // is not reached for that command, and control moves to the catch or out of the
            // method.
            RGZ.Drop();
         }
         catch ( System.Exception ex )
         {
            /*
             * DROP TABLE GXA0084
             */
            sCmd = " DROP TABLE " + PelnoDorDBSchemaPrefix + "GXA0084 ";
            RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            /*
             * RENAME TABLE WFProcess INTO GXA0084
             */
            sCmd = " CREATE TABLE " + PelnoDorDBSchemaPrefix + "GXA0084 (WFPrcId NUMERIC(4) NOT NULL , WFPrcName CHAR(100) NOT NULL , WFPrcDsc CHAR(254) , WFPrcCreated TIMESTAMP NOT NULL , WFPrcUpdated TIMESTAMP NOT NULL , WFPrcAuthor CHAR(30) , WFPrcApp CHAR(1) NOT NULL , WFPrcPrd CHAR(1) NOT NULL , WFPrcTimUnt CHAR(1) NOT NULL , WFPrcFcy NUMERIC(7,1) NOT NULL , WFPrcEstDur NUMERIC(10) NOT NULL , WFPrcEnb CHAR(1) NOT NULL , WFPrcMain CHAR(1) NOT NULL , WFPrcPathObj CHAR(254) , WFPrcDead CHAR(1) NOT NULL , WFPrcSbmCal CHAR(1) NOT NULL , WFPrcWrn NUMERIC(7,1) NOT NULL , WFPrcDln NUMERIC(7,1) NOT NULL , WFPrcIncPty NUMERIC(1) , WFPrcNotDln CHAR(1) , WFPrcNotOwn CHAR(1) , WFPrcUID CHAR(100) , WFCalId NUMERIC(4) , WFPrcAbortApp CHAR(100) , WFPrcVerId NUMERIC(4) NOT NULL , WFPrcXML CLOB(31744) NOT NULL , WFPrcPrjName CHAR(50) NOT NULL , WFPrcType CHAR(1) , WFPrcAdHoc CHAR(1) , WFPrcPriv CHAR(1) , WFPrcPreCalcUsers CHAR(1) , WFPrcActInst NUMERIC(1) )  ";
            // If this retry fails too, no catch remains, so the exception ends ReorganizeWFProcess
            // before the conversion or the rebuild of WFProcess runs.
            RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         /*
          * Optional Data Conversion WFProcess
          */
         new wfprocessconversion(context ).execute();
         // The conversion object above runs after GXA0084 exists and before WFProcess is
         // recreated. The INSERT further down copies whatever rows GXA0084 holds at that point, so
         // only data placed in the staging table survives the rebuild.
         try
         {
            /*
             * RENAME TABLE WFProcess INTO WFProcess
             */
            sCmd = " CREATE TABLE " + PelnoDorDBSchemaPrefix + "WFProcess (WFPrcId NUMERIC(4) NOT NULL , WFPrcName CHAR(100) NOT NULL , WFPrcDsc CHAR(254) , WFPrcCreated TIMESTAMP NOT NULL , WFPrcUpdated TIMESTAMP NOT NULL , WFPrcAuthor CHAR(30) , WFPrcApp CHAR(1) NOT NULL , WFPrcPrd CHAR(1) NOT NULL , WFPrcTimUnt CHAR(1) NOT NULL , WFPrcFcy NUMERIC(7,1) NOT NULL , WFPrcEstDur NUMERIC(10) NOT NULL , WFPrcEnb CHAR(1) NOT NULL , WFPrcMain CHAR(1) NOT NULL , WFPrcPathObj CHAR(254) , WFPrcDead CHAR(1) NOT NULL , WFPrcSbmCal CHAR(1) NOT NULL , WFPrcWrn NUMERIC(7,1) NOT NULL , WFPrcDln NUMERIC(7,1) NOT NULL , WFPrcIncPty NUMERIC(1) , WFPrcNotDln CHAR(1) , WFPrcNotOwn CHAR(1) , WFPrcUID CHAR(100) , WFCalId NUMERIC(4) , WFPrcAbortApp CHAR(100) , WFPrcVerId NUMERIC(4) NOT NULL , WFPrcXML CLOB(31744) NOT NULL , WFPrcPrjName CHAR(50) NOT NULL , WFPrcType CHAR(1) , WFPrcAdHoc CHAR(1) , WFPrcPriv CHAR(1) , WFPrcPreCalcUsers CHAR(1) , WFPrcActInst NUMERIC(1) , PRIMARY KEY(WFPrcId))  ";
            // Unlike the staging layout, this one ends with PRIMARY KEY(WFPrcId), so the target
            // refuses repeated ids. For example, two GXA0084 rows with WFPrcId 7 make the INSERT
            // below fail.
            RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch ( System.Exception ex )
         {
            /*
             * DROP TABLE WFProcess
             */
            sCmd = " DROP TABLE " + PelnoDorDBSchemaPrefix + "WFProcess ";
            // When the target CREATE throws, for instance because WFProcess already exists, the
            // catch drops WFProcess outright, discarding its rows, and creates it again. Only rows
            // already held in GXA0084 are restored by the copy.
            RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            /*
             * RENAME TABLE WFProcess INTO WFProcess
             */
            sCmd = " CREATE TABLE " + PelnoDorDBSchemaPrefix + "WFProcess (WFPrcId NUMERIC(4) NOT NULL , WFPrcName CHAR(100) NOT NULL , WFPrcDsc CHAR(254) , WFPrcCreated TIMESTAMP NOT NULL , WFPrcUpdated TIMESTAMP NOT NULL , WFPrcAuthor CHAR(30) , WFPrcApp CHAR(1) NOT NULL , WFPrcPrd CHAR(1) NOT NULL , WFPrcTimUnt CHAR(1) NOT NULL , WFPrcFcy NUMERIC(7,1) NOT NULL , WFPrcEstDur NUMERIC(10) NOT NULL , WFPrcEnb CHAR(1) NOT NULL , WFPrcMain CHAR(1) NOT NULL , WFPrcPathObj CHAR(254) , WFPrcDead CHAR(1) NOT NULL , WFPrcSbmCal CHAR(1) NOT NULL , WFPrcWrn NUMERIC(7,1) NOT NULL , WFPrcDln NUMERIC(7,1) NOT NULL , WFPrcIncPty NUMERIC(1) , WFPrcNotDln CHAR(1) , WFPrcNotOwn CHAR(1) , WFPrcUID CHAR(100) , WFCalId NUMERIC(4) , WFPrcAbortApp CHAR(100) , WFPrcVerId NUMERIC(4) NOT NULL , WFPrcXML CLOB(31744) NOT NULL , WFPrcPrjName CHAR(50) NOT NULL , WFPrcType CHAR(1) , WFPrcAdHoc CHAR(1) , WFPrcPriv CHAR(1) , WFPrcPreCalcUsers CHAR(1) , WFPrcActInst NUMERIC(1) , PRIMARY KEY(WFPrcId))  ";
            RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         /*
          * INSERT RECORDS FROM TABLE 'GXA0084'
          */
         sCmd = " INSERT INTO " + PelnoDorDBSchemaPrefix + "WFProcess (WFPrcId, WFPrcName, WFPrcDsc, WFPrcCreated, WFPrcUpdated, WFPrcAuthor, WFPrcApp, WFPrcPrd, WFPrcTimUnt, WFPrcFcy, WFPrcEstDur, WFPrcEnb, WFPrcMain, WFPrcPathObj, WFPrcDead, WFPrcSbmCal, WFPrcWrn, WFPrcDln, WFPrcIncPty, WFPrcNotDln, WFPrcNotOwn, WFPrcUID, WFCalId, WFPrcAbortApp, WFPrcVerId, WFPrcXML, WFPrcPrjName, WFPrcType, WFPrcAdHoc, WFPrcPriv, WFPrcPreCalcUsers, WFPrcActInst) SELECT WFPrcId, WFPrcName, WFPrcDsc, WFPrcCreated, WFPrcUpdated, WFPrcAuthor, WFPrcApp, WFPrcPrd, WFPrcTimUnt, WFPrcFcy, WFPrcEstDur, WFPrcEnb, WFPrcMain, WFPrcPathObj, WFPrcDead, WFPrcSbmCal, WFPrcWrn, WFPrcDln, WFPrcIncPty, WFPrcNotDln, WFPrcNotOwn, WFPrcUID, WFCalId, WFPrcAbortApp, WFPrcVerId, WFPrcXML, WFPrcPrjName, WFPrcType, WFPrcAdHoc, WFPrcPriv, WFPrcPreCalcUsers, WFPrcActInst FROM " + PelnoDorDBSchemaPrefix + "GXA0084 T1 ";
         // Both column lists use the same order, so position i of the SELECT fills column i; a new
         // column must be added to both DDL texts and both lists here. WFProcess is empty on both
         // creation paths, so with 3 staging rows and no key clash it ends with exactly those 3
         // rows. This INSERT has no try: if it fails, GXA0084 stays in place and the drop and
         // indexes are skipped.
         RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         /*
          * DROP TABLE 'GXA0084'
          */
         sCmd = " DROP TABLE " + PelnoDorDBSchemaPrefix + "GXA0084 ";
         // The staging table is dropped only after the copy has succeeded; from here on the data
         // lives only in WFProcess.
         RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // UWFPRC1 is created after the copy, so the existing rows are checked as the index is
         // built. Two rows sharing project, process name and version, such as ("P","Order",2)
         // twice, make this CREATE fail, and the retry in the catch fails the same way and
         // propagates.
         try
         {
            /*
             * CREATE UNIQUE INDEX UWFPRC1
             */
            sCmd = " CREATE UNIQUE INDEX " + PelnoDorDBSchemaPrefix + "UWFPRC1 ON " + PelnoDorDBSchemaPrefix + "WFProcess (WFPrcPrjName ,WFPrcName ,WFPrcVerId ) ";
            RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch ( System.Exception ex )
         {
            /*
             * DROP INDEX UWFPRC1
             */
            sCmd = " DROP INDEX " + PelnoDorDBSchemaPrefix + "UWFPRC1 ";
            // Dropping an index of the same name first keeps a leftover UWFPRC1 from blocking the
            // create. The retry below uses identical text and has no further catch.
            RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            /*
             * CREATE UNIQUE INDEX UWFPRC1
             */
            sCmd = " CREATE UNIQUE INDEX " + PelnoDorDBSchemaPrefix + "UWFPRC1 ON " + PelnoDorDBSchemaPrefix + "WFProcess (WFPrcPrjName ,WFPrcName ,WFPrcVerId ) ";
            RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         // IWFPROC1 on WFCalId is not unique, so repeated WFCalId values do not make it fail. It
         // is the last step, so an exception here propagates after all data has already been moved
         // into WFProcess.
         try
         {
            /*
             * CREATE INDEX IWFPROC1
             */
            sCmd = " CREATE INDEX " + PelnoDorDBSchemaPrefix + "IWFPROC1 ON " + PelnoDorDBSchemaPrefix + "WFProcess (WFCalId ) ";
            RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch ( System.Exception ex )
         {
            /*
             * DROP INDEX IWFPROC1
             */
            sCmd = " DROP INDEX " + PelnoDorDBSchemaPrefix + "IWFPROC1 ";
            RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            /*
             * CREATE INDEX IWFPROC1
             */
            sCmd = " CREATE INDEX " + PelnoDorDBSchemaPrefix + "IWFPROC1 ON " + PelnoDorDBSchemaPrefix + "WFProcess (WFCalId ) ";
            RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Rebuilds WFProject, three columns keyed by WFPrjName, through staging table GXA0085. It
      /// uses the same create-retry, convert, recreate, copy and drop order as ReorganizeWFProcess,
      /// but builds no indexes.
      /// </summary>
      public void ReorganizeWFProject( )
      {
         string sCmd ;
         // The staging layout matches WFProject column for column, minus PRIMARY KEY(WFPrjName),
         // which lets the INSERT use identical column lists. A second failure of this create
         // propagates before the conversion runs.
         try
         {
            /*
             * RENAME TABLE WFProject INTO GXA0085
             */
            sCmd = " CREATE TABLE " + PelnoDorDBSchemaPrefix + "GXA0085 (WFPrjName CHAR(100) NOT NULL , WFPrjAppNmspc CHAR(254) NOT NULL , WFPrjVer CHAR(20) NOT NULL )  ";
            RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch ( System.Exception ex )
         {
            /*
             * DROP TABLE GXA0085
             */
            sCmd = " DROP TABLE " + PelnoDorDBSchemaPrefix + "GXA0085 ";
            // Dropping GXA0085 before the retry clears a staging table that an earlier run may
            // have left behind.
            RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            /*
             * RENAME TABLE WFProject INTO GXA0085
             */
            sCmd = " CREATE TABLE " + PelnoDorDBSchemaPrefix + "GXA0085 (WFPrjName CHAR(100) NOT NULL , WFPrjAppNmspc CHAR(254) NOT NULL , WFPrjVer CHAR(20) NOT NULL )  ";
            RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         /*
          * Optional Data Conversion WFProject
          */
         new wfprojectconversion(context ).execute();
         // The conversion has run by now. WFProject is created empty with its key, or, if the
         // first CREATE throws, dropped together with its rows and created again.
         try
         {
            /*
             * RENAME TABLE WFProject INTO WFProject
             */
            sCmd = " CREATE TABLE " + PelnoDorDBSchemaPrefix + "WFProject (WFPrjName CHAR(100) NOT NULL , WFPrjAppNmspc CHAR(254) NOT NULL , WFPrjVer CHAR(20) NOT NULL , PRIMARY KEY(WFPrjName))  ";
            RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch ( System.Exception ex )
         {
            /*
             * DROP TABLE WFProject
             */
            sCmd = " DROP TABLE " + PelnoDorDBSchemaPrefix + "WFProject ";
            // Rows in WFProject are lost here; only those already in GXA0085 come back through the
            // copy below.
            RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            /*
             * RENAME TABLE WFProject INTO WFProject
             */
            sCmd = " CREATE TABLE " + PelnoDorDBSchemaPrefix + "WFProject (WFPrjName CHAR(100) NOT NULL , WFPrjAppNmspc CHAR(254) NOT NULL , WFPrjVer CHAR(20) NOT NULL , PRIMARY KEY(WFPrjName))  ";
            RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         /*
          * INSERT RECORDS FROM TABLE 'GXA0085'
          */
         sCmd = " INSERT INTO " + PelnoDorDBSchemaPrefix + "WFProject (WFPrjName, WFPrjAppNmspc, WFPrjVer) SELECT WFPrjName, WFPrjAppNmspc, WFPrjVer FROM " + PelnoDorDBSchemaPrefix + "GXA0085 T1 ";
         // WFPrjName is the whole primary key, so two staging rows with the same project name,
         // such as "Sales" twice, make this copy fail. With no catch around it, GXA0085 is then
         // left undropped.
         RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         /*
          * DROP TABLE 'GXA0085'
          */
         sCmd = " DROP TABLE " + PelnoDorDBSchemaPrefix + "GXA0085 ";
         // Dropped only after a successful copy, leaving WFProject as the sole holder of the rows.
         RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
      }

      /// <summary>
      /// Rebuilds WFProjObjects through staging table GXA0086 with the same sequence and no
      /// indexes. Its key spans three columns.
      /// </summary>
      public void ReorganizeWFProjObjects( )
      {
         string sCmd ;
         try
         {
            /*
             * RENAME TABLE WFProjObjects INTO GXA0086
             */
            sCmd = " CREATE TABLE " + PelnoDorDBSchemaPrefix + "GXA0086 (WFPrjName CHAR(100) NOT NULL , WFPrjObjTyp CHAR(1) NOT NULL , WFPrjObjName CHAR(60) NOT NULL , WFPrjObjGloId NUMERIC(10) NOT NULL )  ";
            // All four staging columns are NOT NULL, but with no key GXA0086 accepts repeated
            // combinations; they are rejected only when copied into WFProjObjects.
            RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch ( System.Exception ex )
         {
            /*
             * DROP TABLE GXA0086
             */
            sCmd = " DROP TABLE " + PelnoDorDBSchemaPrefix + "GXA0086 ";
            // The drop clears a leftover GXA0086 so the identical CREATE below can be tried again.
            RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            /*
             * RENAME TABLE WFProjObjects INTO GXA0086
             */
            sCmd = " CREATE TABLE " + PelnoDorDBSchemaPrefix + "GXA0086 (WFPrjName CHAR(100) NOT NULL , WFPrjObjTyp CHAR(1) NOT NULL , WFPrjObjName CHAR(60) NOT NULL , WFPrjObjGloId NUMERIC(10) NOT NULL )  ";
            RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         /*
          * Optional Data Conversion WFProjObjects
          */
         new wfprojobjectsconversion(context ).execute();
         try
         {
            /*
             * RENAME TABLE WFProjObjects INTO WFProjObjects
             */
            sCmd = " CREATE TABLE " + PelnoDorDBSchemaPrefix + "WFProjObjects (WFPrjName CHAR(100) NOT NULL , WFPrjObjTyp CHAR(1) NOT NULL , WFPrjObjName CHAR(60) NOT NULL , WFPrjObjGloId NUMERIC(10) NOT NULL , PRIMARY KEY(WFPrjName, WFPrjObjTyp, WFPrjObjName))  ";
            // The key (WFPrjName, WFPrjObjTyp, WFPrjObjName) lets one project hold the same object
            // name under different types. ("P","A","X") and ("P","B","X") can both be copied,
            // while two ("P","A","X") rows make the INSERT fail.
            RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch ( System.Exception ex )
         {
            /*
             * DROP TABLE WFProjObjects
             */
            sCmd = " DROP TABLE " + PelnoDorDBSchemaPrefix + "WFProjObjects ";
            // Dropping WFProjObjects discards its current rows; only those already in GXA0086 come
            // back through the copy.
            RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            /*
             * RENAME TABLE WFProjObjects INTO WFProjObjects
             */
            sCmd = " CREATE TABLE " + PelnoDorDBSchemaPrefix + "WFProjObjects (WFPrjName CHAR(100) NOT NULL , WFPrjObjTyp CHAR(1) NOT NULL , WFPrjObjName CHAR(60) NOT NULL , WFPrjObjGloId NUMERIC(10) NOT NULL , PRIMARY KEY(WFPrjName, WFPrjObjTyp, WFPrjObjName))  ";
            RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         /*
          * INSERT RECORDS FROM TABLE 'GXA0086'
          */
         sCmd = " INSERT INTO " + PelnoDorDBSchemaPrefix + "WFProjObjects (WFPrjName, WFPrjObjTyp, WFPrjObjName, WFPrjObjGloId) SELECT WFPrjName, WFPrjObjTyp, WFPrjObjName, WFPrjObjGloId FROM " + PelnoDorDBSchemaPrefix + "GXA0086 T1 ";
         // WFProjObjects is empty on both creation paths, so afterwards it holds exactly GXA0086's
         // rows, column by column in the listed order. A failure skips the staging drop.
         RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         /*
          * DROP TABLE 'GXA0086'
          */
         sCmd = " DROP TABLE " + PelnoDorDBSchemaPrefix + "GXA0086 ";
         // Last statement of the method; after it only WFProjObjects remains.
         RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
      }

      /// <summary>
      /// Rebuilds WFProjProcess through staging table GXA0087 in the same order as the other
      /// methods, without indexes.
      /// </summary>
      public void ReorganizeWFProjProcess( )
      {
         string sCmd ;
         try
         {
            /*
             * RENAME TABLE WFProjProcess INTO GXA0087
             */
            sCmd = " CREATE TABLE " + PelnoDorDBSchemaPrefix + "GXA0087 (WFPrjName CHAR(100) NOT NULL , WFPrjPrcName CHAR(50) NOT NULL , WFPrjPrcActVer NUMERIC(4) NOT NULL , WFPrjPrcLstVer NUMERIC(4) NOT NULL , WFPrjPrcNumLstVer NUMERIC(4) NOT NULL )  ";
            // The three version columns are NUMERIC(4), holding up to four digits. Staging and
            // target declare the same types, so the copy changes no column width.
            RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch ( System.Exception ex )
         {
            /*
             * DROP TABLE GXA0087
             */
            sCmd = " DROP TABLE " + PelnoDorDBSchemaPrefix + "GXA0087 ";
            // Clears a GXA0087 left by an earlier run, including one left when that run's INSERT
            // failed.
            RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            /*
             * RENAME TABLE WFProjProcess INTO GXA0087
             */
            sCmd = " CREATE TABLE " + PelnoDorDBSchemaPrefix + "GXA0087 (WFPrjName CHAR(100) NOT NULL , WFPrjPrcName CHAR(50) NOT NULL , WFPrjPrcActVer NUMERIC(4) NOT NULL , WFPrjPrcLstVer NUMERIC(4) NOT NULL , WFPrjPrcNumLstVer NUMERIC(4) NOT NULL )  ";
            RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         /*
          * Optional Data Conversion WFProjProcess
          */
         new wfprojprocessconversion(context ).execute();
         try
         {
            /*
             * RENAME TABLE WFProjProcess INTO WFProjProcess
             */
            sCmd = " CREATE TABLE " + PelnoDorDBSchemaPrefix + "WFProjProcess (WFPrjName CHAR(100) NOT NULL , WFPrjPrcName CHAR(50) NOT NULL , WFPrjPrcActVer NUMERIC(4) NOT NULL , WFPrjPrcLstVer NUMERIC(4) NOT NULL , WFPrjPrcNumLstVer NUMERIC(4) NOT NULL , PRIMARY KEY(WFPrjName, WFPrjPrcName))  ";
            // The composite key (WFPrjName, WFPrjPrcName) allows each process name once per
            // project, while the same name may appear under different projects.
            RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch ( System.Exception ex )
         {
            /*
             * DROP TABLE WFProjProcess
             */
            sCmd = " DROP TABLE " + PelnoDorDBSchemaPrefix + "WFProjProcess ";
            // As in the other methods, this drop removes WFProjProcess with its rows before
            // recreating it.
            RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            /*
             * RENAME TABLE WFProjProcess INTO WFProjProcess
             */
            sCmd = " CREATE TABLE " + PelnoDorDBSchemaPrefix + "WFProjProcess (WFPrjName CHAR(100) NOT NULL , WFPrjPrcName CHAR(50) NOT NULL , WFPrjPrcActVer NUMERIC(4) NOT NULL , WFPrjPrcLstVer NUMERIC(4) NOT NULL , WFPrjPrcNumLstVer NUMERIC(4) NOT NULL , PRIMARY KEY(WFPrjName, WFPrjPrcName))  ";
            RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         /*
          * INSERT RECORDS FROM TABLE 'GXA0087'
          */
         sCmd = " INSERT INTO " + PelnoDorDBSchemaPrefix + "WFProjProcess (WFPrjName, WFPrjPrcName, WFPrjPrcActVer, WFPrjPrcLstVer, WFPrjPrcNumLstVer) SELECT WFPrjName, WFPrjPrcName, WFPrjPrcActVer, WFPrjPrcLstVer, WFPrjPrcNumLstVer FROM " + PelnoDorDBSchemaPrefix + "GXA0087 T1 ";
         // A failure here, such as a repeated project and process pair from staging, propagates
         // with GXA0087 still present. On the next run the first CREATE of GXA0087 then fails, and
         // its catch drops the leftover table, and its rows, before recreating it.
         RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         /*
          * DROP TABLE 'GXA0087'
          */
         sCmd = " DROP TABLE " + PelnoDorDBSchemaPrefix + "GXA0087 ";
         // Last statement of the method; after it only WFProjProcess remains, holding the copied
         // rows.
         RGZ = new GxCommand(dsDefault.Db,sCmd, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
      }

   }

}
