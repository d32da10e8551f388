/*
 * Builds an SdtGxContext from the UI context stored as XML in the web session under "Context". If
 * that context names a knowledge base location that setlocation accepts, the result carries the
 * loaded KB and the version chosen by its version id, and is marked selected; otherwise it is
 * marked not selected. Session id, user id and user name are copied in every case, and the result
 * is registered with the session service before cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace Jalnora.NormeTra
{
   public class contextget : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns a fresh context with its data stores, so IsMain lets
      /// cleanup close the connections.
      /// </summary>
      public contextget( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context, and IsMain false makes cleanup leave its
      /// connections open.
      /// </summary>
      public contextget( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out SdtGxContext aP0_GxContext )
      {
         this.GxContext = new SdtGxContext(context) ;
         // initialize must run before executePrivate because it creates the UI context, session,
         // KB and session service objects that executePrivate reads.
         initialize();
         executePrivate();
         aP0_GxContext=this.GxContext;
      }

      public SdtGxContext executeUdp( )
      {
         execute(out aP0_GxContext);
         return GxContext ;
      }

      public void executeSubmit( out SdtGxContext aP0_GxContext )
      {
         contextget objcontextget;
         objcontextget = new contextget();
         objcontextget.GxContext = new SdtGxContext(context) ;
         objcontextget.context.SetSubmitInitialConfig(context);
         objcontextget.initialize();
         Submit( executePrivateCatch,objcontextget);
         aP0_GxContext=this.GxContext;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((contextget) stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         AV17UIContext.FromXml(AV18WebSession.Get("Context"), null, "", "");
         // A location that is blank after trailing spaces are trimmed skips setlocation entirely.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17UIContext.gxTpr_Currentkblocation)) )
         {
            GxContext.gxTpr_Kbselected = false;
         }
         else if ( AV10KB.setlocation(AV17UIContext.gxTpr_Currentkblocation, AV17UIContext.gxTpr_Currentkbname) )
         {
            // The stored version id is cast to int before the lookup.
            GxContext.gxTpr_Currentversion = AV10KB.getversion((int)(AV17UIContext.gxTpr_Currentversionid));
            GxContext.gxTpr_Knowledgebase = AV10KB;
            GxContext.gxTpr_Kbselected = true;
         }
         else
         {
            GxContext.gxTpr_Kbselected = false;
         }
         // These three values are copied whether or not a KB was selected.
         GxContext.gxTpr_Sessionid = AV17UIContext.gxTpr_Sessionid;
         GxContext.gxTpr_Userid = AV17UIContext.gxTpr_Userid;
         GxContext.gxTpr_Username = AV17UIContext.gxTpr_Username;
         AV13SessionSerivce.registersession1(GxContext);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // ExitApp runs on every path, after a standalone run has closed its connections.
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         GxContext = new SdtGxContext(context);
         AV17UIContext = new SdtUIContext(context);
         AV18WebSession = context.GetSession();
         AV10KB = new SdtKBEO(context);
         AV13SessionSerivce = new SdtSessionService(context);
      }

      private IGxSession AV18WebSession ;
      private SdtKBEO AV10KB ;
      private SdtGxContext aP0_GxContext ;
      private SdtGxContext GxContext ;
      private SdtSessionService AV13SessionSerivce ;
      private SdtUIContext AV17UIContext ;
   }

}
