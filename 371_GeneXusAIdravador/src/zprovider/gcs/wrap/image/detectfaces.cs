/*
 * Detects faces in an image through a vision annotate call and returns each face as an output
 * region, with messages collected in a caller-supplied collection. The image is turned into a URI,
 * and provider properties supply an API key and an optional model id. With no model id, a
 * face-detection request is built, sent, and its face annotations are mapped to regions. With a
 * model id, the work is delegated to the object-detection procedure instead. Every exit path goes
 * through cleanup, and the regions are sorted by confidence before returning.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.wrap.image
{
	public class detectfaces : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and loads data stores. IsMain is true, so
		/// cleanup also closes the connections this instance opened.
		/// </summary>
		public detectfaces( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Carmine", false );
		}

		/// <summary>
		/// Nested entry: reuses the caller's context. IsMain is false, so cleanup leaves the shared
		/// connections open.
		/// </summary>
		public detectfaces( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Input fields are set before initialize runs, because initialize does not reset them. The
		/// messages collection is the caller's own object: entries are appended to it and it is
		/// handed back through the ref parameter.
		/// </summary>
		public void execute( string aP0_image ,
				 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
				 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
				 out GXBaseCollection<SdtOutputRegion> aP3_outputRegions )
		{
			this.AV8image = aP0_image;
			this.AV12provider = aP1_provider;
			this.AV10Messages = aP2_Messages;
			this.AV9outputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV10Messages;
			aP3_outputRegions=this.AV9outputRegions;
		}

		/// <summary>
		/// Same as execute but returns the regions directly; the out value lands in a field only to
		/// satisfy execute's signature.
		/// </summary>
		public GXBaseCollection<SdtOutputRegion> executeUdp( string aP0_image ,
				 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
				 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(aP0_image, aP1_provider, ref aP2_Messages, out aP3_outputRegions);
			return AV9outputRegions ;
		}

		/// <summary>
		/// Prepares the same state as execute but hands control to SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( string aP0_image ,
				 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
				 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
				 out GXBaseCollection<SdtOutputRegion> aP3_outputRegions )
		{
			this.AV8image = aP0_image;
			this.AV12provider = aP1_provider;
			this.AV10Messages = aP2_Messages;
			this.AV9outputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
			SubmitImpl();
			aP2_Messages=this.AV10Messages;
			aP3_outputRegions=this.AV9outputRegions;
		}

		protected override void ExecutePrivate( )
		{
			// The provider's properties are serialized to JSON and reparsed into a property set so
			// that Key and ModelId can be read by name.
			GXt_properties1 = AV11Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV12provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV11Properties = GXt_properties1;
			AV21key = AV11Properties.Get("Key");
			AV27modelId = AV11Properties.Get("ModelId");
			GXt_char2 = AV19fileUri;
			// blobtouri may append messages on failure, and those messages gate the rest of the
			// work.
			new GeneXus.AI.dravador.zcommon.file.blobtouri(context ).execute(  AV8image, ref  AV10Messages, out  GXt_char2) ;
			AV19fileUri = GXt_char2;
			// Any message already in the collection stops all processing, including messages
			// passed in by the caller. The output is then the empty collection created in execute.
			if ( AV10Messages.Count <= 0 )
			{
				AV19fileUri = (string)(StringUtil.StringReplace( AV19fileUri, context.GetMessage( "file://", ""), ""));
				// A blank or all-space model id selects built-in face detection; any other value
				// defers to detectobjects.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV27modelId), "") == 0 )
				{
					// The skeleton holds exactly one request with one feature, so Item(1) below
					// always exists. The next line sets that feature's type.
					AV28annotateImageRequest.FromJSonString("{\"requests\":[{\"features\":[{\"model\":\"builtin/stable\"}]}]}", null);
					AV28annotateImageRequest.gxTpr_Requests.Item(1).gxTpr_Feat.Item(1).gxTpr_Type = "FACE_DETECTION";
					AV16file.Source = AV19fileUri;
					// A path that is not a local file is sent as a remote imageUri. A local file
					// is read and sent inline as base64 content.
					if ( ! AV16file.Exists() )
					{
						AV28annotateImageRequest.gxTpr_Requests.Item(1).gxTpr_Img.FromJSonString(StringUtil.Format("{\"source\":{\"imageUri\":\"%1\"}}", AV19fileUri, "", "", "", "", "", "", "", ""), null);
					}
					else
					{
						GXt_char2 = AV17fileBase64;
						new GeneXus.AI.dravador.zcommon.file.uritobase64(context ).execute(  AV19fileUri, ref  AV10Messages, out  GXt_char2) ;
						AV17fileBase64 = GXt_char2;
						if ( AV10Messages.Count > 0 )
						{
							cleanup();
							return  ;
						}
						// Keeps only the payload of a data URI, for example
						// "data:image/png;base64,AAAA" becomes "AAAA"; a string without that
						// prefix is left unchanged.
						AV17fileBase64 = (string)(GxRegex.Replace( AV17fileBase64, "^data:.*?;base64,(.*)$", "$1"));
						AV28annotateImageRequest.gxTpr_Requests.Item(1).gxTpr_Img.FromJSonString(StringUtil.Format("{\"content\":\"%1\"}", AV17fileBase64, "", "", "", "", "", "", "", ""), null);
					}
					GXt_SdtAnnotateImageResponse3 = AV14AnnotateImageResponse;
					new GeneXus.AI.dravador.zprovider.gcs.core.api.vision.annotate(context ).execute(  AV28annotateImageRequest, AV21key, out  GXt_SdtAnnotateImageResponse3) ;
					AV14AnnotateImageResponse = GXt_SdtAnnotateImageResponse3;
					// A non-blank error message means the call failed. parseexception maps status
					// and message to an exception id, which keys the localized description.
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV14AnnotateImageResponse.gxTpr_Error.gxTpr_Message), "") != 0 )
					{
						GXt_char2 = AV13Exception;
						GXt_char4 = AV14AnnotateImageResponse.gxTpr_Error.gxTpr_Status;
						GXt_char5 = AV14AnnotateImageResponse.gxTpr_Error.gxTpr_Message;
						new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char2) ;
						AV14AnnotateImageResponse.gxTpr_Error.gxTpr_Status = GXt_char4;
						AV14AnnotateImageResponse.gxTpr_Error.gxTpr_Message = GXt_char5;
						AV13Exception = GXt_char2;
						AV23Message = new SdtMessages_Message(context);
						AV23Message.gxTpr_Type = 1;
						AV23Message.gxTpr_Id = AV13Exception;
						AV23Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV13Exception), "");
						// The placeholders are filled in below, for example status "403" and
						// message "denied" give "... Reason '[403] denied'".
						AV23Message.gxTpr_Description = AV23Message.gxTpr_Description+". Reason '[%code] %desc'";
						AV23Message.gxTpr_Description = (string)(StringUtil.StringReplace( AV23Message.gxTpr_Description, "%code", AV14AnnotateImageResponse.gxTpr_Error.gxTpr_Status));
						AV23Message.gxTpr_Description = (string)(StringUtil.StringReplace( AV23Message.gxTpr_Description, "%desc", AV14AnnotateImageResponse.gxTpr_Error.gxTpr_Message));
						AV10Messages.Add(AV23Message, 0);
						cleanup();
						return  ;
					}
					// Reads the first response without a count check, so the response must contain
					// at least one entry. No faces yields a type 2 message, unlike the type 1 used
					// for API errors, and an empty result.
					if ( AV14AnnotateImageResponse.gxTpr_Responses.Item(1).gxTpr_Faceann.Count == 0 )
					{
						AV13Exception = "GXAI1000";
						AV23Message = new SdtMessages_Message(context);
						AV23Message.gxTpr_Type = 2;
						AV23Message.gxTpr_Id = AV13Exception;
						AV23Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV13Exception), "");
						AV10Messages.Add(AV23Message, 0);
						cleanup();
						return  ;
					}
					// The counter numbers faces from 1 in response order, giving labels "Face 1",
					// "Face 2", and so on.
					AV26i = 0;
					AV30GXV2 = 1;
					AV29GXV1 = AV14AnnotateImageResponse.gxTpr_Responses.Item(1).gxTpr_Faceann;
					while ( AV30GXV2 <= AV29GXV1.Count )
					{
						AV15f = ((GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iFaceAnn)AV29GXV1.Item(AV30GXV2));
						AV26i = (short)(AV26i+1);
						AV24outputRegion = new SdtOutputRegion(context);
						AV24outputRegion.gxTpr_Label = context.GetMessage( "Face ", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV26i), 4, 0));
						// Truncates rather than rounds to three decimals, for example 0.98765
						// becomes 0.987.
						AV24outputRegion.gxTpr_Confidence = NumberUtil.Trunc( AV15f.gxTpr_Detconf, 3);
						// Vertices 1, 2 and 3 of the bounding polygon are read, so each face needs
						// at least three. Rounding to 18 places leaves the value whole, and the
						// int cast drops the fraction.
						AV24outputRegion.gxTpr_Left = (int)(Math.Round((decimal)(AV15f.gxTpr_Bpoly.gxTpr_Vert.Item(1).gxTpr_X), 18, MidpointRounding.ToEven));
						AV24outputRegion.gxTpr_Top = (int)(Math.Round((decimal)(AV15f.gxTpr_Bpoly.gxTpr_Vert.Item(1).gxTpr_Y), 18, MidpointRounding.ToEven));
						// Width is vertex 2 X minus vertex 1 X, and height is vertex 3 Y minus
						// vertex 1 Y. For example, (10,20), (110,20), (110,150) give left 10, top
						// 20, width 100 and height 130.
						AV24outputRegion.gxTpr_Width = (int)(Math.Round((decimal)(AV15f.gxTpr_Bpoly.gxTpr_Vert.Item(2).gxTpr_X-AV15f.gxTpr_Bpoly.gxTpr_Vert.Item(1).gxTpr_X), 18, MidpointRounding.ToEven));
						AV24outputRegion.gxTpr_Height = (int)(Math.Round((decimal)(AV15f.gxTpr_Bpoly.gxTpr_Vert.Item(3).gxTpr_Y-AV15f.gxTpr_Bpoly.gxTpr_Vert.Item(1).gxTpr_Y), 18, MidpointRounding.ToEven));
						AV25outputRegionInfo = new SdtOutputRegion_Item(context);
						AV25outputRegionInfo.gxTpr_Property = "Angle";
						// Str with length 10 and 5 decimals, then trimmed, so -3.2 becomes
						// "-3.20000".
						AV25outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.Str( AV15f.gxTpr_Rollangle, 10, 5));
						AV24outputRegion.gxTpr_Info.Add(AV25outputRegionInfo, 0);
						AV25outputRegionInfo = new SdtOutputRegion_Item(context);
						AV25outputRegionInfo.gxTpr_Property = "PanAngle";
						AV25outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.Str( AV15f.gxTpr_Panangle, 10, 5));
						AV24outputRegion.gxTpr_Info.Add(AV25outputRegionInfo, 0);
						AV25outputRegionInfo = new SdtOutputRegion_Item(context);
						AV25outputRegionInfo.gxTpr_Property = "TitlAngle";
						AV25outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.Str( AV15f.gxTpr_Tiltangle, 10, 5));
						AV24outputRegion.gxTpr_Info.Add(AV25outputRegionInfo, 0);
						AV25outputRegionInfo = new SdtOutputRegion_Item(context);
						AV25outputRegionInfo.gxTpr_Property = "LandmarkingConfidence";
						AV25outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.Str( AV15f.gxTpr_Landconf, 10, 5));
						AV24outputRegion.gxTpr_Info.Add(AV25outputRegionInfo, 0);
						// Sorting by type gives a repeatable order for the landmark entries that
						// follow the four fixed angle and confidence entries.
						AV15f.gxTpr_Landmarks.Sort("type");
						AV31GXV3 = 1;
						while ( AV31GXV3 <= AV15f.gxTpr_Landmarks.Count )
						{
							AV22l = ((GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks)AV15f.gxTpr_Landmarks.Item(AV31GXV3));
							AV25outputRegionInfo = new SdtOutputRegion_Item(context);
							AV25outputRegionInfo.gxTpr_Property = AV22l.gxTpr_Type;
							// Each landmark's position is stored as its JSON text, one info item
							// per landmark keyed by the landmark type.
							AV25outputRegionInfo.gxTpr_Value = AV22l.gxTpr_Pos.ToJSonString(false, true);
							AV24outputRegion.gxTpr_Info.Add(AV25outputRegionInfo, 0);
							AV31GXV3 = (int)(AV31GXV3+1);
						}
						AV9outputRegions.Add(AV24outputRegion, 0);
						AV30GXV2 = (int)(AV30GXV2+1);
					}
				}
				else
				{
					GXt_objcol_SdtOutputRegion6 = AV9outputRegions;
					// detectobjects receives the original image and provider, not the converted
					// URI, and fills messages and regions itself.
					new GeneXus.AI.dravador.zprovider.gcs.wrap.image.detectobjects(context ).execute(  AV8image, AV12provider, ref  AV10Messages, out  GXt_objcol_SdtOutputRegion6) ;
					AV9outputRegions = GXt_objcol_SdtOutputRegion6;
				}
				// Runs for both branches once conversion succeeded, sorting by the confidence
				// property as the expression specifies.
				AV9outputRegions.Sort("[confidence]");
			}
			cleanup();
		}

		/// <summary>
		/// Called on every return path of ExecutePrivate. Cursors are always closed, and
		/// connections only when this instance owns its context.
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
		/// Gives every working variable a fresh value before ExecutePrivate. The regions collection
		/// is recreated here even though execute already set one.
		/// </summary>
		public override void initialize( )
		{
			AV9outputRegions = new GeneXus.Utils.GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
			AV11Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV21key = "";
			AV27modelId = "";
			AV19fileUri = "";
			AV28annotateImageRequest = new GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageRequest(context);
			// The GxFile is rooted at the context's physical path; its Source is assigned later to
			// the stripped URI.
			AV16file = new GxFile(context.GetPhysicalPath( ));
			AV17fileBase64 = "";
			AV14AnnotateImageResponse = new GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse(context);
			GXt_SdtAnnotateImageResponse3 = new GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse(context);
			AV13Exception = "";
			GXt_char2 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			AV23Message = new GeneXus.Utils.SdtMessages_Message(context);
			AV29GXV1 = new GXBaseCollection<GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iFaceAnn>( context, "AnnotateImageResponse.iResponses.iFaceAnn", "");
			AV15f = new GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iFaceAnn(context);
			AV24outputRegion = new GeneXus.AI.dravador.SdtOutputRegion(context);
			AV25outputRegionInfo = new GeneXus.AI.dravador.SdtOutputRegion_Item(context);
			AV22l = new GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks(context);
			GXt_objcol_SdtOutputRegion6 = new GeneXus.Utils.GXBaseCollection<GeneXus.AI.dravador.SdtOutputRegion>( context, "OutputRegion", "DravaDor");
		}

		/// <summary>
		/// Running face number used in labels; it is a short, so the four-digit label format covers
		/// far fewer faces than its range.
		/// </summary>
		private short AV26i ;
		/// <summary>
		/// 1-based index over face annotations; the next field indexes the landmarks of the current
		/// face.
		/// </summary>
		private int AV30GXV2 ;
		private int AV31GXV3 ;
		/// <summary>
		/// Temporaries that carry values into and out of ref/out parameters of called procedures
		/// before being copied to the AV fields.
		/// </summary>
		private string GXt_char2 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string AV17fileBase64 ;
		private string AV21key ;
		private string AV27modelId ;
		private string AV19fileUri ;
		private string AV13Exception ;
		private string AV8image ;
		private GxFile AV16file ;
		private PrireNor AV11Properties ;
		private PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private GXBaseCollection<SdtOutputRegion> AV9outputRegions ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageRequest AV28annotateImageRequest ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse AV14AnnotateImageResponse ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse GXt_SdtAnnotateImageResponse3 ;
		private GeneXus.Utils.SdtMessages_Message AV23Message ;
		private GXBaseCollection<GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iFaceAnn> AV29GXV1 ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iFaceAnn AV15f ;
		private GeneXus.AI.dravador.SdtOutputRegion AV24outputRegion ;
		private GeneXus.AI.dravador.SdtOutputRegion_Item AV25outputRegionInfo ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks AV22l ;
		private GXBaseCollection<GeneXus.AI.dravador.SdtOutputRegion> GXt_objcol_SdtOutputRegion6 ;
		private GXBaseCollection<SdtOutputRegion> aP3_outputRegions ;
	}

}
