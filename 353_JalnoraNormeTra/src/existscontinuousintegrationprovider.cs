/*
 * Reports whether at least one continuous-integration provider is available by asking
 * SdtContinuousIntegrationService for its provider list and testing whether that list is
 * non-empty. getdefaultprovider calls it through executeUdp to decide whether a blank cached
 * provider id should be refreshed.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Serialization;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Http;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
namespace Jalnora.NormeTra {
   public class existscontinuousintegrationprovider : GXProcedure
   {
      public existscontinuousintegrationprovider( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// The nested form shares the caller's context, and IsMain false keeps cleanup from closing
      /// the caller's connections.
      /// </summary>
      public existscontinuousintegrationprovider( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out bool aP0_isOK )
      {
         // The flag starts false and is then overwritten by executePrivate on every run.
         this.AV9isOK = false ;
         initialize();
         executePrivate();
         aP0_isOK=this.AV9isOK;
      }

      public bool executeUdp( )
      {
         // The aP0_isOK field only receives the out value, and the result is returned from
         // AV9isOK.
         execute(out aP0_isOK);
         return AV9isOK ;
      }

      public void executeSubmit( out bool aP0_isOK )
      {
         existscontinuousintegrationprovider objexistscontinuousintegrationprovider;
         objexistscontinuousintegrationprovider = new existscontinuousintegrationprovider();
         objexistscontinuousintegrationprovider.AV9isOK = false ;
         objexistscontinuousintegrationprovider.context.SetSubmitInitialConfig(context);
         objexistscontinuousintegrationprovider.initialize();
         Submit( executePrivateCatch,objexistscontinuousintegrationprovider);
         aP0_isOK=this.AV9isOK;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((existscontinuousintegrationprovider)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // Only the size of the provider list is read: zero providers give false, and one or more
         // give true.
         AV9isOK = AV8ContinuousIntegrationService.getcontinuousintegrationproviders().Count > 0;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // A fresh service object is created on each initialize, and executePrivate uses it.
         AV8ContinuousIntegrationService = new SdtContinuousIntegrationService(context);
      }

      private bool AV9isOK ;
      private bool aP0_isOK ;
      private SdtContinuousIntegrationService AV8ContinuousIntegrationService ;
   }

}
