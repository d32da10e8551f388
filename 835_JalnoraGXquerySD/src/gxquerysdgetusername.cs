/*
 * Returns the trimmed name of the user in the current GAM session. The entry points reset the
 * output, call initialize to create an empty session and error collection, and run executePrivate.
 * executePrivate fetches the session and takes the user's name from it. The services class offers
 * the same call as a JSON POST operation whose worker shares the service context, and
 * gxquerysdmenu_level_detail calls this procedure directly.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   public class gxquerysdgetusername : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores; as main, its cleanup closes the
      /// connections.
      /// </summary>
      public gxquerysdgetusername( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusXEv2");
      }

      /// <summary>
      /// Shares the caller's context; IsMain is false so that cleanup keeps those connections open.
      /// </summary>
      public gxquerysdgetusername( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously and copies the trimmed user name into the out parameter.
      /// </summary>
      public void execute( out string aP0_UserName )
      {
         this.AV19UserName = "" ;
         initialize();
         executePrivate();
         aP0_UserName=this.AV19UserName;
      }

      /// <summary>
      /// Same steps as execute, but returns the name as the method result.
      /// </summary>
      public string executeUdp( )
      {
         this.AV19UserName = "" ;
         initialize();
         executePrivate();
         aP0_UserName=this.AV19UserName;
         return AV19UserName ;
      }

      /// <summary>
      /// Queues a separately initialized instance on the thread pool and returns without waiting
      /// for it.
      /// </summary>
      public void executeSubmit( out string aP0_UserName )
      {
         gxquerysdgetusername objgxquerysdgetusername;
         objgxquerysdgetusername = new gxquerysdgetusername();
         objgxquerysdgetusername.AV19UserName = "" ;
         objgxquerysdgetusername.context.SetSubmitInitialConfig(context);
         objgxquerysdgetusername.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),objgxquerysdgetusername);
         aP0_UserName=this.AV19UserName;
      }

      /// <summary>
      /// Pool-thread entry point; exceptions are logged to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxquerysdgetusername)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquerySD40U2New", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // @get fills AV11GAMErrors by reference with any errors from the session lookup.
         AV8GAMSession = new Jalnora.GXquery.SD.SdtGAMSession(context).@get(ref  AV11GAMErrors);
         // The user name is trimmed of surrounding blanks before it is returned.
         AV19UserName = StringUtil.Trim( AV8GAMSession.gxTpr_User.gxTpr_Name);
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
         // A fresh session and error collection are made on each run, typed by name for the
         // SdtGAMError items.
         AV8GAMSession = new Jalnora.GXquery.SD.SdtGAMSession(context);
         AV11GAMErrors = new GxExternalCollection( context, "SdtGAMError", "Jalnora.GXquery.SD");
         context.Gx_err = 0;
      }

      private string AV19UserName ;
      private string aP0_UserName ;
      [ObjectCollection(ItemType=typeof( Jalnora.GXquery.SD.SdtGAMError ))]
      private IGxCollection AV11GAMErrors ;
      private SdtGAMSession AV8GAMSession ;
   }

   [System.ServiceModel.ServiceContract(Namespace =  "Jalnora.GXquery.SD.gxquerysdgetusername_services")]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   [System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
   public class gxquerysdgetusername_services : GxRestService
   {
      [System.ServiceModel.OperationContract]
      [System.ServiceModel.Web.WebInvoke(UriTemplate = "/" , Method = "POST" , ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json , BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped )]
      public void execute( out string UserName )
      {
         UserName = "" ;
         try
         {
            // When header processing fails, UserName stays as the empty string set above.
            if ( ! ProcessHeaders("gxquerysdgetusername") )
            {
               return  ;
            }
            // RunAsMain decides whether the worker's cleanup closes the shared connections.
            gxquerysdgetusername worker = new gxquerysdgetusername( context ) ;
            worker.IsMain = RunAsMain ;
            worker.execute( out  UserName );
            worker.cleanup();
         }
         catch (Exception ex)
         {
            // Exceptions go to WebException, and Cleanup in finally runs on every path.
            WebException(ex);
         }
         finally
         {
            Cleanup();
         }
      }
   }

}
