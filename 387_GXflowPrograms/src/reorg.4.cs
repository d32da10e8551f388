/*
 * Rebuilds text columns in three IBM i DB2 tables so each ends up with a new VARGRAPHIC definition
 * while its data is kept. For each column, a scratch column GX_AUX is added and filled with the
 * right-trimmed old value. The old column is dropped and re-added under its old name with the new
 * type, the data is copied back, and GX_AUX is dropped. Every statement runs through the shared
 * command field RGZ on the dsDefault data store, and RGZ is rebuilt and dropped around each
 * statement. Each DROP COLUMN runs under a try block that retries once after adding a system
 * reply-list entry.
 */
using System ;
using GeneXus.Data;

namespace GXflow.Programs {
   public partial class reorg : GeneXus.Reorg.GXReorganization
   {
      /// <summary>
      /// Converts DWFTaskName to VARGRAPHIC(100) in six steps. The order matters: the data must sit
      /// in GX_AUX before DWFTaskName is dropped, and GX_AUX must outlive the re-add of DWFTaskName
      /// so the values can be copied back.
      /// </summary>
      public void ReorganizeDWFTask( )
      {
         // Holds each SQL text in turn; every statement gets one trailing space appended, which
         // has no effect on the SQL.
         string SqlDmlStmt = "" ;
         // NOT NULL with DEFAULT '' fills every existing row with an empty string when the column
         // is added, so the ALTER does not fail on a table that already has rows.
         SqlDmlStmt = " ALTER TABLE DWFTask ADD GX_AUX VARGRAPHIC(100) CCSID 13488 NOT NULL DEFAULT ''" + " " ;
         // Each statement gets a fresh GxCommand in RGZ with the same arguments, and the command
         // is dropped right after it runs, so RGZ never carries a statement over to the next step.
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
         // Every command in this file gets this same mask, so a change to error handling has to be
         // repeated on each command.
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         SqlDmlStmt = " ALTER TABLE DWFTask ALTER COLUMN GX_AUX SET DEFAULT ''" + " " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // RTRIM strips trailing blanks while copying, so a name stored as 'Review   ' lands in
         // GX_AUX as 'Review'.
         SqlDmlStmt = " UPDATE DWFTask SET GX_AUX = RTRIM(DWFTaskName)" + " " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // If either statement in this block throws, control moves to the catch, which replays the
         // same pair after one extra reply-list step. If the retry also throws, the exception
         // leaves the method and the remaining steps do not run.
         try
         {
            // QCMDEXC takes a CL command string and its length. The length 31 is the character
            // count of 'QSYS/CHGJOB INQMSGRPY(*SYSRPYL)': 11 for QSYS/CHGJOB, plus 1 space, plus
            // 19 for INQMSGRPY(*SYSRPYL). Changing the command text means this length must change
            // with it.
            SqlDmlStmt = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000)" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Dropping the old column loses its data; the data survives only in GX_AUX, filled by
            // the UPDATE above.
            SqlDmlStmt = " ALTER TABLE DWFTask DROP COLUMN DWFTaskName" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            SqlDmlStmt = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000)" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // The job setting is applied again so that the new reply-list entry is used by the
            // DROP that follows.
            SqlDmlStmt = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000)" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Second and last attempt at the drop; nothing catches a failure here.
            SqlDmlStmt = " ALTER TABLE DWFTask DROP COLUMN DWFTaskName" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Recreates the column under its old name, so code that reads DWFTask.DWFTaskName keeps
         // working. Its rows start as '' until the copy-back below.
         SqlDmlStmt = " ALTER TABLE DWFTask ADD DWFTaskName VARGRAPHIC(100) CCSID 13488 NOT NULL DEFAULT ''" + " " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         SqlDmlStmt = " ALTER TABLE DWFTask ALTER COLUMN DWFTaskName SET DEFAULT ''" + " " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Copies the already trimmed values back. GX_AUX has the same VARGRAPHIC(100) type as the
         // new column, so the values are copied without conversion.
         SqlDmlStmt = " UPDATE DWFTask SET DWFTaskName = GX_AUX" + " " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Same drop-with-retry pattern, now removing the scratch column. That leaves the table
         // with only the rebuilt DWFTaskName.
         try
         {
            SqlDmlStmt = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000)" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // GX_AUX must be gone before another rebuild on this table runs, because each rebuild
            // starts by adding a column with that same name.
            SqlDmlStmt = " ALTER TABLE DWFTask DROP COLUMN GX_AUX" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            // Retry path for the scratch-column drop, identical in shape to the one above:
            // reply-list entry, job setting, then the drop once more.
            SqlDmlStmt = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000)" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            SqlDmlStmt = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000)" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // A failure here propagates with DWFTaskName already rebuilt and filled, but with
            // GX_AUX still present on DWFTask.
            SqlDmlStmt = " ALTER TABLE DWFTask DROP COLUMN GX_AUX" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Applies the same add, copy, drop, re-add, copy back, drop sequence to DWFUsrName in
      /// DWFUsers, giving it a VARGRAPHIC(100) type.
      /// </summary>
      public void ReorganizeDWFUsers( )
      {
         string SqlDmlStmt = "" ;
         // The scratch column takes the target definition of DWFUsrName, so the later copy-back
         // needs no type change.
         SqlDmlStmt = " ALTER TABLE DWFUsers ADD GX_AUX VARGRAPHIC(100) CCSID 13488 NOT NULL DEFAULT ''" + " " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         SqlDmlStmt = " ALTER TABLE DWFUsers ALTER COLUMN GX_AUX SET DEFAULT ''" + " " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Trailing blanks are removed here; for example, 'admin ' becomes 'admin'. This is the
         // only point where values change.
         SqlDmlStmt = " UPDATE DWFUsers SET GX_AUX = RTRIM(DWFUsrName)" + " " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // The drop of DWFUsrName runs under the same try and retry as in the DWFTask method. The
         // job is first set to answer inquiry messages from the system reply list.
         try
         {
            SqlDmlStmt = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000)" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // After this drop, the user names exist only in GX_AUX until the copy-back below.
            SqlDmlStmt = " ALTER TABLE DWFUsers DROP COLUMN DWFUsrName" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            // Reply-list entry added on the failure path only; the length 50 matches the command
            // text character for character.
            SqlDmlStmt = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000)" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // The job setting is reissued before retrying, just as in the other catch blocks.
            SqlDmlStmt = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000)" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            SqlDmlStmt = " ALTER TABLE DWFUsers DROP COLUMN DWFUsrName" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Re-adding the column with NOT NULL DEFAULT '' gives every row a value right away,
         // before the UPDATE below overwrites it.
         SqlDmlStmt = " ALTER TABLE DWFUsers ADD DWFUsrName VARGRAPHIC(100) CCSID 13488 NOT NULL DEFAULT ''" + " " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         SqlDmlStmt = " ALTER TABLE DWFUsers ALTER COLUMN DWFUsrName SET DEFAULT ''" + " " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Restores each row's trimmed name from GX_AUX, row for row within the same table.
         SqlDmlStmt = " UPDATE DWFUsers SET DWFUsrName = GX_AUX" + " " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Removes the scratch column, with the same single retry on failure.
         try
         {
            SqlDmlStmt = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000)" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // The name GX_AUX must be free again once this method ends, since each rebuild adds a
            // column with that name.
            SqlDmlStmt = " ALTER TABLE DWFUsers DROP COLUMN GX_AUX" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            // Retry path: reply-list entry, job setting, then a second attempt to drop GX_AUX.
            SqlDmlStmt = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000)" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            SqlDmlStmt = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000)" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            SqlDmlStmt = " ALTER TABLE DWFUsers DROP COLUMN GX_AUX" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Rebuilds two columns of WFActions one after the other: first WFActDsc as VARGRAPHIC(254),
      /// then WFActName as VARGRAPHIC(100). Each uses its own round of the GX_AUX sequence, and the
      /// first round must drop GX_AUX before the second round adds it again.
      /// </summary>
      public void ReorganizeWFActions( )
      {
         string SqlDmlStmt = "" ;
         // This scratch column is 254 wide, matching the new WFActDsc. The second round below adds
         // GX_AUX again at 100 for WFActName.
         SqlDmlStmt = " ALTER TABLE WFActions ADD GX_AUX VARGRAPHIC(254) CCSID 13488 NOT NULL DEFAULT ''" + " " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         SqlDmlStmt = " ALTER TABLE WFActions ALTER COLUMN GX_AUX SET DEFAULT ''" + " " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Copies the description with trailing blanks stripped, as the first round's source data.
         SqlDmlStmt = " UPDATE WFActions SET GX_AUX = RTRIM(WFActDsc)" + " " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Drops WFActDsc with the same single retry used throughout.
         try
         {
            SqlDmlStmt = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000)" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // From here until the copy-back, the descriptions live only in GX_AUX.
            SqlDmlStmt = " ALTER TABLE WFActions DROP COLUMN WFActDsc" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            // Failure path for the WFActDsc drop: adds the CPA32B2 reply entry (command length 50)
            // before retrying.
            SqlDmlStmt = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000)" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            SqlDmlStmt = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000)" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Final attempt; an exception here skips both the WFActDsc restore and the whole
            // WFActName round.
            SqlDmlStmt = " ALTER TABLE WFActions DROP COLUMN WFActDsc" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Recreates WFActDsc at VARGRAPHIC(254), the same width as GX_AUX in this round.
         SqlDmlStmt = " ALTER TABLE WFActions ADD WFActDsc VARGRAPHIC(254) CCSID 13488 NOT NULL DEFAULT ''" + " " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         SqlDmlStmt = " ALTER TABLE WFActions ALTER COLUMN WFActDsc SET DEFAULT ''" + " " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Restores the descriptions from the 254-wide scratch column into the equally wide new
         // column.
         SqlDmlStmt = " UPDATE WFActions SET WFActDsc = GX_AUX" + " " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         try
         {
            SqlDmlStmt = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000)" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Frees the GX_AUX name for the WFActName round that follows.
            SqlDmlStmt = " ALTER TABLE WFActions DROP COLUMN GX_AUX" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            SqlDmlStmt = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000)" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            SqlDmlStmt = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000)" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Last attempt to free GX_AUX; if it fails, the method stops before WFActName is
            // touched.
            SqlDmlStmt = " ALTER TABLE WFActions DROP COLUMN GX_AUX" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Second round on the same table: GX_AUX comes back, now 100 wide, to stage WFActName.
         SqlDmlStmt = " ALTER TABLE WFActions ADD GX_AUX VARGRAPHIC(100) CCSID 13488 NOT NULL DEFAULT ''" + " " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         SqlDmlStmt = " ALTER TABLE WFActions ALTER COLUMN GX_AUX SET DEFAULT ''" + " " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Stages the trimmed action names. WFActDsc is already finished at this point and is not
         // touched again.
         SqlDmlStmt = " UPDATE WFActions SET GX_AUX = RTRIM(WFActName)" + " " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         try
         {
            SqlDmlStmt = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000)" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Drops the old WFActName, whose data now exists only in GX_AUX.
            SqlDmlStmt = " ALTER TABLE WFActions DROP COLUMN WFActName" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            // Failure path for the WFActName drop, the same reply-list step and job setting as
            // before.
            SqlDmlStmt = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000)" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            SqlDmlStmt = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000)" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Second attempt at dropping WFActName; an exception here propagates out of the
            // method.
            SqlDmlStmt = " ALTER TABLE WFActions DROP COLUMN WFActName" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Recreates WFActName as VARGRAPHIC(100) with an empty-string default for all existing
         // rows.
         SqlDmlStmt = " ALTER TABLE WFActions ADD WFActName VARGRAPHIC(100) CCSID 13488 NOT NULL DEFAULT ''" + " " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         SqlDmlStmt = " ALTER TABLE WFActions ALTER COLUMN WFActName SET DEFAULT ''" + " " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Copies the staged names back, completing the second rebuild on WFActions.
         SqlDmlStmt = " UPDATE WFActions SET WFActName = GX_AUX" + " " ;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // The last drop of the method removes the scratch column, so WFActions ends with only
         // WFActDsc and WFActName rebuilt.
         try
         {
            SqlDmlStmt = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000)" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Once this succeeds, no GX_AUX column is left on any of the three tables handled
            // here.
            SqlDmlStmt = " ALTER TABLE WFActions DROP COLUMN GX_AUX" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            SqlDmlStmt = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000)" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            SqlDmlStmt = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000)" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Retry of the final drop; if it throws, the method ends with WFActName filled and
            // GX_AUX still on WFActions.
            SqlDmlStmt = " ALTER TABLE WFActions DROP COLUMN GX_AUX" + " " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,SqlDmlStmt, dsDefault,0, true, false ,null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

   }

}
