/*
 * Decides whether a parallel gateway's merge is complete for one work item. The result is true
 * only when every row found for the given process and task has a matching row for that item.
 * ExecutePrivate walks the outer cursor and, for each row, opens the inner cursor with the item id
 * and that row's task code. The first row with no inner match ends the run with false. An empty
 * outer cursor leaves the result true. initialize must bind the result buffers to the provider
 * before ExecutePrivate reads them.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Programs;
[assembly:GXProcedure(PgmName="WFCheckParallelGatewayMerged", IsMain=false)]
namespace GXflow.Programs {
   public class pwfcheckparallelgatewaymerged : GXProcedure
   {
      private short AV21WFTaskCod ;
      private short A498WFNPTaskCod ;
      private short A333WFNetTaskCod ;
      private short AV25GXLvl9 ;
      private short A578WFIncTaskCod ;
      private int AV20WFPrcId ;
      private int A332WFNetPrcId ;
      private int A499WFNPPrcId ;
      private long AV22WFItemId ;
      private long A528WFIncItemId ;
      private long A81WFItemId ;
      private string A575WFNPPty ;
      /// <summary>
      /// Reads the data store name from configuration on first use and caches it in a static field
      /// shared by all instances; it falls back to "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get { if(_GXflowDataStore==null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore ; }
      }

      private string GXflowDBSchema
      {
         get { if(_GXflowDBSchema==null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema ; }
      }

      private string GXFlowDeclareRI
      {
         get { if(_GXFlowDeclareRI==null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI ; }
      }

      private string GXflowDBSchemaPrefix
      {
         // Gives the schema followed by a dot, e.g. schema "wf" gives "wf.", or an empty string
         // when no schema is configured, so table names can be prefixed either way.
         get { if (GXflowDBSchema!=string.Empty) return GXflowDBSchema + "."; else return string.Empty; }
      }

      IGxDataStore dsGAM ;
      IGxDataStore dsDefault ;
      IDataStoreProvider pr_default ;
      private short[] P00DD2_A498WFNPTaskCod ;
      private short[] P00DD2_A333WFNetTaskCod ;
      private int[] P00DD2_A332WFNetPrcId ;
      private string[] P00DD2_A575WFNPPty ;
      private int[] P00DD2_A499WFNPPrcId ;
      private long[] P00DD3_A528WFIncItemId ;
      private short[] P00DD3_A578WFIncTaskCod ;
      private long[] P00DD3_A81WFItemId ;
      private bool AV23merged ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private bool aP3_merged ;

      /// <summary>
      /// Creates a standalone context; setting IsMain to true makes cleanup close the connections
      /// this instance opened.
      /// </summary>
      public pwfcheckparallelgatewaymerged( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context and leaves IsMain false, so cleanup does not close the
      /// caller's connections.
      /// </summary>
      public pwfcheckparallelgatewaymerged( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Runs synchronously. The result is reset to false before the run and ExecutePrivate decides
      /// the final value, so the out argument gets whatever the run left in AV23merged.
      /// </summary>
      public void execute( int aP0_WFPrcId ,
                           short aP1_WFTaskCod ,
                           long aP2_WFItemId ,
                           out bool aP3_merged )
      {
         this.AV20WFPrcId = aP0_WFPrcId;
         this.AV21WFTaskCod = aP1_WFTaskCod;
         this.AV22WFItemId = aP2_WFItemId;
         this.AV23merged = false ;
         initialize();
         ExecutePrivate();
         aP3_merged=this.AV23merged;
      }

      public bool executeUdp( int aP0_WFPrcId ,
                              short aP1_WFTaskCod ,
                              long aP2_WFItemId )
      {
         // Routes the out argument into the aP3_merged field so the same value can be returned.
         execute(aP0_WFPrcId, aP1_WFTaskCod, aP2_WFItemId, out aP3_merged);
         return AV23merged ;
      }

      public void executeSubmit( int aP0_WFPrcId ,
                                 short aP1_WFTaskCod ,
                                 long aP2_WFItemId ,
                                 out bool aP3_merged )
      {
         this.AV20WFPrcId = aP0_WFPrcId;
         this.AV21WFTaskCod = aP1_WFTaskCod;
         this.AV22WFItemId = aP2_WFItemId;
         this.AV23merged = false ;
         SubmitImpl();
         aP3_merged=this.AV23merged;
      }

      protected override void ExecutePrivate( )
      {
         // Starts from true so that a process with no outer rows counts as merged; only a missing
         // inner match turns it false.
         AV23merged = true;
         /* Using cursor P00DD2 */
         pr_default.execute(0, new Object[] {AV20WFPrcId, AV21WFTaskCod});
         // Cursor status 101 ends the loop; each readNext refills the one-element buffers with the
         // next row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A498WFNPTaskCod = P00DD2_A498WFNPTaskCod[0];
            A333WFNetTaskCod = P00DD2_A333WFNetTaskCod[0];
            A332WFNetPrcId = P00DD2_A332WFNetPrcId[0];
            A575WFNPPty = P00DD2_A575WFNPPty[0];
            A499WFNPPrcId = P00DD2_A499WFNPPrcId[0];
            AV25GXLvl9 = 0;
            /* Using cursor P00DD3 */
            pr_default.execute(1, new Object[] {AV22WFItemId, A498WFNPTaskCod});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A528WFIncItemId = P00DD3_A528WFIncItemId[0];
               A578WFIncTaskCod = P00DD3_A578WFIncTaskCod[0];
               A81WFItemId = P00DD3_A81WFItemId[0];
               A578WFIncTaskCod = P00DD3_A578WFIncTaskCod[0];
               // Marks that at least one inner row exists; the break below stops after the first
               // row, since only existence matters.
               AV25GXLvl9 = 1;
               if (true) break;
            }
            pr_default.close(1);
            // No inner row for this task means the answer is false. The outer cursor is closed and
            // cleanup runs here because the return skips the normal end of the method.
            if ( AV25GXLvl9 == 0 )
            {
               AV23merged = false;
               pr_default.close(0);
               cleanup();
               if (true) return;
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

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
         // Allocates one-element arrays that the provider fills for each fetched row. The first
         // object array belongs to cursor 0 and the second to cursor 1, and element order must
         // match the columns each cursor returns.
         P00DD2_A498WFNPTaskCod = new short[1] ;
         P00DD2_A333WFNetTaskCod = new short[1] ;
         P00DD2_A332WFNetPrcId = new int[1] ;
         P00DD2_A575WFNPPty = new string[] {""} ;
         P00DD2_A499WFNPPrcId = new int[1] ;
         A575WFNPPty = "";
         P00DD3_A528WFIncItemId = new long[1] ;
         P00DD3_A578WFIncTaskCod = new short[1] ;
         P00DD3_A81WFItemId = new long[1] ;
         pr_default = new DataStoreProvider(context, new pwfcheckparallelgatewaymerged__default(),
            new Object[][] {
                new Object[] {
               P00DD2_A498WFNPTaskCod, P00DD2_A333WFNetTaskCod, P00DD2_A332WFNetPrcId, P00DD2_A575WFNPPty, P00DD2_A499WFNPPrcId
               }
               , new Object[] {
               P00DD3_A528WFIncItemId, P00DD3_A578WFIncTaskCod, P00DD3_A81WFItemId
               }
            }
         );
      }

   }

}
