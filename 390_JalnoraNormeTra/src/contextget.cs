/*
 * Builds an SdtGxContext from the "Context" XML stored in the web session. When that XML has a KB
 * location and SdtKBEO.setlocation accepts it with the KB name, the KB and its current version are
 * attached and Kbselected is true; otherwise Kbselected is false. Session id, user id and user
 * name are copied in every case, and the context is registered with SdtSessionService. execute
 * returns the result through its out parameter; executeSubmit runs a separate instance through
 * Submit.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
   public class contextget : GXProcedure
   {
      public contextget( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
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
         this.GxContext = new SdtGxContext( context ) ;
         initialize();
         executePrivate();
         aP0_GxContext=this.GxContext;
      }

      /// <summary>
      /// execute assigns the same GxContext to the out field, so the returned object is the one
      /// just built.
      /// </summary>
      public SdtGxContext executeUdp( )
      {
         execute(out aP0_GxContext);
         return GxContext ;
      }

      /// <summary>
      /// The submitted instance gets its own new context seeded from this one's submit
      /// configuration; the out parameter receives this instance's GxContext, not the submitted
      /// instance's.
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
      /// Exceptions from the submitted run are logged and rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((contextget)stateInfo).executePrivate();
         }
         catch (Exception e)
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // An absent or empty session value leaves the UI context blank, so the location check
         // below reports no KB selected.
         AV17UIContext.FromXml(AV18WebSession.Get("Context"), null, "", "");
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17UIContext.gxTpr_Currentkblocation)) )
         {
            GxContext.gxTpr_Kbselected = false;
         }
         else
         {
            // setlocation's result decides selection; on failure the KB and current version are
            // not attached.
            if ( AV10KB.setlocation( AV17UIContext.gxTpr_Currentkblocation , AV17UIContext.gxTpr_Currentkbname ) )
            {
               // The stored version id is cast to int before lookup.
               GxContext.gxTpr_Currentversion = AV10KB.getversion((int)(AV17UIContext.gxTpr_Currentversionid));
               GxContext.gxTpr_Knowledgebase = AV10KB;
               GxContext.gxTpr_Kbselected = true;
            }
            else
            {
               GxContext.gxTpr_Kbselected = false;
            }
         }
         // These fields are copied whether or not a KB was selected.
         GxContext.gxTpr_Sessionid = AV17UIContext.gxTpr_Sessionid;
         GxContext.gxTpr_Userid = AV17UIContext.gxTpr_Userid;
         GxContext.gxTpr_Username = AV17UIContext.gxTpr_Username;
         AV13SessionSerivce.registersession1(GxContext) ;
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns the context, then ends with ExitApp.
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

      /// <summary>
      /// Each run gets fresh objects, but the session is taken from the current context.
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
