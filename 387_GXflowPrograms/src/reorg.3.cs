/*
 * Rebuilds one description column in each of four tables as VARGRAPHIC with CCSID 13488, keeping
 * its data by passing it through a temporary GX_AUX column. Each Reorganize method adds GX_AUX,
 * copies the trimmed text into it, drops the original column and re-adds it under the new
 * definition, then copies the text back and drops GX_AUX. Column drops go through
 * DropColumnWithReply so the job answers the system's confirmation inquiry instead of waiting on
 * it. Every other statement goes straight through ExecuteReorgStatement.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Reorg;
using GxClasses.Web;
namespace GXflow.Programs {
   public partial class reorg: GXReorganization {
      /// <summary>
      /// Runs a CL command through QCMDEXC, whose second argument is the command's length, so that
      /// number must be updated whenever the command text changes.
      /// </summary>
      private const string ChangeJobReplyStatement = " CALL QSYS/QCMDEXC('QSYS/CHGJOB INQMSGRPY(*SYSRPYL)',0000000031.00000) " ;
      private const string AddReplyEntryStatement = " CALL QSYS/QCMDEXC('QSYS/ADDRPYLE SEQNBR(9000) MSGID(CPA32B2) RPY(\"I\")',0000000050.00000) " ;

      /// <summary>
      /// Order matters here: the original column must be dropped before it can be re-added under
      /// the same name, and between those two steps GX_AUX holds the only copy of the data. RTRIM
      /// removes trailing blanks, so 'Open   ' comes back as 'Open'.
      /// </summary>
      public void ReorganizeDWFProcess( )
      {
         ExecuteReorgStatement(" ALTER TABLE DWFProcess ADD GX_AUX VARGRAPHIC(254) CCSID 13488 NOT NULL DEFAULT '' ");
         ExecuteReorgStatement(" ALTER TABLE DWFProcess ALTER COLUMN GX_AUX SET DEFAULT '' ");
         ExecuteReorgStatement(" UPDATE DWFProcess SET GX_AUX = RTRIM(DWFPrcDsc) ");
         DropColumnWithReply(" ALTER TABLE DWFProcess DROP COLUMN DWFPrcDsc ");
         ExecuteReorgStatement(" ALTER TABLE DWFProcess ADD DWFPrcDsc VARGRAPHIC(254) CCSID 13488 NOT NULL DEFAULT '' ");
         ExecuteReorgStatement(" ALTER TABLE DWFProcess ALTER COLUMN DWFPrcDsc SET DEFAULT '' ");
         ExecuteReorgStatement(" UPDATE DWFProcess SET DWFPrcDsc = GX_AUX ");
         DropColumnWithReply(" ALTER TABLE DWFProcess DROP COLUMN GX_AUX ");
      }

      public void ReorganizeDWFProject( )
      {
         ExecuteReorgStatement(" ALTER TABLE DWFProject ADD GX_AUX VARGRAPHIC(254) CCSID 13488 NOT NULL DEFAULT '' ");
         ExecuteReorgStatement(" ALTER TABLE DWFProject ALTER COLUMN GX_AUX SET DEFAULT '' ");
         ExecuteReorgStatement(" UPDATE DWFProject SET GX_AUX = RTRIM(DWFPrjDsc) ");
         DropColumnWithReply(" ALTER TABLE DWFProject DROP COLUMN DWFPrjDsc ");
         ExecuteReorgStatement(" ALTER TABLE DWFProject ADD DWFPrjDsc VARGRAPHIC(254) CCSID 13488 NOT NULL DEFAULT '' ");
         ExecuteReorgStatement(" ALTER TABLE DWFProject ALTER COLUMN DWFPrjDsc SET DEFAULT '' ");
         ExecuteReorgStatement(" UPDATE DWFProject SET DWFPrjDsc = GX_AUX ");
         DropColumnWithReply(" ALTER TABLE DWFProject DROP COLUMN GX_AUX ");
      }

      /// <summary>
      /// Follows the same sequence as the other tables, but both the temporary and the rebuilt
      /// column have a length of 100 instead of 254.
      /// </summary>
      public void ReorganizeDWFRoles( )
      {
         ExecuteReorgStatement(" ALTER TABLE DWFRoles ADD GX_AUX VARGRAPHIC(100) CCSID 13488 NOT NULL DEFAULT '' ");
         ExecuteReorgStatement(" ALTER TABLE DWFRoles ALTER COLUMN GX_AUX SET DEFAULT '' ");
         ExecuteReorgStatement(" UPDATE DWFRoles SET GX_AUX = RTRIM(DWFRolDsc) ");
         DropColumnWithReply(" ALTER TABLE DWFRoles DROP COLUMN DWFRolDsc ");
         ExecuteReorgStatement(" ALTER TABLE DWFRoles ADD DWFRolDsc VARGRAPHIC(100) CCSID 13488 NOT NULL DEFAULT '' ");
         ExecuteReorgStatement(" ALTER TABLE DWFRoles ALTER COLUMN DWFRolDsc SET DEFAULT '' ");
         ExecuteReorgStatement(" UPDATE DWFRoles SET DWFRolDsc = GX_AUX ");
         DropColumnWithReply(" ALTER TABLE DWFRoles DROP COLUMN GX_AUX ");
      }

      public void ReorganizeDWFSts( )
      {
         ExecuteReorgStatement(" ALTER TABLE DWFSts ADD GX_AUX VARGRAPHIC(254) CCSID 13488 NOT NULL DEFAULT '' ");
         ExecuteReorgStatement(" ALTER TABLE DWFSts ALTER COLUMN GX_AUX SET DEFAULT '' ");
         ExecuteReorgStatement(" UPDATE DWFSts SET GX_AUX = RTRIM(DWFStsDsc) ");
         DropColumnWithReply(" ALTER TABLE DWFSts DROP COLUMN DWFStsDsc ");
         ExecuteReorgStatement(" ALTER TABLE DWFSts ADD DWFStsDsc VARGRAPHIC(254) CCSID 13488 NOT NULL DEFAULT '' ");
         ExecuteReorgStatement(" ALTER TABLE DWFSts ALTER COLUMN DWFStsDsc SET DEFAULT '' ");
         ExecuteReorgStatement(" UPDATE DWFSts SET DWFStsDsc = GX_AUX ");
         DropColumnWithReply(" ALTER TABLE DWFSts DROP COLUMN GX_AUX ");
      }

      /// <summary>
      /// The first attempt sets the job to use the system reply list. If either of its steps
      /// throws, the reply entry is added and both steps are repeated once. An exception on that
      /// retry reaches the caller.
      /// </summary>
      private void DropColumnWithReply( string dropStatement )
      {
         try
         {
            ExecuteReorgStatement(ChangeJobReplyStatement);
            ExecuteReorgStatement(dropStatement);
         }
         catch ( Exception )
         {
            /* Register an automatic reply for the drop confirmation and retry */
            ExecuteReorgStatement(AddReplyEntryStatement);
            ExecuteReorgStatement(ChangeJobReplyStatement);
            ExecuteReorgStatement(dropStatement);
         }
      }

      /// <summary>
      /// Each statement gets a fresh command on the default data store, stored in the RGZ field.
      /// That command is dropped right after it runs, so nothing carries over between statements.
      /// </summary>
      private void ExecuteReorgStatement( string statement )
      {
         RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }

   }

}
