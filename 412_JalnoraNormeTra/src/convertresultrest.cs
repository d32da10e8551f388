/*
 * Copies a result entity's status and message into the result structure used in REST responses.
 * execute or executeSubmit stores the input, initialize creates an empty output, and
 * executePrivate builds the filled output and then runs cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GXSoapHelpers;
using System.Security;
using System.ServiceModel;
using Jalnora.NormeTra;
namespace Jalnora.NormeTra
{
   using System.ServiceModel.Activation;
   public class convertresultrest : GXProcedure
   {
      /// <summary>
      /// Standalone use with its own context; cleanup then closes its connections.
      /// </summary>
      public convertresultrest( )
      {
         context = new GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB");
      }
	  
      /// <summary>
      /// Runs inside the caller's context and leaves its connections open.
      /// </summary>
      public convertresultrest( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }
      
      /// <summary>
      /// The out value is the object built in executePrivate, not the one created here.
      /// </summary>
      public void execute( SdtResultEO aP0_ResultEO ,
                           out SdtResultSDT aP1_ResultSDT )
      {
         this.AV9ResultEO = aP0_ResultEO;
         this.AV8ResultSDT = new SdtResultSDT(context) ;
         initialize();
         executePrivate();
         aP1_ResultSDT=this.AV8ResultSDT;
      }
      
      public SdtResultSDT executeUdp( SdtResultEO aP0_ResultEO )
      {
         execute(aP0_ResultEO, out aP1_ResultSDT);
         return AV8ResultSDT ;
      }

      public void executeSubmit( SdtResultEO aP0_ResultEO ,
                                 out SdtResultSDT aP1_ResultSDT )
      {
         convertresultrest objconvertresultrest;
         objconvertresultrest = new convertresultrest();
         objconvertresultrest.AV9ResultEO = aP0_ResultEO;
         objconvertresultrest.AV8ResultSDT = new SdtResultSDT(context) ;
         objconvertresultrest.context.SetSubmitInitialConfig(context);
         objconvertresultrest.initialize();
         // Schedules the separate instance in the background; errors there are logged and rethrown
         // by executePrivateCatch.
         Submit( executePrivateCatch,objconvertresultrest);
         aP1_ResultSDT=this.AV8ResultSDT;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((convertresultrest)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // A fresh object is built on each run. Status and message are assigned as they are, with
         // no mapping or checks.
         AV8ResultSDT = new SdtResultSDT(context);
         AV8ResultSDT.gxTpr_Status = AV9ResultEO.gxTpr_Status;
         AV8ResultSDT.gxTpr_Message = AV9ResultEO.gxTpr_Message;
         cleanup();
      }

      /// <summary>
      /// Closes connections only when IsMain is true, then calls ExitApp.
      /// </summary>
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
         AV8ResultSDT = new SdtResultSDT(context);
      }

      private SdtResultSDT aP1_ResultSDT ;
      private SdtResultSDT AV8ResultSDT ;
      private SdtResultEO AV9ResultEO ;
   }

}
