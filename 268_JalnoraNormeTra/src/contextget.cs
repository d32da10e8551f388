/*
 * Builds an SdtGxContext for the current user from the UI context stored in the web session, then
 * registers it with the session service. executePrivate parses the session's "Context" entry and
 * tries to open the knowledge base at the stored location. The selection flag, version and
 * knowledge base are filled only when that succeeds, while the session and user identifiers are
 * copied in every case. Callers get the filled object through the out parameter of execute or the
 * return value of executeUdp.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace Jalnora.NormeTra
{
   public class contextget : GXProcedure
   {
      public contextget( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context) ;
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public contextget( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out SdtGxContext aP0_GxContext )
      {
         this.GxContext = new SdtGxContext(context) ;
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

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((contextget)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The UI context is rebuilt from the XML held in the session entry "Context".
         AV17UIContext.FromXml(AV18WebSession.Get("Context"), null, "", "");
         // A blank or whitespace-only location means no knowledge base is selected, and
         // setlocation is not tried at all.
         if ( ! (string.IsNullOrEmpty(StringUtil.RTrim( AV17UIContext.gxTpr_Currentkblocation))) )
         {
            // Kbselected becomes true only when setlocation succeeds; only then are the version
            // (looked up by the stored version id cast to int) and the KB object stored too.
            if ( AV10KB.setlocation(AV17UIContext.gxTpr_Currentkblocation, AV17UIContext.gxTpr_Currentkbname) )
            {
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
         // The identity fields are copied whether or not a knowledge base was selected.
         GxContext.gxTpr_Sessionid = AV17UIContext.gxTpr_Sessionid;
         GxContext.gxTpr_Userid = AV17UIContext.gxTpr_Userid;
         GxContext.gxTpr_Username = AV17UIContext.gxTpr_Username;
         // Registration takes the finished object, so this call has to stay after all the
         // assignments above.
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
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates the working objects; the GxContext that execute allocated is replaced here by a
      /// new empty one, and that new one is the object filled and returned.
      /// </summary>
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
