/*
 * Changes only the current version id inside the "Context" XML stored in the web session, leaving
 * the other fields as parsed, so later calls to contextget see the new version. execute works in
 * the caller's context; executeSubmit copies the id into a new instance with its own context,
 * applies this context's submit configuration and runs it through Submit.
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
   public class contextsetcurrentversionid : GXProcedure
   {
      public contextsetcurrentversionid( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public contextsetcurrentversionid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The id must be set before executePrivate, since it is read there.
      /// </summary>
      public void execute( long aP0_VersionId )
      {
         this.AV13VersionId = aP0_VersionId;
         initialize();
         executePrivate();
      }

      public void executeSubmit( long aP0_VersionId )
      {
         contextsetcurrentversionid objcontextsetcurrentversionid;
         objcontextsetcurrentversionid = new contextsetcurrentversionid();
         objcontextsetcurrentversionid.AV13VersionId = aP0_VersionId;
         objcontextsetcurrentversionid.context.SetSubmitInitialConfig(context);
         objcontextsetcurrentversionid.initialize();
         Submit( executePrivateCatch,objcontextsetcurrentversionid);
      }

      /// <summary>
      /// Exceptions from the submitted run are logged and rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((contextsetcurrentversionid)stateInfo).executePrivate();
         }
         catch (Exception e)
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // The stored XML is parsed, one field is replaced and the result is written back under
         // the same key; any other field missing from the XML is written back as parsed.
         AV11PrevContext.FromXml(AV8Session.Get("Context"), null, "", "");
         AV11PrevContext.gxTpr_Currentversionid = AV13VersionId;
         // ToXml is called with the same empty arguments FromXml used, so the read and write
         // formats match.
         AV8Session.Set("Context", AV11PrevContext.ToXml(false, true, "", ""));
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
      /// The session comes from the context, which for executeSubmit is the new instance's own
      /// context.
      /// </summary>
      public override void initialize( )
      {
         AV11PrevContext = new SdtUIContext(context);
         AV8Session = context.GetSession();
      }

      private long AV13VersionId ;
      private IGxSession AV8Session ;
      private SdtUIContext AV11PrevContext ;
   }

}
