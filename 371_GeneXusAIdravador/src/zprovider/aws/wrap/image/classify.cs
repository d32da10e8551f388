/*
 * Classifies an image by sending it to the Rekognition detectlabels call and turning each returned
 * label into an output label with a confidence between 0 and 1. ExecutePrivate reads the key and
 * secret from the provider's properties and gets the region. It then resolves the image to a local
 * path, encodes the file as base64 and calls detectlabels. Each helper reports failure by
 * appending to the shared Messages collection, and the code checks that collection's count after
 * each step to decide whether to go on. Because the check tests the whole count, any message
 * already in the collection passed in stops processing after blobtouri.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.aws.wrap.image
{
	public class classify : GXProcedure
	{
		/// <summary>
		/// Creates its own context and sets IsMain, so cleanup also closes that context's
		/// connections.
		/// </summary>
		public classify( )
		{
			context = new GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}
		/// <summary>
		/// Shares the caller's context; with IsMain false, cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public classify( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// initialize re-creates the output collection, so the one built just before it is
		/// replaced. Messages is passed by ref so helper messages reach the caller.
		/// </summary>
		public void execute( string aP0_image ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out GXBaseCollection<SdtOutputLabel> aP3_outputLabels )
		{
			this.AV9image = aP0_image;
			this.AV11provider = aP1_provider;
			this.AV10Messages = aP2_Messages;
			this.AV8outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor") ;
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV10Messages;
			aP3_outputLabels=this.AV8outputLabels;
		}

		/// <summary>
		/// Returns the labels instead of using an out parameter; the aP3_outputLabels field only
		/// serves as the out target.
		/// </summary>
		public GXBaseCollection<SdtOutputLabel> executeUdp( string aP0_image ,
															GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
															ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(aP0_image, aP1_provider, ref aP2_Messages, out aP3_outputLabels);
			return AV8outputLabels ;
		}

		/// <summary>
		/// Copies the inputs like execute but runs through the base class's SubmitImpl instead of
		/// calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( string aP0_image ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out GXBaseCollection<SdtOutputLabel> aP3_outputLabels )
		{
			this.AV9image = aP0_image;
			this.AV11provider = aP1_provider;
			this.AV10Messages = aP2_Messages;
			this.AV8outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor") ;
			SubmitImpl();
			aP2_Messages=this.AV10Messages;
			aP3_outputLabels=this.AV8outputLabels;
		}

		protected override void ExecutePrivate( )
		{
			// The provider's Properties are serialized to JSON and parsed by jsonproperties, so
			// the credentials can then be read by name.
			GXt_properties1 = AV12Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute( AV11provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV12Properties = GXt_properties1;
			AV13accessKey = AV12Properties.Get("Key");
			AV28secretKey = AV12Properties.Get("SecretKey");
			GXt_char2 = AV26region;
			new GeneXus.AI.dravador.zprovider.aws.core.utils.getregion(context ).execute( out  GXt_char2) ;
			AV26region = GXt_char2;
			GXt_char2 = AV19fileUri;
			new GeneXus.AI.dravador.zcommon.file.blobtouri(context ).execute( AV9image,  ref AV10Messages, out  GXt_char2) ;
			AV19fileUri = GXt_char2;
			// Continue only if blobtouri added no message.
			if ( AV10Messages.Count <= 0 )
			{
				AV19fileUri = StringUtil.StringReplace( AV19fileUri, "file://", "");
				AV16file.Source = AV19fileUri;
				// When the stripped URI is not an existing file, uritopath resolves it to a path.
				// Otherwise the URI is already usable as a path.
				if ( ! AV16file.Exists( ) )
				{
					GXt_char2 = AV18filePath;
					new GeneXus.AI.dravador.zcommon.file.uritopath(context ).execute( AV19fileUri,  ref AV10Messages, out  GXt_char2) ;
					AV18filePath = GXt_char2;
					if ( AV10Messages.Count > 0 )
					{
						cleanup();
						return  ;
					}
				}
				else
				{
					AV18filePath = AV19fileUri;
				}
				GXt_char2 = AV17fileBase64;
				new GeneXus.AI.dravador.zcommon.file.uritobase64(context ).execute( AV18filePath,  ref AV10Messages, out  GXt_char2) ;
				AV17fileBase64 = GXt_char2;
				if ( AV10Messages.Count <= 0 )
				{
					// Strips a data-URI prefix so only the payload is sent, e.g.
					// "data:image/png;base64,AAAA" becomes "AAAA". Input without the prefix does
					// not match and is left unchanged.
					AV17fileBase64 = GxRegex.Replace( AV17fileBase64, "^data:.*?;base64,(.*)$", "$1");
					// A fresh SdtS3Object with no fields set here is passed along with the base64
					// content.
					AV27s3object = new GeneXus.AI.dravador.zprovider.aws.core.utils.SdtS3Object(context);
					// Caps the response at 10 labels and asks for a minimum confidence of 30.
					AV21maxLabels = 10;
					AV23minConfidence = 30;
					GXt_SdtDetectLabelsResponse3 = AV14DetectLabelsResponse;
					new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.detectlabels(context ).execute( AV17fileBase64, AV27s3object, AV21maxLabels, AV23minConfidence, AV26region, AV13accessKey, AV28secretKey, out  GXt_SdtDetectLabelsResponse3) ;
					AV14DetectLabelsResponse = GXt_SdtDetectLabelsResponse3;
					// A non-blank error message means the call failed. parseexception maps the
					// code and message to an exception id, and the message text becomes that id's
					// description followed by ". Reason '[code] message'". The call then ends with
					// no labels.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14DetectLabelsResponse.gxTpr_Error.gxTpr_Message)) )
					{
						GXt_char2 = AV15Exception;
						GXt_char4 = AV14DetectLabelsResponse.gxTpr_Error.gxTpr_Code;
						GXt_char5 = AV14DetectLabelsResponse.gxTpr_Error.gxTpr_Message;
						new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char2) ;
						AV14DetectLabelsResponse.gxTpr_Error.gxTpr_Code = GXt_char4;
						AV14DetectLabelsResponse.gxTpr_Error.gxTpr_Message = GXt_char5;
						AV15Exception = GXt_char2;
						AV22Message = new GeneXus.Utils.SdtMessages_Message(context);
						AV22Message.gxTpr_Type = 1;
						AV22Message.gxTpr_Id = AV15Exception;
						AV22Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV15Exception), "");
						AV22Message.gxTpr_Description = AV22Message.gxTpr_Description + ". Reason '[%code] %desc'";
						AV22Message.gxTpr_Description = StringUtil.StringReplace( AV22Message.gxTpr_Description, "%code", AV14DetectLabelsResponse.gxTpr_Error.gxTpr_Code);
						AV22Message.gxTpr_Description = StringUtil.StringReplace( AV22Message.gxTpr_Description, "%desc", AV14DetectLabelsResponse.gxTpr_Error.gxTpr_Message);
						AV10Messages.Add(AV22Message, 0);
						cleanup();
						return  ;
					}
					// An empty label list is reported as a GXAI1000 message, looked up like the
					// error case but without the reason suffix, and no output is produced.
					if ( AV14DetectLabelsResponse.gxTpr_Labels.Count == 0 )
					{
						AV15Exception = "GXAI1000";
						AV22Message = new GeneXus.Utils.SdtMessages_Message(context);
						AV22Message.gxTpr_Type = 2;
						AV22Message.gxTpr_Id = AV15Exception;
						AV22Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV15Exception), "");
						AV10Messages.Add(AV22Message, 0);
						cleanup();
						return  ;
					}
					else
					{
						// Collection items are indexed from 1 to Count inclusive.
						AV29GXV1 = 1;
						while ( AV29GXV1 <= AV14DetectLabelsResponse.gxTpr_Labels.Count )
						{
							AV20l = ((GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectLabelsResponse_LabelsItem)AV14DetectLabelsResponse.gxTpr_Labels.Item(AV29GXV1));
							AV24outputLabel = new SdtOutputLabel(context);
							AV24outputLabel.gxTpr_Label = AV20l.gxTpr_Name;
							// Scales the percentage and truncates it to three decimals: 87.65432
							// becomes 0.8765432, then 0.876.
							AV24outputLabel.gxTpr_Confidence = AV20l.gxTpr_Confidence/ (decimal)(100);
							AV24outputLabel.gxTpr_Confidence = NumberUtil.Trunc( AV24outputLabel.gxTpr_Confidence, 3);
							// Parent labels are sorted by Name and stored as JSON in a single
							// "Parents" info item. Labels without parents get no info item.
							if ( AV20l.gxTpr_Parents.Count > 0 )
							{
								AV20l.gxTpr_Parents.Sort("Name");
								AV25outputLabelInfo = new SdtOutputLabel_Item(context);
								AV25outputLabelInfo.gxTpr_Property = "Parents";
								AV25outputLabelInfo.gxTpr_Value = AV20l.gxTpr_Parents.ToJSonString(false);
								AV24outputLabel.gxTpr_Info.Add(AV25outputLabelInfo, 0);
							}
							AV8outputLabels.Add(AV24outputLabel, 0);
							AV29GXV1 = (int)(AV29GXV1+1);
						}
						// Orders the collected labels by their confidence field.
						AV8outputLabels.Sort("[confidence]");
						if ( AV8outputLabels.Count == 0 )
						{
							AV15Exception = "GXAI1000";
							AV22Message = new GeneXus.Utils.SdtMessages_Message(context);
							AV22Message.gxTpr_Type = 2;
							AV22Message.gxTpr_Id = AV15Exception;
							AV22Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV15Exception), "");
							AV10Messages.Add(AV22Message, 0);
						}
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Runs on every exit path of ExecutePrivate, including the early returns after an error
		/// message.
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
		/// Resets every working field so repeated execute calls on one instance start from empty
		/// values.
		/// </summary>
		public override void initialize( )
		{
			AV8outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor");
			AV12Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV13accessKey = "";
			AV28secretKey = "";
			AV26region = "";
			AV19fileUri = "";
			AV16file = new GxFile(context.GetPhysicalPath());
			AV18filePath = "";
			AV17fileBase64 = "";
			AV27s3object = new GeneXus.AI.dravador.zprovider.aws.core.utils.SdtS3Object(context);
			AV14DetectLabelsResponse = new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectLabelsResponse(context);
			GXt_SdtDetectLabelsResponse3 = new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectLabelsResponse(context);
			AV15Exception = "";
			GXt_char2 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			AV22Message = new GeneXus.Utils.SdtMessages_Message(context);
			AV20l = new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectLabelsResponse_LabelsItem(context);
			AV24outputLabel = new SdtOutputLabel(context);
			AV25outputLabelInfo = new SdtOutputLabel_Item(context);
		}

		private short AV21maxLabels ;
		private short AV23minConfidence ;
		private int AV29GXV1 ;
		private string GXt_char2 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string AV17fileBase64 ;
		private string AV13accessKey ;
		private string AV28secretKey ;
		private string AV26region ;
		private string AV19fileUri ;
		private string AV18filePath ;
		private string AV15Exception ;
		private string AV9image ;
		private GxFile AV16file ;
		private GeneXus.Utils.PrireNor AV12Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private GXBaseCollection<SdtOutputLabel> AV8outputLabels ;
		private GeneXus.AI.dravador.zprovider.aws.core.utils.SdtS3Object AV27s3object ;
		private GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectLabelsResponse AV14DetectLabelsResponse ;
		private GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectLabelsResponse GXt_SdtDetectLabelsResponse3 ;
		private GeneXus.Utils.SdtMessages_Message AV22Message ;
		private GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectLabelsResponse_LabelsItem AV20l ;
		private SdtOutputLabel AV24outputLabel ;
		private SdtOutputLabel_Item AV25outputLabelInfo ;
		private GXBaseCollection<SdtOutputLabel> aP3_outputLabels ;
	}

}
