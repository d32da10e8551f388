/*
 * Takes a video, a locale, a callback object and a provider together with the caller's message
 * collection, and hands back a video identifier as a string. The entry points store these values
 * in fields, and initialize sets the identifier to an empty string. After ExecutePrivate, the
 * identifier and the messages are copied back to the caller from the fields.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.ibm.wrap.video
{
   /// <summary>
   /// Starts indexing a video in order to be used for querying.
   /// Returns a video's identifier which is needed for querying.
   /// 
   /// GeneXus.AI.dravador.zprovider.ibm.wrap.video.Process
   /// </summary>
   public class process : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone entry point. It creates and owns its context, so IsMain is true and cleanup
      /// closes that context's connections.
      /// </summary>
      public process( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Shares the caller's context. Because IsMain is false, cleanup leaves that context's
      /// connections open.
      /// </summary>
      public process( IGxContext context )
      {
         this.context = context ;
         IsMain = false ;
      }

      /// <summary>
      /// initialize runs after the inputs are stored and touches only AV13videoId. The message
      /// collection is the caller's own, passed back through the ref parameter.
      /// </summary>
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
         this.AV10Messages = aP4_Messages;
         this.AV13videoId = "" ;
         initialize();
         ExecutePrivate();
         aP4_Messages=this.AV10Messages;
         aP5_videoId=this.AV13videoId;
      }

      /// <summary>
      /// Uses the aP5_videoId field as the out target and returns AV13videoId, which holds the same
      /// string after execute.
      /// </summary>
      public string executeUdp( string aP0_video ,
                                string aP1_locale ,
                                string aP2_callbackObject ,
                                GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                                ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
      {
         execute(aP0_video, aP1_locale, aP2_callbackObject, aP3_provider, ref aP4_Messages, out aP5_videoId);
         return AV13videoId ;
      }

      /// <summary>
      /// Stores the inputs like execute and then calls SubmitImpl in place of initialize and
      /// ExecutePrivate. The outputs are read back from the fields after SubmitImpl returns.
      /// </summary>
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
         SubmitImpl();
         aP4_Messages=this.AV10Messages;
         aP5_videoId=this.AV13videoId;
      }

      protected override void ExecutePrivate( )
      {
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when IsMain is true, and then calls ExitApp.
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
