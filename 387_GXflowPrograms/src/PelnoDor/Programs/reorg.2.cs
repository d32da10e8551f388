/*
 * Rebuilds four character columns of table WFUsers1 on a DB2 for IBM i database, using one method
 * that runs SQL and CL statements in sequence through the shared command field RGZ. For each of
 * WFRstUsrSub, WFRstValue, WFRstCod and WFUsrCod, it copies the trimmed values into a scratch
 * column GX_AUX. It then drops the column, re-adds it as VARGRAPHIC with CCSID 13488, NOT NULL and
 * default '', copies the values back and drops GX_AUX. Three of those columns form the primary
 * key, so the key is dropped after the first rebuild and added again only at the end. Each column
 * drop is preceded by a QCMDEXC call that sets the job's inquiry-message reply mode, and a failed
 * drop is retried once after a reply-list entry is added.
 */
using System;
using GeneXus.Reorg;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
/// <summary>
/// reorg16u6_16u7
/// </summary>
namespace PelnoDor.Programs
{
   /// <summary>
   /// Derives from GeneXus.Reorg.GXReorganization and adds the data-store and command fields used
   /// by ReorganizeWFUsers1.
   /// </summary>
   public class reorg : GeneXus.Reorg.GXReorganization
   {
      /// <summary>
      /// Data store whose Db every GxCommand in ReorganizeWFUsers1 is built on; each statement
      /// dereferences dsDefault.Db, so this field has to be set before that method runs.
      /// </summary>
      protected IGxDataStore dsDefault ;
      /// <summary>
      /// Holds the statement currently being run. Each step assigns a new GxCommand, executes it
      /// and calls Drop before the next step overwrites the field, so it always refers to the
      /// latest statement.
      /// </summary>
      protected GxCommand RGZ;
      /// <summary>
      /// Steps run strictly in order and none is undone when a later one fails. An exception from a
      /// statement outside the try blocks, or from a retry inside a catch block, leaves the method
      /// with the table partly rebuilt, for example with GX_AUX still present or a column missing.
      /// </summary>
      public void ReorganizeWFUsers1( )
      {
         string sDDL ;
         // First rebuild, WFRstUsrSub. GX_AUX is added with width 100, the same width the column
         // will have after the rebuild, so the copy back fits. Adding it NOT NULL DEFAULT '' gives
         // every existing row '' so the UPDATE below can overwrite each row.
         sDDL = " ALTER TABLE WFUsers1 ADD GX_AUX VARGRAPHIC(100) CCSID 13488 NOT NULL DEFAULT ''" ;
         RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         // The same ErrorMask combination is set on every command in this method, so changing how
         // errors are masked means changing every step.
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Sets the default again with ALTER COLUMN; rows that existed when the column was added
         // already hold '' from the ADD itself.
         sDDL = " ALTER TABLE WFUsers1 ALTER COLUMN GX_AUX SET DEFAULT ''" ;
         RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // RTRIM strips trailing blanks while copying. For example, 'ABC   ' in WFRstUsrSub is
         // stored as 'ABC' in GX_AUX, and that trimmed value is what comes back after the rebuild.
         sDDL = " UPDATE WFUsers1 SET GX_AUX = RTRIM( WFRstUsrSub)" ;
         RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         try
         {
            // The second argument of QCMDEXC is the length of the command text: 'QSYS/CHGJOB
            // INQMSGRPY(*SYSRPYL)' is 11 + 1 + 19 = 31 characters, so editing the command means
            // updating this number. The call makes the job take replies to inquiry messages from
            // the system reply list before the drop runs.
            sDDL = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000)" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Dropping WFRstUsrSub discards its data, so GX_AUX holds the only copy of the trimmed
            // values until the UPDATE further down copies them back.
            sDDL = " ALTER TABLE WFUsers1 DROP COLUMN WFRstUsrSub" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch(System.Exception e)
         {
            // Reached only when the CHGJOB call or the drop above threw. This adds a reply-list
            // entry with sequence 9000 that answers message CPA32B2 with I. The command is 13 + 1
            // + 12 + 1 + 14 + 1 + 8 = 50 characters, with RPY("I") counted as 8, matching the
            // length argument.
            sDDL = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000)" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Points the job at the reply list again and repeats the drop. An exception here is
            // not caught and ends the method while GX_AUX still exists.
            sDDL = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000)" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sDDL = " ALTER TABLE WFUsers1 DROP COLUMN WFRstUsrSub" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Re-creates the column under its old name with the new definition. Its width of 100
         // equals that of GX_AUX, so every copied value fits.
         sDDL = " ALTER TABLE WFUsers1 ADD WFRstUsrSub VARGRAPHIC(100) CCSID 13488 NOT NULL DEFAULT ''" ;
         RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         sDDL = " ALTER TABLE WFUsers1 ALTER COLUMN WFRstUsrSub SET DEFAULT ''" ;
         RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Copies row by row within the same table: each row's GX_AUX value goes into that row's
         // new WFRstUsrSub, so no join or key is involved.
         sDDL = " UPDATE WFUsers1 SET WFRstUsrSub = GX_AUX" ;
         RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         try
         {
            // Uses the same CHGJOB-then-drop pattern with one retry, this time removing the
            // scratch column so the next rebuild can add GX_AUX again with its own width.
            sDDL = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000)" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sDDL = " ALTER TABLE WFUsers1 DROP COLUMN GX_AUX" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch(System.Exception e)
         {
            // Fallback for a failed GX_AUX drop: it registers the CPA32B2 reply entry, resets the
            // job and retries once, and any failure here propagates.
            sDDL = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000)" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sDDL = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000)" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sDDL = " ALTER TABLE WFUsers1 DROP COLUMN GX_AUX" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Drops the primary key before any of its columns (WFUsrCod, WFRstCod, WFRstValue) is
         // dropped; it comes back only after all three are rebuilt. Until then, the table has no
         // primary key and enforces no uniqueness across those columns.
         sDDL = " ALTER TABLE WFUsers1 DROP PRIMARY KEY " ;
         RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Second rebuild, WFRstValue, with width 50. GX_AUX is re-added at 50 to match, which is
         // possible because the previous block dropped the 100-wide GX_AUX.
         sDDL = " ALTER TABLE WFUsers1 ADD GX_AUX VARGRAPHIC(50) CCSID 13488 NOT NULL DEFAULT ''" ;
         RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         sDDL = " ALTER TABLE WFUsers1 ALTER COLUMN GX_AUX SET DEFAULT ''" ;
         RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Copies the trimmed WFRstValue into GX_AUX in the same way as for WFRstUsrSub, before
         // the original column is dropped.
         sDDL = " UPDATE WFUsers1 SET GX_AUX = RTRIM( WFRstValue)" ;
         RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         try
         {
            sDDL = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000)" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Drops the old WFRstValue, with the retry path in the catch block below.
            sDDL = " ALTER TABLE WFUsers1 DROP COLUMN WFRstValue" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch(System.Exception e)
         {
            // Runs only if the CHGJOB call or the drop above threw. It registers the CPA32B2 reply
            // entry, resets the job and retries the drop, and a second failure is not caught.
            sDDL = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000)" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sDDL = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000)" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sDDL = " ALTER TABLE WFUsers1 DROP COLUMN WFRstValue" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Re-adds WFRstValue as VARGRAPHIC(50) CCSID 13488 NOT NULL with default '', matching
         // GX_AUX's width so the values restored below fit.
         sDDL = " ALTER TABLE WFUsers1 ADD WFRstValue VARGRAPHIC(50) CCSID 13488 NOT NULL DEFAULT ''" ;
         RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         sDDL = " ALTER TABLE WFUsers1 ALTER COLUMN WFRstValue SET DEFAULT ''" ;
         RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Restores each row's trimmed WFRstValue from GX_AUX; after this, the scratch column is
         // no longer needed.
         sDDL = " UPDATE WFUsers1 SET WFRstValue = GX_AUX" ;
         RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         try
         {
            sDDL = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000)" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Removes GX_AUX so the WFRstCod rebuild can add it again.
            sDDL = " ALTER TABLE WFUsers1 DROP COLUMN GX_AUX" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch(System.Exception e)
         {
            // Same one-retry fallback for the GX_AUX drop; an exception from these three
            // statements leaves the method.
            sDDL = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000)" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sDDL = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000)" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sDDL = " ALTER TABLE WFUsers1 DROP COLUMN GX_AUX" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Third rebuild, WFRstCod, width 50, with the same steps in the same order: add GX_AUX,
         // copy trimmed values, drop the column, re-add it, copy back and drop GX_AUX.
         sDDL = " ALTER TABLE WFUsers1 ADD GX_AUX VARGRAPHIC(50) CCSID 13488 NOT NULL DEFAULT ''" ;
         RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         sDDL = " ALTER TABLE WFUsers1 ALTER COLUMN GX_AUX SET DEFAULT ''" ;
         RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Only trailing blanks are removed: ' X1  ' becomes ' X1', and the leading blank is kept.
         sDDL = " UPDATE WFUsers1 SET GX_AUX = RTRIM( WFRstCod)" ;
         RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         try
         {
            sDDL = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000)" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Drops the old WFRstCod. It is already out of the primary key, which was dropped
            // earlier.
            sDDL = " ALTER TABLE WFUsers1 DROP COLUMN WFRstCod" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch(System.Exception e)
         {
            // Fallback for a failed WFRstCod drop: it adds the reply entry, resets the job and
            // retries once.
            sDDL = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000)" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sDDL = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000)" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sDDL = " ALTER TABLE WFUsers1 DROP COLUMN WFRstCod" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Re-adds WFRstCod with the new definition and a width equal to GX_AUX's 50.
         sDDL = " ALTER TABLE WFUsers1 ADD WFRstCod VARGRAPHIC(50) CCSID 13488 NOT NULL DEFAULT ''" ;
         RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         sDDL = " ALTER TABLE WFUsers1 ALTER COLUMN WFRstCod SET DEFAULT ''" ;
         RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Restores each row's trimmed WFRstCod from GX_AUX.
         sDDL = " UPDATE WFUsers1 SET WFRstCod = GX_AUX" ;
         RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         try
         {
            sDDL = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000)" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Removes GX_AUX before the last rebuild, which needs it at width 100.
            sDDL = " ALTER TABLE WFUsers1 DROP COLUMN GX_AUX" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch(System.Exception e)
         {
            // Same fallback as the other blocks; a second failure propagates out of the method.
            sDDL = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000)" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sDDL = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000)" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sDDL = " ALTER TABLE WFUsers1 DROP COLUMN GX_AUX" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Last rebuild, WFUsrCod. GX_AUX is added at width 100 to match the column's new
         // definition.
         sDDL = " ALTER TABLE WFUsers1 ADD GX_AUX VARGRAPHIC(100) CCSID 13488 NOT NULL DEFAULT ''" ;
         RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         sDDL = " ALTER TABLE WFUsers1 ALTER COLUMN GX_AUX SET DEFAULT ''" ;
         RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Copies the trimmed WFUsrCod into GX_AUX before the original column is dropped.
         sDDL = " UPDATE WFUsers1 SET GX_AUX = RTRIM( WFUsrCod)" ;
         RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         try
         {
            sDDL = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000)" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Drops the old WFUsrCod, the last of the three key columns to be rebuilt.
            sDDL = " ALTER TABLE WFUsers1 DROP COLUMN WFUsrCod" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch(System.Exception e)
         {
            // Fallback for a failed WFUsrCod drop: it adds the reply entry, resets the job and
            // retries once.
            sDDL = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000)" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sDDL = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000)" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sDDL = " ALTER TABLE WFUsers1 DROP COLUMN WFUsrCod" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Re-adds WFUsrCod as VARGRAPHIC(100) CCSID 13488 NOT NULL with default ''.
         sDDL = " ALTER TABLE WFUsers1 ADD WFUsrCod VARGRAPHIC(100) CCSID 13488 NOT NULL DEFAULT ''" ;
         RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         sDDL = " ALTER TABLE WFUsers1 ALTER COLUMN WFUsrCod SET DEFAULT ''" ;
         RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Restores each row's trimmed WFUsrCod from GX_AUX.
         sDDL = " UPDATE WFUsers1 SET WFUsrCod = GX_AUX" ;
         RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         try
         {
            sDDL = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000)" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Drops GX_AUX for the last time, leaving WFUsers1 without the scratch column once
            // this succeeds.
            sDDL = " ALTER TABLE WFUsers1 DROP COLUMN GX_AUX" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch(System.Exception e)
         {
            // Same one-retry fallback; if it also fails, the key is not restored because the
            // statement after this block never runs.
            sDDL = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000)" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sDDL = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000)" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sDDL = " ALTER TABLE WFUsers1 DROP COLUMN GX_AUX" ;
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Restores the primary key over the rebuilt columns in the order WFUsrCod, WFRstCod,
         // WFRstValue. It must come after all three rebuilds, since it references the new columns.
         // Adding it fails if two rows share the same three values, because a primary key requires
         // them to be unique.
         sDDL = " ALTER TABLE WFUsers1 ADD PRIMARY KEY(WFUsrCod, WFRstCod, WFRstValue) " ;
         RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }

   }

}
