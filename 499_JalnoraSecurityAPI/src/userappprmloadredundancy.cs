/*
 * Copies each parameter name onto its matching UserAppPrm rows. Cursor 1 walks the rows, cursor 0
 * re-reads each one by repository, user GUID, application, parameter GUID and token, cursor 2
 * fetches the name for that repository, application and parameter GUID, and cursor 3 receives the
 * name with the same five values. After each write the Default store's smart cache is told that
 * UserAppPrm changed. All cursors share the one-element buffers built in initialize, so initialize
 * must run first, and cleanup commits once at the end.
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
public class userappprmloadredundancy : GXProcedure
{
   /// <summary>
   /// Standalone instance: creates its own context and data stores and sets IsMain, so cleanup also
   /// closes its connections.
   /// </summary>
   public userappprmloadredundancy( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      dsGAM = (GeneXus.Data.IGxDataStore)(context.GetDataStore("GAM"));
      dsDefault = (GeneXus.Data.IGxDataStore)(context.GetDataStore("Default"));
      IsMain = true;
      context.SetDefaultTheme("Modern");
   }

   /// <summary>
   /// Shares the caller's context with IsMain false, so cleanup commits but leaves the connections
   /// open for the caller.
   /// </summary>
   public userappprmloadredundancy( IGxContext context )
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
   /// initialize must come first because it builds pr_default and the buffers; executePrivate
   /// dereferences pr_default at once.
   /// </summary>
   public void execute( )
   {
      initialize();
      executePrivate();
   }

   /// <summary>
   /// Creates and initializes a separate instance, copying the submit configuration from this
   /// context. executePrivate runs on a thread pool thread, so this method returns before any
   /// UserAppPrm row is touched.
   /// </summary>
   public void executeSubmit( )
   {
      userappprmloadredundancy objuserappprmloadredundancy;
      objuserappprmloadredundancy = new userappprmloadredundancy();
      objuserappprmloadredundancy.context.SetSubmitInitialConfig(context);
      objuserappprmloadredundancy.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objuserappprmloadredundancy);
   }

   /// <summary>
   /// Logs any failure to the event log and rethrows it on the pool thread, where executeSubmit has
   /// already returned.
   /// </summary>
   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((userappprmloadredundancy)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog( "GeneXus X Evolution 2 U5 HF", e);
         throw e ;
      }
   }

   void executePrivate( )
   {
      /* Using cursor USERAPPPRM3 */
      pr_default.execute(1);
      // The loop runs until cursor 1 reports status 101. With no rows, nothing is written, but
      // cleanup still commits.
      while ( (pr_default.getStatus(1) != 101) )
      {
         // The current row is copied into fields because the fields become cursor 0's parameters,
         // and readNext will overwrite cursor 1's buffers.
         A1RepId = USERAPPPRM3_A1RepId[0];
         n1RepId = USERAPPPRM3_n1RepId[0];
         A286UserGUID = USERAPPPRM3_A286UserGUID[0];
         n286UserGUID = USERAPPPRM3_n286UserGUID[0];
         A131AppId = USERAPPPRM3_A131AppId[0];
         n131AppId = USERAPPPRM3_n131AppId[0];
         A596AppPrmGUID = USERAPPPRM3_A596AppPrmGUID[0];
         n596AppPrmGUID = USERAPPPRM3_n596AppPrmGUID[0];
         A1005UserAppPrmToken = USERAPPPRM3_A1005UserAppPrmToken[0];
         n1005UserAppPrmToken = USERAPPPRM3_n1005UserAppPrmToken[0];
         /* Using cursor USERAPPPRM2 */
         pr_default.execute(0, new Object[] {n1RepId, A1RepId, n286UserGUID, A286UserGUID, n131AppId, A131AppId, n596AppPrmGUID, A596AppPrmGUID, n1005UserAppPrmToken, A1005UserAppPrmToken});
         // Cursor 0 must match all five values with their flags. On status 101 this row gets no
         // name and no cache notice.
         if ( (pr_default.getStatus(0) != 101) )
         {
            A599AppPrmName = USERAPPPRM2_A599AppPrmName[0];
            n599AppPrmName = USERAPPPRM2_n599AppPrmName[0];
            A596AppPrmGUID = USERAPPPRM2_A596AppPrmGUID[0];
            n596AppPrmGUID = USERAPPPRM2_n596AppPrmGUID[0];
            A131AppId = USERAPPPRM2_A131AppId[0];
            n131AppId = USERAPPPRM2_n131AppId[0];
            A286UserGUID = USERAPPPRM2_A286UserGUID[0];
            n286UserGUID = USERAPPPRM2_n286UserGUID[0];
            A1RepId = USERAPPPRM2_A1RepId[0];
            n1RepId = USERAPPPRM2_n1RepId[0];
            A1005UserAppPrmToken = USERAPPPRM2_A1005UserAppPrmToken[0];
            n1005UserAppPrmToken = USERAPPPRM2_n1005UserAppPrmToken[0];
            O599AppPrmName = A599AppPrmName;
            n599AppPrmName = false;
            O599AppPrmName = A599AppPrmName;
            n599AppPrmName = false;
            /* Using cursor USERAPPPRM4 */
            pr_default.execute(2, new Object[] {n1RepId, A1RepId, n131AppId, A131AppId, n596AppPrmGUID, A596AppPrmGUID});
            A599AppPrmName = USERAPPPRM4_A599AppPrmName[0];
            n599AppPrmName = USERAPPPRM4_n599AppPrmName[0];
            // After these four steps A599AppPrmName holds cursor 2's name and n599AppPrmName is
            // false, whatever flag cursor 2 set.
            O599AppPrmName = A599AppPrmName;
            n599AppPrmName = false;
            A599AppPrmName = O599AppPrmName;
            n599AppPrmName = false;
            /*
               USING CURSOR USERAPPPRM5

            */
            pr_default.execute(3, new Object[] {n599AppPrmName, A599AppPrmName, n1RepId, A1RepId, n286UserGUID, A286UserGUID, n131AppId, A131AppId, n596AppPrmGUID, A596AppPrmGUID, n1005UserAppPrmToken, A1005UserAppPrmToken});
            // Cursor 3 gets the name as its first parameter, followed by the same five values that
            // located the row. It fills no buffers and is closed right after running.
            pr_default.close(3);
            // Runs once for each written row, so the Default store's smart cache knows UserAppPrm
            // changed.
            dsDefault.SmartCacheProvider.SetUpdated("UserAppPrm") ;
         }
         /* End For */
         pr_default.close(0);
         // Cursor 0 is closed on every pass, whether or not it found the row, before cursor 1
         // moves to its next row.
         pr_default.readNext(1);
      }
      pr_default.close(1);
      pr_default.close(0);
      pr_default.close(0);
      pr_default.close(2);
      cleanup();
   }

   /// <summary>
   /// Commits all writes of the run here under the procedure's name. Connections are closed only
   /// for a standalone instance before exitApplication.
   /// </summary>
   public override void cleanup( )
   {
      pr_default.commitDataStores("UserAppPrmLoadRedundancy");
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
   /// Creates every buffer as a one-element array before pr_default receives them. The provider
   /// writes fetched values into these exact arrays, so they must not be reassigned later.
   /// </summary>
   public override void initialize( )
   {
      scmdbuf = "";
      USERAPPPRM3_A1RepId = new int[1] ;
      USERAPPPRM3_n1RepId = new bool[] {false} ;
      USERAPPPRM3_A286UserGUID = new string[] {""} ;
      USERAPPPRM3_n286UserGUID = new bool[] {false} ;
      USERAPPPRM3_A131AppId = new long[1] ;
      USERAPPPRM3_n131AppId = new bool[] {false} ;
      USERAPPPRM3_A596AppPrmGUID = new string[] {""} ;
      USERAPPPRM3_n596AppPrmGUID = new bool[] {false} ;
      USERAPPPRM3_A1005UserAppPrmToken = new string[] {""} ;
      USERAPPPRM3_n1005UserAppPrmToken = new bool[] {false} ;
      A286UserGUID = "";
      A596AppPrmGUID = "";
      A1005UserAppPrmToken = "";
      USERAPPPRM2_A599AppPrmName = new string[] {""} ;
      USERAPPPRM2_n599AppPrmName = new bool[] {false} ;
      USERAPPPRM2_A596AppPrmGUID = new string[] {""} ;
      USERAPPPRM2_n596AppPrmGUID = new bool[] {false} ;
      USERAPPPRM2_A131AppId = new long[1] ;
      USERAPPPRM2_n131AppId = new bool[] {false} ;
      USERAPPPRM2_A286UserGUID = new string[] {""} ;
      USERAPPPRM2_n286UserGUID = new bool[] {false} ;
      USERAPPPRM2_A1RepId = new int[1] ;
      USERAPPPRM2_n1RepId = new bool[] {false} ;
      USERAPPPRM2_A1005UserAppPrmToken = new string[] {""} ;
      USERAPPPRM2_n1005UserAppPrmToken = new bool[] {false} ;
      A599AppPrmName = "";
      O599AppPrmName = "";
      USERAPPPRM4_A599AppPrmName = new string[] {""} ;
      USERAPPPRM4_n599AppPrmName = new bool[] {false} ;
      // The outer array is indexed by cursor number: 0 is USERAPPPRM2, 1 is USERAPPPRM3, 2 is
      // USERAPPPRM4, and 3 has no buffers because it only writes.
      pr_default = new DataStoreProvider(context, new userappprmloadredundancy__default(),
         new Object[][] {
             new Object[] {
            USERAPPPRM2_A599AppPrmName, USERAPPPRM2_n599AppPrmName, USERAPPPRM2_A596AppPrmGUID, USERAPPPRM2_n596AppPrmGUID, USERAPPPRM2_A131AppId, USERAPPPRM2_n131AppId, USERAPPPRM2_A286UserGUID, USERAPPPRM2_n286UserGUID, USERAPPPRM2_A1RepId, USERAPPPRM2_n1RepId,
            USERAPPPRM2_A1005UserAppPrmToken, USERAPPPRM2_n1005UserAppPrmToken
            }
            , new Object[] {
            USERAPPPRM3_A1RepId, USERAPPPRM3_n1RepId, USERAPPPRM3_A286UserGUID, USERAPPPRM3_n286UserGUID, USERAPPPRM3_A131AppId, USERAPPPRM3_n131AppId, USERAPPPRM3_A596AppPrmGUID, USERAPPPRM3_n596AppPrmGUID, USERAPPPRM3_A1005UserAppPrmToken, USERAPPPRM3_n1005UserAppPrmToken
            }
            , new Object[] {
            USERAPPPRM4_A599AppPrmName, USERAPPPRM4_n599AppPrmName
            }
            , new Object[] {
            }
         }
      );
      context.Gx_err = 0;
   }

   /// <summary>
   /// Each A field has an n flag with the same number, and the two travel together in every cursor
   /// parameter list.
   /// </summary>
   private int A1RepId ;
   private long A131AppId ;
   private string scmdbuf ;
   private string A286UserGUID ;
   private string A596AppPrmGUID ;
   private string A1005UserAppPrmToken ;
   private string A599AppPrmName ;
   private string O599AppPrmName ;
   private bool n1RepId ;
   private bool n286UserGUID ;
   private bool n131AppId ;
   private bool n596AppPrmGUID ;
   private bool n1005UserAppPrmToken ;
   private bool n599AppPrmName ;
   private IGxDataStore dsGAM ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   /// <summary>
   /// Output buffers: element 0 is refilled on each fetch of the cursor named by the prefix.
   /// </summary>
   private int[] USERAPPPRM3_A1RepId ;
   private bool[] USERAPPPRM3_n1RepId ;
   private string[] USERAPPPRM3_A286UserGUID ;
   private bool[] USERAPPPRM3_n286UserGUID ;
   private long[] USERAPPPRM3_A131AppId ;
   private bool[] USERAPPPRM3_n131AppId ;
   private string[] USERAPPPRM3_A596AppPrmGUID ;
   private bool[] USERAPPPRM3_n596AppPrmGUID ;
   private string[] USERAPPPRM3_A1005UserAppPrmToken ;
   private bool[] USERAPPPRM3_n1005UserAppPrmToken ;
   private string[] USERAPPPRM2_A599AppPrmName ;
   private bool[] USERAPPPRM2_n599AppPrmName ;
   private string[] USERAPPPRM2_A596AppPrmGUID ;
   private bool[] USERAPPPRM2_n596AppPrmGUID ;
   private long[] USERAPPPRM2_A131AppId ;
   private bool[] USERAPPPRM2_n131AppId ;
   private string[] USERAPPPRM2_A286UserGUID ;
   private bool[] USERAPPPRM2_n286UserGUID ;
   private int[] USERAPPPRM2_A1RepId ;
   private bool[] USERAPPPRM2_n1RepId ;
   private string[] USERAPPPRM2_A1005UserAppPrmToken ;
   private bool[] USERAPPPRM2_n1005UserAppPrmToken ;
   private string[] USERAPPPRM4_A599AppPrmName ;
   private bool[] USERAPPPRM4_n599AppPrmName ;
}

}
