/*
 * Walks outward from one work item through the items linked to it and, if no linked row blocks the
 * walk, changes each collected item to state "B". A queue starts with the given id. Each pass
 * takes the front id and reads the first cursor's rows for it: rows with active flag 1 are
 * collected, and a row with any other flag and a status code other than "O" ends the run with
 * success false. The second cursor's item ids are then appended to the queue. State changes
 * through pwfinternalchangeworkitemstate happen only after the queue is empty.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Threading;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GXflow.Programs {
   public class pwfintabortsucworkitems : GXProcedure
   {
      /// <summary>
      /// Data store name read from the GXflowDataStore setting on first use and kept in a static
      /// field shared by every instance; "Default" is used when the setting is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Schema name from the GXflowDBSchema setting, cached statically in the same way; empty when
      /// the setting is absent.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// Value of the GXflowDeclareRI setting, cached statically; empty when the setting is absent.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Yields the schema followed by a dot, for example "wf." for schema "wf", or an empty string
      /// when no schema is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      /// <summary>
      /// Standalone entry point: builds its own context and loads the data stores. IsMain is true,
      /// so cleanup closes the connections afterwards.
      /// </summary>
      public pwfintabortsucworkitems( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Runs inside a caller's context and uses its data stores; IsMain false leaves the shared
      /// connections open at cleanup.
      /// </summary>
      public pwfintabortsucworkitems( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public  void release( )
      {
      }

      /// <summary>
      /// Synchronous call: stores the id, resets success, creates the queue, buffers and cursor
      /// provider in initialize, runs the walk, then copies success out. initialize must run before
      /// executePrivate because the walk uses what it creates.
      /// </summary>
      public void execute( long aP0_parmWFItemId ,
                           out bool aP1_success )
      {
         this.AV17parmWFItemId = aP0_parmWFItemId;
         this.AV14success = false ;
         initialize();
         executePrivate();
         aP1_success=this.AV14success;
      }

      public bool executeUdp( long aP0_parmWFItemId )
      {
         execute(aP0_parmWFItemId, out aP1_success);
         return AV14success ;
      }

      /// <summary>
      /// Runs a fresh instance with its own context on the thread pool. The out value is read from
      /// this instance right after queuing, so it is the value already held here rather than the
      /// queued run's result.
      /// </summary>
      public void executeSubmit( long aP0_parmWFItemId ,
                                 out bool aP1_success )
      {
         pwfintabortsucworkitems objpwfintabortsucworkitems;
         objpwfintabortsucworkitems = new pwfintabortsucworkitems();
         objpwfintabortsucworkitems.AV17parmWFItemId = aP0_parmWFItemId;
         objpwfintabortsucworkitems.AV14success = false ;
         objpwfintabortsucworkitems.context.SetSubmitInitialConfig(context);
         objpwfintabortsucworkitems.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfintabortsucworkitems);
         aP1_success=this.AV14success;
      }

      /// <summary>
      /// Thread-pool callback: writes any exception from the queued run to the event log and
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfintabortsucworkitems)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV25Pgmname+"(WFItemId: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV17parmWFItemId), 10, 0))+")", "GXFLOW.STATE_MACHINE");
         AV14success = false ;
         // Seed the queue with the starting item; each pass removes the entry at position 1 and
         // appends the ids found for it.
         AV21queue.Add(AV17parmWFItemId, 0);
         while ( AV21queue.Count > 0 )
         {
            AV22WFItemId = AV21queue.GetNumeric(1);
            AV21queue.RemoveItem(1);
            /* Using cursor P00D92 */
            pr_default.execute(0, new Object[] {AV22WFItemId});
            // Reads the first cursor's rows for the current id until it reports status 101; the
            // provider fills the one-element P00D92 buffers for each row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A243WFPrcId = P00D92_A243WFPrcId[0];
               A241WFTaskCod = P00D92_A241WFTaskCod[0];
               A245WFTaskCls = P00D92_A245WFTaskCls[0];
               A343WFItemPrvItem = P00D92_A343WFItemPrvItem[0];
               n343WFItemPrvItem = P00D92_n343WFItemPrvItem[0];
               A258WFItemStsAct = P00D92_A258WFItemStsAct[0];
               A81WFItemId = P00D92_A81WFItemId[0];
               A251WFStsCod = P00D92_A251WFStsCod[0];
               A245WFTaskCls = P00D92_A245WFTaskCls[0];
               // Rows with flag 1 are recorded by setting the reusable AV19workitem's id and
               // adding a clone of it. Rows with another flag are allowed only while their status
               // code is "O".
               if ( A258WFItemStsAct == 1 )
               {
                  AV19workitem.gxTpr_Id = A81WFItemId;
                  AV20workitems.Add((SdtWFSDTWorkitems_WFSDTWorkitem)(AV19workitem.Clone()), 0);
               }
               else
               {
                  // Any other status code ends the run before anything has changed, because state
                  // changes happen only in the second phase. Success stays false, and the cursor
                  // is closed and cleanup runs before returning.
                  if ( StringUtil.StrCmp(A251WFStsCod, "O") != 0 )
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "There is an active successor: "+StringUtil.Trim( StringUtil.Str( (decimal)(A81WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE");
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Result: false", "GXFLOW.STATE_MACHINE");
                     pr_default.close(0);
                     cleanup();
                     if (true) return;
                  }
               }
               pr_default.readNext(0);
            }
            pr_default.close(0);
            /* Using cursor P00D93 */
            pr_default.execute(1, new Object[] {AV22WFItemId});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A528WFIncItemId = P00D93_A528WFIncItemId[0];
               A81WFItemId = P00D93_A81WFItemId[0];
               AV21queue.Add(A81WFItemId, 0);
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }
         // Second phase: each collected item, in the order it was found, is passed to
         // pwfinternalchangeworkitemstate with state "B".
         AV28GXV1 = 1;
         while ( AV28GXV1 <= AV20workitems.Count )
         {
            AV19workitem = ((SdtWFSDTWorkitems_WFSDTWorkitem)AV20workitems.Item(AV28GXV1));
            new pwfinternalchangeworkitemstate(context ).execute(  AV19workitem.gxTpr_Id,  "B",  true, out  AV15WFError) ;
            AV28GXV1 = (int)(AV28GXV1+1);
         }
         // Success is true only when the walk ends without meeting a blocking row.
         AV14success = true ;
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context; exitApplication
      /// runs in either case.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
          exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates one-element buffers that the provider fills for each row. The outer array order
      /// must match the cursor indexes: entry 0 supplies the P00D92 buffers for execute(0), and
      /// entry 1 supplies the P00D93 buffers for execute(1), each in the cursor's column order.
      /// </summary>
      public override void initialize( )
      {
         AV25Pgmname = "";
         AV21queue = new GxSimpleCollection<long>();
         scmdbuf = "";
         P00D92_A243WFPrcId = new int[1] ;
         P00D92_A241WFTaskCod = new short[1] ;
         P00D92_A245WFTaskCls = new string[] {""} ;
         P00D92_A343WFItemPrvItem = new long[1] ;
         P00D92_n343WFItemPrvItem = new bool[] {false} ;
         P00D92_A258WFItemStsAct = new short[1] ;
         P00D92_A81WFItemId = new long[1] ;
         P00D92_A251WFStsCod = new string[] {""} ;
         A245WFTaskCls = "";
         A251WFStsCod = "";
         AV19workitem = new SdtWFSDTWorkitems_WFSDTWorkitem(context);
         AV20workitems = new GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem>( context, "WFSDTWorkitem", "GXflow");
         P00D93_A528WFIncItemId = new long[1] ;
         P00D93_A81WFItemId = new long[1] ;
         pr_default = new DataStoreProvider(context, new pwfintabortsucworkitems__default(),
            new Object[][] {
                new Object[] {
               P00D92_A243WFPrcId, P00D92_A241WFTaskCod, P00D92_A245WFTaskCls, P00D92_A343WFItemPrvItem, P00D92_n343WFItemPrvItem, P00D92_A258WFItemStsAct, P00D92_A81WFItemId, P00D92_A251WFStsCod
               }
               , new Object[] {
               P00D93_A528WFIncItemId, P00D93_A81WFItemId
               }
            }
         );
         AV25Pgmname = "PWFIntAbortSucWorkitems";
         AV25Pgmname = "PWFIntAbortSucWorkitems";
         context.Gx_err = 0;
      }

      private static string _GXflowDataStore=null;
      private static string _GXflowDBSchema=null;
      private static string _GXFlowDeclareRI=null;
      private short A241WFTaskCod ;
      private short A258WFItemStsAct ;
      private short AV15WFError ;
      private short GXt_int1 ;
      private int A243WFPrcId ;
      private int AV28GXV1 ;
      private long AV17parmWFItemId ;
      private long AV22WFItemId ;
      private long A343WFItemPrvItem ;
      private long A81WFItemId ;
      private long A528WFIncItemId ;
      private string AV25Pgmname ;
      private string scmdbuf ;
      private string A245WFTaskCls ;
      private string A251WFStsCod ;
      private bool AV14success ;
      private bool n343WFItemPrvItem ;
      private GxSimpleCollection<long> AV21queue ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00D92_A243WFPrcId ;
      private short[] P00D92_A241WFTaskCod ;
      private string[] P00D92_A245WFTaskCls ;
      private long[] P00D92_A343WFItemPrvItem ;
      private bool[] P00D92_n343WFItemPrvItem ;
      private short[] P00D92_A258WFItemStsAct ;
      private long[] P00D92_A81WFItemId ;
      private string[] P00D92_A251WFStsCod ;
      private long[] P00D93_A528WFIncItemId ;
      private long[] P00D93_A81WFItemId ;
      private bool aP1_success ;
      private GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> AV20workitems ;
      private SdtWFSDTWorkitems_WFSDTWorkitem AV19workitem ;
   }
}
