/*
 * Removes a custom vision project through the training API. It reads the training key from the
 * provider's JSON properties, unpublishes each iteration of the model's project that carries a
 * publish resource id, then deletes the project. ExecutePrivate drives the flow: S111 walks the
 * iteration list and S121 unpublishes one iteration, and they share the project id, iteration id,
 * key and message collection through fields. A subroutine that needs to stop early sets
 * returnInSub, and its caller checks that flag right after the call. Failures are added to the
 * caller's Messages collection, and Success is set only from the deletion response.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.branelor.wrap.custom
{
   public class delete : GXProcedure
   {
      /// <summary>
      /// Standalone entry. It creates its own context and sets IsMain, so cleanup also closes that
      /// context's connections.
      /// </summary>
      public delete( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Entry used from another procedure. It reuses the caller's context, and because IsMain is
      /// false, cleanup leaves those connections open.
      /// </summary>
      public delete( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Messages is passed by ref, so errors are appended to the caller's collection and handed
      /// back. Success starts false and can only become true from the project deletion result.
      /// </summary>
      public void execute( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out bool aP3_Success )
      {
         this.AV12model = aP0_model;
         this.AV17provider = aP1_provider;
         this.AV11Messages = aP2_Messages;
         this.AV18Success = false ;
         // initialize must run before ExecutePrivate because it gives every working field a fresh
         // object. It does not touch AV11Messages, so the caller's collection assigned above is
         // kept.
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV11Messages;
         aP3_Success=this.AV18Success;
      }

      public bool executeUdp( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                              GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                              ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         // Runs the full execute path and returns Success as the method result.
         execute(aP0_model, aP1_provider, ref aP2_Messages, out aP3_Success);
         return AV18Success ;
      }

      public void executeSubmit( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out bool aP3_Success )
      {
         this.AV12model = aP0_model;
         this.AV17provider = aP1_provider;
         this.AV11Messages = aP2_Messages;
         this.AV18Success = false ;
         // Hands the run to SubmitImpl instead of calling initialize and ExecutePrivate here. The
         // ref and out values are copied back from the fields once it returns.
         SubmitImpl();
         aP2_Messages=this.AV11Messages;
         aP3_Success=this.AV18Success;
      }

      protected override void ExecutePrivate( )
      {
         // The provider's properties are serialized to JSON and parsed into a PrireNor so entries
         // can be read by name. The value under Key is the training key that every API call below
         // uses.
         GXt_properties1 = AV16Properties;
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV17provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV16Properties = GXt_properties1;
         AV19trainingKey = AV16Properties.Get("Key");
         AV13predictionId = AV16Properties.Get("Deploy");
         // Version only seeds the iteration id. S111 overwrites it with each published iteration's
         // id before unpublishing.
         AV15projectId = AV12model.gxTpr_Id;
         AV8iterationId = AV12model.gxTpr_Version;
         /* Execute user subroutine: 'DELETE PROJECT' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         GXt_SdtProjectDeletion2 = AV14ProjectDeletion;
         new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.deleteproject(context ).execute(  AV15projectId,  AV19trainingKey, out  GXt_SdtProjectDeletion2) ;
         AV14ProjectDeletion = GXt_SdtProjectDeletion2;
         // An error is detected by a non-blank Error.Message after trailing spaces are trimmed.
         // The code and message become a provider message, and the first entry in Messages is
         // given Type 2.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV14ProjectDeletion.gxTpr_Error.gxTpr_Message)) ) )
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV14ProjectDeletion.gxTpr_Error.gxTpr_Code,  AV14ProjectDeletion.gxTpr_Error.gxTpr_Message,  "", ref  AV11Messages) ;
            ((GeneXus.Utils.SdtMessages_Message)AV11Messages.Item(1)).gxTpr_Type = 2;
            cleanup();
            if (true) return;
         }
         AV18Success = AV14ProjectDeletion.gxTpr_Success;
         cleanup();
      }

      protected void S111( )
      {
         /* 'DELETE PROJECT' Routine */
         returnInSub = false;
         // Lists the project's iterations. An error response or an empty list both end the routine
         // with returnInSub set, so a project that reports no iterations is not deleted and
         // GXAI1000 is added to Messages instead.
         GXt_SdtIterationsInfo3 = AV10IterationsInfo;
         new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.getiterations(context ).execute(  AV15projectId,  AV19trainingKey, out  GXt_SdtIterationsInfo3) ;
         AV10IterationsInfo = GXt_SdtIterationsInfo3;
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV10IterationsInfo.gxTpr_Error.gxTpr_Message)) ) )
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV10IterationsInfo.gxTpr_Error.gxTpr_Code,  AV10IterationsInfo.gxTpr_Error.gxTpr_Message,  "", ref  AV11Messages) ;
            ((GeneXus.Utils.SdtMessages_Message)AV11Messages.Item(1)).gxTpr_Type = 2;
            returnInSub = true;
            if (true) return;
         }
         if ( AV10IterationsInfo.gxTpr_Iterationinfocollection.Count == 0 )
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI1000", 2, "", ref  AV11Messages) ;
            returnInSub = true;
            if (true) return;
         }
         // Collection items are 1-based, so the index runs from 1 to Count inclusive.
         AV21GXV1 = 1;
         while ( AV21GXV1 <= AV10IterationsInfo.gxTpr_Iterationinfocollection.Count )
         {
            AV9iterationInfo = ((GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtIterationInfo)AV10IterationsInfo.gxTpr_Iterationinfocollection.Item(AV21GXV1));
            // Only iterations with a non-blank OriginalPublishResourceId are unpublished. For
            // example, with three iterations where only the second has one, S121 runs once with
            // that iteration's id. The first unpublish failure stops the loop and passes
            // returnInSub up to ExecutePrivate.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV9iterationInfo.gxTpr_Originalpublishresourceid)) ) )
            {
               AV8iterationId = AV9iterationInfo.gxTpr_Id;
               /* Execute user subroutine: 'UNPUBLISH' */
               S121 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            AV21GXV1 = (int)(AV21GXV1+1);
         }
      }

      /// <summary>
      /// Unpublishes AV8iterationId. A response passes when its error message matches the pattern
      /// "Iteration is not published." anywhere or its code is exactly 204. Any other response,
      /// including one with both message and code blank, is raised as a provider message and stops
      /// the run.
      /// </summary>
      protected void S121( )
      {
         /* 'UNPUBLISH' Routine */
         returnInSub = false;
         GXt_SdtUnpublishedIteration4 = AV20UnpublishedIteration;
         new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.unpublishiteration(context ).execute(  AV15projectId,  AV8iterationId,  AV19trainingKey, out  GXt_SdtUnpublishedIteration4) ;
         AV20UnpublishedIteration = GXt_SdtUnpublishedIteration4;
         if ( ! ( GxRegex.IsMatch(AV20UnpublishedIteration.gxTpr_Error.gxTpr_Message,"Iteration is not published.") || GxRegex.IsMatch(AV20UnpublishedIteration.gxTpr_Error.gxTpr_Code,"^204$") ) )
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV20UnpublishedIteration.gxTpr_Error.gxTpr_Code,  AV20UnpublishedIteration.gxTpr_Error.gxTpr_Message,  "", ref  AV11Messages) ;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Closes cursors, closes connections only when this procedure owns its context, then calls
      /// ExitApp. Every exit path in ExecutePrivate goes through here.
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

      /// <summary>
      /// Gives each working field a new empty object or empty string so the API calls and field
      /// reads never start from null.
      /// </summary>
      public override void initialize( )
      {
         AV16Properties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV19trainingKey = "";
         AV13predictionId = "";
         AV15projectId = "";
         AV8iterationId = "";
         AV14ProjectDeletion = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtProjectDeletion(context);
         GXt_SdtProjectDeletion2 = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtProjectDeletion(context);
         AV10IterationsInfo = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtIterationsInfo(context);
         GXt_SdtIterationsInfo3 = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtIterationsInfo(context);
         AV9iterationInfo = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtIterationInfo(context);
         AV20UnpublishedIteration = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtUnpublishedIteration(context);
         GXt_SdtUnpublishedIteration4 = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtUnpublishedIteration(context);
      }

      /// <summary>
      /// 1-based position in S111's iteration loop.
      /// </summary>
      private int AV21GXV1 ;
      private bool AV18Success ;
      /// <summary>
      /// Set by S111 and S121 to tell the caller to stop; each routine clears it on entry.
      /// </summary>
      private bool returnInSub ;
      private string AV19trainingKey ;
      private string AV13predictionId ;
      private string AV15projectId ;
      private string AV8iterationId ;
      private GeneXus.Utils.PrireNor AV16Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.custom.SdtModel AV12model ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV17provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtProjectDeletion AV14ProjectDeletion ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtProjectDeletion GXt_SdtProjectDeletion2 ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtIterationsInfo AV10IterationsInfo ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtIterationsInfo GXt_SdtIterationsInfo3 ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtIterationInfo AV9iterationInfo ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtUnpublishedIteration AV20UnpublishedIteration ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtUnpublishedIteration GXt_SdtUnpublishedIteration4 ;
      private bool aP3_Success ;
   }

}
