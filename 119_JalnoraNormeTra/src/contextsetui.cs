/*
 * Merges a caller-supplied UI context with the one kept in the web session under the key
 * "Context", then writes the merged result back under the same key. The session id, user id and
 * user name come from the stored context when it has a session id. Otherwise they come from the
 * current GAM session. The knowledge base location and name are either cleared by a sentinel value
 * or, when blank, inherited from the stored context. The initialize method must run before
 * executePrivate, because it creates the previous-context object and the session handle that
 * executePrivate uses.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Caching;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs.genexussecurity;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace Jalnora.NormeTra {
   public class contextsetui : GXProcedure
   {
      public contextsetui( )
      {
         // A standalone instance builds its own context and sets IsMain, so cleanup closes the
         // connections it opened.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB") ;
      }

      public contextsetui( IGxContext context )
      {
         // A shared context belongs to the caller, so IsMain stays false and cleanup leaves its
         // connections open.
         this.context = context;
         IsMain = false;
      }

      public void execute( ref SdtUIContext aP0_UIContext )
      {
         // The context goes in by reference, is merged in place, and the merged object is handed
         // back through the same parameter.
         this.AV9UIContext = aP0_UIContext;
         initialize();
         executePrivate();
         aP0_UIContext=this.AV9UIContext;
      }

      public SdtUIContext executeUdp( )
      {
         execute(ref aP0_UIContext);
         return AV9UIContext;
      }

      public void executeSubmit( ref SdtUIContext aP0_UIContext )
      {
         contextsetui objcontextsetui;
         objcontextsetui = new contextsetui();
         objcontextsetui.AV9UIContext = aP0_UIContext;
         objcontextsetui.context.SetSubmitInitialConfig(context);
         objcontextsetui.initialize();
         // Submit passes the new instance as the state object, so the merge works on that
         // instance's fields rather than on this one's.
         Submit( executePrivateCatch,objcontextsetui);
         aP0_UIContext=this.AV9UIContext;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((contextsetui)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged and then rethrown, so the failure still reaches the caller
            // of the submitted work.
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The previous context is rebuilt from the XML that an earlier run stored under the same
         // session key.
         AV11PrevContext.FromXml(AV13WebSession.Get("Context"), null, "", "");
         // A session id that is blank after trailing spaces are trimmed counts as no earlier
         // identity, so the identity is read from GAM instead.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11PrevContext.gxTpr_Sessionid)) )
         {
            // Any errors GAM returns in AV16GAMError are not examined before the token and user
            // fields are read.
            AV17GAMSession = new SdtGAMSession(context).get(out  AV16GAMError);
            AV9UIContext.gxTpr_Sessionid = AV17GAMSession.gxTpr_Token;
            AV9UIContext.gxTpr_Userid = AV17GAMSession.gxTpr_User.gxTpr_Guid;
            AV9UIContext.gxTpr_Username = AV17GAMSession.gxTpr_User.gxTpr_Name;
         }
         else
         {
            AV9UIContext.gxTpr_Sessionid = AV11PrevContext.gxTpr_Sessionid;
            AV9UIContext.gxTpr_Userid = AV11PrevContext.gxTpr_Userid;
            AV9UIContext.gxTpr_Username = AV11PrevContext.gxTpr_Username;
         }
         // "#CLOSE#" is a sentinel that clears both knowledge base fields; for example, a location
         // of "#CLOSE#" with a name of "X" leaves both empty.
         if ( StringUtil.StrCmp(AV9UIContext.gxTpr_Currentkblocation, "#CLOSE#") == 0 )
         {
            AV14KBLocation = "";
            AV15KBAlias = "";
            AV9UIContext.gxTpr_Currentkblocation = AV14KBLocation;
            AV9UIContext.gxTpr_Currentkbname = AV15KBAlias;
         }
         else
         {
            // Each field is inherited on its own, so if only the name is blank, the name comes
            // from the stored context and the new location is kept.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9UIContext.gxTpr_Currentkblocation)) )
            {
               AV9UIContext.gxTpr_Currentkblocation = AV11PrevContext.gxTpr_Currentkblocation;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9UIContext.gxTpr_Currentkbname)) )
            {
               AV9UIContext.gxTpr_Currentkbname = AV11PrevContext.gxTpr_Currentkbname;
            }
         }
         // The merged context is stored so that the next call reads it as the previous context.
         AV13WebSession.Set("Context", AV9UIContext.ToXml(false, true, "", ""));
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // These objects are dereferenced in executePrivate, so this method has to run first.
         AV11PrevContext = new SdtUIContext(context);
         AV13WebSession = context.GetSession();
         AV17GAMSession = new SdtGAMSession(context);
         AV16GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         AV14KBLocation = "";
         AV15KBAlias = "";
      }

      private string AV14KBLocation ;
      private string AV15KBAlias ;
      private IGxSession AV13WebSession ;
      private SdtUIContext aP0_UIContext ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV16GAMError ;
      private SdtUIContext AV9UIContext ;
      private SdtUIContext AV11PrevContext ;
      private SdtGAMSession AV17GAMSession ;
   }

}
