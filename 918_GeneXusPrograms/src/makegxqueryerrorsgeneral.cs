/*
 * Builds a one-item error collection from an error code. The code's description comes from
 * gxdomaingxqueryerrorcodes and is passed through context.GetMessage. Its {0} and {1} placeholders
 * are filled from the two parameters, and the resulting SdtGXqueryError is added to a new
 * collection. The finished message is also handed to newevent. initialize must run before
 * executePrivate because it creates the error object that executePrivate fills.
 */
using GeneXus;
using System;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.Programs {
   public class makegxqueryerrorsgeneral : GeneXus.Procedure.GXProcedure
   {
      public makegxqueryerrorsgeneral( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public makegxqueryerrorsgeneral( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Each call creates a new collection, and initialize a new error object, so the result holds
      /// exactly the single error built by this run.
      /// </summary>
      public void execute( short aP0_GXqueryErrorCode ,
                           string aP1_Param0 ,
                           string aP2_Param1 ,
                           out GeneXus.Utils.IGxCollection aP3_GXqueryErrors )
      {
         this.AV10GXqueryErrorCode = aP0_GXqueryErrorCode;
         this.AV11Param0 = aP1_Param0;
         this.AV12Param1 = aP2_Param1;
         this.AV8GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP3_GXqueryErrors=this.AV8GXqueryErrors;
      }

      /// <summary>
      /// Same steps as execute, with the collection returned instead of passed through an out
      /// parameter.
      /// </summary>
      public GeneXus.Utils.IGxCollection executeUdp( short aP0_GXqueryErrorCode ,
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

      /// <summary>
      /// The queued instance gets its own collection and is initialized before queuing. The out
      /// parameter is read from this instance's field, not from the queued one.
      /// </summary>
      public void executeSubmit( short aP0_GXqueryErrorCode ,
                                 string aP1_Param0 ,
                                 string aP2_Param1 ,
                                 out GeneXus.Utils.IGxCollection aP3_GXqueryErrors )
      {
         makegxqueryerrorsgeneral objmakegxqueryerrorsgeneral;
         objmakegxqueryerrorsgeneral = new makegxqueryerrorsgeneral();
         objmakegxqueryerrorsgeneral.AV10GXqueryErrorCode = aP0_GXqueryErrorCode;
         objmakegxqueryerrorsgeneral.AV11Param0 = aP1_Param0;
         objmakegxqueryerrorsgeneral.AV12Param1 = aP2_Param1;
         objmakegxqueryerrorsgeneral.AV8GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objmakegxqueryerrorsgeneral.context.SetSubmitInitialConfig(context);
         objmakegxqueryerrorsgeneral.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,objmakegxqueryerrorsgeneral);
         aP3_GXqueryErrors=this.AV8GXqueryErrors;
      }

      /// <summary>
      /// Thread-pool entry: logs any exception to the event log before rethrowing it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((makegxqueryerrorsgeneral)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The short code is widened to long for the Code property.
         AV9GXqueryError.gxTpr_Code = (long)(AV10GXqueryErrorCode);
         AV9GXqueryError.gxTpr_Message = context.GetMessage( gxdomaingxqueryerrorcodes.getDescription(context,(short)(AV10GXqueryErrorCode)), "");
         // Placeholders are replaced only for non-empty parameters. E.g. a description "Object {0}
         // not found" with Param0 "Orders" becomes "Object Orders not found", while an empty
         // Param0 leaves the literal {0} in the message.
         if ( StringUtil.StrCmp(AV11Param0, "") != 0 )
         {
            AV9GXqueryError.gxTpr_Message = StringUtil.StringReplace( AV9GXqueryError.gxTpr_Message, "{0}", AV11Param0);
         }
         if ( StringUtil.StrCmp(AV12Param1, "") != 0 )
         {
            AV9GXqueryError.gxTpr_Message = StringUtil.StringReplace( AV9GXqueryError.gxTpr_Message, "{1}", AV12Param1);
         }
         AV8GXqueryErrors.Add(AV9GXqueryError, 0);
         AV14EventObjType = "";
         // The event gets the final message after both replacements, so the logged text matches
         // the returned error.
         new newevent(context ).execute(  3,  1,  AV14EventObjType,  "",  AV9GXqueryError.gxTpr_Message) ;
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance owns its context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         // A new error object per run keeps values from an earlier run out of the new error.
         AV9GXqueryError = new SdtGXqueryError(context);
         AV14EventObjType = "" ;
         context.Gx_err = 0;
      }

      private short AV10GXqueryErrorCode ;
      private string AV11Param0 ;
      private string AV12Param1 ;
      private string AV14EventObjType ;
      private GeneXus.Utils.IGxCollection aP3_GXqueryErrors ;
      [GeneXus.Utils.ObjectCollectionAttribute( ItemType=typeof( SdtGXqueryError ) )]
      private GeneXus.Utils.IGxCollection AV8GXqueryErrors ;
      private SdtGXqueryError AV9GXqueryError ;
   }

}
