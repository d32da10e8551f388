/*
 * Exposes submission of a video for processing by a provider. The caller passes the video, a
 * locale, a callback object name, the provider and its message collection by reference, and
 * receives a video identifier. execute stores all inputs, resets the identifier through initialize
 * and runs ExecutePrivate, which only releases resources. The caller therefore gets an empty
 * identifier and its messages back unchanged. The video, locale and callback values are stored but
 * not read by any shown method. executeUdp returns the identifier, and executeSubmit fills the
 * fields and defers to SubmitImpl.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.AI.dravador.zprovider.mlk.wrap.video
{
   public class process : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and data stores and marks itself main, so cleanup
      /// closes those connections.
      /// </summary>
      public process( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine");
      }

      /// <summary>
      /// Nested use: keeps the caller's context, and IsMain false prevents closing its connections.
      /// </summary>
      public process( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_video ,
                           string aP1_locale ,
                           string aP2_callbackObject ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
                           out string aP5_videoId )
      {
         this.AV12video = aP0_video;
         this.AV9locale = aP1_locale;
         this.AV8callbackObject = aP2_callbackObject;
         this.AV11provider = aP3_provider;
         // The caller's message collection is shared by reference and assigned back to the ref
         // parameter afterwards.
         this.AV10Messages = aP4_Messages;
         this.AV13videoId = "" ;
         // initialize sets AV13videoId to empty again, and nothing afterwards changes it.
         initialize();
         ExecutePrivate();
         aP4_Messages=this.AV10Messages;
         aP5_videoId=this.AV13videoId;
      }

      public string executeUdp( string aP0_video ,
                                string aP1_locale ,
                                string aP2_callbackObject ,
                                GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                                ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
      {
         // aP5_videoId is a private field that only takes the out value so the identifier can be
         // returned instead.
         execute(aP0_video, aP1_locale, aP2_callbackObject, aP3_provider, ref aP4_Messages, out aP5_videoId);
         return AV13videoId ;
      }

      public void executeSubmit( string aP0_video ,
                                 string aP1_locale ,
                                 string aP2_callbackObject ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
                                 out string aP5_videoId )
      {
         this.AV12video = aP0_video;
         this.AV9locale = aP1_locale;
         this.AV8callbackObject = aP2_callbackObject;
         this.AV11provider = aP3_provider;
         this.AV10Messages = aP4_Messages;
         this.AV13videoId = "" ;
         // Fields are set as in execute, but this path hands off to SubmitImpl without calling
         // initialize itself.
         SubmitImpl();
         aP4_Messages=this.AV10Messages;
         aP5_videoId=this.AV13videoId;
      }

      protected override void ExecutePrivate( )
      {
         cleanup();
      }

      /// <summary>
      /// Cursors are always closed; connections only when this instance created the context.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV13videoId = "";
      }

      private string AV9locale ;
      private string AV8callbackObject ;
      private string AV13videoId ;
      private string AV12video ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
      private string aP5_videoId ;
   }

}
