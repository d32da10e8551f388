/*
 * Calls SdtWFProtection.unnominate for a given workflow user code, passing two fixed numeric
 * arguments. The error code handed back to callers is set to 0 before that call and is not changed
 * by it, so callers receive 0 whenever the call returns. The numeric result of unnominate is kept
 * only in AV31ok.
 */
namespace GXflow.Programs {
using System;
using System.Web;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
public class pwfrnu : GXProcedure
{
   private string GXflowDataStore
   {
      get {
         if ( _GXflowDataStore == null )
         {
            if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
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
            if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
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
            if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               _GXFlowDeclareRI = "";
         }
         return _GXFlowDeclareRI;
      }
   }

   private string GXflowDBSchemaPrefix
   {
      get {
         if ( GXflowDBSchema != string.Empty)
            return  GXflowDBSchema + ".";
         return string.Empty;
      }
   }

   /// <summary>
   /// Standalone entry: creates and owns its context, so cleanup closes its connections.
   /// </summary>
   public pwfrnu( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("gxflow_default");
   }

   /// <summary>
   /// Nested call: uses the caller's context, which cleanup leaves open.
   /// </summary>
   public pwfrnu( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   /// <summary>
   /// aP1_WFError is copied from AV23WFError after the run completes.
   /// </summary>
   public void execute( string aP0_WFUsrCod ,
                        out short aP1_WFError )
   {
      this.AV25WFUsrCod = aP0_WFUsrCod;
      this.AV23WFError = 0 ;
      initialize();
      executePrivate();
      aP1_WFError=this.AV23WFError;
   }

   public short executeUdp( string aP0_WFUsrCod )
   {
      this.AV25WFUsrCod = aP0_WFUsrCod;
      this.AV23WFError = 0 ;
      initialize();
      executePrivate();
      aP1_WFError=this.AV23WFError;
      return AV23WFError ;
   }

   /// <summary>
   /// Queues the run on a thread-pool thread in a new instance; the out argument receives 0 at
   /// once, before that run happens.
   /// </summary>
   public void executeSubmit( string aP0_WFUsrCod ,
                              out short aP1_WFError )
   {
      pwfrnu objpwfrnu;
      objpwfrnu = new pwfrnu();
      objpwfrnu.AV25WFUsrCod = aP0_WFUsrCod;
      objpwfrnu.AV23WFError = 0 ;
      objpwfrnu.context.SetSubmitInitialConfig(context);
      objpwfrnu.initialize();
      ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpwfrnu);
      aP1_WFError=this.AV23WFError;
   }

   /// <summary>
   /// Writes any exception from the background run to the event log before rethrowing it.
   /// </summary>
   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((pwfrnu)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
         throw e;
      }
   }

   private void executePrivate( )
   {
      AV23WFError = 0 ;
      // The value returned by unnominate is stored in AV31ok and never mapped to AV23WFError. An
      // exception from the call propagates without reaching cleanup.
      AV31ok = (short)(new SdtWFProtection(context).unnominate(121, 18, AV25WFUsrCod));
      cleanup();
   }

   /// <summary>
   /// CloseConnections runs only for the instance that created the context; exitApplication always
   /// runs.
   /// </summary>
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
      context.Gx_err = 0;
   }

   private short AV23WFError ;
   private short AV31ok ;
   private string AV25WFUsrCod ;
   private short aP1_WFError ;
   private static string _GXflowDataStore = null;
   private static string _GXflowDBSchema = null;
   private static string _GXFlowDeclareRI = null;
}

}
