/*
 * Pushes a list of values for one named entity type to a Dialogflow agent. ExecutePrivate gets
 * credentials through getconfiguration, lists the agent's entity types with a GET, and collects
 * the values of every type whose display name equals the requested one. With no match it POSTs a
 * new KIND_MAP entity type built from the input; with a match it merges the existing values and
 * synonyms into the input and PATCHes that type by its id. S111 adds the JSON and bearer-token
 * headers before each request, and the final status becomes one message appended to those from
 * getconfiguration.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Net;

namespace GeneXus.Programs.chatbot.dialogflow
{
   public class sendentityvaluesprovider : GXProcedure
   {
      /// <summary>
      /// Standalone use: owns a new context and loads data stores; IsMain makes cleanup close its
      /// connections.
      /// </summary>
      public sendentityvaluesprovider( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context, leaving its connections open on cleanup.
      /// </summary>
      public sendentityvaluesprovider( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GeneXus.Programs.chatbot.entities.SdtEntityValues aP0_EntityValues ,
                           string aP1_Entity ,
                           string aP2_ChatbotInstance ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
      {
         this.AV20EntityValues = aP0_EntityValues;
         this.AV17Entity = aP1_Entity;
         this.AV9ChatbotInstance = aP2_ChatbotInstance;
         this.AV25Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         // initialize rebuilds the messages collection and all working objects but not the three
         // inputs stored just above, so any new input field must be set here and kept out of
         // initialize.
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV25Messages;
      }

      /// <summary>
      /// Returns the messages instead of using an out parameter.
      /// </summary>
      public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( GeneXus.Programs.chatbot.entities.SdtEntityValues aP0_EntityValues ,
                                                                             string aP1_Entity ,
                                                                             string aP2_ChatbotInstance )
      {
         execute(aP0_EntityValues, aP1_Entity, aP2_ChatbotInstance, out aP3_Messages);
         return AV25Messages ;
      }

      public void executeSubmit( GeneXus.Programs.chatbot.entities.SdtEntityValues aP0_EntityValues ,
                                 string aP1_Entity ,
                                 string aP2_ChatbotInstance ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
      {
         this.AV20EntityValues = aP0_EntityValues;
         this.AV17Entity = aP1_Entity;
         this.AV9ChatbotInstance = aP2_ChatbotInstance;
         this.AV25Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         SubmitImpl();
         aP3_Messages=this.AV25Messages;
      }

      protected override void ExecutePrivate( )
      {
         // ServicePointManager is process-wide, so this TLS setting applies to later .NET
         // connections across the process, not only to these Dialogflow calls.
         ServicePointManager.SecurityProtocol = (System.Net.SecurityProtocolType)(SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12);
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Values to send: "+AV20EntityValues.ToJSonString(false, true), "Chatbot Generator - Entities") ;
         // getconfiguration's messages become this procedure's collection; the result message at
         // the end is appended to them.
         new GeneXus.Programs.chatbot.dialogflow.getconfiguration(context ).execute(  AV9ChatbotInstance, out  AV8DialogFlowCredentials, out  AV25Messages) ;
         // Trim removes surrounding spaces so the Authorization header reads exactly "Bearer "
         // followed by the token.
         AV35AccessToken = StringUtil.Trim( AV8DialogFlowCredentials.gxTpr_Accesstoken);
         /* Execute user subroutine: 'SET HTTP HEADERS' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV31Url = StringUtil.Format( "https://dialogflow.googleapis.com/v2/projects/%1/agent/entityTypes", AV8DialogFlowCredentials.gxTpr_Googlecloudproject, "", "", "", "", "", "", "", "");
         // The headers added by S111 just above go with this GET, which lists every entity type of
         // the project's agent.
         AV23HTTPClient.Execute( "GET", AV31Url);
         AV14DialogflowListEntities.FromJSonString(((GxHttpClient)(AV23HTTPClient)).ToString(), null);
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "List Entities: "+AV14DialogflowListEntities.ToJSonString(false, true), "Chatbot Generator - Entities") ;
         AV18EntityId = "";
         AV36GXV1 = 1;
         // Loops here are 1-based; every entity type with a matching display name is scanned, so
         // if several match, the last one's id is kept and the values of all of them are gathered.
         while ( AV36GXV1 <= AV14DialogflowListEntities.gxTpr_Entitytypes.Count )
         {
            AV11DialogflowEntity = ((SdtDialogflowListEntities_entityTypesItem)AV14DialogflowListEntities.gxTpr_Entitytypes.Item(AV36GXV1));
            if ( StringUtil.StrCmp(AV11DialogflowEntity.gxTpr_Displayname, AV17Entity) == 0 )
            {
               // The id is the last segment of the resource name:
               // "projects/p1/agent/entityTypes/abc" splits on "/" and GetString(Count) yields
               // "abc".
               AV29SplitName = GxRegex.Split(AV11DialogflowEntity.gxTpr_Name,"/");
               AV18EntityId = AV29SplitName.GetString(AV29SplitName.Count);
               AV37GXV2 = 1;
               while ( AV37GXV2 <= AV11DialogflowEntity.gxTpr_Entities.Count )
               {
                  AV13DialogflowEntityValue = ((SdtDialogflowListEntities_entityTypesItem_entitiesItem)AV11DialogflowEntity.gxTpr_Entities.Item(AV37GXV2));
                  AV19EntityValue = new GeneXus.Programs.chatbot.entities.SdtEntityValues_valuesItem(context);
                  // Each existing value is copied by a JSON round trip, which relies on the
                  // Dialogflow item and the local value item sharing JSON property names.
                  AV19EntityValue.FromJSonString(AV13DialogflowEntityValue.ToJSonString(false, true), null);
                  AV10CurrentValues.gxTpr_Values.Add(AV19EntityValue, 0);
                  AV37GXV2 = (int)(AV37GXV2+1);
               }
            }
            AV36GXV1 = (int)(AV36GXV1+1);
         }
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Current Values: "+AV10CurrentValues.ToJSonString(false, true), "Chatbot Generator - Entities") ;
         // The body sent on either path has kind KIND_MAP and the requested display name; its
         // entities list is filled below.
         AV16DialogflowSendEntity.gxTpr_Autoexpansionmode = "AUTO_EXPANSION_MODE_UNSPECIFIED";
         AV16DialogflowSendEntity.gxTpr_Kind = "KIND_MAP";
         AV16DialogflowSendEntity.gxTpr_Displayname = AV17Entity;
         AV38GXV3 = 1;
         // Every input value gets its own value added to its synonyms before either path, so value
         // "red" with synonyms ["scarlet"] becomes ["scarlet", "red"]; this changes the caller's
         // object, since AV20EntityValues holds the same reference.
         while ( AV38GXV3 <= AV20EntityValues.gxTpr_Values.Count )
         {
            AV19EntityValue = ((GeneXus.Programs.chatbot.entities.SdtEntityValues_valuesItem)AV20EntityValues.gxTpr_Values.Item(AV38GXV3));
            AV19EntityValue.gxTpr_Synonyms.Add(AV19EntityValue.gxTpr_Value, 0);
            AV38GXV3 = (int)(AV38GXV3+1);
         }
         // An empty id means no display name matched, so the entity type is created; otherwise the
         // found id selects the update.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18EntityId)) )
         {
            /* Create Entity */
            AV31Url = StringUtil.Format( "https://dialogflow.googleapis.com/v2/projects/%1/agent/entityTypes", AV8DialogFlowCredentials.gxTpr_Googlecloudproject, "", "", "", "", "", "", "", "");
            AV39GXV4 = 1;
            // On create only the input values are sent, each converted by JSON round trip into the
            // Dialogflow entity item type.
            while ( AV39GXV4 <= AV20EntityValues.gxTpr_Values.Count )
            {
               AV19EntityValue = ((GeneXus.Programs.chatbot.entities.SdtEntityValues_valuesItem)AV20EntityValues.gxTpr_Values.Item(AV39GXV4));
               AV12DialogflowEntityItem = new SdtDialogflowEntityValues_entitiesItem(context);
               AV12DialogflowEntityItem.FromJSonString(AV19EntityValue.ToJSonString(false, true), null);
               AV16DialogflowSendEntity.gxTpr_Entities.Add(AV12DialogflowEntityItem, 0);
               AV39GXV4 = (int)(AV39GXV4+1);
            }
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Send: "+AV16DialogflowSendEntity.ToJSonString(false, true), "Chatbot Generator") ;
            // The JSON body is attached before S111 sets the headers and before Execute sends the
            // request.
            AV23HTTPClient.AddString(AV16DialogflowSendEntity.ToJSonString(false, true));
            /* Execute user subroutine: 'SET HTTP HEADERS' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // POST goes to the collection URL, the same one used for the listing.
            AV23HTTPClient.Execute( "POST", AV31Url);
            new GeneXus.Core.genexus.common.SdtLog(context).info( "Create Entity", "Chatbot Generator") ;
         }
         else
         {
            /* Update Entity */
            AV31Url = StringUtil.Format( "https://dialogflow.googleapis.com/v2/projects/%1/agent/entityTypes/%2", AV8DialogFlowCredentials.gxTpr_Googlecloudproject, AV18EntityId, "", "", "", "", "", "", "");
            AV40GXV5 = 1;
            // Merge: each value already in Dialogflow is compared with every input value, ignoring
            // case. On a match, its synonyms missing from the input value are added to it; with no
            // match the existing value is appended to the input, so the PATCH body still contains
            // it. Example: existing "Red" ["crimson"] and input "red" ["red"] give input synonyms
            // ["red", "crimson"], and an existing "Blue" with no input match is appended.
            while ( AV40GXV5 <= AV10CurrentValues.gxTpr_Values.Count )
            {
               AV19EntityValue = ((GeneXus.Programs.chatbot.entities.SdtEntityValues_valuesItem)AV10CurrentValues.gxTpr_Values.Item(AV40GXV5));
               AV21Exists = false;
               AV41GXV6 = 1;
               while ( AV41GXV6 <= AV20EntityValues.gxTpr_Values.Count )
               {
                  AV26NewEntityValue = ((GeneXus.Programs.chatbot.entities.SdtEntityValues_valuesItem)AV20EntityValues.gxTpr_Values.Item(AV41GXV6));
                  if ( StringUtil.StrCmp(StringUtil.Lower( AV26NewEntityValue.gxTpr_Value), StringUtil.Lower( AV19EntityValue.gxTpr_Value)) == 0 )
                  {
                     AV21Exists = true;
                     AV42GXV7 = 1;
                     while ( AV42GXV7 <= AV19EntityValue.gxTpr_Synonyms.Count )
                     {
                        AV30Synonym = (string)(AV19EntityValue.gxTpr_Synonyms.Item(AV42GXV7));
                        // Synonyms are compared ignoring case, so "Crimson" is not added when
                        // "crimson" is already present.
                        AV22ExistsSynonym = false;
                        AV43GXV8 = 1;
                        while ( AV43GXV8 <= AV26NewEntityValue.gxTpr_Synonyms.Count )
                        {
                           AV27NewSynonym = (string)(AV26NewEntityValue.gxTpr_Synonyms.Item(AV43GXV8));
                           if ( StringUtil.StrCmp(StringUtil.Lower( AV30Synonym), StringUtil.Lower( AV27NewSynonym)) == 0 )
                           {
                              AV22ExistsSynonym = true;
                           }
                           AV43GXV8 = (int)(AV43GXV8+1);
                        }
                        if ( ! AV22ExistsSynonym )
                        {
                           AV26NewEntityValue.gxTpr_Synonyms.Add(AV30Synonym, 0);
                        }
                        AV42GXV7 = (int)(AV42GXV7+1);
                     }
                     // A matched input value left with no synonyms gets its own value as its
                     // single synonym.
                     if ( AV26NewEntityValue.gxTpr_Synonyms.Count == 0 )
                     {
                        AV26NewEntityValue.gxTpr_Synonyms.Add(AV26NewEntityValue.gxTpr_Value, 0);
                     }
                  }
                  // This runs once per input value, but only the first pass can add anything,
                  // since afterwards the existing value has a synonym; with an empty input list it
                  // never runs.
                  if ( AV19EntityValue.gxTpr_Synonyms.Count == 0 )
                  {
                     AV19EntityValue.gxTpr_Synonyms.Add(AV19EntityValue.gxTpr_Value, 0);
                  }
                  AV41GXV6 = (int)(AV41GXV6+1);
               }
               // Appending inside the loop means later existing values are also compared against
               // these appended ones, since the inner loop reads the current count.
               if ( ! AV21Exists )
               {
                  AV20EntityValues.gxTpr_Values.Add(AV19EntityValue, 0);
               }
               AV40GXV5 = (int)(AV40GXV5+1);
            }
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Entity values: "+AV20EntityValues.ToJSonString(false, true), "Chatbot Generator - Entities") ;
            AV44GXV9 = 1;
            // The merged input list, including appended existing values, becomes the entities of
            // the request body.
            while ( AV44GXV9 <= AV20EntityValues.gxTpr_Values.Count )
            {
               AV19EntityValue = ((GeneXus.Programs.chatbot.entities.SdtEntityValues_valuesItem)AV20EntityValues.gxTpr_Values.Item(AV44GXV9));
               AV12DialogflowEntityItem = new SdtDialogflowEntityValues_entitiesItem(context);
               AV12DialogflowEntityItem.FromJSonString(AV19EntityValue.ToJSonString(false, true), null);
               AV16DialogflowSendEntity.gxTpr_Entities.Add(AV12DialogflowEntityItem, 0);
               AV44GXV9 = (int)(AV44GXV9+1);
            }
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Send: "+AV16DialogflowSendEntity.ToJSonString(false, true), "Chatbot Generator - Entities") ;
            AV23HTTPClient.AddString(AV16DialogflowSendEntity.ToJSonString(false, true));
            /* Execute user subroutine: 'SET HTTP HEADERS' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // The method is passed as "Patch"; the request goes to the single entity type URL with
            // the merged body.
            AV23HTTPClient.Execute( "Patch", AV31Url);
            new GeneXus.Core.genexus.common.SdtLog(context).info( "Update Entity", "Chatbot Generator") ;
         }
         // The response body and status are logged for both the create and the update path.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Response: "+((GxHttpClient)(AV23HTTPClient)).ToString()+"", "Chatbot Generator - Entities") ;
         new GeneXus.Core.genexus.common.SdtLog(context).info( "Status: "+StringUtil.Str( (decimal)(AV23HTTPClient.StatusCode), 10, 2)+" "+AV23HTTPClient.ErrDescription+"", "Chatbot Generator - Entities") ;
         // A nonzero ErrCode makes the response body parse as a Dialogflow error: the id is the
         // error code as text of width 4 with no decimals, and the description joins status and
         // message as "status: message".
         if ( 0 != AV23HTTPClient.ErrCode )
         {
            AV34ErrorMessage.FromJSonString(((GxHttpClient)(AV23HTTPClient)).ToString(), null);
            AV24Message.gxTpr_Id = StringUtil.Str( (decimal)(AV34ErrorMessage.gxTpr_Error.gxTpr_Code), 4, 0);
            AV24Message.gxTpr_Type = 1;
            AV24Message.gxTpr_Description = StringUtil.Format( "%1: %2", AV34ErrorMessage.gxTpr_Error.gxTpr_Status, AV34ErrorMessage.gxTpr_Error.gxTpr_Message, "", "", "", "", "", "", "");
            new GeneXus.Core.genexus.common.SdtLog(context).error( AV24Message.gxTpr_Description, "Chatbot Generator - Entities") ;
         }
         else
         {
            // On success the message is type 2, and the description is the status code as at most
            // 3 digits plus the client's description, so code 200 gives text starting "200 ".
            AV24Message.gxTpr_Type = 2;
            AV24Message.gxTpr_Description = StringUtil.Format( "%1 %2", StringUtil.LTrimStr( (decimal)(AV23HTTPClient.StatusCode), 3, 0), AV23HTTPClient.ErrDescription, "", "", "", "", "", "", "");
         }
         // The result message for the last request is appended after whatever getconfiguration
         // returned.
         AV25Messages.Add(AV24Message, 0);
         cleanup();
      }

      /// <summary>
      /// Adds the JSON content type and a bearer header built from the trimmed token, so token
      /// "abc" gives "Bearer abc"; it is called before each of the GET, POST and PATCH.
      /// </summary>
      protected void S111( )
      {
         /* 'SET HTTP HEADERS' Routine */
         returnInSub = false;
         AV23HTTPClient.AddHeader("Content-Type", "application/json; charset=utf-8");
         AV23HTTPClient.AddHeader("Authorization", StringUtil.Format( "Bearer %1", AV35AccessToken, "", "", "", "", "", "", "", ""));
      }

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
         AV25Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV8DialogFlowCredentials = new SdtDialogFlowCredentials(context);
         AV35AccessToken = "";
         AV31Url = "";
         AV23HTTPClient = new GxHttpClient( context);
         AV14DialogflowListEntities = new SdtDialogflowListEntities(context);
         AV18EntityId = "";
         AV11DialogflowEntity = new SdtDialogflowListEntities_entityTypesItem(context);
         AV29SplitName = new GxSimpleCollection<string>();
         AV13DialogflowEntityValue = new SdtDialogflowListEntities_entityTypesItem_entitiesItem(context);
         AV19EntityValue = new GeneXus.Programs.chatbot.entities.SdtEntityValues_valuesItem(context);
         AV10CurrentValues = new GeneXus.Programs.chatbot.entities.SdtEntityValues(context);
         AV16DialogflowSendEntity = new SdtDialogflowEntityValues(context);
         AV12DialogflowEntityItem = new SdtDialogflowEntityValues_entitiesItem(context);
         AV26NewEntityValue = new GeneXus.Programs.chatbot.entities.SdtEntityValues_valuesItem(context);
         AV30Synonym = "";
         AV27NewSynonym = "";
         AV34ErrorMessage = new SdtDialogflowErrorMessage(context);
         AV24Message = new GeneXus.Utils.SdtMessages_Message(context);
      }

      /// <summary>
      /// One-based counters, one for each loop in ExecutePrivate.
      /// </summary>
      private int AV36GXV1 ;
      private int AV37GXV2 ;
      private int AV38GXV3 ;
      private int AV39GXV4 ;
      private int AV40GXV5 ;
      private int AV41GXV6 ;
      private int AV42GXV7 ;
      private int AV43GXV8 ;
      private int AV44GXV9 ;
      private bool returnInSub ;
      private bool AV21Exists ;
      private bool AV22ExistsSynonym ;
      private string AV17Entity ;
      private string AV9ChatbotInstance ;
      private string AV35AccessToken ;
      private string AV31Url ;
      /// <summary>
      /// Empty unless a listed entity type matched the requested display name; it chooses between
      /// create and update.
      /// </summary>
      private string AV18EntityId ;
      private string AV30Synonym ;
      private string AV27NewSynonym ;
      /// <summary>
      /// The input values; the update path extends them with merged synonyms and existing values
      /// before they are sent.
      /// </summary>
      private GeneXus.Programs.chatbot.entities.SdtEntityValues AV20EntityValues ;
      private GxHttpClient AV23HTTPClient ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV25Messages ;
      private SdtDialogFlowCredentials AV8DialogFlowCredentials ;
      private SdtDialogflowListEntities AV14DialogflowListEntities ;
      private SdtDialogflowListEntities_entityTypesItem AV11DialogflowEntity ;
      private GxSimpleCollection<string> AV29SplitName ;
      private SdtDialogflowListEntities_entityTypesItem_entitiesItem AV13DialogflowEntityValue ;
      private GeneXus.Programs.chatbot.entities.SdtEntityValues_valuesItem AV19EntityValue ;
      /// <summary>
      /// Values read from the matching entity types in the listing, used for logging and for the
      /// merge on the update path.
      /// </summary>
      private GeneXus.Programs.chatbot.entities.SdtEntityValues AV10CurrentValues ;
      private SdtDialogflowEntityValues AV16DialogflowSendEntity ;
      private SdtDialogflowEntityValues_entitiesItem AV12DialogflowEntityItem ;
      private GeneXus.Programs.chatbot.entities.SdtEntityValues_valuesItem AV26NewEntityValue ;
      private SdtDialogflowErrorMessage AV34ErrorMessage ;
      private GeneXus.Utils.SdtMessages_Message AV24Message ;
   }

}
