/*
 * Builds a GxContext object from the UI context that the web session stores as XML under the
 * "Context" key, then registers that object with the session service. When the stored context
 * names a knowledge base location and setlocation accepts it, the KB object and the version for
 * the stored version id are copied in, with Kbselected set to true; otherwise Kbselected is false.
 * Session id, user id and user name are copied on every path. Each entry point calls initialize
 * before executePrivate, and executePrivate ends by calling cleanup.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Http;
namespace Jalnora.NormeTra{
   public class contextget : GXProcedure
   {
      /// <summary>
      /// The parameterless constructor creates and owns a fresh context, so IsMain is true and
      /// cleanup will close that context's connections.
      /// </summary>
      public contextget( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Runs inside the caller's context; IsMain stays false so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public contextget (IGxContext context )
      {
         this.context = context;	
         IsMain = false;
      }

      /// <summary>
      /// The GxContext made here is replaced by initialize, so the object handed back is the one
      /// executePrivate fills.
      /// </summary>
      public void execute( out SdtGxContext aP0_GxContext )
      {
         this.GxContext = new SdtGxContext( context ) ;
         initialize();
         executePrivate();
         aP0_GxContext=this.GxContext;
      }

      /// <summary>
      /// Same run as execute, with the filled context given back as the return value instead of
      /// through an out parameter.
      /// </summary>
      public SdtGxContext executeUdp( )
      {
         execute(out aP0_GxContext);
         return GxContext ;
      }

      public void executeSubmit( out SdtGxContext aP0_GxContext )
      {
         contextget objcontextget;
         objcontextget = new contextget();
         objcontextget.GxContext = new SdtGxContext( context ) ;
         // A separate instance takes the submit configuration of this context and is initialized
         // before Submit hands it to executePrivateCatch.
         objcontextget.context.SetSubmitInitialConfig(context);
         objcontextget.initialize();
         Submit( executePrivateCatch,objcontextget);
         aP0_GxContext=this.GxContext;
      }

      /// <summary>
      /// Logs any exception from the run to the event log and then rethrows it, so the failure
      /// still reaches the caller of Submit.
      /// </summary>
      void executePrivateCatch(object stateInfo)
      {
         try
         {
            ((contextget)stateInfo).executePrivate();
         }
         catch (Exception exception)
         {
            GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", exception);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Restores the UI context from the session XML; every value read below comes from this
         // object.
         AV17UIContext.FromXml(AV18WebSession.Get("Context"), null, "", "");
         // A location that is empty or only trailing blanks after RTrim skips the KB lookup and
         // leaves Kbselected false.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV17UIContext.gxTpr_Currentkblocation))) )
         {
            if ( AV10KB.setlocation(AV17UIContext.gxTpr_Currentkblocation, AV17UIContext.gxTpr_Currentkbname) )
            {
               // The stored version id is cast to int before getversion looks it up on the KB that
               // setlocation just opened.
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
         GxContext.gxTpr_Sessionid = AV17UIContext.gxTpr_Sessionid;
         GxContext.gxTpr_Userid = AV17UIContext.gxTpr_Userid;
         GxContext.gxTpr_Username = AV17UIContext.gxTpr_Username;
         // Registration runs after all fields are set, so the session service always receives the
         // identity values and the KB selection together.
         AV13SessionSerivce.registersession1(GxContext);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance built by the parameterless constructor closes connections; a nested
         // call leaves them to its caller.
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
         GxContext = new SdtGxContext( context ) ;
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
