/*
 * Sends one image to the rekognition face-detection call and turns each detected face into an
 * output region. Each region gets a pixel bounding box, a confidence scaled to 0–1 and an ordered
 * list of property/value info items. ExecutePrivate reads the key pair from the provider's
 * properties and gets the region. It then resolves the image to a local file path, reads the image
 * dimensions, base64-encodes the file and makes the call. Every step reports problems by adding to
 * the shared Messages collection, and the procedure stops at the first step that leaves it
 * non-empty. Inputs and intermediate results live in private fields, so execute must store the
 * arguments before initialize and ExecutePrivate run.
 */
using GeneXus.AI.dravador.zprovider.aws.core.api.rekognition;
using GeneXus.AI.dravador.zprovider.aws.core.utils;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Web.Security;
namespace GeneXus.AI.dravador.zprovider.aws.wrap.image
{
	/// <summary>
	/// Procedure object whose entry points are execute, executeUdp and executeSubmit; all working
	/// state is kept in the fields declared at the end of the class.
	/// </summary>
	public class detectfaces : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates and owns its own context and loads the data stores into
		/// it; IsMain true makes cleanup close that context's connections.
		/// </summary>
		public detectfaces( )
		{
			context = new Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested-call constructor: reuses the caller's context and sets IsMain false, so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public detectfaces( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Runs the whole detection synchronously. Messages is passed by ref, so the caller sees
		/// every message added here, and outputRegions is empty when any step fails. If the caller
		/// passes a Messages collection that already holds entries, those entries are still present
		/// after the URI conversion, so the first count check skips all detection work.
		/// </summary>
		public void execute( string aP0_image ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out GXBaseCollection<SdtOutputRegion> aP3_outputRegions )
		{
			this.AV8image = aP0_image;
			this.AV11provider = aP1_provider;
			this.AV10Messages = aP2_Messages;
			// A fresh collection is created per call so regions from an earlier run on the same
			// instance never leak into this result.
			this.AV9outputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
			// initialize must come after the argument fields are set; it resets working fields but
			// does not touch image, provider or Messages.
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV10Messages;
			aP3_outputRegions=this.AV9outputRegions;
		}

		/// <summary>
		/// Convenience form that returns the regions instead of using an out parameter; it
		/// delegates to execute and returns the field that execute filled.
		/// </summary>
		public GXBaseCollection<SdtOutputRegion> executeUdp( string aP0_image ,
															  GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
															  ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(aP0_image, aP1_provider, ref aP2_Messages, out aP3_outputRegions);
			return AV9outputRegions ;
		}

		/// <summary>
		/// Takes the same inputs as execute but hands the run to SubmitImpl instead of calling
		/// initialize and ExecutePrivate here. The out values are whatever the fields hold when
		/// SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_image ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out GXBaseCollection<SdtOutputRegion> aP3_outputRegions )
		{
			this.AV8image = aP0_image;
			this.AV11provider = aP1_provider;
			this.AV10Messages = aP2_Messages;
			this.AV9outputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
			SubmitImpl();
			aP2_Messages=this.AV10Messages;
			aP3_outputRegions=this.AV9outputRegions;
		}

		/// <summary>
		/// Nested pipeline: each branch that sees messages calls cleanup and does nothing more, so
		/// at most one path produces regions.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			GXt_properties1 = AV12Properties;
			// The provider's Properties are serialized to JSON and parsed back into a property bag
			// so the credentials can be looked up by name.
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV11provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV12Properties = GXt_properties1;
			AV13accessKey = AV12Properties.Get("Key");
			AV31secretKey = AV12Properties.Get("SecretKey");
			GXt_char2 = AV29region;
			new GeneXus.AI.dravador.zprovider.aws.core.utils.getregion(context ).execute( out  GXt_char2) ;
			AV29region = GXt_char2;
			GXt_char2 = AV23fileUri;
			// Converts the image to a URI; any failure is reported by appending to Messages, which
			// is why the count is checked right after.
			new GeneXus.AI.dravador.zcommon.file.blobtouri(context ).execute(  AV8image, ref  AV10Messages, out  GXt_char2) ;
			AV23fileUri = GXt_char2;
			if ( AV10Messages.Count <= 0 )
			{
				AV23fileUri = StringUtil.StringReplace( AV23fileUri, "file://", "");
				AV20file.Source = AV23fileUri;
				if ( ! AV20file.Exists() )
				{
					GXt_char2 = AV22filePath;
					new GeneXus.AI.dravador.zcommon.file.uritopath(context ).execute(  AV23fileUri, ref  AV10Messages, out  GXt_char2) ;
					AV22filePath = GXt_char2;
					if ( AV10Messages.Count > 0 )
					{
						cleanup();
						return;
					}
				}
				else
				{
					AV22filePath = AV23fileUri;
				}
				GXt_SdtDimension3 = AV16Dimension;
				// Messages is an out argument here, so the collection is replaced by whatever
				// getdimension returns rather than appended to. The dimensions are needed later to
				// turn the fractional bounding box into pixels.
				new GeneXus.AI.dravador.zcommon.media.image.getdimension(context ).execute(  AV8image, out  AV10Messages, out  GXt_SdtDimension3) ;
				AV16Dimension = GXt_SdtDimension3;
				if ( AV10Messages.Count <= 0 )
				{
					GXt_char2 = AV21fileBase64;
					new GeneXus.AI.dravador.zcommon.file.uritobase64(context ).execute(  AV22filePath, ref  AV10Messages, out  GXt_char2) ;
					AV21fileBase64 = GXt_char2;
					if ( AV10Messages.Count <= 0 )
					{
						// Keeps only the payload of a data URI, e.g. "data:image/png;base64,AAAA"
						// becomes "AAAA"; a string with no such prefix does not match and passes
						// through unchanged.
						AV21fileBase64 = GxRegex.Replace(AV21fileBase64,"^data:.*?;base64,(.*)$","$1");
						// An empty S3 object is passed, so the request relies on the inline base64
						// bytes rather than a stored object.
						AV30s3object = new GeneXus.AI.dravador.zprovider.aws.core.utils.SdtS3Object(context);
						// Requests the full attribute set; the gender, age range, emotions, pose
						// and flag values read below depend on it.
						AV14attributes.Add("ALL", 0);
						GXt_SdtDetectFacesResponse4 = AV15DetectFacesResponse;
						new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.detectfaces(context ).execute(  AV21fileBase64,  AV30s3object,  AV14attributes,  AV29region,  AV13accessKey,  AV31secretKey, out  GXt_SdtDetectFacesResponse4) ;
						AV15DetectFacesResponse = GXt_SdtDetectFacesResponse4;
						// A non-blank error message in the response marks the call as failed,
						// regardless of the error code.
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV15DetectFacesResponse.gxTpr_Error.gxTpr_Message), StringUtil.RTrim( "")) != 0 )
						{
							GXt_char2 = AV18Exception;
							GXt_char5 = AV15DetectFacesResponse.gxTpr_Error.gxTpr_Code;
							GXt_char6 = AV15DetectFacesResponse.gxTpr_Error.gxTpr_Message;
							// parseexception may rewrite the code and message in place (both are
							// ref) and yields the exception id used for the message text lookup.
							new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char5, ref  GXt_char6, out  GXt_char2) ;
							AV15DetectFacesResponse.gxTpr_Error.gxTpr_Code = GXt_char5;
							AV15DetectFacesResponse.gxTpr_Error.gxTpr_Message = GXt_char6;
							AV18Exception = GXt_char2;
							AV26Message = new GeneXus.Utils.SdtMessages_Message(context);
							AV26Message.gxTpr_Type = 1;
							AV26Message.gxTpr_Id = AV18Exception;
							AV26Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV18Exception)), "");
							// Appends the provider's reason to the looked-up text; e.g. code "X1"
							// and message "bad" give "... Reason '[X1] bad'".
							AV26Message.gxTpr_Description = AV26Message.gxTpr_Description + ". Reason '[%code] %desc'";
							AV26Message.gxTpr_Description = StringUtil.StringReplace( AV26Message.gxTpr_Description, "%code", AV15DetectFacesResponse.gxTpr_Error.gxTpr_Code);
							AV26Message.gxTpr_Description = StringUtil.StringReplace( AV26Message.gxTpr_Description, "%desc", AV15DetectFacesResponse.gxTpr_Error.gxTpr_Message);
							AV10Messages.Add(AV26Message, 0);
							cleanup();
						}
						else if ( AV15DetectFacesResponse.gxTpr_Facedetails.Count == 0 )
						{
							// A successful call that finds no faces is reported as a type 2
							// message under this fixed id, and no regions are returned.
							AV18Exception = "GXAI1000";
							AV26Message = new GeneXus.Utils.SdtMessages_Message(context);
							AV26Message.gxTpr_Type = 2;
							AV26Message.gxTpr_Id = AV18Exception;
							AV26Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV18Exception)), "");
							AV10Messages.Add(AV26Message, 0);
							cleanup();
						}
						else
						{
							// Walks the faces with a 1-based index, as GeneXus collections use
							// Item(1) through Item(Count).
							AV24i = 0;
							AV32GXV1 = 1;
							while ( AV32GXV1 <= AV15DetectFacesResponse.gxTpr_Facedetails.Count )
							{
								AV19f = ((GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectFacesResponse_FaceDetailsItem)AV15DetectFacesResponse.gxTpr_Facedetails.Item(AV32GXV1));
								AV24i = (short)(AV24i+1);
								AV27outputRegion = new SdtOutputRegion(context);
								// The region label is the detected gender value, not a generic
								// "face" label.
								AV27outputRegion.gxTpr_Label = AV19f.gxTpr_Gender.gxTpr_Value;
								// Confidence arrives as a percentage and is scaled and truncated
								// to three decimals, e.g. 99.98765 becomes 0.9998765 and then
								// 0.999.
								AV27outputRegion.gxTpr_Confidence = (decimal)(AV19f.gxTpr_Confidence/ (decimal)(100));
								AV27outputRegion.gxTpr_Confidence = NumberUtil.Trunc( AV27outputRegion.gxTpr_Confidence, 3);
								// The bounding box values are fractions of the image size; e.g.
								// width 800 and Left 0.25 give 200. The int cast truncates any
								// fraction of a pixel.
								AV27outputRegion.gxTpr_Left = (int)((decimal)(AV16Dimension.gxTpr_Width)*AV19f.gxTpr_Boundingbox.gxTpr_Left);
								AV27outputRegion.gxTpr_Top = (int)((decimal)(AV16Dimension.gxTpr_Height)*AV19f.gxTpr_Boundingbox.gxTpr_Top);
								AV27outputRegion.gxTpr_Width = (int)((decimal)(AV16Dimension.gxTpr_Width)*AV19f.gxTpr_Boundingbox.gxTpr_Width);
								AV27outputRegion.gxTpr_Height = (int)((decimal)(AV16Dimension.gxTpr_Height)*AV19f.gxTpr_Boundingbox.gxTpr_Height);
								// Sorting landmarks by Type makes the order of their info items
								// stable between calls.
								AV19f.gxTpr_Landmarks.Sort("Type");
								AV33GXV2 = 1;
								while ( AV33GXV2 <= AV19f.gxTpr_Landmarks.Count )
								{
									AV25fl = ((GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectFacesResponse_FaceDetailsItem_LandmarksItem)AV19f.gxTpr_Landmarks.Item(AV33GXV2));
									AV28outputRegionInfo = new SdtOutputRegion_Item(context);
									// Capitalizes only the first character and lower-cases the
									// rest, so a type like "eyeLeft" becomes "Eyeleft".
									AV28outputRegionInfo.gxTpr_Property = StringUtil.Upper( StringUtil.CharAt( AV25fl.gxTpr_Type, 1)) + StringUtil.Lower( StringUtil.Substring( AV25fl.gxTpr_Type, 2, -1));
									// Landmark coordinates are emitted as a small JSON object; the
									// %x and %y placeholders are filled with the values formatted
									// to five decimals and trimmed of padding.
									AV28outputRegionInfo.gxTpr_Value = "{\"X\":%x,\"Y\":%y}";
									AV28outputRegionInfo.gxTpr_Value = StringUtil.StringReplace( AV28outputRegionInfo.gxTpr_Value, "%x", StringUtil.Trim( StringUtil.Str( AV25fl.gxTpr_X, 10, 5)));
									AV28outputRegionInfo.gxTpr_Value = StringUtil.StringReplace( AV28outputRegionInfo.gxTpr_Value, "%y", StringUtil.Trim( StringUtil.Str( AV25fl.gxTpr_Y, 10, 5)));
									AV27outputRegion.gxTpr_Info.Add(AV28outputRegionInfo, 0);
									AV33GXV2 = (int)(AV33GXV2+1);
								}
								// The fixed attributes follow the landmarks in this order: gender,
								// age range, then each boolean flag paired with its score. A
								// maintainer adding one should keep the pairing.
								AV28outputRegionInfo = new SdtOutputRegion_Item(context);
								AV28outputRegionInfo.gxTpr_Property = "Gender";
								AV28outputRegionInfo.gxTpr_Value = AV19f.gxTpr_Gender.gxTpr_Value;
								AV27outputRegion.gxTpr_Info.Add(AV28outputRegionInfo, 0);
								AV28outputRegionInfo = new SdtOutputRegion_Item(context);
								AV28outputRegionInfo.gxTpr_Property = "Gender Score";
								AV28outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.Str( AV19f.gxTpr_Gender.gxTpr_Confidence, 10, 5));
								AV27outputRegion.gxTpr_Info.Add(AV28outputRegionInfo, 0);
								AV28outputRegionInfo = new SdtOutputRegion_Item(context);
								AV28outputRegionInfo.gxTpr_Property = "Age Min";
								// Age bounds are formatted with no decimals, so they appear as
								// whole numbers such as "25".
								AV28outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV19f.gxTpr_Agerange.gxTpr_Low), 4, 0));
								AV27outputRegion.gxTpr_Info.Add(AV28outputRegionInfo, 0);
								AV28outputRegionInfo = new SdtOutputRegion_Item(context);
								AV28outputRegionInfo.gxTpr_Property = "Age Max";
								AV28outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV19f.gxTpr_Agerange.gxTpr_High), 4, 0));
								AV27outputRegion.gxTpr_Info.Add(AV28outputRegionInfo, 0);
								AV28outputRegionInfo = new SdtOutputRegion_Item(context);
								AV28outputRegionInfo.gxTpr_Property = "Beard";
								// Boolean flags are stored as text through BoolToStr; their scores
								// use the same five-decimal format as the other confidences.
								AV28outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.BoolToStr( AV19f.gxTpr_Beard.gxTpr_Value));
								AV27outputRegion.gxTpr_Info.Add(AV28outputRegionInfo, 0);
								AV28outputRegionInfo = new SdtOutputRegion_Item(context);
								AV28outputRegionInfo.gxTpr_Property = "Beard Score";
								AV28outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.Str( AV19f.gxTpr_Beard.gxTpr_Confidence, 10, 5));
								AV27outputRegion.gxTpr_Info.Add(AV28outputRegionInfo, 0);
								AV28outputRegionInfo = new SdtOutputRegion_Item(context);
								AV28outputRegionInfo.gxTpr_Property = "Eyeglasses";
								AV28outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.BoolToStr( AV19f.gxTpr_Eyeglasses.gxTpr_Value));
								AV27outputRegion.gxTpr_Info.Add(AV28outputRegionInfo, 0);
								AV28outputRegionInfo = new SdtOutputRegion_Item(context);
								AV28outputRegionInfo.gxTpr_Property = "Eyeglasses Score";
								AV28outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.Str( AV19f.gxTpr_Eyeglasses.gxTpr_Confidence, 10, 5));
								AV27outputRegion.gxTpr_Info.Add(AV28outputRegionInfo, 0);
								AV28outputRegionInfo = new SdtOutputRegion_Item(context);
								AV28outputRegionInfo.gxTpr_Property = "Eyes Open";
								AV28outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.BoolToStr( AV19f.gxTpr_Eyesopen.gxTpr_Value));
								AV27outputRegion.gxTpr_Info.Add(AV28outputRegionInfo, 0);
								AV28outputRegionInfo = new SdtOutputRegion_Item(context);
								AV28outputRegionInfo.gxTpr_Property = "Eyes Open Score";
								AV28outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.Str( AV19f.gxTpr_Eyesopen.gxTpr_Confidence, 10, 5));
								AV27outputRegion.gxTpr_Info.Add(AV28outputRegionInfo, 0);
								AV28outputRegionInfo = new SdtOutputRegion_Item(context);
								AV28outputRegionInfo.gxTpr_Property = "Mouth Open";
								AV28outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.BoolToStr( AV19f.gxTpr_Mouthopen.gxTpr_Value));
								AV27outputRegion.gxTpr_Info.Add(AV28outputRegionInfo, 0);
								AV28outputRegionInfo = new SdtOutputRegion_Item(context);
								AV28outputRegionInfo.gxTpr_Property = "Mouth Open Score";
								AV28outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.Str( AV19f.gxTpr_Mouthopen.gxTpr_Confidence, 10, 5));
								AV27outputRegion.gxTpr_Info.Add(AV28outputRegionInfo, 0);
								AV28outputRegionInfo = new SdtOutputRegion_Item(context);
								AV28outputRegionInfo.gxTpr_Property = "Mustache";
								AV28outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.BoolToStr( AV19f.gxTpr_Mustache.gxTpr_Value));
								AV27outputRegion.gxTpr_Info.Add(AV28outputRegionInfo, 0);
								AV28outputRegionInfo = new SdtOutputRegion_Item(context);
								AV28outputRegionInfo.gxTpr_Property = "Mustache Score";
								AV28outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.Str( AV19f.gxTpr_Mustache.gxTpr_Confidence, 10, 5));
								AV27outputRegion.gxTpr_Info.Add(AV28outputRegionInfo, 0);
								AV28outputRegionInfo = new SdtOutputRegion_Item(context);
								AV28outputRegionInfo.gxTpr_Property = "Smile";
								AV28outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.BoolToStr( AV19f.gxTpr_Smile.gxTpr_Value));
								AV27outputRegion.gxTpr_Info.Add(AV28outputRegionInfo, 0);
								AV28outputRegionInfo = new SdtOutputRegion_Item(context);
								AV28outputRegionInfo.gxTpr_Property = "Smile Score";
								AV28outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.Str( AV19f.gxTpr_Smile.gxTpr_Confidence, 10, 5));
								AV27outputRegion.gxTpr_Info.Add(AV28outputRegionInfo, 0);
								AV28outputRegionInfo = new SdtOutputRegion_Item(context);
								AV28outputRegionInfo.gxTpr_Property = "Sunglasses";
								AV28outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.BoolToStr( AV19f.gxTpr_Sunglasses.gxTpr_Value));
								AV27outputRegion.gxTpr_Info.Add(AV28outputRegionInfo, 0);
								AV28outputRegionInfo = new SdtOutputRegion_Item(context);
								AV28outputRegionInfo.gxTpr_Property = "Sunglasses Score";
								AV28outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.Str( AV19f.gxTpr_Sunglasses.gxTpr_Confidence, 10, 5));
								AV27outputRegion.gxTpr_Info.Add(AV28outputRegionInfo, 0);
								// Emotions are sorted by Type, and each one becomes an "Emotion
								// Xxx" item with the same capitalization rule as landmarks, e.g.
								// "HAPPY" gives "Emotion Happy".
								AV19f.gxTpr_Emotions.Sort("Type");
								AV34GXV3 = 1;
								while ( AV34GXV3 <= AV19f.gxTpr_Emotions.Count )
								{
									AV17fe = ((GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectFacesResponse_FaceDetailsItem_EmotionsItem)AV19f.gxTpr_Emotions.Item(AV34GXV3));
									AV28outputRegionInfo = new SdtOutputRegion_Item(context);
									AV28outputRegionInfo.gxTpr_Property = "Emotion " + StringUtil.Upper( StringUtil.CharAt( AV17fe.gxTpr_Type, 1)) + StringUtil.Lower( StringUtil.Substring( AV17fe.gxTpr_Type, 2, -1));
									AV28outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.Str( AV17fe.gxTpr_Confidence, 10, 5));
									AV27outputRegion.gxTpr_Info.Add(AV28outputRegionInfo, 0);
									AV34GXV3 = (int)(AV34GXV3+1);
								}
								// Head pose angles close each region's info list, after the
								// emotions.
								AV28outputRegionInfo = new SdtOutputRegion_Item(context);
								AV28outputRegionInfo.gxTpr_Property = "Pose Pitch";
								AV28outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.Str( AV19f.gxTpr_Pose.gxTpr_Pitch, 10, 5));
								AV27outputRegion.gxTpr_Info.Add(AV28outputRegionInfo, 0);
								AV28outputRegionInfo = new SdtOutputRegion_Item(context);
								AV28outputRegionInfo.gxTpr_Property = "Pose Roll";
								AV28outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.Str( AV19f.gxTpr_Pose.gxTpr_Roll, 10, 5));
								AV27outputRegion.gxTpr_Info.Add(AV28outputRegionInfo, 0);
								AV28outputRegionInfo = new SdtOutputRegion_Item(context);
								AV28outputRegionInfo.gxTpr_Property = "Pose Yaw";
								AV28outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.Str( AV19f.gxTpr_Pose.gxTpr_Yaw, 10, 5));
								AV27outputRegion.gxTpr_Info.Add(AV28outputRegionInfo, 0);
								AV9outputRegions.Add(AV27outputRegion, 0);
								AV32GXV1 = (int)(AV32GXV1+1);
							}
							// The square brackets in the sort expression order the regions by
							// confidence descending, so the most confident face comes first.
							AV9outputRegions.Sort("[confidence]");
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
			else
			{
				cleanup();
			}
		}

		/// <summary>
		/// Shared exit for every branch: closes cursors, closes connections only when this instance
		/// owns its context, and then ends the procedure through ExitApp.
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
		/// Gives each working field an empty value before a run. It does not reset image, provider
		/// or Messages, which execute has already set.
		/// </summary>
		public override void initialize( )
		{
			AV9outputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
			AV12Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV13accessKey = "";
			AV31secretKey = "";
			AV29region = "";
			AV23fileUri = "";
			// The file object is rooted at the application's physical path, so Exists checks the
			// stripped URI relative to that location.
			AV20file = new GxFile(context.GetPhysicalPath( ));
			AV22filePath = "";
			AV16Dimension = new GeneXus.AI.dravador.zcommon.media.image.SdtDimension(context);
			GXt_SdtDimension3 = new GeneXus.AI.dravador.zcommon.media.image.SdtDimension(context);
			AV21fileBase64 = "";
			AV30s3object = new GeneXus.AI.dravador.zprovider.aws.core.utils.SdtS3Object(context);
			AV14attributes = new GxSimpleCollection<string>();
			AV15DetectFacesResponse = new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectFacesResponse(context);
			GXt_SdtDetectFacesResponse4 = new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectFacesResponse(context);
			AV18Exception = "";
			GXt_char2 = "";
			GXt_char5 = "";
			GXt_char6 = "";
			AV26Message = new GeneXus.Utils.SdtMessages_Message(context);
			AV19f = new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectFacesResponse_FaceDetailsItem(context);
			AV27outputRegion = new SdtOutputRegion(context);
			AV25fl = new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectFacesResponse_FaceDetailsItem_LandmarksItem(context);
			AV28outputRegionInfo = new SdtOutputRegion_Item(context);
			AV17fe = new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectFacesResponse_FaceDetailsItem_EmotionsItem(context);
		}

		/// <summary>
		/// Loop counters: the GXV fields index the faces, landmarks and emotions loops, each
		/// starting at 1.
		/// </summary>
		private short AV24i ;
		private int AV32GXV1 ;
		private int AV33GXV2 ;
		private int AV34GXV3 ;
		/// <summary>
		/// The GXt_ fields are temporaries used to pass values to and from the out and ref
		/// parameters of the called procedures before they are copied into the named fields.
		/// </summary>
		private string GXt_char2 ;
		private string GXt_char5 ;
		private string GXt_char6 ;
		private string AV21fileBase64 ;
		/// <summary>
		/// Credentials read from the provider properties under the names "Key" and "SecretKey" and
		/// passed to the detection call with the region.
		/// </summary>
		private string AV13accessKey ;
		private string AV31secretKey ;
		private string AV29region ;
		private string AV23fileUri ;
		private string AV22filePath ;
		private string AV18Exception ;
		private string AV8image ;
		private GxFile AV20file ;
		private GeneXus.Utils.PrireNor AV12Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
		/// <summary>
		/// Declared with the same name as execute's ref parameter; the method body works through
		/// the parameter and AV10Messages.
		/// </summary>
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private GXBaseCollection<SdtOutputRegion> AV9outputRegions ;
		private GeneXus.AI.dravador.zcommon.media.image.SdtDimension AV16Dimension ;
		private GeneXus.AI.dravador.zcommon.media.image.SdtDimension GXt_SdtDimension3 ;
		private GeneXus.AI.dravador.zprovider.aws.core.utils.SdtS3Object AV30s3object ;
		private GxSimpleCollection<string> AV14attributes ;
		private GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectFacesResponse AV15DetectFacesResponse ;
		private GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectFacesResponse GXt_SdtDetectFacesResponse4 ;
		private GeneXus.Utils.SdtMessages_Message AV26Message ;
		private GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectFacesResponse_FaceDetailsItem AV19f ;
		private SdtOutputRegion AV27outputRegion ;
		private GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectFacesResponse_FaceDetailsItem_LandmarksItem AV25fl ;
		private SdtOutputRegion_Item AV28outputRegionInfo ;
		private GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectFacesResponse_FaceDetailsItem_EmotionsItem AV17fe ;
		private GXBaseCollection<SdtOutputRegion> aP3_outputRegions ;
	}

}
