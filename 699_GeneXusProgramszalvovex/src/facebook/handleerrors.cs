/*
 * Turns an error response body from Facebook into a single message in the GeneXus messages format.
 * The JSON is parsed into an error structure. Its numeric error code becomes the message id, and
 * its error text becomes the description.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Xml.Serialization;
namespace GeneXus.Programs.zalvovex.facebook
{
   public class handleerrors : GXProcedure
   {
      /// <summary>
      /// Creates its own context and sets IsMain, so cleanup also closes that context's
      /// connections.
      /// </summary>
      public handleerrors( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Shares the caller's context and leaves IsMain false.
      /// </summary>
      public handleerrors( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Returns a collection that always holds exactly one message, even if the response body
      /// lacks the expected fields.
      /// </summary>
      public void execute( string aP0_ResponseBody ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages )
      {
         this.AV8ResponseBody = aP0_ResponseBody;
         this.AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         initialize();
         ExecutePrivate();
         aP1_Messages=this.AV9Messages;
      }

      /// <summary>
      /// Same as execute, but returns the collection as the value.
      /// </summary>
      public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( string aP0_ResponseBody )
      {
         execute(aP0_ResponseBody, out aP1_Messages);
         return AV9Messages ;
      }

      /// <summary>
      /// Sets up the same fields as execute, but runs through SubmitImpl.
      /// </summary>
      public void executeSubmit( string aP0_ResponseBody ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages )
      {
         this.AV8ResponseBody = aP0_ResponseBody;
         this.AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         SubmitImpl();
         aP1_Messages=this.AV9Messages;
      }

      protected override void ExecutePrivate( )
      {
         AV10FacebookError.FromJSonString(AV8ResponseBody, null);
         // Truncates the code to an integer, formats it in a width of 10 with no decimals, then
         // trims it. For example, code 190 becomes "190".
         AV11Message.gxTpr_Id = StringUtil.Trim( StringUtil.Str( NumberUtil.Trunc( AV10FacebookError.gxTpr_Error.gxTpr_Code, 0), 10, 0));
         // The message Type is always set to 1.
         AV11Message.gxTpr_Type = 1;
         AV11Message.gxTpr_Description = AV10FacebookError.gxTpr_Error.gxTpr_Message;
         AV9Messages.Add(AV11Message, 0);
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only for an instance that owns its context, then calls
      /// ExitApp.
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
         AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV10FacebookError = new SdtFacebookError(context);
         AV11Message = new GeneXus.Utils.SdtMessages_Message(context);
      }

      private string AV8ResponseBody ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
      private SdtFacebookError AV10FacebookError ;
      private GeneXus.Utils.SdtMessages_Message AV11Message ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages ;
   }

}
