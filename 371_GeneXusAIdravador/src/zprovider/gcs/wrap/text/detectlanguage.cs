/*
 * Detects the language of a text through the translation detect call, using the Key read from the
 * provider's properties. An error in the response becomes a message with its status and reason
 * appended. An empty detection list becomes a fixed GXAI1000 message, and either case ends the run
 * with a blank output label. Otherwise the first detection's language and its confidence,
 * truncated to three decimals, become the single output label.
 */
using System;


using GeneXus.Data.NTier;
using GeneXus.Application;

using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.wrap.text
{
	public class detectlanguage : GXProcedure
	{
		/// <summary>
		/// Standalone constructor with its own context; setting IsMain to true makes cleanup close
		/// its connections.
		/// </summary>
		public detectlanguage( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Shares the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public detectlanguage( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies the inputs into fields, resets state through initialize (which replaces the label
		/// created just before it), runs ExecutePrivate and copies messages and label back.
		/// Failures are added to the caller's own messages collection.
		/// </summary>
		public void execute( string aP0_text ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out SdtOutputLabel aP3_outputLabel )
		{
			this.AV10text = aP0_text;
			this.AV12provider = aP1_provider;
			this.AV8Messages = aP2_Messages;
			this.AV9outputLabel = new SdtOutputLabel(context) ;
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV8Messages;
			aP3_outputLabel=this.AV9outputLabel;
		}

		/// <summary>
		/// Returns the label directly, with execute writing its out value into the aP3_outputLabel
		/// field.
		/// </summary>
		public SdtOutputLabel executeUdp( string aP0_text ,
										  GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
										  ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(aP0_text, aP1_provider, ref aP2_Messages, out aP3_outputLabel);
			return AV9outputLabel ;
		}

		/// <summary>
		/// Copies the inputs like execute but runs through SubmitImpl instead of initialize and
		/// ExecutePrivate, then copies the fields back.
		/// </summary>
		public void executeSubmit( string aP0_text ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out SdtOutputLabel aP3_outputLabel )
		{
			this.AV10text = aP0_text;
			this.AV12provider = aP1_provider;
			this.AV8Messages = aP2_Messages;
			this.AV9outputLabel = new SdtOutputLabel(context) ;
			SubmitImpl();
			aP2_Messages=this.AV8Messages;
			aP3_outputLabel=this.AV9outputLabel;
		}

		protected override void ExecutePrivate( )
		{
			GXt_properties1 = AV11Properties;
			// Provider properties are parsed from JSON so the Key entry can be read; no other
			// property is used.
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV12provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV11Properties = GXt_properties1;
			AV14key = AV11Properties.Get("Key");
			GXt_SdtDetectLanguageResponse2 = AV16DetectLanguageResponse;
			new GeneXus.AI.dravador.zprovider.gcs.core.api.translation.detect(context ).execute(  AV10text,  AV14key, out  GXt_SdtDetectLanguageResponse2) ;
			AV16DetectLanguageResponse = GXt_SdtDetectLanguageResponse2;
			// A non-blank error message takes priority over any data, so detections are read only
			// from a successful response.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16DetectLanguageResponse.gxTpr_Error.gxTpr_Message)) )
			{
				GXt_char3 = AV13Exception;
				GXt_char4 = AV16DetectLanguageResponse.gxTpr_Error.gxTpr_Status;
				GXt_char5 = AV16DetectLanguageResponse.gxTpr_Error.gxTpr_Message;
				// parseexception may rewrite status and message by ref, and the rewritten values
				// feed the description. For example, status 400 and message Bad text give the
				// suffix . Reason '[400] Bad text'.
				new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute(  ref  GXt_char4,  ref  GXt_char5, out  GXt_char3) ;
				AV16DetectLanguageResponse.gxTpr_Error.gxTpr_Status = GXt_char4;
				AV16DetectLanguageResponse.gxTpr_Error.gxTpr_Message = GXt_char5;
				AV13Exception = GXt_char3;
				AV15Message = new GeneXus.Utils.SdtMessages_Message(context);
				AV15Message.gxTpr_Type = 1;
				AV15Message.gxTpr_Id = AV13Exception;
				AV15Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV13Exception), "");
				AV15Message.gxTpr_Description = AV15Message.gxTpr_Description + ". Reason '[%code] %desc'";
				AV15Message.gxTpr_Description = StringUtil.StringReplace( AV15Message.gxTpr_Description, "%code", AV16DetectLanguageResponse.gxTpr_Error.gxTpr_Status);
				AV15Message.gxTpr_Description = StringUtil.StringReplace( AV15Message.gxTpr_Description, "%desc", AV16DetectLanguageResponse.gxTpr_Error.gxTpr_Message);
				AV8Messages.Add(AV15Message, 0);
				cleanup();
				return;
			}
			// An empty detection list is reported as a type 2 message with no reason suffix, and
			// the output label stays blank.
			if ( ((GeneXus.AI.dravador.zprovider.gcs.core.api.translation.SdtDetectLanguageResponse_data)AV16DetectLanguageResponse.gxTpr_Data).gxTpr_Detections.Count == 0 )
			{
				AV13Exception = "GXAI1000";
				AV15Message = new GeneXus.Utils.SdtMessages_Message(context);
				AV15Message.gxTpr_Type = 2;
				AV15Message.gxTpr_Id = AV13Exception;
				AV15Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV13Exception), "");
				AV8Messages.Add(AV15Message, 0);
				cleanup();
				return;
			}
			// Only the first detection is used, since collections are 1-based; any other
			// candidates are ignored. Its confidence is truncated, not rounded, so 0.8765 becomes
			// 0.876.
			AV9outputLabel.gxTpr_Label = ((GeneXus.AI.dravador.zprovider.gcs.core.api.translation.SdtDetectLanguageResponse_data_detectionsItem)((GeneXus.AI.dravador.zprovider.gcs.core.api.translation.SdtDetectLanguageResponse_data)AV16DetectLanguageResponse.gxTpr_Data).gxTpr_Detections.Item(1)).gxTpr_Language;
			AV9outputLabel.gxTpr_Confidence = NumberUtil.Trunc( ((GeneXus.AI.dravador.zprovider.gcs.core.api.translation.SdtDetectLanguageResponse_data_detectionsItem)((GeneXus.AI.dravador.zprovider.gcs.core.api.translation.SdtDetectLanguageResponse_data)AV16DetectLanguageResponse.gxTpr_Data).gxTpr_Detections.Item(1)).gxTpr_Confidence, 3);
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only when standalone, then calls ExitApp. Every path
		/// through ExecutePrivate ends here.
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
		/// Resets all working fields so a reused instance starts from empty values.
		/// </summary>
		public override void initialize( )
		{
			AV9outputLabel = new SdtOutputLabel(context);
			AV11Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV14key = "";
			AV16DetectLanguageResponse = new GeneXus.AI.dravador.zprovider.gcs.core.api.translation.SdtDetectLanguageResponse(context);
			GXt_SdtDetectLanguageResponse2 = new GeneXus.AI.dravador.zprovider.gcs.core.api.translation.SdtDetectLanguageResponse(context);
			AV13Exception = "";
			GXt_char3 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			AV15Message = new GeneXus.Utils.SdtMessages_Message(context);
		}

		/// <summary>
		/// GXt_ fields hold out and ref results before they are copied into the AV fields.
		/// </summary>
		private string GXt_char3 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string AV10text ;
		private string AV14key ;
		private string AV13Exception ;
		private GeneXus.Utils.PrireNor AV11Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private SdtOutputLabel AV9outputLabel ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.translation.SdtDetectLanguageResponse AV16DetectLanguageResponse ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.translation.SdtDetectLanguageResponse GXt_SdtDetectLanguageResponse2 ;
		private GeneXus.Utils.SdtMessages_Message AV15Message ;
		private SdtOutputLabel aP3_outputLabel ;
	}

}
