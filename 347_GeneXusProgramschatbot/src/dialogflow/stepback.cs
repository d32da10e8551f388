/*
 * Prepares an analyze response for going back to a previous turn. It parses the previous turn's
 * serialized analyze response and collects the current context names that do not appear among the
 * previous names. It records those names as a JSON array in a GXResetContexts custom-context
 * entry, the same key customizebody reads for lifespan-0 resets. Finally it replaces the
 * response's context names with a copy of the previous turn's names. The response is changed in
 * place and returned by ref.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs.chatbot.dialogflow {
   public class stepback : GXProcedure
   {
      public stepback( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine" , false);
      }

      public stepback( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
      }

      /// <summary>
      /// Copies the arguments, calls initialize before ExecutePrivate so the previous-response
      /// object and the lists are fresh, and copies the changed response back.
      /// </summary>
      public void execute( string aP0_PreviousContext ,
                           GeneXus.Utils.GxSimpleCollection<string> aP1_CurrentContexts ,
                           ref GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP2_AnalyzeResponse )
      {
         this.AV12PreviousContext = aP0_PreviousContext;
         this.AV10CurrentContexts = aP1_CurrentContexts;
         this.AV8AnalyzeResponse = aP2_AnalyzeResponse;
         initialize();
         ExecutePrivate();
         aP2_AnalyzeResponse=this.AV8AnalyzeResponse;
      }

      /// <summary>
      /// Function form of execute that returns the response held after the run.
      /// </summary>
      public GeneXus.Programs.chatbot.message.SdtAnalyzeResponse executeUdp( string aP0_PreviousContext ,
                                                            GeneXus.Utils.GxSimpleCollection<string> aP1_CurrentContexts )
      {
         execute(aP0_PreviousContext, aP1_CurrentContexts, ref aP2_AnalyzeResponse);
         return AV8AnalyzeResponse ;
      }

      /// <summary>
      /// Same argument copying as execute, but the run goes through the base procedure's
      /// SubmitImpl.
      /// </summary>
      public void executeSubmit( string aP0_PreviousContext ,
                                 GeneXus.Utils.GxSimpleCollection<string> aP1_CurrentContexts ,
                                 ref GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP2_AnalyzeResponse )
      {
         this.AV12PreviousContext = aP0_PreviousContext;
         this.AV10CurrentContexts = aP1_CurrentContexts;
         this.AV8AnalyzeResponse = aP2_AnalyzeResponse;
         SubmitImpl();
         aP2_AnalyzeResponse=this.AV8AnalyzeResponse;
      }

      protected override void ExecutePrivate( )
      {
         // AV12PreviousContext must hold the JSON of an analyze response, and its context names
         // are the set the conversation returns to.
         AV11PreviousAnalyzeResponse.FromJSonString(AV12PreviousContext, null);
         new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Current Contexts: %1", AV10CurrentContexts.ToJSonString(false), "", "", "", "", "", "", "", ""), "Chatbot Generator");
         new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Previous Contexts: %1", AV11PreviousAnalyzeResponse.gxTpr_Context.gxTpr_Gxcontextnames.ToJSonString(false), "", "", "", "", "", "", "", ""), "Chatbot Generator");
         AV19GXV1 = 1;
         // Each current name is compared by StrCmp against every previous name, and ShouldReset
         // stays true only when no exact match is found. For example, current [a, b] and previous
         // [a] give the reset list [b].
         while ( AV19GXV1 <= AV10CurrentContexts.Count )
         {
            AV9ContextName = (string)(AV10CurrentContexts.Item(AV19GXV1));
            AV14ShouldReset = true;
            AV20GXV2 = 1;
            while ( AV20GXV2 <= AV11PreviousAnalyzeResponse.gxTpr_Context.gxTpr_Gxcontextnames.Count )
            {
               AV15PreviousContextName = (string)(AV11PreviousAnalyzeResponse.gxTpr_Context.gxTpr_Gxcontextnames.Item(AV20GXV2));
               if ( StringUtil.StrCmp(AV9ContextName, AV15PreviousContextName) == 0 )
               {
                  AV14ShouldReset = false;
               }
               AV20GXV2 = (int)(AV20GXV2+1);
            }
            if ( AV14ShouldReset )
            {
               AV13ResetContexts.Add(AV9ContextName, 0);
            }
            AV19GXV1 = (int)(AV19GXV1+1);
         }
         new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Reset Contexts: %1", AV13ResetContexts.ToJSonString(false), "", "", "", "", "", "", "", ""), "Chatbot Generator");
         AV21GXV3 = 1;
         // The positions of existing GXResetContexts entries are found with IndexOf and then
         // removed by position before any new entry is added.
         while ( AV21GXV3 <= AV8AnalyzeResponse.gxTpr_Customcontext.Count )
         {
            AV16CustomProperty = ((GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem)AV8AnalyzeResponse.gxTpr_Customcontext.Item(AV21GXV3));
            if ( StringUtil.StrCmp(AV16CustomProperty.gxTpr_Key, "GXResetContexts") == 0 )
            {
               AV17Index = (short)(AV8AnalyzeResponse.gxTpr_Customcontext.IndexOf(AV16CustomProperty));
               AV18ListIndex.Add(AV17Index, 0);
            }
            AV21GXV3 = (int)(AV21GXV3+1);
         }
         AV22GXV4 = 1;
         while ( AV22GXV4 <= AV18ListIndex.Count )
         {
            AV17Index = AV18ListIndex.GetNumeric(AV22GXV4);
            AV8AnalyzeResponse.gxTpr_Customcontext.RemoveItem((int)(AV17Index));
            AV22GXV4 = (int)(AV22GXV4+1);
         }
         // A new entry is added only when there is at least one name to reset, and its value is
         // the JSON array of those names, e.g. ["b"].
         if ( AV13ResetContexts.Count > 0 )
         {
            AV16CustomProperty = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem(context);
            AV16CustomProperty.gxTpr_Key = "GXResetContexts";
            AV16CustomProperty.gxTpr_Value = AV13ResetContexts.ToJSonString(false);
            AV8AnalyzeResponse.gxTpr_Customcontext.Add(AV16CustomProperty, 0);
         }
         // After this the response lists the previous turn's context names instead of the current
         // ones.
         AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxcontextnames = (GeneXus.Utils.GxSimpleCollection<string>)(AV11PreviousAnalyzeResponse.gxTpr_Context.gxTpr_Gxcontextnames.Clone());
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when the procedure runs standalone, then exits;
      /// ExecutePrivate calls it at the end.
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
      /// Creates a new previous-response object and empty reset and index lists for each execute
      /// run.
      /// </summary>
      public override void initialize( )
      {
         AV11PreviousAnalyzeResponse = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse(context);
         AV9ContextName = "";
         AV15PreviousContextName = "";
         AV13ResetContexts = new GeneXus.Utils.GxSimpleCollection<string>();
         AV16CustomProperty = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem(context);
         AV18ListIndex = new GeneXus.Utils.GxSimpleCollection<short>();
      }

      private short AV17Index ;
      private int AV19GXV1 ;
      private int AV20GXV2 ;
      private int AV21GXV3 ;
      private int AV22GXV4 ;
      private bool AV14ShouldReset ;
      private string AV12PreviousContext ;
      private string AV9ContextName ;
      private string AV15PreviousContextName ;
      private GeneXus.Utils.GxSimpleCollection<string> AV10CurrentContexts ;
      private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse AV8AnalyzeResponse ;
      private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP2_AnalyzeResponse ;
      private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse AV11PreviousAnalyzeResponse ;
      private GeneXus.Utils.GxSimpleCollection<string> AV13ResetContexts ;
      private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem AV16CustomProperty ;
      private GeneXus.Utils.GxSimpleCollection<short> AV18ListIndex ;
   }

}
