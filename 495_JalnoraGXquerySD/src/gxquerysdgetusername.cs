/*
 * Reads the user name from the current GAM session and returns it trimmed, either through a direct
 * procedure call or through a JSON POST REST endpoint. The procedure class first resets its
 * output, then calls initialize to create a session object and an error collection. Next,
 * executePrivate fetches the session, stores the trimmed name and runs cleanup. The service class
 * checks the request headers, runs a worker that shares its context, and then cleans up both.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   public class gxquerysdgetusername : GXProcedure
   {
      public gxquerysdgetusername( )
      {
         // A standalone instance owns its own context, so it is marked main and cleanup will close
         // that context's connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusXEv2");
      }

      public gxquerysdgetusername( IGxContext context )
      {
         this.context = context;
         // The caller's context is shared, so cleanup leaves its connections open for the caller.
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out string aP0_UserName )
      {
         this.AV19UserName = "" ;
         initialize();
         executePrivate();
         aP0_UserName=this.AV19UserName;
      }

      public string executeUdp( )
      {
         this.AV19UserName = "" ;
         initialize();
         executePrivate();
         aP0_UserName=this.AV19UserName;
         return AV19UserName ;
      }

      public void executeSubmit( out string aP0_UserName )
      {
         gxquerysdgetusername objgxquerysdgetusername;
         objgxquerysdgetusername = new gxquerysdgetusername();
         objgxquerysdgetusername.AV19UserName = "" ;
         objgxquerysdgetusername.context.SetSubmitInitialConfig(context);
         objgxquerysdgetusername.initialize();
         // The new instance runs executePrivate on a thread pool thread, and this method returns
         // without waiting for it.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objgxquerysdgetusername);
         aP0_UserName=this.AV19UserName;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxquerysdgetusername)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // A failure on the pool thread is written to the event log before being rethrown.
            GXUtil.SaveToEventLog("GXquerySD40U2New", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         AV8GAMSession = new SdtGAMSession(context).get(  out AV11GAMErrors) ;
         // Leading and trailing blanks are dropped, so "  x  " becomes "x".
         AV19UserName = StringUtil.Trim( AV8GAMSession.gxTpr_User.gxTpr_Name) ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that owns its context closes the connections.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         base.exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV8GAMSession = new SdtGAMSession(context);
         AV11GAMErrors = new GxExternalCollection( context, "SdtGAMError", "Jalnora.GXquery.SD");
         context.Gx_err = 0;
      }

      private string AV19UserName ;
      private string aP0_UserName ;
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV11GAMErrors ;
      private SdtGAMSession AV8GAMSession ;
   }

   [System.ServiceModel.ServiceBehaviorAttribute(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirementsAttribute(RequirementsMode=System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   [System.ServiceModel.ServiceContractAttribute(Namespace = "Jalnora.GXquery.SD.gxquerysdgetusername_services")]
public class gxquerysdgetusername_services : GxRestService
{
    [System.ServiceModel.OperationContractAttribute()]
    [System.ServiceModel.Web.WebInvoke(Method="POST" ,BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped, ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate = "/")]
    public  void execute( out string UserName )
    {
       UserName = "" ;
       try
       {
          // When the header check fails, the method returns early and UserName stays empty.
          if ( ! ProcessHeaders("gxquerysdgetusername") )
          {
             return  ;
          }
          gxquerysdgetusername worker = new Jalnora.GXquery.SD.gxquerysdgetusername(context) ;
          // RunAsMain decides whether the worker's cleanup closes the shared context's
          // connections.
          worker.IsMain = RunAsMain ;
          worker.execute(out UserName );
          worker.cleanup( );
       }
       catch ( Exception e )
       {
          // Any exception is passed to WebException instead of escaping the operation, and
          // UserName keeps whatever value it had.
          WebException(e) ;
          return  ;
       }
       finally {
          // Runs on every path, including the early return and the exception path.
          Cleanup();
       }
    }

}
}
