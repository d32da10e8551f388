/*
 * Sends a notification when a work item is reassigned, but only if the item's task has its e-mail
 * flag set to "Y". It looks up the item's process and task, checks that task's flag, and then
 * finds the first notification template for the object id "process@task" and passes it to
 * pwfsendnotification. Each of the three cursors reads only its first matching row. They must run
 * in this order because each one's parameters come from the step before. A standalone run creates
 * its own context and closes that context's connections at cleanup.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Core.genexus.common;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Web.Security;
namespace GXflow.Programs {
   public class pwfnotifyreassignworkitem : GXProcedure
   {
      public pwfnotifyreassignworkitem( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         // Two data stores are taken from the context: GAM, and the store named by the
         // GXflowDataStore setting.
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwfnotifyreassignworkitem( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( long aP0_WFItemId )
      {
         this.AV25WFItemId = aP0_WFItemId;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( long aP0_WFItemId )
      {
         this.AV25WFItemId = aP0_WFItemId;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Writes a debug entry under "GXFLOW.RESOURCE_MANAGER", for example
         // "PWFNotifyReassignWorkitem(WFItemId: 42)".
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV33Pgmname+"(WFItemId: "+StringUtil.Trim( StringUtil.Str( AV25WFItemId, 10, 0))+")", "GXFLOW.RESOURCE_MANAGER");
         /* Using cursor P00OM2 */
         pr_default.execute(0, new Object[] {AV25WFItemId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A81WFItemId = P00OM2_A81WFItemId[0] ;
            A241WFTaskCod = P00OM2_A241WFTaskCod[0] ;
            A243WFPrcId = P00OM2_A243WFPrcId[0] ;
            // Process 12 with task 3 gives "12@3", the key cursor 2 uses to find the notification.
            AV32WFNotObjId = StringUtil.Trim( StringUtil.Str( (decimal)(A243WFPrcId), 10, 0))+"@"+StringUtil.Trim( StringUtil.Str( (decimal)(A241WFTaskCod), 10, 0));
            AV27WFPrcId = A243WFPrcId ;
            AV28WFTaskCod = A241WFTaskCod ;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
            /* Exiting from a For First loop. */
         }
         // The cursor is closed whether or not a row was found.
         pr_default.close(0);
         /* Using cursor P00OM3 */
         pr_default.execute(1, new Object[] {AV27WFPrcId, AV28WFTaskCod});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A241WFTaskCod = P00OM3_A241WFTaskCod[0] ;
            A243WFPrcId = P00OM3_A243WFPrcId[0] ;
            A366WFTaskEMail = P00OM3_A366WFTaskEMail[0] ;
            // Any flag other than exactly "Y" ends the run without notifying, and the cursor is
            // closed before cleanup. If no task row exists at all, the loop body never runs and
            // processing goes on to cursor 2.
            if ( StringUtil.StrCmp(A366WFTaskEMail, "Y") != 0 )
            {
               pr_default.close(1);
               cleanup();
               if (true) return;
            }
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
            /* Exiting from a For First loop. */
         }
         pr_default.close(1);
         /* Using cursor P00OM4 */
         pr_default.execute(2, new Object[] {AV32WFNotObjId});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A535WFNotTrigger = P00OM4_A535WFNotTrigger[0] ;
            A534WFNotObjType = P00OM4_A534WFNotObjType[0] ;
            A533WFNotObjId = P00OM4_A533WFNotObjId[0] ;
            A532WFNotTplId = P00OM4_A532WFNotTplId[0] ;
            // The item id is passed as trimmed text, and the two trailing 1 arguments are passed
            // as written.
            new pwfsendnotification(context ).execute(  A532WFNotTplId,  StringUtil.Trim( StringUtil.Str( (decimal)(AV25WFItemId), 10, 0)),  1,  1) ;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
            /* Exiting from a For First loop. */
         }
         pr_default.close(2);
         cleanup();
      }

      /// <summary>
      /// Cursors close first, connections only when this instance created the context, and ExitApp
      /// runs last.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV33Pgmname = "";
         // Each one-element array is a row buffer whose slot 0 the provider overwrites on every
         // fetch.
         P00OM2_A81WFItemId = new long[1] ;
         P00OM2_A241WFTaskCod = new short[1] ;
         P00OM2_A243WFPrcId = new int[1] ;
         AV32WFNotObjId = "";
         P00OM3_A241WFTaskCod = new short[1] ;
         P00OM3_A243WFPrcId = new int[1] ;
         P00OM3_A366WFTaskEMail = new string[] {""} ;
         A366WFTaskEMail = "";
         P00OM4_A535WFNotTrigger = new short[1] ;
         P00OM4_A534WFNotObjType = new short[1] ;
         P00OM4_A533WFNotObjId = new string[] {""} ;
         P00OM4_A532WFNotTplId = new short[1] ;
         A533WFNotObjId = "";
         // The inner arrays follow the cursor indexes 0, 1 and 2 used in ExecutePrivate, and
         // within each one the buffers follow the column order in which that cursor's rows are
         // filled.
         pr_default = new DataStoreProvider(context, new pwfnotifyreassignworkitem__default(),
            new Object[][] {
                new Object[] {
               P00OM2_A81WFItemId, P00OM2_A241WFTaskCod, P00OM2_A243WFPrcId
               }
               , new Object[] {
               P00OM3_A241WFTaskCod, P00OM3_A243WFPrcId, P00OM3_A366WFTaskEMail
               }
               , new Object[] {
               P00OM4_A535WFNotTrigger, P00OM4_A534WFNotObjType, P00OM4_A533WFNotObjId, P00OM4_A532WFNotTplId
               }
            }
         );
         // The program name becomes the prefix of the debug log message.
         AV33Pgmname = "PWFNotifyReassignWorkitem";
         /* GeneXus formulas. */
         AV33Pgmname = "PWFNotifyReassignWorkitem";
      }

      /// <summary>
      /// A-prefixed fields take each fetched row from the buffers, and AV-prefixed fields carry
      /// values from one cursor to the next.
      /// </summary>
      private short A241WFTaskCod ;
      private short AV28WFTaskCod ;
      private short A535WFNotTrigger ;
      private short A534WFNotObjType ;
      private short A532WFNotTplId ;
      private int A243WFPrcId ;
      private int AV27WFPrcId ;
      private long AV25WFItemId ;
      private long A81WFItemId ;
      private string AV33Pgmname ;
      private string AV32WFNotObjId ;
      private string A366WFTaskEMail ;
      private string A533WFNotObjId ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00OM2_A81WFItemId ;
      private short[] P00OM2_A241WFTaskCod ;
      private int[] P00OM2_A243WFPrcId ;
      private short[] P00OM3_A241WFTaskCod ;
      private int[] P00OM3_A243WFPrcId ;
      private string[] P00OM3_A366WFTaskEMail ;
      private short[] P00OM4_A535WFNotTrigger ;
      private short[] P00OM4_A534WFNotObjType ;
      private string[] P00OM4_A533WFNotObjId ;
      private short[] P00OM4_A532WFNotTplId ;
      /// <summary>
      /// The data store name is read from configuration once, cached statically, and falls back to
      /// "Default"; the constructors use it to pick dsDefault.
      /// </summary>
      private static string _GXflowDataStore=null ;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                 _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema=null ;
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                 _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI=null ;
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                 _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema+".";
            }
            return String.Empty;
         }
      }
   }

}
