/*
 * Rebuilds one text column in each of three tables (WFNotTpl, WFPasswords, WFPIRstUsers) by
 * sending DB2 for IBM i statements through GeneXus commands on the default data store. Every
 * rebuild follows the same route: copy the right-trimmed values into a helper column GX_AUX, drop
 * the old column, add it back as VARGRAPHIC(100) CCSID 13488 NOT NULL, copy the values back, then
 * drop GX_AUX. The two tables whose primary key includes the rebuilt column drop that key first
 * and add it back at the end. Each column drop runs after a CHGJOB call and, if it throws, is
 * retried once after a reply list entry is added. dsDefault must be set before any method runs,
 * and the shared RGZ field is replaced and dropped after every statement.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Reorg;
namespace GXflow.Programs {
   /// <summary>
   /// Each Reorganize method runs on its own and touches only its named table, but its steps must
   /// run in the order written because each one depends on the columns left by the step before.
   /// </summary>
   public class reorg : GXReorganization
   {
      /// <summary>
      /// Each command takes its connection and data store from this field, so a method called while
      /// it is still null fails on the first statement.
      /// </summary>
      protected IGxDataStore dsDefault ;
      /// <summary>
      /// One command slot shared by every statement in every method: it is created, executed and
      /// dropped before the next assignment, so no command outlives its step.
      /// </summary>
      protected GxCommand RGZ;
      /// <summary>
      /// If this method is stopped after the old WFNotTplName is dropped, the only copy of the
      /// names is left in GX_AUX.
      /// </summary>
      public void ReorganizeWFNotTpl( )
      {
         string strScript;
         // Adding the helper as NOT NULL DEFAULT '' fills it with an empty string in every
         // existing row, so the copy below writes into a complete column.
         strScript = " ALTER TABLE WFNotTpl ADD GX_AUX VARGRAPHIC(100) CCSID 13488 NOT NULL DEFAULT '' " ;
         RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
         // Every command in the class gets this same mask, which combines the not-found and
         // object-exists flags.
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         strScript = " ALTER TABLE WFNotTpl ALTER COLUMN GX_AUX SET DEFAULT '' " ;
         RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // RTRIM removes trailing blanks before the copy, so a stored name of 'Alert   ' is kept
         // as 'Alert' in GX_AUX and later copied back in that form.
         strScript = " UPDATE WFNotTpl SET GX_AUX = RTRIM(WFNotTplName) " ;
         RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         try
         {
            // QCMDEXC runs the quoted CL command, and its second argument is the command's length:
            // 'QSYS/CHGJOB INQMSGRPY(*SYSRPYL)' is 31 characters. The job is told to answer
            // inquiry messages from the system reply list before the column is dropped.
            strScript = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) " ;
            RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Dropping the column is the step that can throw here; if it does, control moves to
            // the catch block and this drop is tried again there.
            strScript = " ALTER TABLE WFNotTpl DROP COLUMN WFNotTplName " ;
            RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception)
         {
            // Adds a reply list entry at sequence 9000 for message CPA32B2 with reply "I", and the
            // length argument of 50 matches the quoted command's characters. The CHGJOB call below
            // then has the job use the system reply list again before the drop is retried.
            strScript = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) " ;
            RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            strScript = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) " ;
            RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // This retry is outside any try, so a second failure leaves the method with the
            // exception, and none of the later steps run. In that case the table holds GX_AUX and
            // may still hold WFNotTplName.
            strScript = " ALTER TABLE WFNotTpl DROP COLUMN WFNotTplName " ;
            RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // The column is added back under its old name with the new type, and every row starts as
         // an empty string until the copy below fills it.
         strScript = " ALTER TABLE WFNotTpl ADD WFNotTplName VARGRAPHIC(100) CCSID 13488 NOT NULL DEFAULT '' " ;
         RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         strScript = " ALTER TABLE WFNotTpl ALTER COLUMN WFNotTplName SET DEFAULT '' " ;
         RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Copies the trimmed values back row by row within the same table, so the result matches
         // what was read from the old column, minus trailing blanks.
         strScript = " UPDATE WFNotTpl SET WFNotTplName = GX_AUX " ;
         RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         try
         {
            // The same CHGJOB and retry pattern is used for dropping the helper column, so GX_AUX
            // is gone once the method returns normally.
            strScript = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) " ;
            RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // GX_AUX must be dropped before another Reorganize method runs on this table, since
            // each method adds a column with that exact name.
            strScript = " ALTER TABLE WFNotTpl DROP COLUMN GX_AUX " ;
            RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception)
         {
            // The reply list entry is added again on this path, with the same sequence number and
            // message ID as in the earlier catch blocks.
            strScript = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) " ;
            RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            strScript = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) " ;
            RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // A failure on this second attempt leaves the method with the exception, and GX_AUX
            // stays on the table.
            strScript = " ALTER TABLE WFNotTpl DROP COLUMN GX_AUX " ;
            RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }
      /// <summary>
      /// Rebuilds WFUsrCod. The column is part of the table's primary key, so the key is dropped
      /// first and added again only once the column is rebuilt and filled.
      /// </summary>
      public void ReorganizeWFPasswords( )
      {
         string strScript;
         // The key is removed before WFUsrCod is dropped, because the column drop below runs while
         // the key would still name that column.
         strScript = " ALTER TABLE WFPasswords DROP PRIMARY KEY " ;
         RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         strScript = " ALTER TABLE WFPasswords ADD GX_AUX VARGRAPHIC(100) CCSID 13488 NOT NULL DEFAULT '' " ;
         RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         strScript = " ALTER TABLE WFPasswords ALTER COLUMN GX_AUX SET DEFAULT '' " ;
         RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Trims trailing blanks from the user code while saving it, so the codes go back into the
         // key in their trimmed form.
         strScript = " UPDATE WFPasswords SET GX_AUX = RTRIM(WFUsrCod) " ;
         RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         try
         {
            strScript = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) " ;
            RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Only the key column is dropped; WFUsrOldEncPwd, the other column the key uses, is
            // left untouched by this method.
            strScript = " ALTER TABLE WFPasswords DROP COLUMN WFUsrCod " ;
            RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception)
         {
            strScript = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) " ;
            RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            strScript = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) " ;
            RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            strScript = " ALTER TABLE WFPasswords DROP COLUMN WFUsrCod " ;
            RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // The new WFUsrCod starts as an empty string in every row. If the method were stopped
         // here, all rows would share that value until the copy below runs.
         strScript = " ALTER TABLE WFPasswords ADD WFUsrCod VARGRAPHIC(100) CCSID 13488 NOT NULL DEFAULT '' " ;
         RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         strScript = " ALTER TABLE WFPasswords ALTER COLUMN WFUsrCod SET DEFAULT '' " ;
         RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // The codes must be copied back before the key is added again, or every row would have
         // the same WFUsrCod.
         strScript = " UPDATE WFPasswords SET WFUsrCod = GX_AUX " ;
         RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         try
         {
            strScript = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) " ;
            RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // The helper is dropped before the key is added back, so the table's column set is
            // final when the key is built.
            strScript = " ALTER TABLE WFPasswords DROP COLUMN GX_AUX " ;
            RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception)
         {
            strScript = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) " ;
            RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            strScript = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) " ;
            RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            strScript = " ALTER TABLE WFPasswords DROP COLUMN GX_AUX " ;
            RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Rebuilds the primary key from the restored WFUsrCod and WFUsrOldEncPwd. This only
         // succeeds if no two rows share both values after the copy back.
         strScript = " ALTER TABLE WFPasswords ADD PRIMARY KEY(WFUsrCod, WFUsrOldEncPwd) " ;
         RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
      /// <summary>
      /// Rebuilds WFPIRstUsrCod in the same way as the WFPasswords rebuild. Here the key also
      /// includes WFPIRstInstPrcId, which is never changed.
      /// </summary>
      public void ReorganizeWFPIRstUsers( )
      {
         string strScript;
         // The key comes off first because WFPIRstUsrCod, one of its columns, is dropped and added
         // again below.
         strScript = " ALTER TABLE WFPIRstUsers DROP PRIMARY KEY " ;
         RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         strScript = " ALTER TABLE WFPIRstUsers ADD GX_AUX VARGRAPHIC(100) CCSID 13488 NOT NULL DEFAULT '' " ;
         RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         strScript = " ALTER TABLE WFPIRstUsers ALTER COLUMN GX_AUX SET DEFAULT '' " ;
         RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Saves the trimmed code in GX_AUX, so a value of 'u1  ' is stored as 'u1' and later
         // copied back in that form.
         strScript = " UPDATE WFPIRstUsers SET GX_AUX = RTRIM(WFPIRstUsrCod) " ;
         RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         try
         {
            strScript = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) " ;
            RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Dropping the column can throw; if it does, the catch block adds a reply list entry
            // and tries the drop one more time.
            strScript = " ALTER TABLE WFPIRstUsers DROP COLUMN WFPIRstUsrCod " ;
            RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception)
         {
            strScript = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) " ;
            RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            strScript = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) " ;
            RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // This second attempt is not guarded, so an exception here ends the method before the
            // column is added back or the key is restored.
            strScript = " ALTER TABLE WFPIRstUsers DROP COLUMN WFPIRstUsrCod " ;
            RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // The restored column is empty for every row until the UPDATE below copies the saved
         // codes back.
         strScript = " ALTER TABLE WFPIRstUsers ADD WFPIRstUsrCod VARGRAPHIC(100) CCSID 13488 NOT NULL DEFAULT '' " ;
         RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         strScript = " ALTER TABLE WFPIRstUsers ALTER COLUMN WFPIRstUsrCod SET DEFAULT '' " ;
         RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Must run before GX_AUX is dropped, since the helper column is the only copy of the
         // codes at this point.
         strScript = " UPDATE WFPIRstUsers SET WFPIRstUsrCod = GX_AUX " ;
         RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         try
         {
            strScript = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) " ;
            RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Once the helper column is gone, the method's own columns are back in place and the
            // key can be rebuilt.
            strScript = " ALTER TABLE WFPIRstUsers DROP COLUMN GX_AUX " ;
            RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception)
         {
            strScript = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) " ;
            RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            strScript = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) " ;
            RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            strScript = " ALTER TABLE WFPIRstUsers DROP COLUMN GX_AUX " ;
            RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Added last, after the codes are restored. The pair (WFPIRstInstPrcId, WFPIRstUsrCod)
         // has to be unique in every row for this statement to succeed.
         strScript = " ALTER TABLE WFPIRstUsers ADD PRIMARY KEY(WFPIRstInstPrcId, WFPIRstUsrCod) " ;
         RGZ = new GxCommand(dsDefault.Db, strScript, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }
   }
}
