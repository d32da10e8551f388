/*
 * Copies each parameter name onto its matching RoleAppPrm rows. Cursor 1 walks the rows, cursor 0
 * re-reads each one by its five key values, cursor 2 fetches the name for that repository,
 * application and parameter GUID, and cursor 3 receives the name with the same keys. After each
 * write the Default store's smart cache is told that RoleAppPrm changed. Every cursor reads and
 * writes the one-element buffers built in initialize, so initialize must run before
 * executePrivate, and cleanup commits once at the end.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace Jalnora.Security.API {
public class roleappprmloadredundancy : GXProcedure
{
   /// <summary>
   /// Standalone instance: builds its own context and data stores and sets IsMain, so cleanup
   /// closes the connections it opened.
   /// </summary>
   public roleappprmloadredundancy( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      dsGAM = (GeneXus.Data.IGxDataStore)(context.GetDataStore("GAM"));
      dsDefault = (GeneXus.Data.IGxDataStore)(context.GetDataStore("Default"));
      IsMain = true;
      context.SetDefaultTheme("Modern");
   }

   /// <summary>
   /// Runs inside a caller's context with IsMain false, so cleanup commits but leaves the shared
   /// connections open.
   /// </summary>
   public roleappprmloadredundancy( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsGAM = (GeneXus.Data.IGxDataStore)(context.GetDataStore("GAM"));
      dsDefault = (GeneXus.Data.IGxDataStore)(context.GetDataStore("Default"));
   }

   public void release( )
   {
   }

   /// <summary>
   /// initialize creates pr_default and the buffers that executePrivate reads; on a fresh object,
   /// calling executePrivate first would find pr_default null.
   /// </summary>
   public void execute( )
   {
      initialize();
      executePrivate();
   }

   /// <summary>
   /// Builds and initializes a new instance whose context takes its submit configuration from this
   /// one. executePrivate then runs on a thread pool thread, so this call returns before any row is
   /// processed.
   /// </summary>
   public void executeSubmit( )
   {
      roleappprmloadredundancy objroleappprmloadredundancy;
      objroleappprmloadredundancy = new roleappprmloadredundancy();
      objroleappprmloadredundancy.context.SetSubmitInitialConfig(context);
      objroleappprmloadredundancy.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objroleappprmloadredundancy);
   }

   /// <summary>
   /// Writes any exception to the event log and rethrows it on the pool thread, after executeSubmit
   /// has already returned.
   /// </summary>
   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((roleappprmloadredundancy)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog( "GeneXus X Evolution 2 U5 HF", e);
         throw e ;
      }
   }

   void executePrivate( )
   {
      /* Using cursor ROLEAPPPRM3 */
      pr_default.execute(1);
      // Status 101 from cursor 1 ends the loop. On an empty result nothing is written, though
      // cleanup still commits.
      while ( (pr_default.getStatus(1) != 101) )
      {
         // The outer row is copied out of cursor 1's buffers because those values become cursor
         // 0's parameters and readNext overwrites the buffers.
         A1RepId = ROLEAPPPRM3_A1RepId[0];
         n1RepId = ROLEAPPPRM3_n1RepId[0];
         A2RoleId = ROLEAPPPRM3_A2RoleId[0];
         n2RoleId = ROLEAPPPRM3_n2RoleId[0];
         A131AppId = ROLEAPPPRM3_A131AppId[0];
         n131AppId = ROLEAPPPRM3_n131AppId[0];
         A596AppPrmGUID = ROLEAPPPRM3_A596AppPrmGUID[0];
         n596AppPrmGUID = ROLEAPPPRM3_n596AppPrmGUID[0];
         A889RoleAppPrmToken = ROLEAPPPRM3_A889RoleAppPrmToken[0];
         n889RoleAppPrmToken = ROLEAPPPRM3_n889RoleAppPrmToken[0];
         /* Using cursor ROLEAPPPRM2 */
         pr_default.execute(0, new Object[] {n1RepId, A1RepId, n2RoleId, A2RoleId, n131AppId, A131AppId, n596AppPrmGUID, A596AppPrmGUID, n889RoleAppPrmToken, A889RoleAppPrmToken});
         // Cursor 0 is matched on all five values together with their flags. If it returns status
         // 101, this outer row is skipped without a write.
         if ( (pr_default.getStatus(0) != 101) )
         {
            A599AppPrmName = ROLEAPPPRM2_A599AppPrmName[0];
            n599AppPrmName = ROLEAPPPRM2_n599AppPrmName[0];
            A596AppPrmGUID = ROLEAPPPRM2_A596AppPrmGUID[0];
            n596AppPrmGUID = ROLEAPPPRM2_n596AppPrmGUID[0];
            A131AppId = ROLEAPPPRM2_A131AppId[0];
            n131AppId = ROLEAPPPRM2_n131AppId[0];
            A2RoleId = ROLEAPPPRM2_A2RoleId[0];
            n2RoleId = ROLEAPPPRM2_n2RoleId[0];
            A1RepId = ROLEAPPPRM2_A1RepId[0];
            n1RepId = ROLEAPPPRM2_n1RepId[0];
            A889RoleAppPrmToken = ROLEAPPPRM2_A889RoleAppPrmToken[0];
            n889RoleAppPrmToken = ROLEAPPPRM2_n889RoleAppPrmToken[0];
            O599AppPrmName = A599AppPrmName;
            n599AppPrmName = false;
            O599AppPrmName = A599AppPrmName;
            n599AppPrmName = false;
            /* Using cursor ROLEAPPPRM4 */
            pr_default.execute(2, new Object[] {n1RepId, A1RepId, n131AppId, A131AppId, n596AppPrmGUID, A596AppPrmGUID});
            // Cursor 2 is given only repository, application and parameter GUID, so rows that
            // differ only in role or token get the same name. Its status is not checked.
            A599AppPrmName = ROLEAPPPRM4_A599AppPrmName[0];
            n599AppPrmName = ROLEAPPPRM4_n599AppPrmName[0];
            // Whatever flag cursor 2 returned, these steps leave A599AppPrmName holding its name
            // and n599AppPrmName false for cursor 3.
            O599AppPrmName = A599AppPrmName;
            n599AppPrmName = false;
            A599AppPrmName = O599AppPrmName;
            n599AppPrmName = false;
            /*
               USING CURSOR ROLEAPPPRM5

            */
            pr_default.execute(3, new Object[] {n599AppPrmName, A599AppPrmName, n1RepId, A1RepId, n2RoleId, A2RoleId, n131AppId, A131AppId, n596AppPrmGUID, A596AppPrmGUID, n889RoleAppPrmToken, A889RoleAppPrmToken});
            // Cursor 3 takes the new name first and then the five values that located the row. It
            // has no output buffers and is closed after each run.
            pr_default.close(3);
            // Called once for each row written, so the Default store's smart cache treats
            // RoleAppPrm as changed.
            dsDefault.SmartCacheProvider.SetUpdated("RoleAppPrm") ;
         }
         /* End For */
         pr_default.close(0);
         // Cursor 0 is closed for every outer row, found or not, before cursor 1 advances.
         pr_default.readNext(1);
      }
      pr_default.close(1);
      pr_default.close(0);
      pr_default.close(0);
      pr_default.close(2);
      cleanup();
   }

   /// <summary>
   /// Commits the run's writes at this single point under the procedure's name. It then closes
   /// connections only when IsMain is set, and exits.
   /// </summary>
   public override void cleanup( )
   {
      pr_default.commitDataStores("RoleAppPrmLoadRedundancy");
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
   /// Each buffer is a one-element array that the provider fills on every fetch. The buffers must
   /// exist before pr_default is built and must not be replaced afterwards, or the fields would
   /// read arrays the provider never fills.
   /// </summary>
   public override void initialize( )
   {
      scmdbuf = "";
      ROLEAPPPRM3_A1RepId = new int[1] ;
      ROLEAPPPRM3_n1RepId = new bool[] {false} ;
      ROLEAPPPRM3_A2RoleId = new long[1] ;
      ROLEAPPPRM3_n2RoleId = new bool[] {false} ;
      ROLEAPPPRM3_A131AppId = new long[1] ;
      ROLEAPPPRM3_n131AppId = new bool[] {false} ;
      ROLEAPPPRM3_A596AppPrmGUID = new string[] {""} ;
      ROLEAPPPRM3_n596AppPrmGUID = new bool[] {false} ;
      ROLEAPPPRM3_A889RoleAppPrmToken = new string[] {""} ;
      ROLEAPPPRM3_n889RoleAppPrmToken = new bool[] {false} ;
      A596AppPrmGUID = "";
      A889RoleAppPrmToken = "";
      ROLEAPPPRM2_A599AppPrmName = new string[] {""} ;
      ROLEAPPPRM2_n599AppPrmName = new bool[] {false} ;
      ROLEAPPPRM2_A596AppPrmGUID = new string[] {""} ;
      ROLEAPPPRM2_n596AppPrmGUID = new bool[] {false} ;
      ROLEAPPPRM2_A131AppId = new long[1] ;
      ROLEAPPPRM2_n131AppId = new bool[] {false} ;
      ROLEAPPPRM2_A2RoleId = new long[1] ;
      ROLEAPPPRM2_n2RoleId = new bool[] {false} ;
      ROLEAPPPRM2_A1RepId = new int[1] ;
      ROLEAPPPRM2_n1RepId = new bool[] {false} ;
      ROLEAPPPRM2_A889RoleAppPrmToken = new string[] {""} ;
      ROLEAPPPRM2_n889RoleAppPrmToken = new bool[] {false} ;
      A599AppPrmName = "";
      O599AppPrmName = "";
      ROLEAPPPRM4_A599AppPrmName = new string[] {""} ;
      ROLEAPPPRM4_n599AppPrmName = new bool[] {false} ;
      // Positions in the outer array match the cursor numbers: 0 holds ROLEAPPPRM2's buffers, 1
      // holds ROLEAPPPRM3's, 2 holds ROLEAPPPRM4's, and 3 is empty for the write.
      pr_default = new DataStoreProvider(context, new roleappprmloadredundancy__default(),
         new Object[][] {
             new Object[] {
            ROLEAPPPRM2_A599AppPrmName, ROLEAPPPRM2_n599AppPrmName, ROLEAPPPRM2_A596AppPrmGUID, ROLEAPPPRM2_n596AppPrmGUID, ROLEAPPPRM2_A131AppId, ROLEAPPPRM2_n131AppId, ROLEAPPPRM2_A2RoleId, ROLEAPPPRM2_n2RoleId, ROLEAPPPRM2_A1RepId, ROLEAPPPRM2_n1RepId,
            ROLEAPPPRM2_A889RoleAppPrmToken, ROLEAPPPRM2_n889RoleAppPrmToken
            }
            , new Object[] {
            ROLEAPPPRM3_A1RepId, ROLEAPPPRM3_n1RepId, ROLEAPPPRM3_A2RoleId, ROLEAPPPRM3_n2RoleId, ROLEAPPPRM3_A131AppId, ROLEAPPPRM3_n131AppId, ROLEAPPPRM3_A596AppPrmGUID, ROLEAPPPRM3_n596AppPrmGUID, ROLEAPPPRM3_A889RoleAppPrmToken, ROLEAPPPRM3_n889RoleAppPrmToken
            }
            , new Object[] {
            ROLEAPPPRM4_A599AppPrmName, ROLEAPPPRM4_n599AppPrmName
            }
            , new Object[] {
            }
         }
      );
      context.Gx_err = 0;
   }

   /// <summary>
   /// Each A field pairs with the n flag of the same number, and the pair is passed together in
   /// every cursor parameter list.
   /// </summary>
   private int A1RepId ;
   private long A2RoleId ;
   private long A131AppId ;
   private string scmdbuf ;
   private string A596AppPrmGUID ;
   private string A889RoleAppPrmToken ;
   private string A599AppPrmName ;
   private string O599AppPrmName ;
   private bool n1RepId ;
   private bool n2RoleId ;
   private bool n131AppId ;
   private bool n596AppPrmGUID ;
   private bool n889RoleAppPrmToken ;
   private bool n599AppPrmName ;
   private IGxDataStore dsGAM ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private int[] ROLEAPPPRM3_A1RepId ;
   private bool[] ROLEAPPPRM3_n1RepId ;
   private long[] ROLEAPPPRM3_A2RoleId ;
   private bool[] ROLEAPPPRM3_n2RoleId ;
   private long[] ROLEAPPPRM3_A131AppId ;
   private bool[] ROLEAPPPRM3_n131AppId ;
   private string[] ROLEAPPPRM3_A596AppPrmGUID ;
   private bool[] ROLEAPPPRM3_n596AppPrmGUID ;
   private string[] ROLEAPPPRM3_A889RoleAppPrmToken ;
   private bool[] ROLEAPPPRM3_n889RoleAppPrmToken ;
   private string[] ROLEAPPPRM2_A599AppPrmName ;
   private bool[] ROLEAPPPRM2_n599AppPrmName ;
   private string[] ROLEAPPPRM2_A596AppPrmGUID ;
   private bool[] ROLEAPPPRM2_n596AppPrmGUID ;
   private long[] ROLEAPPPRM2_A131AppId ;
   private bool[] ROLEAPPPRM2_n131AppId ;
   private long[] ROLEAPPPRM2_A2RoleId ;
   private bool[] ROLEAPPPRM2_n2RoleId ;
   private int[] ROLEAPPPRM2_A1RepId ;
   private bool[] ROLEAPPPRM2_n1RepId ;
   private string[] ROLEAPPPRM2_A889RoleAppPrmToken ;
   private bool[] ROLEAPPPRM2_n889RoleAppPrmToken ;
   private string[] ROLEAPPPRM4_A599AppPrmName ;
   private bool[] ROLEAPPPRM4_n599AppPrmName ;
}

}
