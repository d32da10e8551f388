/*
 * Uploads a set of values for one entity to a Watson workspace, merging them with the values and
 * synonyms the workspace already holds. ExecutePrivate reads the credentials, resolves the API
 * base and version, and GETs the entity's values. A 404 creates the entity with the given values;
 * any other status merges the existing values and their synonyms into the given set and POSTs it
 * back. Before every request S111 builds a new client through gethttpclient, and one message
 * describing the last request's status is added to the returned collection.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.chatbot.watson
{
	public class sendentityvaluesprovider : GXProcedure
	{
		public sendentityvaluesprovider( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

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
			this.AV30EntityValues = aP0_EntityValues;
			this.AV10Entity = aP1_Entity;
			this.AV8ChatbotInstance = aP2_ChatbotInstance;
			this.AV29Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV29Messages;
		}

		public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( GeneXus.Programs.chatbot.entities.SdtEntityValues aP0_EntityValues ,
                                                                               string aP1_Entity ,
                                                                               string aP2_ChatbotInstance )
		{
			execute(aP0_EntityValues, aP1_Entity, aP2_ChatbotInstance, out aP3_Messages);
			return AV29Messages ;
		}

		public void executeSubmit( GeneXus.Programs.chatbot.entities.SdtEntityValues aP0_EntityValues ,
                                   string aP1_Entity ,
                                   string aP2_ChatbotInstance ,
                                   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			this.AV30EntityValues = aP0_EntityValues;
			this.AV10Entity = aP1_Entity;
			this.AV8ChatbotInstance = aP2_ChatbotInstance;
			this.AV29Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			SubmitImpl();
			aP3_Messages=this.AV29Messages;
		}

		protected override void ExecutePrivate( )
		{
			// getcredentials replaces AV29Messages, and the credentials supply the workspace id
			// and the authentication details used below.
			new GeneXus.Programs.chatbot.watson.getcredentials(context).execute(  AV8ChatbotInstance, out  AV32WatsonCredentials, out  AV29Messages) ;
			AV17User = AV32WatsonCredentials.gxTpr_User;
			AV13Password = AV32WatsonCredentials.gxTpr_Password;
			AV18WorkspaceId = AV32WatsonCredentials.gxTpr_Workspaceid;
			if ( StringUtil.StrCmp(AV32WatsonCredentials.gxTpr_Authenticationtype, "IAMAuthentication") == 0 )
			{
				AV17User = "apiKey";
				AV13Password = AV32WatsonCredentials.gxTpr_Apikey;
			}
			/* Execute user subroutine: S111 */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return  ;
			}
			GXt_char1 = AV36APIBase;
			// The authentication type and region choose the API base, and the type alone chooses
			// the version parameter used in every URL below.
			new GeneXus.Programs.chatbot.watson.getapibase(context).execute(  AV32WatsonCredentials.gxTpr_Authenticationtype,  AV32WatsonCredentials.gxTpr_Region, out  GXt_char1) ;
			AV36APIBase = GXt_char1;
			GXt_char1 = AV37Version;
			new GeneXus.Programs.chatbot.watson.getversion(context).execute(  AV32WatsonCredentials.gxTpr_Authenticationtype, out  GXt_char1) ;
			AV37Version = GXt_char1;
			// StringUtil.Format fills %1, %2 and %3 in order, e.g. workspace ws1, entity color and
			// version v give /v1/workspaces/ws1/entities/color/values?version=v after the base.
			AV16Url = AV36APIBase+StringUtil.Format( "/v1/workspaces/%1/entities/%2/values?version=%3", AV18WorkspaceId, AV10Entity, AV37Version, "", "", "", "", "", "");
			AV12HTTPClient.Execute("GET", AV16Url);
			// Only 404 leads to creating the entity; every other status, including other errors,
			// takes the merge path and parses the body as values.
			if ( AV12HTTPClient.StatusCode == 404 )
			{
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
				// A new client was built just above, so the body added here is the only one sent
				// with the create request.
				AV20NewEntity.gxTpr_Entity = AV10Entity;
				// The given values are copied into the new-entity structure through a JSON round
				// trip.
				AV20NewEntity.gxTpr_Values.FromJSonString(AV30EntityValues.gxTpr_Values.ToJSonString(false), null);
				new GeneXus.Core.genexus.common.SdtLog(context).debug( AV20NewEntity.ToJSonString(false, true), "Debug!!!!!") ;
				AV12HTTPClient.AddString(AV20NewEntity.ToJSonString(false, true));
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "Send values: "+AV20NewEntity.ToJSonString(false, true), "Chatbot Generator - Entities") ;
				// Creation posts to the entities collection rather than to the entity's own path.
				AV16Url = AV36APIBase+StringUtil.Format( "/v1/workspaces/%1/entities?version=%2", AV18WorkspaceId, AV37Version, "", "", "", "", "", "", "");
				AV12HTTPClient.Execute("POST", AV16Url);
			}
			else
			{
				// The client's ToString gives the response body of the GET above.
				AV19CurrentValues.FromJSonString(((GeneXus.Http.Client.GxHttpClient)AV12HTTPClient).ToString(), null);
				AV39GXV1 = 1;
				// Count is read on each pass, and this loop only appends to AV30EntityValues,
				// never to the list it walks.
				while ( AV39GXV1 <= AV19CurrentValues.gxTpr_Values.Count )
				{
					AV22EntityValue = ((GeneXus.Programs.chatbot.entities.SdtEntityValues_valuesItem)AV19CurrentValues.gxTpr_Values.Item(AV39GXV1));
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return  ;
					}
					// One GET per existing value fetches its synonyms, and a new client is built
					// first so that each request starts without old state.
					AV16Url = AV36APIBase+StringUtil.Format( "/v1/workspaces/%1/entities/%2/values/%3/synonyms?version=%4", AV18WorkspaceId, AV10Entity, AV22EntityValue.gxTpr_Value, AV37Version, "", "", "", "", "");
					AV12HTTPClient.Execute("GET", AV16Url);
					AV34WatsonListValueSynonyms.FromJSonString(((GeneXus.Http.Client.GxHttpClient)AV12HTTPClient).ToString(), null);
					AV40GXV2 = 1;
					while ( AV40GXV2 <= AV34WatsonListValueSynonyms.gxTpr_Synonyms.Count )
					{
						AV33FromWatsonSynonym = ((SdtWatsonListValueSynonyms_synonymsItem)AV34WatsonListValueSynonyms.gxTpr_Synonyms.Item(AV40GXV2));
						// Synonyms are appended to the existing value object itself, so a value
						// appended whole below carries them along.
						AV22EntityValue.gxTpr_Synonyms.Add(AV33FromWatsonSynonym.gxTpr_Synonym, 0);
						AV40GXV2 = (int)(AV40GXV2+1);
					}
					AV23Exists = false;
					AV41GXV3 = 1;
					while ( AV41GXV3 <= AV30EntityValues.gxTpr_Values.Count )
					{
						AV25NewEntityValue = ((GeneXus.Programs.chatbot.entities.SdtEntityValues_valuesItem)AV30EntityValues.gxTpr_Values.Item(AV41GXV3));
						// Values match ignoring case, and the loop has no break, so every given
						// value that matches the existing one receives its synonyms.
						if ( StringUtil.StrCmp(StringUtil.Lower( AV25NewEntityValue.gxTpr_Value), StringUtil.Lower( AV22EntityValue.gxTpr_Value)) == 0 )
						{
							AV23Exists = true;
							AV42GXV4 = 1;
							while ( AV42GXV4 <= AV22EntityValue.gxTpr_Synonyms.Count )
							{
								AV27Synonym = ((string)AV22EntityValue.gxTpr_Synonyms.Item(AV42GXV4));
								AV31ExistsSynonym = false;
								AV43GXV5 = 1;
								while ( AV43GXV5 <= AV25NewEntityValue.gxTpr_Synonyms.Count )
								{
									AV26NewSynonym = ((string)AV25NewEntityValue.gxTpr_Synonyms.Item(AV43GXV5));
									// A synonym already present in any letter case is not added
									// again. Example: given Red with [crimson] and existing red
									// with [Crimson, scarlet], the result is Red with [crimson,
									// scarlet].
									if ( StringUtil.StrCmp(StringUtil.Lower( AV27Synonym), StringUtil.Lower( AV26NewSynonym)) == 0 )
									{
										AV31ExistsSynonym = true;
									}
									AV43GXV5 = (int)(AV43GXV5+1);
								}
								if ( ! AV31ExistsSynonym )
								{
									AV25NewEntityValue.gxTpr_Synonyms.Add(AV27Synonym, 0);
								}
								AV42GXV4 = (int)(AV42GXV4+1);
							}
						}
						AV41GXV3 = (int)(AV41GXV3+1);
					}
					// An existing value with no match among the given ones is appended whole, so
					// the posted set is the union of both and the values object passed in is
					// extended in place.
					if ( ! AV23Exists )
					{
						AV30EntityValues.gxTpr_Values.Add(AV22EntityValue, 0);
					}
					AV39GXV1 = (int)(AV39GXV1+1);
				}
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
				// The merged set, including values found only in the workspace, is posted to the
				// entity's own path.
				AV12HTTPClient.AddString(AV30EntityValues.ToJSonString(false, true));
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "Send values: "+AV30EntityValues.ToJSonString(false, true), "Chatbot Generator - Entities") ;
				AV16Url = AV36APIBase+StringUtil.Format( "/v1/workspaces/%1/entities/%2?version=%3", AV18WorkspaceId, AV10Entity, AV37Version, "", "", "", "", "", "");
				AV12HTTPClient.Execute("POST", AV16Url);
			}
			// Only the outcome of the last request is reported; the log shows the status with two
			// decimals and the message shows it without.
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Status: "+StringUtil.Str( (decimal)(AV12HTTPClient.StatusCode), 10, 2)+" "+AV12HTTPClient.ErrDescription, "Chatbot Generator - Entities") ;
			// The default description is the status code followed by the error text, e.g. 200 with
			// an empty error text gives '200 '.
			AV28Message.gxTpr_Description = StringUtil.Format( "%1 %2", StringUtil.LTrimStr( (decimal)(AV12HTTPClient.StatusCode), 3, 0), AV12HTTPClient.ErrDescription, "", "", "", "", "", "", "");
			// A non-zero ErrCode makes the body be read as an error message, whose code,
			// right-aligned in four characters, and text become the id and description; the type
			// is 1 here and 2 otherwise.
			if ( 0 != AV12HTTPClient.ErrCode )
			{
				AV35ErrorMessage.FromJSonString(((GeneXus.Http.Client.GxHttpClient)AV12HTTPClient).ToString(), null);
				AV28Message.gxTpr_Id = StringUtil.Str( (decimal)(AV35ErrorMessage.gxTpr_Code), 4, 0);
				AV28Message.gxTpr_Type = 1;
				AV28Message.gxTpr_Description = AV35ErrorMessage.gxTpr_Error;
			}
			else
			{
				AV28Message.gxTpr_Description = StringUtil.Format( "%1 %2", StringUtil.LTrimStr( (decimal)(AV12HTTPClient.StatusCode), 3, 0), AV12HTTPClient.ErrDescription, "", "", "", "", "", "", "");
				AV28Message.gxTpr_Type = 2;
			}
			// At this point AV29Messages is the collection returned by the last S111 call, so
			// messages from getcredentials or earlier clients are not kept.
			AV29Messages.Add(AV28Message, 0);
			cleanup();
		}

		/// <summary>
		/// Builds a new client with headers and credentials for the instance and overwrites
		/// AV12HTTPClient, AV16Url and AV29Messages with the outputs of gethttpclient, after
		/// resetting returnInSub to false.
		/// </summary>
		protected void S111( )
		{
			/* 'GETHTTPCLIENT' Routine */
			returnInSub = false;
			new GeneXus.Programs.chatbot.watson.gethttpclient(context).execute(  AV8ChatbotInstance, out  AV12HTTPClient, out  AV16Url, out  AV38HasErrors, out  AV29Messages) ;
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
			AV29Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV32WatsonCredentials = new SdtWatsonCredentials(context);
			AV17User = "";
			AV13Password = "";
			AV18WorkspaceId = "";
			AV36APIBase = "";
			AV37Version = "";
			GXt_char1 = "";
			AV16Url = "";
			AV12HTTPClient = new GeneXus.Http.Client.GxHttpClient( context);
			AV20NewEntity = new SdtNewEntity(context);
			AV19CurrentValues = new GeneXus.Programs.chatbot.entities.SdtEntityValues(context);
			AV22EntityValue = new GeneXus.Programs.chatbot.entities.SdtEntityValues_valuesItem(context);
			AV34WatsonListValueSynonyms = new SdtWatsonListValueSynonyms(context);
			AV33FromWatsonSynonym = new SdtWatsonListValueSynonyms_synonymsItem(context);
			AV25NewEntityValue = new GeneXus.Programs.chatbot.entities.SdtEntityValues_valuesItem(context);
			AV27Synonym = "";
			AV26NewSynonym = "";
			AV28Message = new GeneXus.Utils.SdtMessages_Message(context);
			AV35ErrorMessage = new SdtWatsonErrorMessage(context);
		}

		int AV39GXV1 ;
		int AV40GXV2 ;
		int AV41GXV3 ;
		int AV42GXV4 ;
		int AV43GXV5 ;
		string GXt_char1 ;
		bool returnInSub ;
		bool AV23Exists ;
		bool AV31ExistsSynonym ;
		bool AV38HasErrors ;
		string AV10Entity ;
		string AV8ChatbotInstance ;
		string AV17User ;
		string AV13Password ;
		string AV18WorkspaceId ;
		string AV36APIBase ;
		string AV37Version ;
		string AV16Url ;
		string AV27Synonym ;
		string AV26NewSynonym ;
		GeneXus.Http.Client.GxHttpClient AV12HTTPClient ;
		GeneXus.Programs.chatbot.entities.SdtEntityValues AV30EntityValues ;
		GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV29Messages ;
		SdtWatsonCredentials AV32WatsonCredentials ;
		SdtNewEntity AV20NewEntity ;
		GeneXus.Programs.chatbot.entities.SdtEntityValues AV19CurrentValues ;
		GeneXus.Programs.chatbot.entities.SdtEntityValues_valuesItem AV22EntityValue ;
		SdtWatsonListValueSynonyms AV34WatsonListValueSynonyms ;
		SdtWatsonListValueSynonyms_synonymsItem AV33FromWatsonSynonym ;
		GeneXus.Programs.chatbot.entities.SdtEntityValues_valuesItem AV25NewEntityValue ;
		GeneXus.Utils.SdtMessages_Message AV28Message ;
		SdtWatsonErrorMessage AV35ErrorMessage ;
		GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
	}

}
