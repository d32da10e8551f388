/*
 * Runs a database reorganization made of 54 numbered steps: 45 update existing tables and 9 create
 * new ones. ExecuteReorganization is the entry point. When ErrCode is zero and the run is not
 * limited to printing record counts, it calls FirstActions, then SetPrecedence, then
 * ExecuteTablesReorganization. SetPrecedence stores a progress message under each step number, and
 * ExecuteTablesReorganization registers a block under the same numbers and submits them all after
 * switching to a single thread. The step number is the only link between a message and its block,
 * so the two lists must stay in step. cleanup commits data stores through the context under a
 * fixed name, and UtilsCleanup lets outside callers trigger it.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Webservice;
using GeneXus.Resources;
namespace GXflow.Programs {
   public partial class reorg : GXReorganization
   {
      /// <summary>
      /// Registers each step with ReorgExecute as a number, a block name and an empty argument
      /// array. Numbers 1 to 45 name Reorganize blocks and 46 to 54 name Create blocks. Each number
      /// must equal the one SetPrecedencetables uses for the same table's message. To add a table,
      /// add an entry with the same new number in both methods. These calls only register blocks,
      /// and ExecuteTablesReorganization calls SubmitAll afterwards.
      /// </summary>
      private void ExecuteOnlyTablesReorganization( )
      {
         // Step 1 pairs with message 1, which SetPrecedencetables builds from the name
         // DWFInstance. Every later line follows the same number-to-name pairing.
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 1, "ReorganizeDWFInstance", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 2, "ReorganizeDWFItems", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 3, "ReorganizeWFInstPrc", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 4, "ReorganizeDWFUsers", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 5, "ReorganizeDWFUsrRoles", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 6, "ReorganizeCAApp", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 7, "ReorganizeCAAudCon", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 8, "ReorganizeCAConMd", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 9, "ReorganizeCAConMdMV", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 10, "ReorganizeCAConMdV", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 11, "ReorganizeCACtyp", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 12, "ReorganizeCACtypMd", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 13, "ReorganizeCACvtFleExt", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 14, "ReorganizeCAEstate", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 15, "ReorganizeCAFleExt", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 16, "ReorganizeCAMtdta", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 17, "ReorganizeCAMtdtaV", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 18, "ReorganizeCATpl", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 19, "ReorganizeCATypes", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 20, "ReorganizeWFApp", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 21, "ReorganizeWFCategories", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 22, "ReorganizeWFEngine", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 23, "ReorganizeWFEvents", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 24, "ReorganizeWFEvnAss", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 25, "ReorganizeWFFailAut", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 26, "ReorganizeWFLog", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 27, "ReorganizeWFPasswords", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 28, "ReorganizeWFPIRstUsers", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 29, "ReorganizeWFProcess", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 30, "ReorganizeWFProjObjects", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 31, "ReorganizeWFRoles", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 32, "ReorganizeWFRstMgr", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 33, "ReorganizeWFSessions", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 34, "ReorganizeWFTask", new Object[] {  } );
         // WFRoles1 here and WFUsers1 at 38 are separate steps from WFRoles at 31 and WFUsers at
         // 37. Each has its own number, block and message.
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 35, "ReorganizeWFRoles1", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 36, "ReorganizeWFURRst", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 37, "ReorganizeWFUsers", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 38, "ReorganizeWFUsers1", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 39, "ReorganizeWFURR", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 40, "ReorganizeWFUsrPref", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 41, "ReorganizeWFUsrVFld", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 42, "ReorganizeWFUsrVisPrefGrp", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 43, "ReorganizeWFWorklist", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 44, "ReorganizeWFWrkItems", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 45, "ReorganizeWFWrkUsers", new Object[] {  } );
         // From 46 on the blocks are Create blocks. Their messages in SetPrecedencetables use the
         // GXM_filecrea key instead of GXM_fileupdate.
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 46, "CreateWFTaskAppMap", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 47, "CreateWFTaskApp", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 48, "CreateWFRule", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 49, "CreateWFPrcXML", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 50, "CreateWFNotTpl1", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 51, "CreateWFNotTpl", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 52, "CreateWFNotifications", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 53, "CreateWFEvnLisParams", new Object[] {  } );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 54, "CreateWFAppParm", new Object[] {  } );
      }

      /// <summary>
      /// Registers nothing, so the blocks submitted by ExecuteTablesReorganization are only the 54
      /// registered in ExecuteOnlyTablesReorganization.
      /// </summary>
      private void ExecuteOnlyRisReorganization( )
      {
      }

      /// <summary>
      /// Fixes the order: every block is registered first, then the single-thread setting is
      /// applied, and only then is the batch submitted.
      /// </summary>
      private void ExecuteTablesReorganization( )
      {
         ExecuteOnlyTablesReorganization( ) ;
         ExecuteOnlyRisReorganization( ) ;
         // Sits after all registrations and before SubmitAll, so the whole batch is submitted
         // under the one-thread setting rather than only part of it.
         GeneXus.Reorg.ReorgExecute.SetOnlyOneThread();
         GeneXus.Reorg.ReorgExecute.SubmitAll();
      }

      /// <summary>
      /// Fills the message table that the submitted blocks are numbered against.
      /// ExecuteReorganization calls this before ExecuteTablesReorganization, so every step number
      /// already has its text before any block is submitted.
      /// </summary>
      private void SetPrecedence( )
      {
         // Table messages are set first, then the empty SetPrecedenceris runs. Neither depends on
         // the other's result.
         SetPrecedencetables( ) ;
         SetPrecedenceris( ) ;
      }

      /// <summary>
      /// For each step number, asks GXResourceManager.GetMessage for a localized string built from
      /// a message key and a two-element argument array. The array holds the table name and an
      /// empty string. The result is stored with SetMsg under that number. For example, step 3 gets
      /// the GXM_fileupdate text built with "WFInstPrc", which matches block 3,
      /// "ReorganizeWFInstPrc".
      /// </summary>
      private void SetPrecedencetables( )
      {
         GeneXus.Reorg.GXReorganization.SetMsg(1, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "DWFInstance" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(2, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "DWFItems" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(3, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "WFInstPrc" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(4, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "DWFUsers" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(5, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "DWFUsrRoles" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(6, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "CAApp" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(7, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "CAAudCon" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(8, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "CAConMd" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(9, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "CAConMdMV" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(10, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "CAConMdV" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(11, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "CACtyp" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(12, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "CACtypMd" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(13, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "CACvtFleExt" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(14, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "CAEstate" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(15, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "CAFleExt" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(16, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "CAMtdta" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(17, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "CAMtdtaV" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(18, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "CATpl" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(19, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "CATypes" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(20, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "WFApp" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(21, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "WFCategories" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(22, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "WFEngine" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(23, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "WFEvents" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(24, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "WFEvnAss" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(25, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "WFFailAut" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(26, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "WFLog" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(27, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "WFPasswords" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(28, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "WFPIRstUsers" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(29, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "WFProcess" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(30, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "WFProjObjects" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(31, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "WFRoles" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(32, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "WFRstMgr" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(33, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "WFSessions" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(34, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "WFTask" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(35, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "WFRoles1" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(36, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "WFURRst" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(37, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "WFUsers" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(38, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "WFUsers1" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(39, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "WFURR" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(40, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "WFUsrPref" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(41, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "WFUsrVFld" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(42, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "WFUsrVisPrefGrp" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(43, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "WFWorklist" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(44, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "WFWrkItems" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(45, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_fileupdate"  ,  new Object[] {  "WFWrkUsers" , ""}));
         // Messages 46 to 54 switch to the GXM_filecrea key, matching the Create blocks registered
         // under the same numbers.
         GeneXus.Reorg.GXReorganization.SetMsg(46, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_filecrea"  ,  new Object[] {  "WFTaskAppMap" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(47, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_filecrea"  ,  new Object[] {  "WFTaskApp" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(48, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_filecrea"  ,  new Object[] {  "WFRule" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(49, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_filecrea"  ,  new Object[] {  "WFPrcXML" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(50, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_filecrea"  ,  new Object[] {  "WFNotTpl1" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(51, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_filecrea"  ,  new Object[] {  "WFNotTpl" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(52, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_filecrea"  ,  new Object[] {  "WFNotifications" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(53, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_filecrea"  ,  new Object[] {  "WFEvnLisParams" , ""}));
         GeneXus.Reorg.GXReorganization.SetMsg(54, GeneXus.Resources.GXResourceManager.GetMessage( "GXM_filecrea"  ,  new Object[] {  "WFAppParm" , ""}));
      }

      /// <summary>
      /// Holds no entries, matching the empty ExecuteOnlyRisReorganization, so no messages beyond
      /// the 54 table steps are set.
      /// </summary>
      private void SetPrecedenceris( )
      {
      }

      /// <summary>
      /// Runs the full sequence only when no earlier error code is set. Each stage runs at most
      /// once per call, in the order count, first actions, messages, then block submission.
      /// </summary>
      private void ExecuteReorganization( )
      {
         // Any nonzero ErrCode skips every step below, including TablesCount, so nothing is
         // registered or submitted.
         if ( ErrCode == 0 )
         {
            // TablesCount runs before the PrintOnlyRecordCount check, so it still happens on a run
            // that stops after counting.
            TablesCount( ) ;
            // When PrintOnlyRecordCount returns true, FirstActions, SetPrecedence and block
            // submission are all skipped, and the call ends after TablesCount.
            if ( ! PrintOnlyRecordCount( ) )
            {
               // FirstActions runs before messages are set and before any block is registered, so
               // whatever it does is finished before the numbered steps are submitted.
               FirstActions( ) ;
               SetPrecedence( ) ;
               // Must come after SetPrecedence so that each block number submitted here already
               // has its message from SetPrecedencetables.
               ExecuteTablesReorganization( ) ;
            }
         }
      }

      /// <summary>
      /// Public entry to the protected cleanup sequence. It adds nothing of its own, so calling it
      /// has the same effect as calling cleanup.
      /// </summary>
      public void UtilsCleanup( )
      {
         this.cleanup();
      }

      /// <summary>
      /// Commits first and then calls CloseOpenCursors, so the commit happens before the cursor
      /// step runs.
      /// </summary>
      public override void cleanup( )
      {
         // Passes the fixed name "WFUpgReorgXev1U4_Xev2" to CommitDataStores on the context, so
         // the commit is tied to that name rather than to anything computed here.
         this.context.CommitDataStores( "WFUpgReorgXev1U4_Xev2");
         this.CloseOpenCursors();
      }

      /// <summary>
      /// Has an empty body, so from this class the only effect of cleanup is the commit on the
      /// context.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

   }

}
