/*
 * Classifies an image through a remote multi-tag recognition call and returns its tags as labels
 * with confidences between 0 and 1. Problems are reported through the caller's message collection
 * rather than as exceptions. execute stores the inputs in fields and resets state in initialize.
 * ExecutePrivate then reads the Id and Key credentials from the provider's properties, turns the
 * image into a URI and then a base64 data string, checks its MIME type, calls the recognition API
 * and maps each returned tag. Each stage runs only while the message collection is empty, and
 * cleanup runs at the end.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using GeneXus.Data;
namespace GeneXus.AI.dravador.zprovider.tcn.wrap.image
{
	public class classify : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and marks the procedure as main, so cleanup
		/// also closes that context's connections.
		/// </summary>
		public classify( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context. IsMain false makes cleanup leave the
		/// context's connections open.
		/// </summary>
		public classify( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Synchronous entry. The inputs are stored before initialize, which resets the output
		/// collection and working variables but not the image, provider or messages fields. The
		/// messages collection is passed by ref and copied back, so entries appended here reach the
		/// caller.
		/// </summary>
		public void execute( string aP0_image ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out GXBaseCollection<SdtOutputLabel> aP3_outputLabels )
		{
			this.AV13image = aP0_image;
			this.AV21provider = aP1_provider;
			this.AV16Messages = aP2_Messages;
			this.AV19outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor") ;
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV16Messages;
			aP3_outputLabels=this.AV19outputLabels;
		}

		/// <summary>
		/// Function-style wrapper. The out value lands in the aP3_outputLabels field, and the
		/// result is read from AV19outputLabels.
		/// </summary>
		public GXBaseCollection<SdtOutputLabel> executeUdp( string aP0_image ,
															GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
															ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(aP0_image, aP1_provider, ref aP2_Messages, out aP3_outputLabels);
			return AV19outputLabels ;
		}

		/// <summary>
		/// Stores the same inputs as execute, then hands off to SubmitImpl instead of calling
		/// initialize and ExecutePrivate here. The out values are read as soon as SubmitImpl
		/// returns.
		/// </summary>
		public void executeSubmit( string aP0_image ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out GXBaseCollection<SdtOutputLabel> aP3_outputLabels )
		{
			this.AV13image = aP0_image;
			this.AV21provider = aP1_provider;
			this.AV16Messages = aP2_Messages;
			this.AV19outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor") ;
			SubmitImpl();
			aP2_Messages=this.AV16Messages;
			aP3_outputLabels=this.AV19outputLabels;
		}

		protected override void ExecutePrivate( )
		{
			// Provider properties are serialised to JSON and parsed into a key-value set, from
			// which Id and Key are read as the API credentials.
			GXt_properties1 = AV20Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV21provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV20Properties = GXt_properties1;
			AV8appId = AV20Properties.Get("Id");
			AV9appKey = AV20Properties.Get("Key");
			GXt_char2 = AV12fileUri;
			// blobtouri may append messages. The check below uses Count <= 0, so any entry in the
			// caller's collection, even one added before this call, skips the rest of the work.
			new GeneXus.AI.dravador.zcommon.file.blobtouri(context ).execute(  AV13image, ref  AV16Messages, out  GXt_char2) ;
			AV12fileUri = GXt_char2;
			if ( AV16Messages.Count <= 0 )
			{
				GXt_char2 = AV14imageBase64;
				new GeneXus.AI.dravador.zcommon.file.uritobase64(context ).execute(  AV12fileUri, ref  AV16Messages, out  GXt_char2) ;
				AV14imageBase64 = GXt_char2;
				if ( AV16Messages.Count <= 0 )
				{
					// Turns a data URI into a two-item list. For example,
					// "data:image/png;base64,<payload>" becomes "image/png::<payload>", which
					// splits on "::" into item 1 "image/png" and item 2 "<payload>" (items are
					// 1-based). Text without the data: prefix is left unchanged by the replace.
					AV22splitResult = GxRegex.Split( GxRegex.Replace( AV14imageBase64, "^data:(.*?);base64,(.*)", "$1::$2"), "::");
					// The pattern is not anchored, so any MIME text containing image/png,
					// image/jpg, image/jpeg or image/bmp passes. Anything else records GXAI4008 as
					// a type 1 message with the accepted formats appended.
					if ( ! ( GxRegex.IsMatch( AV22splitResult.Item(1),"image\\/(png|jpg|jpeg|bmp)") ) )
					{
						AV11Exception = "GXAI4008";
						AV15message = new GeneXus.Utils.SdtMessages_Message(context);
						AV15message.gxTpr_Type = 1;
						AV15message.gxTpr_Id = AV11Exception;
						AV15message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV11Exception), "");
						AV15message.gxTpr_Description = AV15message.gxTpr_Description + ". Expect jpg, png, bmp";
						AV16Messages.Add(AV15message, 0);
					}
					else
					{
						// Only the payload after the comma is sent, replacing the full data
						// string.
						AV14imageBase64 = AV22splitResult.Item(2);
						GXt_SdtMultiTagResponse3 = AV17MultiTagResponse;
						new GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition.multitagidentification(context ).execute(  AV14imageBase64,  AV8appId,  AV9appKey, out  GXt_SdtMultiTagResponse3) ;
						AV17MultiTagResponse = GXt_SdtMultiTagResponse3;
						// Success is an unanchored regex match on Msg, so any response text
						// containing "ok" counts as success.
						if ( ! ( GxRegex.IsMatch( AV17MultiTagResponse.gxTpr_Msg,"ok") ) )
						{
							GXt_char2 = AV11Exception;
							GXt_char4 = AV17MultiTagResponse.gxTpr_Code;
							GXt_char5 = AV17MultiTagResponse.gxTpr_Msg;
							// parseexception can rewrite code and msg (both by ref) and yields the
							// message id. The rewritten values are copied back so the %code and
							// %desc placeholders show them.
							new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char2) ;
							AV17MultiTagResponse.gxTpr_Code = GXt_char4;
							AV17MultiTagResponse.gxTpr_Msg = GXt_char5;
							AV11Exception = GXt_char2;
							AV15message = new GeneXus.Utils.SdtMessages_Message(context);
							AV15message.gxTpr_Type = 1;
							AV15message.gxTpr_Id = AV11Exception;
							AV15message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV11Exception), "");
							AV15message.gxTpr_Description = AV15message.gxTpr_Description + ". Reason '[%code] %desc'";
							AV15message.gxTpr_Description = StringUtil.StringReplace( AV15message.gxTpr_Description, "%code", AV17MultiTagResponse.gxTpr_Code);
							AV15message.gxTpr_Description = StringUtil.StringReplace( AV15message.gxTpr_Description, "%desc", AV17MultiTagResponse.gxTpr_Msg);
							AV16Messages.Add(AV15message, 0);
						}
						else
						{
							// An ok response with no tags is recorded as GXAI1000 with type 2, and
							// the output collection stays empty.
							if ( AV17MultiTagResponse.gxTpr_Data.gxTpr_Tag_list.Count == 0 )
							{
								AV11Exception = "GXAI1000";
								AV15message = new GeneXus.Utils.SdtMessages_Message(context);
								AV15message.gxTpr_Type = 2;
								AV15message.gxTpr_Id = AV11Exception;
								AV15message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV11Exception), "");
								AV16Messages.Add(AV15message, 0);
							}
							else
							{
								// Walks the tag list with a 1-based index, matching the
								// collection's Item accessor.
								AV24GXV1 = 1;
								while ( AV24GXV1 <= AV17MultiTagResponse.gxTpr_Data.gxTpr_Tag_list.Count )
								{
									AV23t = ((GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition.SdtMultiTagResponse_data_tag_listItem)AV17MultiTagResponse.gxTpr_Data.gxTpr_Tag_list.Item(AV24GXV1));
									AV18outputLabel = new SdtOutputLabel(context);
									AV18outputLabel.gxTpr_Label = AV23t.gxTpr_Tag_name;
									// The API confidence is divided by 100 and truncated, not
									// rounded, to three decimals: 87 becomes 0.870 and 33.3339
									// becomes 0.333.
									AV18outputLabel.gxTpr_Confidence = NumberUtil.Trunc( AV23t.gxTpr_Tag_confidence/ (decimal)(100), 3);
									AV19outputLabels.Add(AV18outputLabel, 0);
									AV24GXV1 = (int)(AV24GXV1+1);
								}
								// Labels are ordered by confidence only after every tag has been
								// added.
								AV19outputLabels.Sort("[confidence]");
							}
						}
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only when this instance built its own context, then
		/// calls ExitApp.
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
		/// Resets the output collection and every working variable to empty values. Because execute
		/// calls it after storing the inputs, it must not touch the input fields.
		/// </summary>
		public override void initialize( )
		{
			AV19outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor");
			AV20Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV8appId = "";
			AV9appKey = "";
			AV12fileUri = "";
			AV14imageBase64 = "";
			AV22splitResult = new GxSimpleCollection<string>();
			AV11Exception = "";
			AV15message = new GeneXus.Utils.SdtMessages_Message(context);
			AV17MultiTagResponse = new GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition.SdtMultiTagResponse(context);
			GXt_SdtMultiTagResponse3 = new GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition.SdtMultiTagResponse(context);
			GXt_char2 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			AV23t = new GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition.SdtMultiTagResponse_data_tag_listItem(context);
			AV18outputLabel = new SdtOutputLabel(context);
		}

		/// <summary>
		/// 1-based loop index over the tag list.
		/// </summary>
		private int AV24GXV1 ;
		/// <summary>
		/// GXt_ fields hold out and ref arguments of the nested procedure calls. GXt_char2 is
		/// reused for the URI, the base64 string and the exception id.
		/// </summary>
		private string GXt_char2 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string AV14imageBase64 ;
		private string AV8appId ;
		private string AV9appKey ;
		private string AV12fileUri ;
		private string AV11Exception ;
		private string AV13image ;
		private GeneXus.Utils.PrireNor AV20Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV21provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV16Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private GXBaseCollection<SdtOutputLabel> AV19outputLabels ;
		private GxSimpleCollection<string> AV22splitResult ;
		private GeneXus.Utils.SdtMessages_Message AV15message ;
		private GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition.SdtMultiTagResponse AV17MultiTagResponse ;
		private GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition.SdtMultiTagResponse GXt_SdtMultiTagResponse3 ;
		private GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition.SdtMultiTagResponse_data_tag_listItem AV23t ;
		private SdtOutputLabel AV18outputLabel ;
		/// <summary>
		/// Receives the out argument when executeUdp calls execute; the returned value comes from
		/// AV19outputLabels.
		/// </summary>
		private GXBaseCollection<SdtOutputLabel> aP3_outputLabels ;
	}

}
