/*
 * Rebuilds three workflow tables by one copy-and-swap sequence. Each method creates a new table
 * under a temporary GXA name and runs a conversion object. It then drops the old table, renames
 * the new one into place, adds the primary key and creates any secondary indexes. Every statement
 * goes through the inherited RGZ command field against dsDefault, with each table and index name
 * prefixed by GXflowDBSchemaPrefix. When a guarded create throws, its handler drops the object of
 * that name and issues the same create again, so an object that already exists does not stop the
 * step.
 */
namespace GXflow.Programs {
   using System;
   using System.Web;
   using GeneXus.Reorg;
   using GeneXus.Data;
   using GeneXus.Data.ADO;

   public partial class reorg : GeneXus.Reorg.GXReorganization
   {
      /// <summary>
      /// Replaces WFInstPrc with a table built from the column list below. The fixed order is
      /// create temp, convert, drop old, rename, add key, then indexes. The conversion must run
      /// while both tables exist, and the key and indexes are only added once the final name
      /// WFInstPrc is in place.
      /// </summary>
      public void ReorganizeWFInstPrc( )
      {
         // One buffer holds each DDL statement in turn. Each statement is the schema prefix joined
         // to a fixed name, so a prefix of "gx." turns GXA0011 into gx.GXA0011.
         string sDDL;
         try
         {
            // The temporary table carries no primary key yet. The key on WFInsPrcId is added only
            // after the rename, so the constraint ends up on WFInstPrc.
            sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0011 (WFInsPrcId SERIAL8(1) NOT NULL , WFInsPrcSubject CHAR(120) NOT NULL , WFPrcId SMALLINT NOT NULL , WFInsLstDoc SMALLINT NOT NULL , WFInsPrcPty SMALLINT NOT NULL , WFInsPrcOwn CHAR(40) NOT NULL , WFInsPrcSta CHAR(1) NOT NULL , WFInsPrcInit DateTime Year to Second NOT NULL , WFInsPrcEnd DateTime Year to Second , WFInsPrcDur DECIMAL( 10) , WFInsPrcOSta SMALLINT NOT NULL , WFInsPrcSbp CHAR(1) NOT NULL , WFInsPrcParURN DECIMAL( 10) NOT NULL , WFInsPrcTskURN DECIMAL( 10) NOT NULL , WFInsPrcNes CHAR(1) NOT NULL , WFInsPrcUrl varchar(254) NOT NULL , WFInsPrcWarn CHAR(1) NOT NULL , WFInsPrcDeadline CHAR(1) NOT NULL , WFInsPrcWrnTime DateTime Year to Second , WFInsPrcDlnTime DateTime Year to Second , WFInsPrcType CHAR(1) NOT NULL , WFInsPrcCal SMALLINT NOT NULL , WFInsPrcAdHoc CHAR(1) , WFInsPrcApted SMALLINT , WFInsPrcMINum SMALLINT , WFInsPrcRootId DECIMAL( 10) NOT NULL , WFPrcName CHAR(100) NOT NULL , WFPrcVerId SMALLINT NOT NULL ) IN testpg16  " ;
            // Every statement gets a fresh GxCommand stored in the shared RGZ field, and Drop is
            // called after ExecuteStmt before the field is reused for the next statement.
            RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            // Create, rename and alter statements in this file set ErrorMask to 33, while every
            // DROP statement sets it to 36.
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            // Reached when the first create throws. The temporary table is dropped and the
            // identical create is issued again. If that second create throws, nothing in this
            // method catches it, so the conversion and every later step are skipped.
            sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0011 " ;
            RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 36;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            // This text must stay identical to the create at the top of the try block, or a retry
            // would build a table with a different layout.
            sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0011 (WFInsPrcId SERIAL8(1) NOT NULL , WFInsPrcSubject CHAR(120) NOT NULL , WFPrcId SMALLINT NOT NULL , WFInsLstDoc SMALLINT NOT NULL , WFInsPrcPty SMALLINT NOT NULL , WFInsPrcOwn CHAR(40) NOT NULL , WFInsPrcSta CHAR(1) NOT NULL , WFInsPrcInit DateTime Year to Second NOT NULL , WFInsPrcEnd DateTime Year to Second , WFInsPrcDur DECIMAL( 10) , WFInsPrcOSta SMALLINT NOT NULL , WFInsPrcSbp CHAR(1) NOT NULL , WFInsPrcParURN DECIMAL( 10) NOT NULL , WFInsPrcTskURN DECIMAL( 10) NOT NULL , WFInsPrcNes CHAR(1) NOT NULL , WFInsPrcUrl varchar(254) NOT NULL , WFInsPrcWarn CHAR(1) NOT NULL , WFInsPrcDeadline CHAR(1) NOT NULL , WFInsPrcWrnTime DateTime Year to Second , WFInsPrcDlnTime DateTime Year to Second , WFInsPrcType CHAR(1) NOT NULL , WFInsPrcCal SMALLINT NOT NULL , WFInsPrcAdHoc CHAR(1) , WFInsPrcApted SMALLINT , WFInsPrcMINum SMALLINT , WFInsPrcRootId DECIMAL( 10) NOT NULL , WFPrcName CHAR(100) NOT NULL , WFPrcVerId SMALLINT NOT NULL ) IN testpg16  " ;
            RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         // Runs after the temporary table exists and before the old WFInstPrc is dropped. Moving
         // it below the drop would leave the conversion without the old table.
         new wfinstprcconversion(this.context ).execute();
         // Unlike the creates, this drop has no try block. Whether a failure stops the method
         // depends on how ExecuteStmt treats ErrorMask 36.
         sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "WFInstPrc " ;
         RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = 36;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // After this rename, the name WFInstPrc refers to the table the conversion filled, and
         // the GXA0011 name is free for a later run.
         sDDL = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0011 TO " + GXflowDBSchemaPrefix + "WFInstPrc " ;
         RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = 33;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // Adds the primary key on WFInsPrcId to the renamed table. Every later statement in this
         // method targets WFInstPrc, not GXA0011.
         sDDL = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFInstPrc ADD CONSTRAINT PRIMARY KEY(WFInsPrcId) " ;
         RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = 33;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // Seven single-column indexes follow, each with the same guard: try the create, and if it
         // throws, drop the index by name and create it once more. All seven are plain CREATE
         // INDEX statements.
         try
         {
            // Indexes WFPrcId.
            sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFINST4 ON " + GXflowDBSchemaPrefix + "WFInstPrc (WFPrcId ) " ;
            RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            // The DROP INDEX names only the index, prefixed like the table, not the table it
            // belongs to.
            sDDL = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFINST4 " ;
            RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 36;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            // Must match the create in the try block above so both paths yield the same index.
            sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFINST4 ON " + GXflowDBSchemaPrefix + "WFInstPrc (WFPrcId ) " ;
            RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         try
         {
            // Indexes the WFInsPrcOwn column.
            sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFINSTPRC3 ON " + GXflowDBSchemaPrefix + "WFInstPrc (WFInsPrcOwn ) " ;
            RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            // Same drop-and-retry path as for IWFINST4, applied to IWFINSTPRC3.
            sDDL = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFINSTPRC3 " ;
            RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 36;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFINSTPRC3 ON " + GXflowDBSchemaPrefix + "WFInstPrc (WFInsPrcOwn ) " ;
            RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         try
         {
            // Indexes the WFInsPrcCal column.
            sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFINSTPRC2 ON " + GXflowDBSchemaPrefix + "WFInstPrc (WFInsPrcCal ) " ;
            RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            // Drop-and-retry for IWFINSTPRC2. A failure in the retried create propagates and skips
            // the remaining four indexes.
            sDDL = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFINSTPRC2 " ;
            RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 36;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFINSTPRC2 ON " + GXflowDBSchemaPrefix + "WFInstPrc (WFInsPrcCal ) " ;
            RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         try
         {
            // Indexes the WFInsPrcOSta column.
            sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFINST1 ON " + GXflowDBSchemaPrefix + "WFInstPrc (WFInsPrcOSta ) " ;
            RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            // Drop-and-retry for UWFINST1. Its retry uses the same single-column definition as the
            // first attempt.
            sDDL = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFINST1 " ;
            RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 36;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFINST1 ON " + GXflowDBSchemaPrefix + "WFInstPrc (WFInsPrcOSta ) " ;
            RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         try
         {
            // Indexes the WFInsPrcSubject column, a CHAR(120) field.
            sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFINST2 ON " + GXflowDBSchemaPrefix + "WFInstPrc (WFInsPrcSubject ) " ;
            RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            // Drop-and-retry for UWFINST2.
            sDDL = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFINST2 " ;
            RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 36;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFINST2 ON " + GXflowDBSchemaPrefix + "WFInstPrc (WFInsPrcSubject ) " ;
            RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         try
         {
            // Indexes the WFInsPrcParURN column.
            sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFINST3 ON " + GXflowDBSchemaPrefix + "WFInstPrc (WFInsPrcParURN ) " ;
            RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            // Drop-and-retry for UWFINST3.
            sDDL = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFINST3 " ;
            RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 36;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFINST3 ON " + GXflowDBSchemaPrefix + "WFInstPrc (WFInsPrcParURN ) " ;
            RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         try
         {
            // Indexes the WFInsPrcRootId column. This is the last step of the method.
            sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFINST5 ON " + GXflowDBSchemaPrefix + "WFInstPrc (WFInsPrcRootId ) " ;
            RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            // Drop-and-retry for UWFINST5. A failure here propagates from the method after every
            // earlier step has already run.
            sDDL = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFINST5 " ;
            RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 36;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFINST5 ON " + GXflowDBSchemaPrefix + "WFInstPrc (WFInsPrcRootId ) " ;
            RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Rebuilds DWFUsers by the same sequence as WFInstPrc, with GXA0019 as the temporary name.
      /// Only the primary key is added at the end, with no secondary indexes.
      /// </summary>
      public void ReorganizeDWFUsers( )
      {
         string sDDL;
         try
         {
            // The two-column layout here has to match the create in the handler below. DWFUsrCod
            // is CHAR(40), the same width as DWFUsrCod in DWFUsrRoles.
            sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0019 (DWFUsrCod CHAR(40) NOT NULL , DWFUsrName CHAR(30) NOT NULL ) IN testpg16  " ;
            RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            // Reached when the first create throws. It drops GXA0019 and creates it again without
            // a further guard, so a second failure leaves DWFUsers untouched.
            sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0019 " ;
            RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 36;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0019 (DWFUsrCod CHAR(40) NOT NULL , DWFUsrName CHAR(30) NOT NULL ) IN testpg16  " ;
            RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         // Fills GXA0019 while DWFUsers still exists. It must stay ahead of the drop below.
         new dwfusersconversion(this.context ).execute();
         // The old table is dropped with no try block around it, and the rename that follows
         // depends on the name DWFUsers being free.
         sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "DWFUsers " ;
         RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = 36;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // After this rename, DWFUsers is the converted table, and the GXA0019 name is free again.
         sDDL = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0019 TO " + GXflowDBSchemaPrefix + "DWFUsers " ;
         RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = 33;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // The key on DWFUsrCod is added only after the rename, so it belongs to the final table.
         sDDL = " ALTER TABLE " + GXflowDBSchemaPrefix + "DWFUsers ADD CONSTRAINT PRIMARY KEY(DWFUsrCod) " ;
         RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = 33;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
      }

      /// <summary>
      /// Rebuilds DWFUsrRoles through GXA0020 with the same create, convert, drop, rename and key
      /// sequence. It then adds one secondary index.
      /// </summary>
      public void ReorganizeDWFUsrRoles( )
      {
         string sDDL;
         try
         {
            // Two columns, a SMALLINT role code and a CHAR(40) user code. Both are NOT NULL, as
            // the composite key added later requires.
            sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0020 (DWFRolCod SMALLINT NOT NULL , DWFUsrCod CHAR(40) NOT NULL ) IN testpg16  " ;
            RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            // Drop-and-retry for the temporary table, like the other two methods. A failure in the
            // second create skips the conversion and every later step.
            sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0020 " ;
            RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 36;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0020 (DWFRolCod SMALLINT NOT NULL , DWFUsrCod CHAR(40) NOT NULL ) IN testpg16  " ;
            RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         // Runs between creating GXA0020 and dropping DWFUsrRoles, so both tables are present
         // while it executes.
         new dwfusrrolesconversion(this.context ).execute();
         // Not guarded by a try block. The rename below needs the name DWFUsrRoles to be free.
         sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "DWFUsrRoles " ;
         RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = 36;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // After this rename, DWFUsrRoles names the converted table.
         sDDL = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0020 TO " + GXflowDBSchemaPrefix + "DWFUsrRoles " ;
         RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = 33;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // The composite key makes each role and user pair unique, with DWFRolCod as its leading
         // column.
         sDDL = " ALTER TABLE " + GXflowDBSchemaPrefix + "DWFUsrRoles ADD CONSTRAINT PRIMARY KEY(DWFRolCod, DWFUsrCod) " ;
         RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = 33;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // DWFUsrCod is only the second column of the key, so this index gives that column an
         // index where it leads.
         try
         {
            // Single-column index on DWFUsrCod in the renamed table.
            sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "IDWUSRROLES1 ON " + GXflowDBSchemaPrefix + "DWFUsrRoles (DWFUsrCod ) " ;
            RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            // Drops IDWUSRROLES1 before the retry, in the same way as the WFInstPrc indexes.
            sDDL = " DROP INDEX " + GXflowDBSchemaPrefix + "IDWUSRROLES1 " ;
            RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 36;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            // Must match the create at the top of the try block. A failure here propagates, but
            // only after the table, data and key are already in place.
            sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "IDWUSRROLES1 ON " + GXflowDBSchemaPrefix + "DWFUsrRoles (DWFUsrCod ) " ;
            RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
      }

   }
}
