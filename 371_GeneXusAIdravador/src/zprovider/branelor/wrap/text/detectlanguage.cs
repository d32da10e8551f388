/*
 * Detects the language of a text through the branelor translatortext detect call and returns it as
 * an SdtOutputLabel with a confidence value, reporting problems in the caller's message
 * collection. execute stores the inputs in fields, runs initialize and then ExecutePrivate, and
 * copies the messages and label back out; executeUdp wraps execute and returns the label.
 * ExecutePrivate reads the "Key" entry from the provider's properties and calls detect. It then
 * takes one of three paths: an API error, a blank language, or a filled label. Each path ends with
 * cleanup.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.branelor.wrap.text
{
	public class detectlanguage : GXProcedure
	{
		/// <summary>
		/// Creates its own GxContext and sets IsMain, so cleanup will also close that context's
		/// connections.
		/// </summary>
		public detectlanguage( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);;
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Shares the caller's context; with IsMain false, cleanup leaves that context's
		/// connections open for the caller.
		/// </summary>
		public detectlanguage( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_text ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out SdtOutputLabel aP3_outputLabel )
		{
			this.AV14text = aP0_text;
			this.AV13provider = aP1_provider;
			this.AV10Messages = aP2_Messages;
			this.AV11outputLabel = new SdtOutputLabel(context) ;
			// initialize runs after the inputs are stored: it replaces the output label again and
			// resets the working fields, but leaves text, provider and Messages as given.
			initialize();
			ExecutePrivate();
			// Messages is the caller's collection reference, now holding any message added during
			// the run.
			aP2_Messages=this.AV10Messages;
			aP3_outputLabel=this.AV11outputLabel;
		}

		public SdtOutputLabel executeUdp( string aP0_text ,
										  GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
										  ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			// The out value lands in the field aP3_outputLabel, while the method returns
			// AV11outputLabel, which refers to the same label.
			execute(aP0_text, aP1_provider, ref aP2_Messages, out aP3_outputLabel);
			return AV11outputLabel ;
		}

		public void executeSubmit( string aP0_text ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out SdtOutputLabel aP3_outputLabel )
		{
			this.AV14text = aP0_text;
			this.AV13provider = aP1_provider;
			this.AV10Messages = aP2_Messages;
			this.AV11outputLabel = new SdtOutputLabel(context) ;
			// Stores the inputs as execute does but hands the run to the base class SubmitImpl
			// instead of calling initialize and ExecutePrivate here.
			SubmitImpl();
			aP2_Messages=this.AV10Messages;
			aP3_outputLabel=this.AV11outputLabel;
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when this instance created its own context in the
			// parameterless constructor.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV11outputLabel = new SdtOutputLabel(context);
			AV12Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV15key = "";
			AV8Detection = new GeneXus.AI.dravador.zprovider.branelor.core.api.language.translatortext.SdtDetection(context);
			GXt_SdtDetection2 = new GeneXus.AI.dravador.zprovider.branelor.core.api.language.translatortext.SdtDetection(context);
			AV16Exception = "";
			GXt_char3 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			AV9Message = new GeneXus.Utils.SdtMessages_Message(context);
		}

		protected override void ExecutePrivate( )
		{
			/* Load provider properties */
			GXt_properties1 = AV12Properties;
			// Serializes the provider's Properties to unformatted JSON, and jsonproperties turns
			// it into a PrireNor; the "Key" entry read from it is what authenticates the detect
			// call.
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV13provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV12Properties = GXt_properties1;
			AV15key = AV12Properties.Get("Key");
			GXt_SdtDetection2 = AV8Detection;
			// detect returns an SdtDetection that carries an Error part and a Result part.
			new GeneXus.AI.dravador.zprovider.branelor.core.api.language.translatortext.detect(context ).execute(  AV14text, AV15key, out  GXt_SdtDetection2) ;
			AV8Detection = GXt_SdtDetection2;
			// Any non-blank error message selects the error path, even if a result also came back;
			// RTrim makes an all-space message count as blank.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8Detection.gxTpr_Error.gxTpr_Message)) )
			{
				GXt_char3 = AV16Exception;
				GXt_char4 = AV8Detection.gxTpr_Error.gxTpr_Code;
				GXt_char5 = AV8Detection.gxTpr_Error.gxTpr_Message;
				// parseexception receives the code and message by ref and may rewrite both before
				// they are written back; its out value becomes the message Id and selects the
				// description text.
				new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute(  ref GXt_char4, ref GXt_char5, out  GXt_char3) ;
				AV8Detection.gxTpr_Error.gxTpr_Code = GXt_char4;
				AV8Detection.gxTpr_Error.gxTpr_Message = GXt_char5;
				AV16Exception = GXt_char3;
				/* Add error message */
				AV9Message = new GeneXus.Utils.SdtMessages_Message(context);
				AV9Message.gxTpr_Type = 1;
				AV9Message.gxTpr_Id = AV16Exception;
				AV9Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV16Exception)), "");
				// For example, description "Failed" with code "401" and message "Denied" ends up
				// as "Failed. Reason '[401] Denied'", because %code is replaced before %desc.
				AV9Message.gxTpr_Description = AV9Message.gxTpr_Description+". Reason '[%code] %desc'";
				AV9Message.gxTpr_Description = StringUtil.StringReplace( AV9Message.gxTpr_Description, "%code", AV8Detection.gxTpr_Error.gxTpr_Code);
				AV9Message.gxTpr_Description = StringUtil.StringReplace( AV9Message.gxTpr_Description, "%desc", AV8Detection.gxTpr_Error.gxTpr_Message);
				AV10Messages.Add(AV9Message, 0);
				cleanup();
			}
			else
			{
				// A reply with no error but a blank language still fails: a type 2 message with Id
				// GXAI1000 is added, and the label stays as initialize left it.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8Detection.gxTpr_Result.gxTpr_Language)) )
				{
					AV16Exception = "GXAI1000";
					AV9Message = new GeneXus.Utils.SdtMessages_Message(context);
					AV9Message.gxTpr_Type = 2;
					AV9Message.gxTpr_Id = AV16Exception;
					AV9Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV16Exception)), "");
					AV10Messages.Add(AV9Message, 0);
					cleanup();
				}
				else
				{
					AV11outputLabel.gxTpr_Label = AV8Detection.gxTpr_Result.gxTpr_Language;
					// The score is cut to three decimals, so 0.98765 becomes 0.987.
					AV11outputLabel.gxTpr_Confidence = NumberUtil.Trunc( AV8Detection.gxTpr_Result.gxTpr_Score, 3);
					cleanup();
				}
			}
		}

		private GeneXus.Utils.PrireNor AV12Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private string AV15key ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV13provider ;
		private GeneXus.AI.dravador.zprovider.branelor.core.api.language.translatortext.SdtDetection AV8Detection ;
		private GeneXus.AI.dravador.zprovider.branelor.core.api.language.translatortext.SdtDetection GXt_SdtDetection2 ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
		private string AV16Exception ;
		private GeneXus.Utils.SdtMessages_Message AV9Message ;
		private string GXt_char3 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string AV14text ;
		private SdtOutputLabel AV11outputLabel ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private SdtOutputLabel aP3_outputLabel ;
	}

}
