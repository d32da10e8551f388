/*
 * Hands out the next number of a named counter that is stored as one row per id. executePrivate
 * reads the row for the given id with query 0, increments its last number, and writes the new
 * value and a timestamp back with query 1. When no row exists, query 2 inserts one holding a
 * starting value. The queries come from pcanumnxtnum__default through pr_default, which initialize
 * builds with the P00FF2 arrays as the row buffers for query 0. After each write, dsDefault's
 * smart cache marks "CANum" as updated.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GXflow.Programs {
   public class pcanumnxtnum : GXProcedure
   {
      /// <summary>
      /// Both constructors look up the GAM store and the configured GXflow store. dsDefault is used
      /// for cache invalidation after writes.
      /// </summary>
      public pcanumnxtnum( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pcanumnxtnum( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema+"." ;
            else
               return string.Empty ;
         }
      }

      public void release( )
      {
      }

      /// <summary>
      /// Resets the output to 0 before running. A missing id that is neither "CAApp" nor
      /// "CAContent" is therefore stored and returned as 0.
      /// </summary>
      public void execute( string aP0_CANumId ,
                           out long aP1_CANumLstNum )
      {
         this.AV8CANumId = aP0_CANumId;
         this.AV9CANumLstNum = 0 ;
         initialize();
         executePrivate();
         aP1_CANumLstNum=this.AV9CANumLstNum;
      }

      /// <summary>
      /// Function-style wrapper that returns the counter value instead of using an out parameter.
      /// </summary>
      public long executeUdp( string aP0_CANumId )
      {
         execute(aP0_CANumId, out aP1_CANumLstNum);
         return AV9CANumLstNum ;
      }

      /// <summary>
      /// Runs a fresh instance with its own context on the thread pool and returns without waiting
      /// for it.
      /// </summary>
      public void executeSubmit( string aP0_CANumId ,
                                 out long aP1_CANumLstNum )
      {
         pcanumnxtnum objpcanumnxtnum;
         objpcanumnxtnum = new pcanumnxtnum();
         objpcanumnxtnum.AV8CANumId = aP0_CANumId;
         objpcanumnxtnum.AV9CANumLstNum = 0 ;
         objpcanumnxtnum.context.SetSubmitInitialConfig(context);
         objpcanumnxtnum.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objpcanumnxtnum);
         aP1_CANumLstNum=this.AV9CANumLstNum;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcanumnxtnum)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Stays 0 unless query 0 yields a row, and decides below whether a new counter row must
         // be inserted.
         AV12GXLvl2 = 0;
         /* Using cursor P00FF2 */
         pr_default.execute(0, new Object[] {AV8CANumId, AV8CANumId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A610CANumId = P00FF2_A610CANumId[0];
            A611CANumLstNum = P00FF2_A611CANumLstNum[0];
            A612CANumDateLastUpd = P00FF2_A612CANumDateLastUpd[0];
            AV12GXLvl2 = 1;
            // Returns and stores the stored value plus one. For example, a row holding 41 yields
            // 42, and 42 is written back together with the current time.
            AV9CANumLstNum = (long)(A611CANumLstNum+1);
            A611CANumLstNum = (long)(A611CANumLstNum+1);
            A612CANumDateLastUpd = DateTimeUtil.Now( context);
            /* Using cursor P00FF3 */
            pr_default.execute(1, new Object[] {A611CANumLstNum, A612CANumDateLastUpd, A610CANumId});
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("CANum");
            // Only the first row returned is used, and the loop exits after a single update.
            if (true) break;
         }
         pr_default.close(0);
         // There is no row for this id yet. "CAApp" starts at 101, "CAContent" starts at 1, and
         // any other id keeps the value it came in with. The insert stores the same value that is
         // returned, with both timestamps set to now.
         if ( AV12GXLvl2 == 0 )
         {
            if ( StringUtil.StrCmp(AV8CANumId, "CAApp") == 0 )
            {
               AV9CANumLstNum = 101;
            }
            else if ( StringUtil.StrCmp(AV8CANumId, "CAContent") == 0 )
            {
               AV9CANumLstNum = 1;
            }
            A610CANumId = AV8CANumId;
            A611CANumLstNum = AV9CANumLstNum;
            A613CANumDateIns = DateTimeUtil.Now( context);
            A612CANumDateLastUpd = DateTimeUtil.Now( context);
            /* Using cursor P00FF4 */
            pr_default.execute(2, new Object[] {A610CANumId, A611CANumLstNum, A612CANumDateLastUpd, A613CANumDateIns});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("CANum");
            // Status 1 from the insert is reported as Gx_err 1 with the GXM_noupdate message. Any
            // other status clears the error.
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         cleanup();
      }

      public override void cleanup( )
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

      public override void initialize( )
      {
         scmdbuf = "";
         P00FF2_A610CANumId = new string[] {""} ;
         P00FF2_A611CANumLstNum = new long[1] ;
         P00FF2_A612CANumDateLastUpd = new DateTime[] {DateTime.MinValue} ;
         A610CANumId = "";
         A612CANumDateLastUpd = (DateTime)(DateTime.MinValue);
         A613CANumDateIns = (DateTime)(DateTime.MinValue);
         Gx_emsg = "";
         // Registers three query slots. Only query 0 has output buffers, because queries 1 and 2
         // only write.
         pr_default = new DataStoreProvider(context, new pcanumnxtnum__default(),
            new Object[][] {
                new Object[] {
               P00FF2_A610CANumId, P00FF2_A611CANumLstNum, P00FF2_A612CANumDateLastUpd
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      private short AV12GXLvl2 ;
      private int GX_INS58 ;
      private long AV9CANumLstNum ;
      private long A611CANumLstNum ;
      private string AV8CANumId ;
      private string scmdbuf ;
      private string A610CANumId ;
      private string Gx_emsg ;
      private DateTime A612CANumDateLastUpd ;
      private DateTime A613CANumDateIns ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00FF2_A610CANumId ;
      private long[] P00FF2_A611CANumLstNum ;
      private DateTime[] P00FF2_A612CANumDateLastUpd ;
      private long aP1_CANumLstNum ;
   }

}
