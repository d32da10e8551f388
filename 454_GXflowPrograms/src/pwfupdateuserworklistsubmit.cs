/*
 * Updates the worklist of one workflow user and ends in a single commit. It reads the user's
 * substitution settings and runs statement 1. Each work item from cursor 2 (with its role) and
 * cursor 3 (with role -1) then goes to ProcessWorklistEntry, which runs statement 6 and, when
 * substitution is on, creates worklist items for the substitute user or for users from cursor 7.
 * Next, pwfaddreadyworkitemstouserworklist adds ready items, an optional one-level pass repeats
 * the work for users from cursor 4, statement 5 runs, and CommitDataStores commits.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Xml;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using System.Data.SqlClient;
using System.Threading;
namespace GXflow.Programs {
   public class pwfupdateuserworklistsubmit : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: owns a new context, and IsMain = true makes cleanup close its
      /// connections.
      /// </summary>
      public pwfupdateuserworklistsubmit( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Constructor used by nested calls, including the recursive pass: shares the caller's
      /// context and leaves its connections open.
      /// </summary>
      public pwfupdateuserworklistsubmit( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: aP0_WFUsrCod selects the user, and aP1_recursive turns on the pass over
      /// users returned by cursor 4.
      /// </summary>
      public void execute( String aP0_WFUsrCod ,
                           bool aP1_recursive )
      {
         this.AV32WFUsrCod = aP0_WFUsrCod;
         this.AV35recursive = aP1_recursive;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous entry: a new instance with its own context takes the arguments and runs on a
      /// thread-pool thread; the caller does not wait for the commit.
      /// </summary>
      public void executeSubmit( String aP0_WFUsrCod ,
                                 bool aP1_recursive )
      {
         pwfupdateuserworklistsubmit objpwfupdateuserworklistsubmit;
         objpwfupdateuserworklistsubmit = new pwfupdateuserworklistsubmit();
         objpwfupdateuserworklistsubmit.AV32WFUsrCod = aP0_WFUsrCod;
         objpwfupdateuserworklistsubmit.AV35recursive = aP1_recursive;
         objpwfupdateuserworklistsubmit.context.SetSubmitInitialConfig(context);
         objpwfupdateuserworklistsubmit.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objpwfupdateuserworklistsubmit);
      }

      /// <summary>
      /// Writes any exception to the event log under "Design", then rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfupdateuserworklistsubmit)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P00GH2 */
         pr_default.execute(0, new Object[] {AV32WFUsrCod});
         // Only the first row is used, because of the break. If the user has no row, the
         // substitution values keep their initial 0, "" and 0, so ProcessWorklistEntry creates no
         // substitute items.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A33WFUsrCod = P00GH2_A33WFUsrCod[0];
            A198WFUsrSubAct = P00GH2_A198WFUsrSubAct[0];
            A174WFUsrUSub = P00GH2_A174WFUsrUSub[0];
            A248WFUsrRSub = P00GH2_A248WFUsrRSub[0];
            AV33WFUsrSubAct = A198WFUsrSubAct;
            AV34WFUsrUSub = A174WFUsrUSub;
            AV8WFUsrRSub = A248WFUsrRSub;
            break;
         }
         pr_default.close(0);
         // Statement 1 is keyed by the user code and returns no rows; afterwards WFWorklist is
         // flagged as changed in the smart cache.
         pr_default.execute(1, new Object[] {AV32WFUsrCod});
         pr_default.close(1);
         dsDefault.SmartCacheProvider.SetUpdated("WFWorklist") ;
         /* Using cursor P00GH4 */
         pr_default.execute(2, new Object[] {AV32WFUsrCod});
         // Items from cursor 2 keep their own role code in AV30WFRolCod.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A45WFItemUsrCod = P00GH4_A45WFItemUsrCod[0];
            n45WFItemUsrCod = P00GH4_n45WFItemUsrCod[0];
            A54WFItemStsAct = P00GH4_A54WFItemStsAct[0];
            n54WFItemStsAct = P00GH4_n54WFItemStsAct[0];
            A37WFItemId = P00GH4_A37WFItemId[0];
            A46WFItemRolCod = P00GH4_A46WFItemRolCod[0];
            AV27WFItemId = A37WFItemId;
            AV30WFRolCod = A46WFItemRolCod;
            // ProcessWorklistEntry reads AV27WFItemId and AV30WFRolCod, so both must be set just
            // before the call.
            ProcessWorklistEntry ();
            if ( returnInSub )
            {
               pr_default.close(2);
               cleanup();
               return  ;
            }
            pr_default.readNext(2);
         }
         pr_default.close(2);
         /* Using cursor P00GH5 */
         pr_default.execute(3, new Object[] {AV32WFUsrCod});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A54WFItemStsAct = P00GH5_A54WFItemStsAct[0];
            n54WFItemStsAct = P00GH5_n54WFItemStsAct[0];
            A197WFWrkUsrCod = P00GH5_A197WFWrkUsrCod[0];
            A196WFWrkUsrItemId = P00GH5_A196WFWrkUsrItemId[0];
            A54WFItemStsAct = P00GH5_A54WFItemStsAct[0];
            n54WFItemStsAct = P00GH5_n54WFItemStsAct[0];
            AV27WFItemId = A196WFWrkUsrItemId;
            // Entries from cursor 3 carry no role, so -1 is passed as the role code.
            AV30WFRolCod = -1;
            ProcessWorklistEntry ();
            if ( returnInSub )
            {
               pr_default.close(3);
               cleanup();
               return  ;
            }
            pr_default.readNext(3);
         }
         pr_default.close(3);
         // Runs after both loops, so ready items are added after the entries just processed.
         new pwfaddreadyworkitemstouserworklist(context ).execute(  AV32WFUsrCod) ;
         // Each user from cursor 4 is processed with recursive false, so the pass goes only one
         // level deep; each nested call shares this context and runs its own CommitDataStores on
         // it.
         if ( AV35recursive )
         {
            /* Using cursor P00GH6 */
            pr_default.execute(4, new Object[] {AV32WFUsrCod});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A198WFUsrSubAct = P00GH6_A198WFUsrSubAct[0];
               A174WFUsrUSub = P00GH6_A174WFUsrUSub[0];
               A33WFUsrCod = P00GH6_A33WFUsrCod[0];
               new pwfupdateuserworklistsubmit(context ).execute(  A33WFUsrCod, false) ;
               pr_default.readNext(4);
            }
            pr_default.close(4);
         }
         // Statement 5 is keyed by the user code and returns no rows; WFUsers is then flagged as
         // changed in the smart cache.
         pr_default.execute(5, new Object[] {AV32WFUsrCod});
         pr_default.close(5);
         dsDefault.SmartCacheProvider.SetUpdated("WFUsers") ;
         dsDefault.SmartCacheProvider.SetUpdated("WFUsers") ;
         // Commits the data store changes made so far on this context, including those of
         // procedures called with it.
         context.CommitDataStores("PWFUpdateUserWorklistSubmit");
         cleanup();
      }

      /// <summary>
      /// Handles one work item for the user: runs statement 6 with item id, user code and role,
      /// records its outcome in Gx_err, then applies substitution. With AV33WFUsrSubAct equal to 1,
      /// a non-blank AV34WFUsrUSub takes precedence and that one user gets an item with the same
      /// role. Only when it is blank and AV8WFUsrRSub is nonzero does cursor 7 supply user and role
      /// pairs. For example, SubAct 1, USub "" and RSub 5 run cursor 7 with 5 and the user code.
      /// </summary>
      protected void ProcessWorklistEntry( )
      {
         A189WFWrkLstItemId = AV27WFItemId;
         A190WFWrkLstUsrCod = AV32WFUsrCod;
         A191WFWrkLstRolCod = AV30WFRolCod;
         pr_default.execute(6, new Object[] {A189WFWrkLstItemId, A190WFWrkLstUsrCod, A191WFWrkLstRolCod});
         pr_default.close(6);
         dsDefault.SmartCacheProvider.SetUpdated("WFWorklist") ;
         // Status 1 from statement 6 sets Gx_err to 1 with the GXM_noupdate message; any other
         // status clears both, and processing goes on either way.
         if ( (pr_default.getStatus(6) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         if ( AV33WFUsrSubAct == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34WFUsrUSub)) )
            {
               new pwfcreateworklistitem(context ).execute(  AV27WFItemId, AV34WFUsrUSub, AV30WFRolCod) ;
            }
            else
            {
               if ( 0 != AV8WFUsrRSub )
               {
                  /* Using cursor P00GH9 */
                  pr_default.execute(7, new Object[] {AV8WFUsrRSub, AV32WFUsrCod});
                  // Each row of cursor 7 gets its own item, with the role taken from the row
                  // rather than from AV30WFRolCod.
                  while ( (pr_default.getStatus(7) != 101) )
                  {
                     A33WFUsrCod = P00GH9_A33WFUsrCod[0];
                     A39WFRolCod = P00GH9_A39WFRolCod[0];
                     new pwfcreateworklistitem(context ).execute(  AV27WFItemId, A33WFUsrCod, A39WFRolCod) ;
                     pr_default.readNext(7);
                  }
                  pr_default.close(7);
               }
            }
         }
      }

      /// <summary>
      /// Closes connections only for a standalone instance, then leaves through exitApplication.
      /// </summary>
      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates the one-element row buffers; the inner arrays for statements 1, 5 and 6 are
      /// empty because those return no columns, and each array's position must match the helper's
      /// result layout.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00GH2_A33WFUsrCod = new string[] {""} ;
         P00GH2_A198WFUsrSubAct = new short[1] ;
         P00GH2_A174WFUsrUSub = new string[] {""} ;
         P00GH2_A248WFUsrRSub = new int[1] ;
         A33WFUsrCod = "";
         A174WFUsrUSub = "";
         AV34WFUsrUSub = "";
         P00GH4_A45WFItemUsrCod = new string[] {""} ;
         P00GH4_n45WFItemUsrCod = new bool[] {false} ;
         P00GH4_A54WFItemStsAct = new short[1] ;
         P00GH4_n54WFItemStsAct = new bool[] {false} ;
         P00GH4_A37WFItemId = new long[1] ;
         P00GH4_A46WFItemRolCod = new int[1] ;
         A45WFItemUsrCod = "";
         P00GH5_A54WFItemStsAct = new short[1] ;
         P00GH5_n54WFItemStsAct = new bool[] {false} ;
         P00GH5_A197WFWrkUsrCod = new string[] {""} ;
         P00GH5_A196WFWrkUsrItemId = new long[1] ;
         A197WFWrkUsrCod = "";
         P00GH6_A198WFUsrSubAct = new short[1] ;
         P00GH6_A174WFUsrUSub = new string[] {""} ;
         P00GH6_A33WFUsrCod = new string[] {""} ;
         A190WFWrkLstUsrCod = "";
         Gx_emsg = "";
         P00GH9_A33WFUsrCod = new string[] {""} ;
         P00GH9_A39WFRolCod = new int[1] ;
         pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfupdateuserworklistsubmit__default(),
            new Object[][] {
                new Object[] {
               P00GH2_A33WFUsrCod, P00GH2_A198WFUsrSubAct, P00GH2_A174WFUsrUSub, P00GH2_A248WFUsrRSub
               }
               , new Object[] {
               }
               , new Object[] {
               P00GH4_A45WFItemUsrCod, P00GH4_n45WFItemUsrCod, P00GH4_A54WFItemStsAct, P00GH4_A37WFItemId, P00GH4_A46WFItemRolCod
               }
               , new Object[] {
               P00GH5_A54WFItemStsAct, P00GH5_n54WFItemStsAct, P00GH5_A197WFWrkUsrCod, P00GH5_A196WFWrkUsrItemId
               }
               , new Object[] {
               P00GH6_A198WFUsrSubAct, P00GH6_A174WFUsrUSub, P00GH6_A33WFUsrCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00GH9_A33WFUsrCod, P00GH9_A39WFRolCod
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A198WFUsrSubAct ;
      private short AV33WFUsrSubAct ;
      private short A54WFItemStsAct ;
      private int A248WFUsrRSub ;
      private int AV8WFUsrRSub ;
      private int A46WFItemRolCod ;
      /// <summary>
      /// Role code passed to ProcessWorklistEntry; -1 for entries that come from cursor 3.
      /// </summary>
      private int AV30WFRolCod ;
      private int GX_INS146 ;
      private int A191WFWrkLstRolCod ;
      private int A39WFRolCod ;
      private long A37WFItemId ;
      private long AV27WFItemId ;
      private long A196WFWrkUsrItemId ;
      private long A189WFWrkLstItemId ;
      /// <summary>
      /// User whose worklist is processed; set by execute or executeSubmit before initialize runs.
      /// </summary>
      private String AV32WFUsrCod ;
      private String scmdbuf ;
      private String A33WFUsrCod ;
      private String A174WFUsrUSub ;
      private String AV34WFUsrUSub ;
      private String A45WFItemUsrCod ;
      private String A197WFWrkUsrCod ;
      private String A190WFWrkLstUsrCod ;
      private String Gx_emsg ;
      private bool AV35recursive ;
      private bool n45WFItemUsrCod ;
      private bool n54WFItemStsAct ;
      private bool returnInSub ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P00GH2_A33WFUsrCod ;
      private short[] P00GH2_A198WFUsrSubAct ;
      private String[] P00GH2_A174WFUsrUSub ;
      private int[] P00GH2_A248WFUsrRSub ;
      private String[] P00GH4_A45WFItemUsrCod ;
      private bool[] P00GH4_n45WFItemUsrCod ;
      private short[] P00GH4_A54WFItemStsAct ;
      private bool[] P00GH4_n54WFItemStsAct ;
      private long[] P00GH4_A37WFItemId ;
      private int[] P00GH4_A46WFItemRolCod ;
      private short[] P00GH5_A54WFItemStsAct ;
      private bool[] P00GH5_n54WFItemStsAct ;
      private String[] P00GH5_A197WFWrkUsrCod ;
      private long[] P00GH5_A196WFWrkUsrItemId ;
      private short[] P00GH6_A198WFUsrSubAct ;
      private String[] P00GH6_A174WFUsrUSub ;
      private String[] P00GH6_A33WFUsrCod ;
      private String[] P00GH9_A33WFUsrCod ;
      private int[] P00GH9_A39WFRolCod ;
   }

}
