/*
 * Merges an incoming UI context with the one stored as XML under the "Context" web-session key,
 * then writes the result back to that key. execute copies the caller's context in, initialize
 * creates the working objects, and executePrivate does the merge. Identity fields come from the
 * stored context when it already holds a session id, and otherwise from the current GAM session.
 * Knowledge-base fields are either cleared by the "#CLOSE#" marker or filled from the stored
 * context where blank. setkbincontext also runs this procedure, sharing its own context and
 * therefore its session.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Programs.genexussecurity;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
   public class contextsetui : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Parameterless construction creates and owns a new context, so IsMain is true and cleanup
      /// closes its connections.
      /// </summary>
      public contextsetui( )
      {
         context = (GeneXus.Application.IGxContext)new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// A context passed in stays owned by the caller, and IsMain false keeps cleanup from closing
      /// its connections.
      /// </summary>
      public contextsetui( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref SdtUIContext aP0_UIContext )
      {
         this.AV9UIContext = aP0_UIContext;
         initialize();
         executePrivate();
         aP0_UIContext=this.AV9UIContext;
      }

      public SdtUIContext executeUdp( )
      {
         execute(ref aP0_UIContext);
         return AV9UIContext ;
      }

      /// <summary>
      /// Runs the merge on a separate instance through Submit, and executePrivateCatch logs any
      /// exception to the event log and rethrows it.
      /// </summary>
      public void executeSubmit( ref SdtUIContext aP0_UIContext )
      {
         contextsetui objcontextsetui;
         objcontextsetui = new contextsetui();
         objcontextsetui.AV9UIContext = aP0_UIContext;
         objcontextsetui.context.SetSubmitInitialConfig(context);
         objcontextsetui.initialize();
         Submit( executePrivateCatch,objcontextsetui);
         aP0_UIContext=this.AV9UIContext;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((contextsetui)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The stored XML goes into AV11PrevContext rather than the incoming context, so the
         // caller's values stay separate and the merge below can choose field by field.
         AV11PrevContext.FromXml(AV13WebSession.Get("Context"), (GeneXus.Utils.GXBaseCollection<SdtMessages_Message>)(null), "", "");
         // RTrim makes a session id of only spaces count as absent, so in that case the GAM
         // session is consulted instead.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11PrevContext.gxTpr_Sessionid)) )
         {
            AV9UIContext.gxTpr_Sessionid = AV11PrevContext.gxTpr_Sessionid;
            AV9UIContext.gxTpr_Userid = AV11PrevContext.gxTpr_Userid;
            AV9UIContext.gxTpr_Username = AV11PrevContext.gxTpr_Username;
         }
         else
         {
            AV17GAMSession = new SdtGAMSession(context).get(out AV16GAMError);
            AV9UIContext.gxTpr_Sessionid = AV17GAMSession.gxTpr_Token;
            AV9UIContext.gxTpr_Userid = AV17GAMSession.gxTpr_User.gxTpr_Guid;
            AV9UIContext.gxTpr_Username = AV17GAMSession.gxTpr_User.gxTpr_Name;
         }
         // "#CLOSE#" as the location asks to leave the current knowledge base, so location and
         // name are both blanked instead of being taken from the stored context.
         if ( StringUtil.StrCmp(AV9UIContext.gxTpr_Currentkblocation, "#CLOSE#") == 0 )
         {
            AV14KBLocation = "";
            AV15KBAlias = "";
            AV9UIContext.gxTpr_Currentkblocation = AV14KBLocation;
            AV9UIContext.gxTpr_Currentkbname = AV15KBAlias;
         }
         else
         {
            // Only blank fields are filled. For example, an incoming name "Sales" with an empty
            // location keeps "Sales" and takes the stored location. The version id is not merged
            // here.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9UIContext.gxTpr_Currentkblocation)) )
            {
               AV9UIContext.gxTpr_Currentkblocation = AV11PrevContext.gxTpr_Currentkblocation;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9UIContext.gxTpr_Currentkbname)) )
            {
               AV9UIContext.gxTpr_Currentkbname = AV11PrevContext.gxTpr_Currentkbname;
            }
         }
         // Saving the merged result here makes it the previous context that later calls read back.
         AV13WebSession.Set("Context", AV9UIContext.ToXml(false, true, "", ""));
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
         AV11PrevContext = new SdtUIContext(context);
         AV13WebSession = context.GetSession();
         AV17GAMSession = new SdtGAMSession(context);
         AV16GAMError = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         AV14KBLocation = "";
         AV15KBAlias = "";
      }

      private string AV14KBLocation ;
      private string AV15KBAlias ;
      private IGxSession AV13WebSession ;
      private SdtUIContext aP0_UIContext ;
      private GXExternalCollection<SdtGAMError> AV16GAMError ;
      private SdtUIContext AV9UIContext ;
      private SdtUIContext AV11PrevContext ;
      private SdtGAMSession AV17GAMSession ;
   }

}
