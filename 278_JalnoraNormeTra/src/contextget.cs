/*
 * Fills an SdtGxContext from the UI context XML stored in the web session under "Context". It
 * opens the knowledge base named there and selects its version. It copies the session and user
 * identity into the result and registers the filled context with the session service. execute
 * returns the filled object; executeUdp returns the same object as a value. executeSubmit runs the
 * work on a separate instance through Submit.
 */
using System;
using System.Web;
using System.EnterpriseServices;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;
using GeneXus.Utils;
namespace Jalnora.NormeTra {
   public class contextget : GXProcedure
   {
      public contextget( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Uses the caller's context, so the session read in initialize is the caller's session.
      /// </summary>
      public contextget( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out SdtGxContext aP0_GxContext )
      {
         this.GxContext = new SdtGxContext( context ) ;
         initialize();
         executePrivate();
         aP0_GxContext=this.GxContext;
      }

      public SdtGxContext executeUdp( )
      {
         execute(out aP0_GxContext);
         return GxContext ;
      }

      /// <summary>
      /// Runs the work on a new instance whose context gets this context's submit configuration.
      /// </summary>
      public void executeSubmit( out SdtGxContext aP0_GxContext )
      {
         contextget objcontextget;
         objcontextget = new contextget();
         objcontextget.GxContext = new SdtGxContext( context ) ;
         objcontextget.context.SetSubmitInitialConfig(context);
         objcontextget.initialize();
         Submit( executePrivateCatch,objcontextget);
         aP0_GxContext=this.GxContext;
      }

      /// <summary>
      /// Writes any exception from the submitted run to the event log, then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((contextget)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         AV17UIContext.FromXml(AV18WebSession.Get("Context"), null, "", "");
         // Kbselected becomes true only when a KB location is present and setlocation succeeds.
         // Only in that case are the version and the knowledge base set on the result.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17UIContext.gxTpr_Currentkblocation)) )
         {
            if ( AV10KB.setlocation( AV17UIContext.gxTpr_Currentkblocation, AV17UIContext.gxTpr_Currentkbname) )
            {
               // Looks up the session's version id, narrowed to int, in the opened KB.
               GxContext.gxTpr_Currentversion = AV10KB.getversion((int)(AV17UIContext.gxTpr_Currentversionid));
               GxContext.gxTpr_Knowledgebase = AV10KB;
               GxContext.gxTpr_Kbselected = true;
            }
            else
            {
               GxContext.gxTpr_Kbselected = false;
            }
         }
         else
         {
            GxContext.gxTpr_Kbselected = false;
         }
         // Session and user fields are copied whether or not a KB was selected.
         GxContext.gxTpr_Sessionid = AV17UIContext.gxTpr_Sessionid;
         GxContext.gxTpr_Userid = AV17UIContext.gxTpr_Userid;
         GxContext.gxTpr_Username = AV17UIContext.gxTpr_Username;
         AV13SessionSerivce.registersession1(GxContext) ;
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

      /// <summary>
      /// Reads the web session here, so execute must call initialize before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         GxContext = new SdtGxContext( context) ;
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
