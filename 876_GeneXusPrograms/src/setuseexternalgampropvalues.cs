/*
 * Records a GAM configuration change as catalog properties and points the GAM connection to match.
 * When the event says an external GAM is used, the code stores the flag and marks GAM as not
 * initialized. It also saves the trimmed default repository GUID and connection name, and passes
 * the event's connection XML and data-store JSON to the two updaters. Otherwise it marks GAM as
 * initialized and restores both connection settings. execute runs inline on the caller's context,
 * while executeSubmit queues a separate instance on the thread pool.
 */
using System;
using System.Drawing.Imaging;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
   public class setuseexternalgampropvalues : GXProcedure
   {
      public setuseexternalgampropvalues( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery") ;
      }

      /// <summary>
      /// Shares the caller's context. IsMain false leaves connections open when cleanup runs.
      /// </summary>
      public setuseexternalgampropvalues( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtAfterGAMChangedEventInfo aP0_AfterGAMChangedEventInfo )
      {
         this.AV8AfterGAMChangedEventInfo = aP0_AfterGAMChangedEventInfo;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Fire-and-forget: the caller gets no result, and any failure surfaces only in the event log
      /// written by executePrivateCatch.
      /// </summary>
      public void executeSubmit( SdtAfterGAMChangedEventInfo aP0_AfterGAMChangedEventInfo )
      {
         setuseexternalgampropvalues objsetuseexternalgampropvalues;
         objsetuseexternalgampropvalues = new setuseexternalgampropvalues();
         objsetuseexternalgampropvalues.AV8AfterGAMChangedEventInfo = aP0_AfterGAMChangedEventInfo;
         objsetuseexternalgampropvalues.context.SetSubmitInitialConfig(context);
         objsetuseexternalgampropvalues.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),(Object)objsetuseexternalgampropvalues);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((setuseexternalgampropvalues)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF",e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // The flag is stored on both branches, as the text "True" or "False", before any other
         // property changes.
         new setcatalogproperty(context ).execute(  "UseExternalGAM", (AV8AfterGAMChangedEventInfo.gxTpr_Useexternalgam ? "True" : "False")) ;
         if ( AV8AfterGAMChangedEventInfo.gxTpr_Useexternalgam )
         {
            new setcatalogproperty(context ).execute(  "GAMInitialized", "False") ;
            // GUID and connection name are trimmed of surrounding spaces before they are stored.
            new setcatalogproperty(context ).execute(  "ExternalGAMDefaultRepositoryGUID", StringUtil.Trim( AV8AfterGAMChangedEventInfo.gxTpr_Defaultrepositoryguid)) ;
            new setcatalogproperty(context ).execute(  "ExternalGAMDefaultRepositoryConnName", StringUtil.Trim( AV8AfterGAMChangedEventInfo.gxTpr_Defaultrepositoryconnectionname)) ;
            // The connection XML and the data-store JSON are passed on unchanged. Each updater
            // receives only its own format.
            new updategamconnectioninconnectiongam(context ).execute(  AV8AfterGAMChangedEventInfo.gxTpr_Connectionxml) ;
            new updategamconnectioninwebconfig(context ).execute(  AV8AfterGAMChangedEventInfo.gxTpr_Datastorejson) ;
         }
         else
         {
            // Turning external GAM off marks GAM as initialized and restores the connection
            // settings without reading any further event values.
            new setcatalogproperty(context ).execute(  "GAMInitialized", "True") ;
            new restoreconnectiongam(context ).execute();
            new restoregamconnectioninwebconfig(context ).execute();
         }
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Connections close only when this instance created its own context.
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

      private SdtAfterGAMChangedEventInfo AV8AfterGAMChangedEventInfo ;
   }

}
