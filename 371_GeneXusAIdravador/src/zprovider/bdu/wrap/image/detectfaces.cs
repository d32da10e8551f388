/*
 * Detects faces in an image through a provider's face-detection call and turns each detected face
 * into an output region with a box, a confidence and a list of property/value pairs. execute
 * stores the arguments, initialize resets the working fields, and ExecutePrivate does the work: it
 * reads key values from the provider properties, resolves the image to a URI, sends it either as
 * inline base64 data or as a URL, calls the detect procedure and maps the response. Errors go back
 * through the shared Messages collection, and every exit path runs cleanup.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.AI.dravador.configuration;
using System.Xml.Serialization;

namespace GeneXus.AI.dravador.zprovider.bdu.wrap.image
{
	public class detectfaces : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads data stores, and IsMain set to true
		/// makes cleanup close that context's connections.
		/// </summary>
		public detectfaces( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested entry: shares the caller's context, and IsMain set to false leaves its
		/// connections open for the caller.
		/// </summary>
		public detectfaces( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Parameters are copied into fields before initialize runs, and initialize does not reset
		/// the image, provider or messages fields. Messages is passed by ref and written back
		/// afterwards, so messages added during the run reach the caller.
		/// </summary>
		public void execute( string aP0_image ,
							 SdtProvider aP1_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out GXBaseCollection<SdtOutputRegion> aP3_outputRegions )
		{
			this.AV8image = aP0_image;
			this.AV11provider = aP1_provider;
			this.AV10Messages = aP2_Messages;
			this.AV9outputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV10Messages;
			aP3_outputRegions=this.AV9outputRegions;
		}

		/// <summary>
		/// Wraps execute for callers that want the regions as the return value.
		/// </summary>
		public GXBaseCollection<SdtOutputRegion> executeUdp( string aP0_image ,
															 SdtProvider aP1_provider ,
															 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(aP0_image, aP1_provider, ref aP2_Messages, out aP3_outputRegions);
			return AV9outputRegions ;
		}

		/// <summary>
		/// Hands the run to the base class's SubmitImpl instead of calling initialize and
		/// ExecutePrivate directly, then copies the same two fields back to the caller.
		/// </summary>
		public void executeSubmit( string aP0_image ,
									SdtProvider aP1_provider ,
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

		protected override void ExecutePrivate( )
		{
			/* 'PARSE PROVIDER PROPERTIES' */
			GXt_properties1 = AV12Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV11provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV12Properties = GXt_properties1;
			// The provider properties, serialized to JSON and parsed by jsonproperties, are looked
			// up by name, and both values go unchanged to the detect call.
			AV14apiKey = AV12Properties.Get("Key");
			AV24secretKey = AV12Properties.Get("SecretKey");
			/* 'GET BYTES FROM FILE' */
			GXt_char2 = AV18fileUri;
			// blobtouri resolves the image argument to a URI and reports failures by adding to
			// Messages.
			new GeneXus.AI.dravador.zcommon.@file.blobtouri(context ).execute(  AV8image, ref  AV10Messages, out  GXt_char2) ;
			AV18fileUri = GXt_char2;
			// The count covers every message in the collection, including any the caller passed
			// in, so a non-empty collection also ends the run here with no regions.
			if ( AV10Messages.Count > 0 )
			{
				cleanup();
				return;
			}
			/* 'HANDLE IMAGE SOURCE' */
			AV17file.Source = AV18fileUri;
			// A URI naming an existing file is sent as inline data with an empty URL. Any other
			// URI is sent as the URL with empty base64, so only one of the two carries the image.
			if ( AV17file.Exists() )
			{
				GXt_char2 = AV19imageBase64;
				new GeneXus.AI.dravador.zcommon.@file.uritobase64(context ).execute(  AV18fileUri, ref  AV10Messages, out  GXt_char2) ;
				AV19imageBase64 = GXt_char2;
				if ( AV10Messages.Count > 0 )
				{
					cleanup();
					return;
				}
				// Strips a data URI prefix, so "data:image/png;base64,AAAA" becomes "AAAA". A
				// string without the prefix does not match and is left as it is.
				AV19imageBase64 = GxRegex.Replace(AV19imageBase64, "^data:.*?;base64,(.*)", "$1");
				AV20imageUrl = "";
			}
			else
			{
				AV20imageUrl = AV18fileUri;
			}
			/* 'MAKE REQUEST' */
			GXt_SdtFaceResponse3 = AV16FaceResponse;
			new GeneXus.AI.dravador.zprovider.bdu.core.api.facedetection.detect(context ).execute(  AV20imageUrl,  AV19imageBase64,  AV14apiKey,  AV24secretKey, out  GXt_SdtFaceResponse3) ;
			AV16FaceResponse = GXt_SdtFaceResponse3;
			/* 'HANDLE RESPONSE' */
			if ( AV16FaceResponse.gxTpr_Error_code != 0 )
			{
				GXt_char2 = AV15Exception;
				GXt_char4 = StringUtil.Trim( StringUtil.Str( (decimal)(AV16FaceResponse.gxTpr_Error_code), 10, 0));
				GXt_char5 = AV16FaceResponse.gxTpr_Error_msg;
				new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char2) ;
				AV16FaceResponse.gxTpr_Error_msg = GXt_char5;
				AV15Exception = GXt_char2;
				AV21message = new GeneXus.Utils.SdtMessages_Message(context);
				AV21message.gxTpr_Type = 1;
				AV21message.gxTpr_Id = AV15Exception;
				AV21message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV15Exception), "");
				// The next two lines fill the placeholders, so code 17 with the text "bad image"
				// ends the description with ". Reason '[17] bad image'".
				AV21message.gxTpr_Description = AV21message.gxTpr_Description+". Reason '[%code] %desc'";
				AV21message.gxTpr_Description = StringUtil.StringReplace( AV21message.gxTpr_Description, "%code", StringUtil.Trim( StringUtil.Str( (decimal)(AV16FaceResponse.gxTpr_Error_code), 10, 0)));
				AV21message.gxTpr_Description = StringUtil.StringReplace( AV21message.gxTpr_Description, "%desc", AV16FaceResponse.gxTpr_Error_msg);
				// Errors are added with type 1, while the empty face list below uses type 2.
				AV10Messages.Add(AV21message, 0);
				cleanup();
				return;
			}
			// A successful call that finds no face is reported with the fixed id below and returns
			// an empty region list.
			if ( AV16FaceResponse.gxTpr_Result.gxTpr_Face_list.Count == 0 )
			{
				AV15Exception = "GXAI1000";
				AV21message = new GeneXus.Utils.SdtMessages_Message(context);
				AV21message.gxTpr_Type = 2;
				AV21message.gxTpr_Id = AV15Exception;
				AV21message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV15Exception), "");
				AV10Messages.Add(AV21message, 0);
				cleanup();
				return;
			}
			// The face list is indexed from 1, so the loop runs from 1 through Count inclusive.
			AV25GXV1 = 1;
			while ( AV25GXV1 <= AV16FaceResponse.gxTpr_Result.gxTpr_Face_list.Count )
			{
				AV13f = AV16FaceResponse.gxTpr_Result.gxTpr_Face_list.Item(AV25GXV1);
				// A new region must be created before the AddInfo calls, because AddInfo appends
				// to whatever region this field holds.
				AV22outputRegion = new SdtOutputRegion(context);
				AV22outputRegion.gxTpr_Label = AV13f.gxTpr_Face_token;
				// The probability is cut, not rounded, to three decimals: 0.99876 becomes 0.998.
				AV22outputRegion.gxTpr_Confidence = NumberUtil.Trunc( AV13f.gxTpr_Face_probability, 3);
				AV22outputRegion.gxTpr_Top = (int)(Math.Round(AV13f.gxTpr_Location.gxTpr_Top, 18, MidpointRounding.ToEven));
				AV22outputRegion.gxTpr_Left = (int)(Math.Round(AV13f.gxTpr_Location.gxTpr_Left, 18, MidpointRounding.ToEven));
				AV22outputRegion.gxTpr_Width = (int)(Math.Round(AV13f.gxTpr_Location.gxTpr_Width, 18, MidpointRounding.ToEven));
				AV22outputRegion.gxTpr_Height = (int)(Math.Round(AV13f.gxTpr_Location.gxTpr_Height, 18, MidpointRounding.ToEven));
				// Numbers are formatted to 10 characters with 5 decimals and then trimmed, so an
				// age of 25 is stored as "25.00000". Nested structures such as angle, landmark and
				// occlusion are stored as their JSON text.
				AddInfo("age", StringUtil.Trim( StringUtil.Str( AV13f.gxTpr_Age, 10, 5)));
				AddInfo("angle", AV13f.gxTpr_Angle.ToJSonString(false, true));
				AddInfo("beauty", StringUtil.Trim( StringUtil.Str( AV13f.gxTpr_Beauty, 10, 5)));
				AddInfo("emotion", AV13f.gxTpr_Emotion.gxTpr_Type);
				AddInfo("emotion_prob", StringUtil.Trim( StringUtil.Str( AV13f.gxTpr_Emotion.gxTpr_Probability, 10, 5)));
				AddInfo("expression_type", AV13f.gxTpr_Expression.gxTpr_Type);
				AddInfo("expression_prob", StringUtil.Trim( StringUtil.Str( AV13f.gxTpr_Expression.gxTpr_Probability, 10, 5)));
				AddInfo("eye_status_right", StringUtil.Trim( StringUtil.Str( AV13f.gxTpr_Eye_status.gxTpr_Right_eye, 10, 5)));
				AddInfo("eye_status_left", StringUtil.Trim( StringUtil.Str( AV13f.gxTpr_Eye_status.gxTpr_Left_eye, 10, 5)));
				AddInfo("face_shape_type", AV13f.gxTpr_Face_shape.gxTpr_Type);
				AddInfo("face_shape_prob", StringUtil.Trim( StringUtil.Str( AV13f.gxTpr_Face_shape.gxTpr_Probability, 10, 5)));
				AddInfo("face_type", AV13f.gxTpr_Face_type.gxTpr_Type);
				AddInfo("face_type_prob", StringUtil.Trim( StringUtil.Str( AV13f.gxTpr_Face_type.gxTpr_Probability, 10, 5)));
				AddInfo("gender_type", AV13f.gxTpr_Gender.gxTpr_Type);
				AddInfo("gender_prob", StringUtil.Trim( StringUtil.Str( AV13f.gxTpr_Gender.gxTpr_Probability, 10, 5)));
				AddInfo("glasses_type", AV13f.gxTpr_Glasses.gxTpr_Type);
				AddInfo("glasses_prob", StringUtil.Trim( StringUtil.Str( AV13f.gxTpr_Glasses.gxTpr_Probability, 10, 5)));
				AddInfo("landmark", AV13f.gxTpr_Landmark.ToJSonString(false));
				AddInfo("landmark72", AV13f.gxTpr_Landmark72.ToJSonString(false));
				AddInfo("quality_blur", StringUtil.Trim( StringUtil.Str( AV13f.gxTpr_Quality.gxTpr_Blur, 10, 5)));
				AddInfo("quality_completness", StringUtil.Trim( StringUtil.Str( AV13f.gxTpr_Quality.gxTpr_Completeness, 10, 5)));
				AddInfo("quality_illumination", StringUtil.Trim( StringUtil.Str( AV13f.gxTpr_Quality.gxTpr_Illumination, 10, 5)));
				AddInfo("quality_occlusion", AV13f.gxTpr_Quality.gxTpr_Occlusion.ToJSonString(false, true));
				AddInfo("race_type", AV13f.gxTpr_Race.gxTpr_Type);
				AddInfo("race_prob", StringUtil.Trim( StringUtil.Str( AV13f.gxTpr_Race.gxTpr_Probability, 10, 5)));
				AV9outputRegions.Add(AV22outputRegion, 0);
				AV25GXV1 = (int)(AV25GXV1+1);
			}
			cleanup();
		}

		/// <summary>
		/// Appends one property/value pair to the info list of the region currently held in
		/// AV22outputRegion, reusing a single item field.
		/// </summary>
		private void AddInfo( string property ,
							  string value )
		{
			AV23outputRegionInfo = new SdtOutputRegion_Item(context);
			AV23outputRegionInfo.gxTpr_Property = property;
			AV23outputRegionInfo.gxTpr_Value = value;
			AV22outputRegion.gxTpr_Info.Add(AV23outputRegionInfo, 0);
		}

		/// <summary>
		/// Closes cursors, closes connections only when this instance owns its context, and ends
		/// the run through ExitApp.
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
		/// Resets every working field to an empty value or a new object, including the output
		/// collection that execute has already created.
		/// </summary>
		public override void initialize( )
		{
			AV9outputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
			AV12Properties = new PrireNor();
			GXt_properties1 = new PrireNor();
			AV14apiKey = "";
			AV24secretKey = "";
			AV18fileUri = "";
			AV17file = new GxFile(context.GetPhysicalPath());
			AV19imageBase64 = "";
			AV20imageUrl = "";
			AV16FaceResponse = new GeneXus.AI.dravador.zprovider.bdu.core.api.facedetection.SdtFaceResponse(context);
			GXt_SdtFaceResponse3 = new GeneXus.AI.dravador.zprovider.bdu.core.api.facedetection.SdtFaceResponse(context);
			AV15Exception = "";
			GXt_char2 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			AV21message = new GeneXus.Utils.SdtMessages_Message(context);
			AV13f = new GeneXus.AI.dravador.zprovider.bdu.core.api.facedetection.SdtFaceResponse_result_face_listItem(context);
			AV22outputRegion = new SdtOutputRegion(context);
			AV23outputRegionInfo = new SdtOutputRegion_Item(context);
		}

		private int AV25GXV1 ;
		private string GXt_char2 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string AV19imageBase64 ;
		private string AV14apiKey ;
		private string AV24secretKey ;
		private string AV18fileUri ;
		private string AV20imageUrl ;
		private string AV15Exception ;
		private string AV8image ;
		private GxFile AV17file ;
		private PrireNor AV12Properties ;
		private PrireNor GXt_properties1 ;
		private SdtProvider AV11provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
		private GXBaseCollection<SdtOutputRegion> AV9outputRegions ;
		private GXBaseCollection<SdtOutputRegion> aP3_outputRegions ;
		private GeneXus.AI.dravador.zprovider.bdu.core.api.facedetection.SdtFaceResponse AV16FaceResponse ;
		private GeneXus.AI.dravador.zprovider.bdu.core.api.facedetection.SdtFaceResponse GXt_SdtFaceResponse3 ;
		private GeneXus.Utils.SdtMessages_Message AV21message ;
		private GeneXus.AI.dravador.zprovider.bdu.core.api.facedetection.SdtFaceResponse_result_face_listItem AV13f ;
		private SdtOutputRegion AV22outputRegion ;
		private SdtOutputRegion_Item AV23outputRegionInfo ;
	}

}
