/*
 * Detects labels in an image through a Rekognition DetectLabels wrapper and returns them as a list
 * of output labels sorted by confidence. execute stores the inputs, resets working fields with
 * initialize, then runs ExecutePrivate. That method reads credentials from the provider's
 * properties and resolves the region. It turns the image blob into a URI, then a local path, then
 * base64, calls detectlabels and maps the response. Failures are reported by adding to the shared
 * Messages collection, and each stage continues only while that collection is empty; every exit
 * path ends in cleanup.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using System;
using System.Web;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.aws.wrap.image
{
	public class detectscene : GXProcedure
	{
		private short AV21maxLabels ;
		private short AV23minConfidence ;
		/// <summary>
		/// One-based index into the response's Labels collection, used by the mapping loop.
		/// </summary>
		private int AV29GXV1 ;
		/// <summary>
		/// Temporaries that carry out and ref values between the called procedures and the AV
		/// fields.
		/// </summary>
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
		private PrireNor AV12Properties ;
		private PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
		private GXBaseCollection<SdtMessages_Message> AV10Messages ;
		private GXBaseCollection<SdtMessages_Message> aP2_Messages ;
		private GXBaseCollection<SdtOutputLabel> AV8outputLabels ;
		private GeneXus.AI.dravador.zprovider.aws.core.utils.SdtS3Object AV27s3object ;
		private GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectLabelsResponse AV14DetectLabelsResponse ;
		private GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectLabelsResponse GXt_SdtDetectLabelsResponse3 ;
		private SdtMessages_Message AV22message ;
		private GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectLabelsResponse_LabelsItem AV20l ;
		private SdtOutputLabel AV24outputLabel ;
		private SdtOutputLabel_Item AV25outputLabelInfo ;
		private GXBaseCollection<SdtOutputLabel> aP3_outputLabels ;
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores. IsMain is true, so
		/// cleanup also closes the connections.
		/// </summary>
		public detectscene( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context. IsMain is false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public detectscene(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_image ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out GXBaseCollection<SdtOutputLabel> aP3_outputLabels )
		{
			this.AV9image = aP0_image;
			this.AV11provider = aP1_provider;
			this.AV10Messages = aP2_Messages;
			this.AV8outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor");
			// initialize runs after the inputs are stored, and it does not touch image, provider
			// or Messages, so those survive. It does replace the output collection created on the
			// line above.
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV10Messages;
			aP3_outputLabels=this.AV8outputLabels;
		}

		/// <summary>
		/// Returns the label list directly, while messages still come back through the ref
		/// argument.
		/// </summary>
		public GXBaseCollection<SdtOutputLabel> executeUdp( string aP0_image ,
															GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
															ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(aP0_image, aP1_provider, ref aP2_Messages, out aP3_outputLabels);
			return AV8outputLabels ;
		}

		public void executeSubmit( string aP0_image ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out GXBaseCollection<SdtOutputLabel> aP3_outputLabels )
		{
			this.AV9image = aP0_image;
			this.AV11provider = aP1_provider;
			this.AV10Messages = aP2_Messages;
			this.AV8outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor");
			SubmitImpl();
			aP2_Messages=this.AV10Messages;
			aP3_outputLabels=this.AV8outputLabels;
		}

		protected override void ExecutePrivate( )
		{
			GXt_properties1 = AV12Properties;
			// The provider's Properties are serialized to JSON and parsed into a key/value object
			// so the credentials can be read by name.
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV11provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV12Properties = GXt_properties1;
			AV13accessKey = AV12Properties.Get("Key");
			AV28secretKey = AV12Properties.Get("SecretKey");
			GXt_char2 = AV26region ;
			new GeneXus.AI.dravador.zprovider.aws.core.utils.getregion(context ).execute( out  GXt_char2) ;
			AV26region = GXt_char2;
			GXt_char2 = AV19fileUri ;
			// blobtouri may add messages instead of returning a URI; the check below stops the run
			// if any are present.
			new GeneXus.AI.dravador.zcommon.file.blobtouri(context ).execute(  AV9image, ref  AV10Messages, out  GXt_char2) ;
			AV19fileUri = GXt_char2;
			if ( AV10Messages.Count <= 0 )
			{
				AV19fileUri = StringUtil.StringReplace( AV19fileUri, "file://", "");
				AV16file.Source = AV19fileUri;
				// If the path exists it is used as is; otherwise uritopath resolves the URI, and
				// any message it adds ends the run here.
				if ( ! AV16file.Exists() )
				{
					GXt_char2 = AV18filePath ;
					new GeneXus.AI.dravador.zcommon.file.uritopath(context ).execute(  AV19fileUri, ref  AV10Messages, out  GXt_char2) ;
					AV18filePath = GXt_char2;
					if ( AV10Messages.Count > 0 )
					{
						cleanup();
						return;
					}
				}
				else
				{
					AV18filePath = AV19fileUri;
				}
				GXt_char2 = AV17fileBase64 ;
				new GeneXus.AI.dravador.zcommon.file.uritobase64(context ).execute(  AV18filePath, ref  AV10Messages, out  GXt_char2) ;
				AV17fileBase64 = GXt_char2;
				if ( AV10Messages.Count <= 0 )
				{
					// Strips a data-URI header, e.g. "data:image/png;base64,AAAA" becomes "AAAA";
					// text without that header is left unchanged.
					AV17fileBase64 = GxRegex.Replace( AV17fileBase64, "^data:.*?;base64,(.*)$", "$1");
					AV27s3object = new GeneXus.AI.dravador.zprovider.aws.core.utils.SdtS3Object(context);
					// Asks for at most 10 labels, each with at least 30 percent confidence.
					AV21maxLabels = 10;
					AV23minConfidence = 30;
					GXt_SdtDetectLabelsResponse3 = AV14DetectLabelsResponse;
					new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.detectlabels(context ).execute(  AV17fileBase64,  AV27s3object,  AV21maxLabels,  AV23minConfidence,  AV26region,  AV13accessKey,  AV28secretKey, out  GXt_SdtDetectLabelsResponse3) ;
					AV14DetectLabelsResponse = GXt_SdtDetectLabelsResponse3;
					// A non-blank error message in the response is taken as a failed call,
					// whatever the label list holds.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14DetectLabelsResponse.gxTpr_Error.gxTpr_Message)) )
					{
						GXt_char2 = AV15Exception ;
						GXt_char4 = AV14DetectLabelsResponse.gxTpr_Error.gxTpr_Code ;
						GXt_char5 = AV14DetectLabelsResponse.gxTpr_Error.gxTpr_Message ;
						// parseexception turns the code and message into an exception id and may
						// rewrite both through ref.
						new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char2) ;
						AV14DetectLabelsResponse.gxTpr_Error.gxTpr_Code = GXt_char4;
						AV14DetectLabelsResponse.gxTpr_Error.gxTpr_Message = GXt_char5;
						AV15Exception = GXt_char2;
						AV22message = new SdtMessages_Message(context);
						// Type 1 here, unlike the type 2 used when no labels are found.
						AV22message.gxTpr_Type = 1;
						AV22message.gxTpr_Id = AV15Exception;
						AV22message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV15Exception)), "");
						// Appends the provider's reason, e.g. code "X" and message "Y" give "...
						// Reason '[X] Y'".
						AV22message.gxTpr_Description = AV22message.gxTpr_Description + ". Reason '[%code] %desc'";
						AV22message.gxTpr_Description = StringUtil.StringReplace( AV22message.gxTpr_Description, "%code", AV14DetectLabelsResponse.gxTpr_Error.gxTpr_Code);
						AV22message.gxTpr_Description = StringUtil.StringReplace( AV22message.gxTpr_Description, "%desc", AV14DetectLabelsResponse.gxTpr_Error.gxTpr_Message);
						AV10Messages.Add(AV22message, 0);
						cleanup();
					}
					else if ( AV14DetectLabelsResponse.gxTpr_Labels.Count == 0 )
					{
						// A successful call with no labels is reported as GXAI1000 rather than
						// returning an empty list silently.
						AV15Exception = "GXAI1000";
						AV22message = new SdtMessages_Message(context);
						AV22message.gxTpr_Type = 2;
						AV22message.gxTpr_Id = AV15Exception;
						AV22message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV15Exception)), "");
						AV10Messages.Add(AV22message, 0);
						cleanup();
					}
					else
					{
						AV29GXV1 = 1;
						while ( AV29GXV1 <= AV14DetectLabelsResponse.gxTpr_Labels.Count )
						{
							AV20l = ((GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectLabelsResponse_LabelsItem)AV14DetectLabelsResponse.gxTpr_Labels.Item(AV29GXV1));
							// Instances are sorted here, but only labels without instances are
							// mapped below.
							AV20l.gxTpr_Instances.Sort("Confidence");
							// Labels that have instances are skipped, so only labels with no
							// instances reach the output.
							if ( AV20l.gxTpr_Instances.Count == 0 )
							{
								AV24outputLabel = new SdtOutputLabel(context);
								AV24outputLabel.gxTpr_Label = AV20l.gxTpr_Name;
								// Converts a percentage to a fraction truncated to three decimals,
								// e.g. 87.65432 becomes 0.8765432 and then 0.876.
								AV24outputLabel.gxTpr_Confidence = AV20l.gxTpr_Confidence / ( decimal )(100);
								AV24outputLabel.gxTpr_Confidence = NumberUtil.Trunc( AV24outputLabel.gxTpr_Confidence, 3);
								if ( AV20l.gxTpr_Parents.Count > 0 )
								{
									// Parents are sorted by name and stored as one JSON string
									// under the "Parents" info property.
									AV20l.gxTpr_Parents.Sort("Name");
									AV25outputLabelInfo = new SdtOutputLabel_Item(context);
									AV25outputLabelInfo.gxTpr_Property = "Parents";
									AV25outputLabelInfo.gxTpr_Value = AV20l.gxTpr_Parents.ToJSonString(false);
									AV24outputLabel.gxTpr_Info.Add(AV25outputLabelInfo, 0);
								}
								AV8outputLabels.Add(AV24outputLabel, 0);
							}
							AV29GXV1 = (int)(AV29GXV1+1);
						}
						// Sorts the collected labels by their confidence field.
						AV8outputLabels.Sort("[confidence]");
						// If every label had instances, nothing was mapped, so the same GXAI1000
						// message is added even though the call returned labels.
						if ( AV8outputLabels.Count == 0 )
						{
							AV15Exception = "GXAI1000";
							AV22message = new SdtMessages_Message(context);
							AV22message.gxTpr_Type = 2;
							AV22message.gxTpr_Id = AV15Exception;
							AV22message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV15Exception)), "");
							AV10Messages.Add(AV22message, 0);
						}
						cleanup();
					}
				}
				else
				{
					cleanup();
				}
			}
			else
			{
				cleanup();
			}
		}

		/// <summary>
		/// Closes cursors, closes connections only when this procedure owns its context, then
		/// exits.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets every working field to an empty string or a new object. The GxFile is rooted at
		/// the context's physical path, so relative sources resolve against it.
		/// </summary>
		public override void initialize( )
		{
			AV8outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor");
			AV12Properties = new PrireNor();
			GXt_properties1 = new PrireNor();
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
			AV22message = new SdtMessages_Message(context);
			AV20l = new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectLabelsResponse_LabelsItem(context);
			AV24outputLabel = new SdtOutputLabel(context);
			AV25outputLabelInfo = new SdtOutputLabel_Item(context);
		}

	}

}
