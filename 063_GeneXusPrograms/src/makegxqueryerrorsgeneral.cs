/*
 * Builds one GXquery error from an error code and up to two message parameters, returns it in a
 * fresh collection, and records its message as an event. execute and executeUdp store the inputs
 * and a new collection, then call initialize to create a blank error object. executePrivate then
 * fills the error, appends it, logs it and calls cleanup. executeSubmit does the same work on a
 * separate instance queued to the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public class makegxqueryerrorsgeneral : GXProcedure
   {
      /// <summary>
      /// Because this instance owns its context, cleanup closes that context's connections.
      /// </summary>
      public makegxqueryerrorsgeneral( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("GXquery");
      }

      public makegxqueryerrorsgeneral( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void release( )
      {
      }

      public void execute( short aP0_GXqueryErrorCode ,
                           string aP1_Param0 ,
                           string aP2_Param1 ,
                           out IGxCollection aP3_GXqueryErrors )
      {
         this.AV10GXqueryErrorCode = aP0_GXqueryErrorCode;
         this.AV11Param0 = aP1_Param0;
         this.AV12Param1 = aP2_Param1;
         // A new collection on each call means a call through execute or executeUdp returns
         // exactly one error.
         this.AV8GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP3_GXqueryErrors=this.AV8GXqueryErrors;
      }

      public IGxCollection executeUdp( short aP0_GXqueryErrorCode ,
                                       string aP1_Param0 ,
                                       string aP2_Param1 )
      {
         this.AV10GXqueryErrorCode = aP0_GXqueryErrorCode;
         this.AV11Param0 = aP1_Param0;
         this.AV12Param1 = aP2_Param1;
         this.AV8GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP3_GXqueryErrors=this.AV8GXqueryErrors;
         return AV8GXqueryErrors ;
      }

      public void executeSubmit( short aP0_GXqueryErrorCode ,
                                 string aP1_Param0 ,
                                 string aP2_Param1 ,
                                 out IGxCollection aP3_GXqueryErrors )
      {
         makegxqueryerrorsgeneral objmakegxqueryerrorsgeneral;
         objmakegxqueryerrorsgeneral = new makegxqueryerrorsgeneral();
         objmakegxqueryerrorsgeneral.AV10GXqueryErrorCode = aP0_GXqueryErrorCode;
         objmakegxqueryerrorsgeneral.AV11Param0 = aP1_Param0;
         objmakegxqueryerrorsgeneral.AV12Param1 = aP2_Param1;
         objmakegxqueryerrorsgeneral.AV8GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objmakegxqueryerrorsgeneral.context.SetSubmitInitialConfig(context);
         objmakegxqueryerrorsgeneral.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback (executePrivateCatch), (Object)(objmakegxqueryerrorsgeneral));
         // This out value comes from this instance, not from the queued one, so it holds nothing
         // built by the background run.
         aP3_GXqueryErrors=this.AV8GXqueryErrors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((makegxqueryerrorsgeneral)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            // A failure on the worker thread is written to the event log under this key and then
            // rethrown.
            throw e;
         }
      }

      private void executePrivate( )
      {
         AV9GXqueryError.gxTpr_Code = (short)(AV10GXqueryErrorCode);
         // The message text is the code's description from gxdomaingxqueryerrorcodes, passed
         // through context.GetMessage.
         AV9GXqueryError.gxTpr_Message = context.GetMessage( gxdomaingxqueryerrorcodes.getDescription(context,AV10GXqueryErrorCode), "");
         // Placeholders are filled only for non-empty parameters, and each is handled on its own.
         // For example, the text "{0} in {1}" with Param0 "" and Param1 "Sales" becomes "{0} in
         // Sales".
         if ( StringUtil.StrCmp(AV11Param0, "") != 0 )
         {
            AV9GXqueryError.gxTpr_Message = StringUtil.StringReplace( AV9GXqueryError.gxTpr_Message, "{0}", AV11Param0);
         }
         if ( StringUtil.StrCmp(AV12Param1, "") != 0 )
         {
            AV9GXqueryError.gxTpr_Message = StringUtil.StringReplace( AV9GXqueryError.gxTpr_Message, "{1}", AV12Param1);
         }
         // The event below reuses this same error object, so the logged message is the returned
         // text with its placeholders already filled.
         AV8GXqueryErrors.Add(AV9GXqueryError, 0);
         AV14EventObjType = "";
         // The event gets an empty object type and the final message; the numeric arguments are
         // passed as they stand.
         new newevent(context ).execute( 3, 1, AV14EventObjType, "", AV9GXqueryError.gxTpr_Message) ;
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // A fresh error object on each run keeps the code and message of an earlier call from
         // carrying over.
         AV9GXqueryError = new SdtGXqueryError(context);
         AV14EventObjType = "";
         context.Gx_err = 0;
      }

      private short AV10GXqueryErrorCode ;
      private string AV11Param0 ;
      private string AV12Param1 ;
      private string AV14EventObjType ;
      private IGxCollection aP3_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV8GXqueryErrors ;
      private SdtGXqueryError AV9GXqueryError ;
   }

}
