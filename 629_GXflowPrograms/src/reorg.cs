/*
 * Rebuilds the two GXflow reporting tables, DWFInstance and DWFItems, by changing their layout in
 * the database. For each table it creates a work table with the new columns, runs a conversion
 * procedure, drops the old table, renames the work table to the old name, and then re-adds the
 * primary key and indexes. Every statement runs on the data store whose name comes from
 * configuration, and every table and index name carries an optional schema prefix that also comes
 * from configuration. Each statement gets its own GxCommand, kept in the shared RGZ field and
 * dropped after it runs. The public entry point, execute, calls initialize and then runs the
 * reorganization only if PreviousCheck returns true.
 */
using System;
using System.Resources;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System.Xml.Serialization;
namespace GXflow.Programs {
   public partial class reorg : GeneXus.Reorg.GXReorganization
   {
      /// <summary>
      /// Standalone constructor: it builds its own GxContext and sets IsMain to true, unlike the
      /// constructor that takes a caller's context.
      /// </summary>
      public reorg( )
      {
         context = new GeneXus.Application.GxContext();
         // Data stores must be loaded into the new context before GetDataStore can look one up by
         // name on the next line.
         DataStoreUtil.LoadDataStores( context);
         // Looks up the store named by the GXflowDataStore configuration key, or "Default" when
         // that key is not set.
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true ;
      }

      /// <summary>
      /// Constructor for running inside a caller's context: it reuses that context instead of
      /// creating one, so the data store comes from the caller's loaded stores and IsMain is false.
      /// </summary>
      public reorg( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Calls initialize before executePrivate, so whatever initialize sets up is ready before any
      /// check or statement runs.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// The reorganization runs only when PreviousCheck returns true; when it returns false,
      /// nothing in the database changes.
      /// </summary>
      void executePrivate( )
      {
         if ( PreviousCheck() )
         {
            ExecuteReorganization();
         }
      }

      void FirstActions( )
      {
      }

      /// <summary>
      /// Moves DWFInstance to a new layout through the work table GXA0003. The order is fixed:
      /// create the work table, convert, drop the old table, rename, add the key, add the indexes.
      /// The drop, rename and key steps have no catch, so an exception from any of them leaves the
      /// method and the later steps do not run.
      /// </summary>
      public void ReorganizeDWFInstance( )
      {
         string Gxsp00 ;
         // If creating the work table throws for any reason, the catch drops GXA0003 and tries
         // once more. A failure on that second try is not caught.
         try
         {
            // The work table has 14 NOT NULL columns. SMALLINT holds -32768 to 32767, DECIMAL(10)
            // holds up to ten integer digits, and DECIMAL(11, 6) keeps 6 decimal places, so its
            // largest value is just under 100000.
            Gxsp00 = " CREATE TABLE "+GXflowDBSchemaPrefix+"GXA0003 (DWFYearId SMALLINT NOT NULL , DWFMonthId SMALLINT NOT NULL , DWFDayId SMALLINT NOT NULL , DWFPrjName CHAR(100) NOT NULL , DWFPrcName CHAR(100) NOT NULL , DWFPrcVerId SMALLINT NOT NULL , DWFUsrCod CHAR(40) NOT NULL , DWFStsId CHAR(30) NOT NULL , DWFInsPrcId DECIMAL( 10) NOT NULL , DWFCntInst SMALLINT NOT NULL , DWFWrInst SMALLINT NOT NULL , DWFDLInst SMALLINT NOT NULL , DWFDurInst DECIMAL( 11, 6) NOT NULL , DWFDayWeekId SMALLINT NOT NULL ) IN testpg16  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gxsp00, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)(null)) ;
            // Create statements use GX_NOMASK combined with GX_MASKOBJEXIST. Drop statements use
            // GX_MASKDUPKEY combined with GX_MASKOBJEXIST instead.
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt() ;
            // Each command is dropped right after it runs. The next statement replaces RGZ with a
            // new command.
            RGZ.Drop();
         }
         catch(Exception e )
         {
            // Recovery path: the drop clears whatever blocked the create, and then the same CREATE
            // TABLE text runs again.
            Gxsp00 = " DROP TABLE "+GXflowDBSchemaPrefix+"GXA0003 " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gxsp00, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)(null)) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            Gxsp00 = " CREATE TABLE "+GXflowDBSchemaPrefix+"GXA0003 (DWFYearId SMALLINT NOT NULL , DWFMonthId SMALLINT NOT NULL , DWFDayId SMALLINT NOT NULL , DWFPrjName CHAR(100) NOT NULL , DWFPrcName CHAR(100) NOT NULL , DWFPrcVerId SMALLINT NOT NULL , DWFUsrCod CHAR(40) NOT NULL , DWFStsId CHAR(30) NOT NULL , DWFInsPrcId DECIMAL( 10) NOT NULL , DWFCntInst SMALLINT NOT NULL , DWFWrInst SMALLINT NOT NULL , DWFDLInst SMALLINT NOT NULL , DWFDurInst DECIMAL( 11, 6) NOT NULL , DWFDayWeekId SMALLINT NOT NULL ) IN testpg16  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gxsp00, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)(null)) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         // The conversion runs with the shared context after the work table exists and before the
         // old DWFInstance is dropped, so both tables are present while it runs.
         new dwfinstanceconversion(context ).execute();
         // Drops the old table only after the conversion has returned, which frees the name for
         // the rename that follows.
         Gxsp00 = " DROP TABLE "+GXflowDBSchemaPrefix+"DWFInstance " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gxsp00, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)(null)) ;
         RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // After the rename, every later statement refers to the table as DWFInstance, so the key
         // and indexes attach to the final name.
         Gxsp00 = " RENAME TABLE "+GXflowDBSchemaPrefix+"GXA0003 TO "+GXflowDBSchemaPrefix+"DWFInstance " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gxsp00, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)(null)) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // The 9-column key covers everything in the row except the five count, duration and
         // day-of-week columns.
         Gxsp00 = " ALTER TABLE "+GXflowDBSchemaPrefix+"DWFInstance ADD CONSTRAINT PRIMARY KEY(DWFYearId, DWFMonthId, DWFDayId, DWFPrjName, DWFPrcName, DWFPrcVerId, DWFUsrCod, DWFStsId, DWFInsPrcId) " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gxsp00, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)(null)) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // Each of the five indexes uses the same pattern as the work table: try CREATE INDEX; on
         // any exception, DROP INDEX and create it again. This one indexes DWFStsId alone.
         try
         {
            Gxsp00 = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE1 ON "+GXflowDBSchemaPrefix+"DWFInstance (DWFStsId ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gxsp00, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)(null)) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch(Exception e )
         {
            Gxsp00 = " DROP INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE1 " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gxsp00, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)(null)) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            Gxsp00 = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE1 ON "+GXflowDBSchemaPrefix+"DWFInstance (DWFStsId ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gxsp00, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)(null)) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         // Single-column index on DWFUsrCod, with the same create, then drop-and-recreate pattern.
         try
         {
            Gxsp00 = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE ON "+GXflowDBSchemaPrefix+"DWFInstance (DWFUsrCod ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gxsp00, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)(null)) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch(Exception e )
         {
            Gxsp00 = " DROP INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gxsp00, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)(null)) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            Gxsp00 = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE ON "+GXflowDBSchemaPrefix+"DWFInstance (DWFUsrCod ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gxsp00, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)(null)) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         // Index on DWFPrcName then DWFPrcVerId, with the same retry pattern.
         try
         {
            Gxsp00 = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE2 ON "+GXflowDBSchemaPrefix+"DWFInstance (DWFPrcName ,DWFPrcVerId ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gxsp00, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)(null)) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch(Exception e )
         {
            Gxsp00 = " DROP INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE2 " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gxsp00, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)(null)) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            Gxsp00 = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE2 ON "+GXflowDBSchemaPrefix+"DWFInstance (DWFPrcName ,DWFPrcVerId ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gxsp00, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)(null)) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         // Index ordered year, month, process name, then day, with the same retry pattern.
         try
         {
            Gxsp00 = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE4 ON "+GXflowDBSchemaPrefix+"DWFInstance (DWFYearId ,DWFMonthId ,DWFPrcName ,DWFDayId ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gxsp00, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)(null)) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch(Exception e )
         {
            Gxsp00 = " DROP INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE4 " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gxsp00, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)(null)) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            Gxsp00 = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE4 ON "+GXflowDBSchemaPrefix+"DWFInstance (DWFYearId ,DWFMonthId ,DWFPrcName ,DWFDayId ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gxsp00, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)(null)) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         // Index on DWFPrjName then DWFPrcName, the last of the five indexes.
         try
         {
            Gxsp00 = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE3 ON "+GXflowDBSchemaPrefix+"DWFInstance (DWFPrjName ,DWFPrcName ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gxsp00, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)(null)) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch(Exception e )
         {
            Gxsp00 = " DROP INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE3 " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gxsp00, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)(null)) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            Gxsp00 = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE3 ON "+GXflowDBSchemaPrefix+"DWFInstance (DWFPrjName ,DWFPrcName ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gxsp00, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)(null)) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Same sequence as ReorganizeDWFInstance, applied to DWFItems through the work table
      /// GXA0006: create, convert, drop the old table, rename, add the key, add three indexes. As
      /// in that method, only the create steps recover from exceptions.
      /// </summary>
      public void ReorganizeDWFItems( )
      {
         string Gxsp00 ;
         try
         {
            // The 16 columns are the 9 key columns of DWFInstance plus DWFTaskCod and DWFRolCod,
            // followed by duration, count and day-of-week columns. Here DWFDur is DECIMAL(11, 6)
            // and the counts are SMALLINT.
            Gxsp00 = " CREATE TABLE "+GXflowDBSchemaPrefix+"GXA0006 (DWFYearId SMALLINT NOT NULL , DWFMonthId SMALLINT NOT NULL , DWFDayId SMALLINT NOT NULL , DWFPrjName CHAR(100) NOT NULL , DWFPrcName CHAR(100) NOT NULL , DWFPrcVerId SMALLINT NOT NULL , DWFUsrCod CHAR(40) NOT NULL , DWFStsId CHAR(30) NOT NULL , DWFInsPrcId DECIMAL( 10) NOT NULL , DWFTaskCod SMALLINT NOT NULL , DWFRolCod SMALLINT NOT NULL , DWFDur DECIMAL( 11, 6) NOT NULL , DWFCnt SMALLINT NOT NULL , DWFDL SMALLINT NOT NULL , DWFWr SMALLINT NOT NULL , DWFDayWeekId SMALLINT NOT NULL ) IN testpg16  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gxsp00, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)(null)) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch(Exception e )
         {
            // When the first create throws, GXA0006 is dropped and created once more. An exception
            // on that second create leaves the method before the conversion runs.
            Gxsp00 = " DROP TABLE "+GXflowDBSchemaPrefix+"GXA0006 " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gxsp00, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)(null)) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            Gxsp00 = " CREATE TABLE "+GXflowDBSchemaPrefix+"GXA0006 (DWFYearId SMALLINT NOT NULL , DWFMonthId SMALLINT NOT NULL , DWFDayId SMALLINT NOT NULL , DWFPrjName CHAR(100) NOT NULL , DWFPrcName CHAR(100) NOT NULL , DWFPrcVerId SMALLINT NOT NULL , DWFUsrCod CHAR(40) NOT NULL , DWFStsId CHAR(30) NOT NULL , DWFInsPrcId DECIMAL( 10) NOT NULL , DWFTaskCod SMALLINT NOT NULL , DWFRolCod SMALLINT NOT NULL , DWFDur DECIMAL( 11, 6) NOT NULL , DWFCnt SMALLINT NOT NULL , DWFDL SMALLINT NOT NULL , DWFWr SMALLINT NOT NULL , DWFDayWeekId SMALLINT NOT NULL ) IN testpg16  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gxsp00, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)(null)) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         // The items conversion runs while both GXA0006 and the old DWFItems still exist, because
         // the drop comes next.
         new dwfitemsconversion(context ).execute();
         Gxsp00 = " DROP TABLE "+GXflowDBSchemaPrefix+"DWFItems " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gxsp00, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)(null)) ;
         RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // The rename must come after the drop, since it reuses the name DWFItems.
         Gxsp00 = " RENAME TABLE "+GXflowDBSchemaPrefix+"GXA0006 TO "+GXflowDBSchemaPrefix+"DWFItems " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gxsp00, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)(null)) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // The 11-column key is the DWFInstance key extended by DWFTaskCod and DWFRolCod, so one
         // row exists per task and role within an instance.
         Gxsp00 = " ALTER TABLE "+GXflowDBSchemaPrefix+"DWFItems ADD CONSTRAINT PRIMARY KEY(DWFYearId, DWFMonthId, DWFDayId, DWFPrjName, DWFPrcName, DWFPrcVerId, DWFUsrCod, DWFStsId, DWFInsPrcId, DWFTaskCod, DWFRolCod) " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gxsp00, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)(null)) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // Index ordered year, month, process name, task, role, then day. On any exception it is
         // dropped and created again.
         try
         {
            Gxsp00 = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFITEMS2 ON "+GXflowDBSchemaPrefix+"DWFItems (DWFYearId ,DWFMonthId ,DWFPrcName ,DWFTaskCod ,DWFRolCod ,DWFDayId ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gxsp00, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)(null)) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch(Exception e )
         {
            Gxsp00 = " DROP INDEX "+GXflowDBSchemaPrefix+"IDWFITEMS2 " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gxsp00, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)(null)) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            Gxsp00 = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFITEMS2 ON "+GXflowDBSchemaPrefix+"DWFItems (DWFYearId ,DWFMonthId ,DWFPrcName ,DWFTaskCod ,DWFRolCod ,DWFDayId ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gxsp00, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)(null)) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         // Index on DWFRolCod then DWFUsrCod, with the same retry pattern.
         try
         {
            Gxsp00 = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFITEMS1 ON "+GXflowDBSchemaPrefix+"DWFItems (DWFRolCod ,DWFUsrCod ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gxsp00, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)(null)) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch(Exception e )
         {
            Gxsp00 = " DROP INDEX "+GXflowDBSchemaPrefix+"IDWFITEMS1 " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gxsp00, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)(null)) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            Gxsp00 = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFITEMS1 ON "+GXflowDBSchemaPrefix+"DWFItems (DWFRolCod ,DWFUsrCod ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gxsp00, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)(null)) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         // Index on process name, version and task, the last statement of this method.
         try
         {
            Gxsp00 = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFITEMS ON "+GXflowDBSchemaPrefix+"DWFItems (DWFPrcName ,DWFPrcVerId ,DWFTaskCod ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gxsp00, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)(null)) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch(Exception e )
         {
            Gxsp00 = " DROP INDEX "+GXflowDBSchemaPrefix+"IDWFITEMS " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gxsp00, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)(null)) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            Gxsp00 = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFITEMS ON "+GXflowDBSchemaPrefix+"DWFItems (DWFPrcName ,DWFPrcVerId ,DWFTaskCod ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gxsp00, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)(null)) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Short-typed status field. Neither Reorganize method reads or sets it.
      /// </summary>
      protected short ErrCode ;
      /// <summary>
      /// One row counter per table name, covering the DWF reporting tables and the other CA and WF
      /// tables.
      /// </summary>
      protected int DWFInstanceCount ;
      protected int DWFItemsCount ;
      protected int WFInstPrcCount ;
      protected int DWFUsersCount ;
      protected int DWFUsrRolesCount ;
      protected int CAAppCount ;
      protected int CAAudConCount ;
      protected int CAConMdCount ;
      protected int CAConMdMVCount ;
      protected int CAConMdVCount ;
      protected int CACtypCount ;
      protected int CACtypMdCount ;
      protected int CACvtFleExtCount ;
      protected int CAEstateCount ;
      protected int CAFleExtCount ;
      protected int CAMtdtaCount ;
      protected int CAMtdtaVCount ;
      protected int CATplCount ;
      protected int CATypesCount ;
      protected int WFAppCount ;
      protected int WFCategoriesCount ;
      protected int WFEngineCount ;
      protected int WFEventsCount ;
      protected int WFEvnAssCount ;
      protected int WFFailAutCount ;
      protected int WFLogCount ;
      protected int WFPasswordsCount ;
      protected int WFPIRstUsersCount ;
      protected int WFProcessCount ;
      protected int WFProjObjectsCount ;
      protected int WFRolesCount ;
      protected int WFRstMgrCount ;
      protected int WFSessionsCount ;
      protected int WFTaskCount ;
      protected int WFRoles1Count ;
      protected int WFURRstCount ;
      protected int WFUsersCount ;
      protected int WFUsers1Count ;
      protected int WFURRCount ;
      protected int WFUsrPrefCount ;
      protected int WFUsrVFldCount ;
      protected int WFUsrVisPrefGrpCount ;
      protected int WFWorklistCount ;
      protected int WFWrkItemsCount ;
      protected int WFWrkUsersCount ;
      /// <summary>
      /// String holders for a command buffer and for schema, table and column names.
      /// </summary>
      protected string scmdbuf ;
      protected string sSchemaVar ;
      protected string sTableName ;
      protected string sMySchemaName ;
      protected string sMyColumnName ;
      /// <summary>
      /// Bool fields paired by name with the string fields tablename, schemaname, columnname, tabid
      /// and tabid1 declared below them.
      /// </summary>
      protected bool ntablename ;
      protected bool nschemaname ;
      protected bool ncolumnname ;
      protected bool ntabid ;
      protected bool ntabid1 ;
      protected string tablename ;
      protected string schemaname ;
      protected string columnname ;
      protected string tabid ;
      protected string tabid1 ;
      /// <summary>
      /// Default data store picked by the constructors. Every command in the Reorganize methods
      /// runs on its Db.
      /// </summary>
      protected IGxDataStore dsDefault ;
      /// <summary>
      /// Shared holder for the command currently running. It is reassigned for every statement, so
      /// it never holds more than one live command.
      /// </summary>
      protected GeneXus.Data.ADO.GxCommand RGZ ;
      protected IDataStoreProvider pr_default ;
      /// <summary>
      /// Int arrays whose names pair a P-prefixed code with one of the counters above, for example
      /// P00012_ADWFInstanceCount with DWFInstanceCount.
      /// </summary>
      protected int[] P00012_ADWFInstanceCount ;
      protected int[] P00023_ADWFItemsCount ;
      protected int[] P00034_AWFInstPrcCount ;
      protected int[] P00045_ADWFUsersCount ;
      protected int[] P00056_ADWFUsrRolesCount ;
      protected int[] P00067_ACAAppCount ;
      protected int[] P00078_ACAAudConCount ;
      protected int[] P00089_ACAConMdCount ;
      protected int[] P000910_ACAConMdMVCount ;
      protected int[] P000A11_ACAConMdVCount ;
      protected int[] P000B12_ACACtypCount ;
      protected int[] P000C13_ACACtypMdCount ;
      protected int[] P000D14_ACACvtFleExtCount ;
      protected int[] P000E15_ACAEstateCount ;
      protected int[] P000F16_ACAFleExtCount ;
      protected int[] P000G17_ACAMtdtaCount ;
      protected int[] P000H18_ACAMtdtaVCount ;
      protected int[] P000I19_ACATplCount ;
      protected int[] P000J20_ACATypesCount ;
      protected int[] P000K21_AWFAppCount ;
      protected int[] P000L22_AWFCategoriesCount ;
      protected int[] P000M23_AWFEngineCount ;
      protected int[] P000N24_AWFEventsCount ;
      protected int[] P000O25_AWFEvnAssCount ;
      protected int[] P000P26_AWFFailAutCount ;
      protected int[] P000Q27_AWFLogCount ;
      protected int[] P000R28_AWFPasswordsCount ;
      protected int[] P000S29_AWFPIRstUsersCount ;
      protected int[] P000T30_AWFProcessCount ;
      protected int[] P000U31_AWFProjObjectsCount ;
      protected int[] P000V32_AWFRolesCount ;
      protected int[] P000W33_AWFRstMgrCount ;
      protected int[] P000X34_AWFSessionsCount ;
      protected int[] P000Y35_AWFTaskCount ;
      protected int[] P000Z36_AWFRoles1Count ;
      protected int[] P001037_AWFURRstCount ;
      protected int[] P001138_AWFUsersCount ;
      protected int[] P001239_AWFUsers1Count ;
      protected int[] P001340_AWFURRCount ;
      protected int[] P001441_AWFUsrPrefCount ;
      protected int[] P001542_AWFUsrVFldCount ;
      protected int[] P001643_AWFUsrVisPrefGrpCount ;
      protected int[] P001744_AWFWorklistCount ;
      protected int[] P001845_AWFWrkItemsCount ;
      protected int[] P001946_AWFWrkUsersCount ;
      /// <summary>
      /// Result buffers paired by prefix: each string array has a bool array of the same suffix,
      /// mirroring the single name and flag fields above.
      /// </summary>
      protected string[] P001A47_Atablename ;
      protected bool[] P001A47_ntablename ;
      protected string[] P001A47_Aschemaname ;
      protected bool[] P001A47_nschemaname ;
      protected string[] P001B48_Atablename ;
      protected bool[] P001B48_ntablename ;
      protected string[] P001B48_Aschemaname ;
      protected bool[] P001B48_nschemaname ;
      protected string[] P001B48_Acolumnname ;
      protected bool[] P001B48_ncolumnname ;
      protected string[] P001B48_Atabid ;
      protected bool[] P001B48_ntabid ;
      protected string[] P001B48_Atabid1 ;
      protected bool[] P001B48_ntabid1 ;
      /// <summary>
      /// Static backing fields, so each configuration value is read at most once per process and
      /// shared by all reorg instances.
      /// </summary>
      private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      private static string _GXFlowDeclareRI;
      /// <summary>
      /// Reads the GXflowDataStore key on first use. If the key is absent, "Default" is cached and
      /// used.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) {_GXflowDataStore = "Default";}
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Schema name from the GXflowDBSchema key. An absent key caches an empty string, which is
      /// not null, so the lookup is not repeated.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) {_GXflowDBSchema = "";}
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// Value of the GXflowDeclareRI key, or an empty string when the key is absent. Neither
      /// Reorganize method reads it.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) {_GXFlowDeclareRI = "";}
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Turns the schema into a name prefix used in every statement. For example, schema "wf"
      /// gives "wf.", so the work table becomes wf.GXA0003, while an empty schema gives an empty
      /// prefix and unqualified names.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            return string.Empty ;
         }
      }

   }

}
