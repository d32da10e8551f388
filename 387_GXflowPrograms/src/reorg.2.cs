/*
 * Reshapes table WFInstPrc on DB2 for IBM i by running a fixed sequence of SQL and CL statements
 * through the shared RGZ command field against dsDefault. It first adds two empty VARGRAPHIC(50)
 * columns, then rebuilds five existing columns one at a time. Each rebuild trims the values into
 * scratch column GX_AUX, drops the old column, re-adds it at its new VARGRAPHIC length, copies the
 * values back and drops GX_AUX. Every drop first switches the job to the system reply list and is
 * retried once after a reply list entry is added.
 */
namespace GXflow.Programs
{
   using System ;
   using System.Web ;
   using GeneXus.Data.ADO ;
   using GeneXus.Utils ;
   using System.Web.Services;
   public partial class reorg : GeneXus.Reorg.GXReorganization
   {
      #region ReorganizeWFInstPrc Method

      /// <summary>
      /// Runs the whole change as straight-line code and never reads the current schema. Each
      /// statement relies on the table being exactly as the previous statements left it. An
      /// exception raised outside the try blocks propagates to the caller, so the steps after it do
      /// not run.
      /// </summary>
      public  void ReorganizeWFInstPrc( )
      {
         // Holds each statement's text just before it is wrapped in a new command. It is
         // overwritten at every step and is never read after the command is built.
         string sCmd = "" ;
         
         #region Adding new columns: WFInsPrcAppDataVal, WFInsPrcAppDataId

         // A single ALTER adds both columns. NOT NULL together with DEFAULT '' gives every
         // existing row an empty string in each new column, so no backfill UPDATE follows. CCSID
         // 13488 is given to every VARGRAPHIC column this method creates.
         sCmd = " ALTER TABLE WFInstPrc ADD WFInsPrcAppDataVal VARGRAPHIC(50) CCSID 13488 NOT NULL DEFAULT '' ADD WFInsPrcAppDataId VARGRAPHIC(50) CCSID 13488 NOT NULL DEFAULT '' "  ;
         // Each statement gets a new GxCommand built on dsDefault's connection and stored in the
         // shared RGZ field. Every command in this method is built with the same constructor
         // arguments.
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
         // The error mask is set before execution and is identical for every command here: the
         // GxErrorMask not-found flag combined with the loop-lock flag.
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt( ) ;
         // Drop is called on each command right after ExecuteStmt and before RGZ is reassigned to
         // the next statement.
         RGZ.Drop() ;
         // The default of '' is set again as a separate ALTER COLUMN statement. This
         // add-then-set-default pair follows every column the method adds, including each re-added
         // column and each GX_AUX.
         sCmd = " ALTER TABLE WFInstPrc ALTER COLUMN WFInsPrcAppDataVal SET DEFAULT '' "  ;
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt( ) ;
         RGZ.Drop() ;
         sCmd = " ALTER TABLE WFInstPrc ALTER COLUMN WFInsPrcAppDataId SET DEFAULT '' "  ;
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt( ) ;
         RGZ.Drop() ;
         #endregion
         #region Add new column: GX_AUX

         // Scratch column for the first rebuild, sized VARGRAPHIC(100) to match the WFPrcName
         // column re-added further down. The table must not already have a GX_AUX column at this
         // point. Each later rebuild drops GX_AUX before adding it again.
         sCmd = " ALTER TABLE WFInstPrc ADD GX_AUX VARGRAPHIC(100) CCSID 13488 NOT NULL DEFAULT '' "  ;
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt( ) ;
         RGZ.Drop() ;
         sCmd = " ALTER TABLE WFInstPrc ALTER COLUMN GX_AUX SET DEFAULT '' "  ;
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt( ) ;
         RGZ.Drop() ;
         #endregion
         #region Update data in the new empty column: GX_AUX

         // Saves every row's WFPrcName with trailing blanks removed. There is no WHERE clause, so
         // all rows are copied, and an empty table simply copies nothing. Example: 'Approve'
         // followed by three blanks is stored as 'Approve'.
         sCmd = " UPDATE WFInstPrc SET GX_AUX = RTRIM(WFPrcName) "  ;
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt( ) ;
         RGZ.Drop() ;
         #endregion
         #region Delete old column: WFPrcName

         // The drop is guarded so that a first failure gets one retry after a reply list entry is
         // added. The UPDATE above must already have run, because after the drop GX_AUX holds the
         // only copy of these values.
         try
         {
            // QCMDEXC runs a CL command passed as a string plus its length. CHGJOB
            // INQMSGRPY(*SYSRPYL) makes this job answer inquiry messages from the system reply
            // list. The length 31 is the character count of the command: 11 for QSYS/CHGJOB, 1
            // space, 19 for INQMSGRPY(*SYSRPYL).
            sCmd = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
            // Removes the old WFPrcName once its values sit in GX_AUX. If either this statement or
            // the CHGJOB call throws, control moves to the catch block below.
            sCmd = " ALTER TABLE WFInstPrc DROP COLUMN WFPrcName "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
         }
         catch ( System.Exception )
         {
            // Adds sequence number 9000 to the system reply list, answering message CPA32B2 with
            // the reply I. The length 50 counts the escaped quotes as one character each: 13 for
            // QSYS/ADDRPYLE, 12 for SEQNBR(9000), 14 for MSGID(CPA32B2), 8 for RPY("I"), and 3
            // spaces.
            sCmd = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
            // CHGJOB is issued again after the new entry exists, so the job answers inquiries from
            // the reply list before the drop is retried.
            sCmd = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
            // This is the second and last attempt at the drop. Nothing catches an exception here,
            // so a failure leaves the method with GX_AUX still holding the saved WFPrcName values.
            sCmd = " ALTER TABLE WFInstPrc DROP COLUMN WFPrcName "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
         }
         #endregion
         #region Adding new column: WFPrcName

         // Re-creates WFPrcName as VARGRAPHIC(100) NOT NULL DEFAULT ''. Every row reads '' in it
         // until the copy-back below. As a newly added column, it now sits after all existing
         // columns.
         sCmd = " ALTER TABLE WFInstPrc ADD WFPrcName VARGRAPHIC(100) CCSID 13488 NOT NULL DEFAULT '' "  ;
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt( ) ;
         RGZ.Drop() ;
         sCmd = " ALTER TABLE WFInstPrc ALTER COLUMN WFPrcName SET DEFAULT '' "  ;
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt( ) ;
         RGZ.Drop() ;
         #endregion
         #region Copy data from the old column to the new column: WFPrcName

         // Restores the trimmed values saved in GX_AUX into every row. Both columns are
         // VARGRAPHIC(100), so every saved value fits unchanged.
         sCmd = " UPDATE WFInstPrc SET WFPrcName = GX_AUX "  ;
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt( ) ;
         RGZ.Drop() ;
         #endregion
         #region Delete temporary column: GX_AUX

         // GX_AUX is removed with the same CHGJOB, drop and retry pattern. This must succeed
         // before the next rebuild adds a GX_AUX of a different length.
         try
         {
            sCmd = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
            // Drops the scratch column after WFPrcName has its values back. From here on, the
            // table depends on WFPrcName alone for that data.
            sCmd = " ALTER TABLE WFInstPrc DROP COLUMN GX_AUX "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
         }
         catch ( System.Exception )
         {
            // This fallback matches the WFPrcName drop: reply list entry 9000 for CPA32B2, then
            // CHGJOB, then one more drop attempt.
            sCmd = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
            sCmd = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
            sCmd = " ALTER TABLE WFInstPrc DROP COLUMN GX_AUX "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
         }
         #endregion
         #region Add new column: GX_AUX

         // Scratch column for the second rebuild is VARGRAPHIC(50), the length WFInsPrcDetRstValue
         // gets when it is re-added. Because the length differs between rebuilds, GX_AUX is
         // created fresh each time rather than reused.
         sCmd = " ALTER TABLE WFInstPrc ADD GX_AUX VARGRAPHIC(50) CCSID 13488 NOT NULL DEFAULT '' "  ;
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt( ) ;
         RGZ.Drop() ;
         sCmd = " ALTER TABLE WFInstPrc ALTER COLUMN GX_AUX SET DEFAULT '' "  ;
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt( ) ;
         RGZ.Drop() ;
         #endregion
         #region Update data in the new empty column: GX_AUX

         // Copies WFInsPrcDetRstValue into GX_AUX with trailing blanks trimmed. GX_AUX holds at
         // most 50 characters per value. Example: 'OK' followed by blanks is stored as 'OK'.
         sCmd = " UPDATE WFInstPrc SET GX_AUX = RTRIM(WFInsPrcDetRstValue) "  ;
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt( ) ;
         RGZ.Drop() ;
         #endregion
         #region Delete old column: WFInsPrcDetRstValue

         // Drop of WFInsPrcDetRstValue, guarded like every other drop. If both attempts throw, the
         // re-add and copy-back below never run.
         try
         {
            sCmd = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
            // The first attempt runs under the reply list setting made just above it.
            sCmd = " ALTER TABLE WFInstPrc DROP COLUMN WFInsPrcDetRstValue "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
         }
         catch ( System.Exception )
         {
            // Every catch block in this method issues this same ADDRPYLE command, with sequence
            // number 9000, before retrying its drop.
            sCmd = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
            sCmd = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
            // Retried drop of WFInsPrcDetRstValue. An exception from it leaves the method with the
            // values held only in GX_AUX.
            sCmd = " ALTER TABLE WFInstPrc DROP COLUMN WFInsPrcDetRstValue "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
         }
         #endregion
         #region Adding new column: WFInsPrcDetRstValue

         // The new WFInsPrcDetRstValue is VARGRAPHIC(50) and, like every added column, is placed
         // after the columns already in the table.
         sCmd = " ALTER TABLE WFInstPrc ADD WFInsPrcDetRstValue VARGRAPHIC(50) CCSID 13488 NOT NULL DEFAULT '' "  ;
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt( ) ;
         RGZ.Drop() ;
         sCmd = " ALTER TABLE WFInstPrc ALTER COLUMN WFInsPrcDetRstValue SET DEFAULT '' "  ;
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt( ) ;
         RGZ.Drop() ;
         #endregion
         #region Copy data from the old column to the new column: WFInsPrcDetRstValue

         // Copies all rows back from GX_AUX. Both sides hold 50 characters, so values pass through
         // without change.
         sCmd = " UPDATE WFInstPrc SET WFInsPrcDetRstValue = GX_AUX "  ;
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt( ) ;
         RGZ.Drop() ;
         #endregion
         #region Delete temporary column: GX_AUX

         // GX_AUX must be gone before the WFInsPrcDetRstCod rebuild adds it again below.
         try
         {
            sCmd = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
            sCmd = " ALTER TABLE WFInstPrc DROP COLUMN GX_AUX "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
         }
         catch ( System.Exception )
         {
            // This retry path is the same as the earlier scratch-column cleanups.
            sCmd = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
            sCmd = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
            sCmd = " ALTER TABLE WFInstPrc DROP COLUMN GX_AUX "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
         }
         #endregion
         #region Add new column: GX_AUX

         // The third rebuild, for WFInsPrcDetRstCod, again uses a 50-character GX_AUX, with the
         // same default handling as before.
         sCmd = " ALTER TABLE WFInstPrc ADD GX_AUX VARGRAPHIC(50) CCSID 13488 NOT NULL DEFAULT '' "  ;
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt( ) ;
         RGZ.Drop() ;
         sCmd = " ALTER TABLE WFInstPrc ALTER COLUMN GX_AUX SET DEFAULT '' "  ;
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt( ) ;
         RGZ.Drop() ;
         #endregion
         #region Update data in the new empty column: GX_AUX

         // Saves WFInsPrcDetRstCod trimmed of trailing blanks. Example: a row holding 'A1'
         // followed by blanks gets 'A1' in GX_AUX.
         sCmd = " UPDATE WFInstPrc SET GX_AUX = RTRIM(WFInsPrcDetRstCod) "  ;
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt( ) ;
         RGZ.Drop() ;
         #endregion
         #region Delete old column: WFInsPrcDetRstCod

         // The old WFInsPrcDetRstCod is dropped only after the trimmed copy exists in GX_AUX.
         try
         {
            sCmd = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
            // First attempt at dropping WFInsPrcDetRstCod. A throw here moves control to the catch
            // block below.
            sCmd = " ALTER TABLE WFInstPrc DROP COLUMN WFInsPrcDetRstCod "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
         }
         catch ( System.Exception )
         {
            // Fallback for the WFInsPrcDetRstCod drop: add the reply list entry, reissue CHGJOB,
            // and retry once.
            sCmd = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
            sCmd = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
            sCmd = " ALTER TABLE WFInstPrc DROP COLUMN WFInsPrcDetRstCod "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
         }
         #endregion
         #region Adding new column: WFInsPrcDetRstCod

         // Re-adds WFInsPrcDetRstCod as VARGRAPHIC(50) NOT NULL DEFAULT '', so every row starts
         // empty until the copy-back.
         sCmd = " ALTER TABLE WFInstPrc ADD WFInsPrcDetRstCod VARGRAPHIC(50) CCSID 13488 NOT NULL DEFAULT '' "  ;
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt( ) ;
         RGZ.Drop() ;
         sCmd = " ALTER TABLE WFInstPrc ALTER COLUMN WFInsPrcDetRstCod SET DEFAULT '' "  ;
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt( ) ;
         RGZ.Drop() ;
         #endregion
         #region Copy data from the old column to the new column: WFInsPrcDetRstCod

         // Fills WFInsPrcDetRstCod from GX_AUX for every row. This ends the third rebuild apart
         // from the cleanup.
         sCmd = " UPDATE WFInstPrc SET WFInsPrcDetRstCod = GX_AUX "  ;
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt( ) ;
         RGZ.Drop() ;
         #endregion
         #region Delete temporary column: GX_AUX

         // The scratch column is dropped so that the fourth rebuild can add it at length 100.
         try
         {
            sCmd = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
            sCmd = " ALTER TABLE WFInstPrc DROP COLUMN GX_AUX "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
         }
         catch ( System.Exception )
         {
            // This catch block follows the same recovery order as all the others: ADDRPYLE, then
            // CHGJOB, then drop.
            sCmd = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
            sCmd = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
            sCmd = " ALTER TABLE WFInstPrc DROP COLUMN GX_AUX "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
         }
         #endregion
         #region Add new column: GX_AUX

         // The fourth rebuild, for WFInsPrcOwn, sizes GX_AUX at VARGRAPHIC(100) to match the
         // column's new length.
         sCmd = " ALTER TABLE WFInstPrc ADD GX_AUX VARGRAPHIC(100) CCSID 13488 NOT NULL DEFAULT '' "  ;
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt( ) ;
         RGZ.Drop() ;
         sCmd = " ALTER TABLE WFInstPrc ALTER COLUMN GX_AUX SET DEFAULT '' "  ;
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt( ) ;
         RGZ.Drop() ;
         #endregion
         #region Update data in the new empty column: GX_AUX

         // Saves every WFInsPrcOwn value without trailing blanks into the 100-character scratch
         // column.
         sCmd = " UPDATE WFInstPrc SET GX_AUX = RTRIM(WFInsPrcOwn) "  ;
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt( ) ;
         RGZ.Drop() ;
         #endregion
         #region Delete old column: WFInsPrcOwn

         // The drop of WFInsPrcOwn uses the same guarded sequence as the earlier old-column drops.
         try
         {
            sCmd = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
            sCmd = " ALTER TABLE WFInstPrc DROP COLUMN WFInsPrcOwn "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
         }
         catch ( System.Exception )
         {
            // Recovery for a failed WFInsPrcOwn drop. A failure on the retry inside this block is
            // not caught.
            sCmd = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
            sCmd = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
            sCmd = " ALTER TABLE WFInstPrc DROP COLUMN WFInsPrcOwn "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
         }
         #endregion
         #region Adding new column: WFInsPrcOwn

         // Re-adds WFInsPrcOwn as VARGRAPHIC(100). It is appended after WFInsPrcDetRstCod, the
         // column added by the previous rebuild.
         sCmd = " ALTER TABLE WFInstPrc ADD WFInsPrcOwn VARGRAPHIC(100) CCSID 13488 NOT NULL DEFAULT '' "  ;
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt( ) ;
         RGZ.Drop() ;
         sCmd = " ALTER TABLE WFInstPrc ALTER COLUMN WFInsPrcOwn SET DEFAULT '' "  ;
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt( ) ;
         RGZ.Drop() ;
         #endregion
         #region Copy data from the old column to the new column: WFInsPrcOwn

         // Copies the saved owner values back. A GX_AUX of length 100 into a column of length 100
         // means no value is shortened.
         sCmd = " UPDATE WFInstPrc SET WFInsPrcOwn = GX_AUX "  ;
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt( ) ;
         RGZ.Drop() ;
         #endregion
         #region Delete temporary column: GX_AUX

         // Clears GX_AUX before the last rebuild, which needs a larger scratch column.
         try
         {
            sCmd = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
            sCmd = " ALTER TABLE WFInstPrc DROP COLUMN GX_AUX "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
         }
         catch ( System.Exception )
         {
            // Same reply list entry and retry as every earlier catch block.
            sCmd = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
            sCmd = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
            sCmd = " ALTER TABLE WFInstPrc DROP COLUMN GX_AUX "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
         }
         #endregion
         #region Add new column: GX_AUX

         // The last rebuild, for WFInsPrcSubject, uses the largest scratch column in the method,
         // VARGRAPHIC(250).
         sCmd = " ALTER TABLE WFInstPrc ADD GX_AUX VARGRAPHIC(250) CCSID 13488 NOT NULL DEFAULT '' "  ;
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt( ) ;
         RGZ.Drop() ;
         sCmd = " ALTER TABLE WFInstPrc ALTER COLUMN GX_AUX SET DEFAULT '' "  ;
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt( ) ;
         RGZ.Drop() ;
         #endregion
         #region Update data in the new empty column: GX_AUX

         // Saves every row's WFInsPrcSubject trimmed of trailing blanks. Rows whose subject is all
         // blanks end up with ''.
         sCmd = " UPDATE WFInstPrc SET GX_AUX = RTRIM(WFInsPrcSubject) "  ;
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt( ) ;
         RGZ.Drop() ;
         #endregion
         #region Delete old column: WFInsPrcSubject

         // Drops the old WFInsPrcSubject only after its trimmed copy is in GX_AUX.
         try
         {
            sCmd = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
            sCmd = " ALTER TABLE WFInstPrc DROP COLUMN WFInsPrcSubject "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
         }
         catch ( System.Exception )
         {
            // Fallback for the WFInsPrcSubject drop, following the same three-step retry.
            sCmd = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
            sCmd = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
            sCmd = " ALTER TABLE WFInstPrc DROP COLUMN WFInsPrcSubject "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
         }
         #endregion
         #region Adding new column: WFInsPrcSubject

         // Re-adds WFInsPrcSubject at VARGRAPHIC(250) NOT NULL DEFAULT ''.
         sCmd = " ALTER TABLE WFInstPrc ADD WFInsPrcSubject VARGRAPHIC(250) CCSID 13488 NOT NULL DEFAULT '' "  ;
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt( ) ;
         RGZ.Drop() ;
         sCmd = " ALTER TABLE WFInstPrc ALTER COLUMN WFInsPrcSubject SET DEFAULT '' "  ;
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt( ) ;
         RGZ.Drop() ;
         #endregion
         #region Copy data from the old column to the new column: WFInsPrcSubject

         // Restores the subject values from GX_AUX. Both columns hold 250 characters.
         sCmd = " UPDATE WFInstPrc SET WFInsPrcSubject = GX_AUX "  ;
         RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt( ) ;
         RGZ.Drop() ;
         #endregion
         #region Delete temporary column: GX_AUX

         // Final cleanup. After it, WFInstPrc has no GX_AUX column. The two columns added first
         // are followed by WFPrcName, WFInsPrcDetRstValue, WFInsPrcDetRstCod, WFInsPrcOwn and
         // WFInsPrcSubject, in rebuild order.
         try
         {
            sCmd = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
            sCmd = " ALTER TABLE WFInstPrc DROP COLUMN GX_AUX "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
         }
         catch ( System.Exception )
         {
            // If this last drop throws twice, the method ends with the exception and GX_AUX
            // remains in the table.
            sCmd = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
            sCmd = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
            sCmd = " ALTER TABLE WFInstPrc DROP COLUMN GX_AUX "  ;
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sCmd, dsDefault, 0, true, false, null) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt( ) ;
            RGZ.Drop() ;
         }
         #endregion
      }
      #endregion
   }
}
