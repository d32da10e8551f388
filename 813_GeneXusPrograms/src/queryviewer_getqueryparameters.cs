/*
 * Fetches the parameter definitions of a query for the query viewer. It converts the incoming
 * SdtQueryInfo into its external-object form and passes that to the getqueryparameters logic
 * interface, together with an empty application namespace and base path. The logic interface
 * returns a list of external parameters, an error id and an error description. Each external
 * parameter is then converted into an SdtGXqueryParameter and added to the output collection. The
 * entry points preset the outputs (an empty collection, ErrId 0, an empty ErrDsc) and call
 * initialize, which creates the objects executePrivate works on, before running it.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Threading;
using Jalnora.GXquery.SD;

namespace GeneXus.Programs {
   public class queryviewer_getqueryparameters : GXProcedure {
      /// <summary>
      /// Standalone constructor with its own context; IsMain true lets cleanup close that context's
      /// connections.
      /// </summary>
      public queryviewer_getqueryparameters() {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Runs inside the caller's context and leaves its connections open.
      /// </summary>
      public queryviewer_getqueryparameters( IGxContext context ) {
         this.context = context ;
         IsMain = false ;
      }

      public void release() {
      }

      public void execute( SdtQueryInfo aP0_QueryInfo ,
                           out IGxCollection aP1_GXqueryParameters ,
                           out int aP2_ErrId ,
                           out string aP3_ErrDsc )
      {
         this.AV13QueryInfo = aP0_QueryInfo;
         this.AV16GXqueryParameters = new GxObjectCollection( context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs") ;
         // Preset before the run; the logic-interface call in executePrivate writes both of them
         // as out parameters.
         this.AV12ErrId = 0 ;
         this.AV11ErrDsc = "" ;
         initialize();
         executePrivate();
         aP1_GXqueryParameters=this.AV16GXqueryParameters;
         aP2_ErrId=this.AV12ErrId;
         aP3_ErrDsc=this.AV11ErrDsc;
      }

      /// <summary>
      /// Same flow as execute, but the error description is the return value, while the parameters
      /// and ErrId come back through out parameters.
      /// </summary>
      public string executeUdp( SdtQueryInfo aP0_QueryInfo ,
                                out IGxCollection aP1_GXqueryParameters ,
                                out int aP2_ErrId )
      {
         this.AV13QueryInfo = aP0_QueryInfo;
         this.AV16GXqueryParameters = new GxObjectCollection( context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs") ;
         this.AV12ErrId = 0 ;
         this.AV11ErrDsc = "" ;
         initialize();
         executePrivate();
         aP1_GXqueryParameters=this.AV16GXqueryParameters;
         aP2_ErrId=this.AV12ErrId;
         aP3_ErrDsc=this.AV11ErrDsc;
         return AV11ErrDsc ;
      }

      public void executeSubmit( SdtQueryInfo aP0_QueryInfo ,
                                 out IGxCollection aP1_GXqueryParameters ,
                                 out int aP2_ErrId ,
                                 out string aP3_ErrDsc )
      {
         queryviewer_getqueryparameters objqueryviewer_getqueryparameters;
         // Queues the work on a new standalone instance whose context takes the caller's submit
         // configuration; the outputs assigned below are read from this instance's own fields, not
         // from the queued run.
         objqueryviewer_getqueryparameters = new queryviewer_getqueryparameters();
         objqueryviewer_getqueryparameters.AV13QueryInfo = aP0_QueryInfo;
         objqueryviewer_getqueryparameters.AV16GXqueryParameters = new GxObjectCollection( context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs") ;
         objqueryviewer_getqueryparameters.AV12ErrId = 0 ;
         objqueryviewer_getqueryparameters.AV11ErrDsc = "" ;
         objqueryviewer_getqueryparameters.context.SetSubmitInitialConfig(context);
         objqueryviewer_getqueryparameters.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objqueryviewer_getqueryparameters);
         aP1_GXqueryParameters=this.AV16GXqueryParameters;
         aP2_ErrId=this.AV12ErrId;
         aP3_ErrDsc=this.AV11ErrDsc;
      }

      /// <summary>
      /// Thread-pool callback: logs any exception under a fixed event-log source and then rethrows
      /// it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((queryviewer_getqueryparameters)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Both values are passed empty to the logic interface on every call.
         AV9ApplicationNamespace = "" ;
         AV10BasePath = "" ;
         // The temporary receives the converted query info through the out parameter and is then
         // copied back into AV14Sdtgxpl_QueryInfo.
         GXt_SdtSdtgxpl_QueryInfo1 = AV14Sdtgxpl_QueryInfo;
         new GeneXus.Programs.queryinfotoexternalobject(context ).execute( AV13QueryInfo, out  GXt_SdtSdtgxpl_QueryInfo1) ;
         AV14Sdtgxpl_QueryInfo = GXt_SdtSdtgxpl_QueryInfo1;
         // Fills the external parameter list and both error outputs; the loop below runs whatever
         // ErrId holds.
         AV8agxpl_getqueryparameters_logicinterface.execute( AV9ApplicationNamespace, AV14Sdtgxpl_QueryInfo, AV10BasePath, out AV15Sdtgxpl_Parameters, out AV12ErrId, out AV11ErrDsc) ;
         // The loop walks the list with a 1-based index. With 3 items it reads indices 1, 2 and 3
         // and stops when AV20GXV1 reaches 4; with an empty list the body never runs and the
         // output collection stays empty.
         AV20GXV1 = 1 ;
         while ( AV20GXV1 <= AV15Sdtgxpl_Parameters.Count )
         {
            AV17Sdtgxpl_Parameter = ((SdtSdtgxpl_Parameter)AV15Sdtgxpl_Parameters.Item(AV20GXV1));
            // Each external parameter is converted on its own and then added to the output
            // collection.
            AV16GXqueryParameters.Add(new GeneXus.Programs.gxqueryparameterfromexternalobject(context).executeUdp( AV17Sdtgxpl_Parameter), 0);
            AV20GXV1 = (int)(AV20GXV1+1) ;
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a main instance, then calls exitApplication; executePrivate
      /// ends with this call.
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
      /// Creates fresh working objects, including the logic interface, on every initialize, and
      /// resets Gx_err to 0.
      /// </summary>
      public override void initialize( )
      {
         AV9ApplicationNamespace = "";
         AV10BasePath = "";
         AV14Sdtgxpl_QueryInfo = new SdtSdtgxpl_QueryInfo(context);
         GXt_SdtSdtgxpl_QueryInfo1 = new SdtSdtgxpl_QueryInfo(context);
         AV8agxpl_getqueryparameters_logicinterface = new Sdtagxpl_getqueryparameters_logicinterface(context);
         AV15Sdtgxpl_Parameters = new GxExternalCollection( context, "SdtSdtgxpl_Parameter", "GeneXus.Programs");
         AV17Sdtgxpl_Parameter = new SdtSdtgxpl_Parameter(context);
         context.Gx_err = 0;
      }

      private int AV12ErrId ;
      /// <summary>
      /// Loop index used to walk AV15Sdtgxpl_Parameters.
      /// </summary>
      private int AV20GXV1 ;
      private string AV11ErrDsc ;
      private string AV9ApplicationNamespace ;
      private string AV10BasePath ;
      private IGxCollection aP1_GXqueryParameters ;
      private int aP2_ErrId ;
      private string aP3_ErrDsc ;
      [ObjectCollection(ItemType=typeof( SdtSdtgxpl_Parameter ))]
      private IGxCollection AV15Sdtgxpl_Parameters ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryParameter ))]
      private IGxCollection AV16GXqueryParameters ;
      private Sdtagxpl_getqueryparameters_logicinterface AV8agxpl_getqueryparameters_logicinterface ;
      private SdtSdtgxpl_QueryInfo AV14Sdtgxpl_QueryInfo ;
      private SdtSdtgxpl_QueryInfo GXt_SdtSdtgxpl_QueryInfo1 ;
      private SdtSdtgxpl_Parameter AV17Sdtgxpl_Parameter ;
      private SdtQueryInfo AV13QueryInfo ;
   }

}
