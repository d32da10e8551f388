/*
 * Runs text recognition on one image through a Vision annotate call and turns the detected words
 * into output regions with a label and a bounding box. The image is first resolved to a URI; a
 * path that exists as a local file is sent inline as base64 content, and anything else is sent as
 * a remote image URI. The request asks for plain and document text detection. A provider error, or
 * a reply with no text, becomes an entry in the shared Messages collection. Otherwise each
 * distinct word without a locale becomes a region in the returned collection.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.gcs.wrap.image
{
	public class ocr : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and loads the data stores, and IsMain is set
		/// so cleanup also closes that context's connections.
		/// </summary>
		public ocr( )
		{
			context = new Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, and IsMain stays false so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public ocr( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies the arguments into fields, resets the working state with initialize, runs
		/// ExecutePrivate, then hands back the Messages collection, which may have grown, and the
		/// new regions.
		/// </summary>
		public void execute( string aP0_image ,
							 string aP1_language ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
							 out GXBaseCollection<SdtOutputRegion> aP4_OutputRegions )
		{
			this.AV8image = aP0_image;
			this.AV13language = aP1_language;
			this.AV12provider = aP2_provider;
			this.AV9Messages = aP3_Messages;
			this.AV10OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV9Messages;
			aP4_OutputRegions=this.AV10OutputRegions;
		}

		/// <summary>
		/// Wraps execute and returns the regions directly instead of through an out parameter.
		/// </summary>
		public GXBaseCollection<SdtOutputRegion> executeUdp( string aP0_image ,
															 string aP1_language ,
															 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
															 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			execute(aP0_image, aP1_language, aP2_provider, ref aP3_Messages, out aP4_OutputRegions);
			return AV10OutputRegions ;
		}

		/// <summary>
		/// Same argument handling as execute, but the run goes through SubmitImpl and initialize is
		/// not called here.
		/// </summary>
		public void executeSubmit( string aP0_image ,
								   string aP1_language ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
								   out GXBaseCollection<SdtOutputRegion> aP4_OutputRegions )
		{
			this.AV8image = aP0_image;
			this.AV13language = aP1_language;
			this.AV12provider = aP2_provider;
			this.AV9Messages = aP3_Messages;
			this.AV10OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
			SubmitImpl();
			aP3_Messages=this.AV9Messages;
			aP4_OutputRegions=this.AV10OutputRegions;
		}

		/// <summary>
		/// Each failure path adds to AV9Messages and calls cleanup before leaving, so callers must
		/// check Messages as well as the regions.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			GXt_properties1 = AV11Properties;
			// The provider's properties are serialized to JSON and parsed into a property bag so
			// the Key entry can be read and passed to annotate.
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV12provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV11Properties = GXt_properties1;
			AV21key = AV11Properties.Get("Key");
			GXt_char2 = AV19fileUri;
			new GeneXus.AI.dravador.zcommon.file.blobtouri(context ).execute(  AV8image, ref  AV9Messages, out  GXt_char2) ;
			AV19fileUri = GXt_char2;
			// Processing goes on only while Messages is empty, so a message the caller passed in
			// also stops the run.
			if ( AV9Messages.Count <= 0 )
			{
				AV19fileUri = StringUtil.StringReplace( AV19fileUri, "file://", "");
				// Builds one request with two feature slots, and the next two lines set their
				// types; the slots are 1-based, so Item(1) and Item(2) are the first and second.
				AV28annotateImageRequest.FromJSonString("{\"requests\":[{\"features\":[{\"model\":\"builtin/stable\"},{\"model\":\"builtin/stable\"}]}]}", null);
				((GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageRequest_iRequest_iFeat)((GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageRequest_iRequest)AV28annotateImageRequest.gxTpr_Requests.Item(1)).gxTpr_Feat.Item(1)).gxTpr_Type = "TEXT_DETECTION";
				((GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageRequest_iRequest_iFeat)((GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageRequest_iRequest)AV28annotateImageRequest.gxTpr_Requests.Item(1)).gxTpr_Feat.Item(2)).gxTpr_Type = "DOCUMENT_TEXT_DETECTION";
				AV16file.Source = AV19fileUri;
				// A path with no local file is taken as a remote image and sent by URI; an
				// existing file is read and sent inline.
				if ( ! AV16file.Exists() )
				{
					((GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageRequest_iRequest)AV28annotateImageRequest.gxTpr_Requests.Item(1)).gxTpr_Img.FromJSonString( StringUtil.Format( "{\"source\":{\"imageUri\":\"%1\"}}", AV19fileUri, "", "", "", "", "", "", "", ""), null);
				}
				else
				{
					GXt_char2 = AV17fileBase64;
					new GeneXus.AI.dravador.zcommon.file.uritobase64(context ).execute(  AV19fileUri, ref  AV9Messages, out  GXt_char2) ;
					AV17fileBase64 = GXt_char2;
					if ( AV9Messages.Count <= 0 )
					{
						// Drops a data-URI prefix and keeps only the payload, e.g.
						// "data:image/png;base64,AAAA" becomes "AAAA".
						AV17fileBase64 = GxRegex.Replace( AV17fileBase64, "^data:.*?;base64,(.*)$", "$1");
						((GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageRequest_iRequest)AV28annotateImageRequest.gxTpr_Requests.Item(1)).gxTpr_Img.FromJSonString( StringUtil.Format( "{\"content\":\"%1\"}", AV17fileBase64, "", "", "", "", "", "", "", ""), null);
					}
					else
					{
						cleanup();
						return  ;
					}
				}
				GXt_SdtAnnotateImageResponse3 = AV14AnnotateImageResponse;
				new GeneXus.AI.dravador.zprovider.gcs.core.api.vision.annotate(context ).execute(  AV28annotateImageRequest,  AV21key, out  GXt_SdtAnnotateImageResponse3) ;
				AV14AnnotateImageResponse = GXt_SdtAnnotateImageResponse3;
				// A non-empty error message means the call failed. parseexception maps the status
				// and message to an exception id, and that id selects the message text.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14AnnotateImageResponse.gxTpr_Error.gxTpr_Message)) )
				{
					GXt_char2 = AV15Exception;
					GXt_char4 = AV14AnnotateImageResponse.gxTpr_Error.gxTpr_Status;
					GXt_char5 = AV14AnnotateImageResponse.gxTpr_Error.gxTpr_Message;
					new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute(  ref  GXt_char4,  ref  GXt_char5, out  GXt_char2) ;
					AV14AnnotateImageResponse.gxTpr_Error.gxTpr_Status = GXt_char4;
					AV14AnnotateImageResponse.gxTpr_Error.gxTpr_Message = GXt_char5;
					AV15Exception = GXt_char2;
					AV23Message = new GeneXus.Utils.SdtMessages_Message(context);
					AV23Message.gxTpr_Type = 1;
					AV23Message.gxTpr_Id = AV15Exception;
					AV23Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV15Exception)), "");
					// The reason is appended as a template and filled in below; status "3" and
					// message "Bad image" give "... Reason '[3] Bad image'".
					AV23Message.gxTpr_Description = AV23Message.gxTpr_Description + ". Reason '[%code] %desc'";
					AV23Message.gxTpr_Description = StringUtil.StringReplace( AV23Message.gxTpr_Description, "%code", AV14AnnotateImageResponse.gxTpr_Error.gxTpr_Status);
					AV23Message.gxTpr_Description = StringUtil.StringReplace( AV23Message.gxTpr_Description, "%desc", AV14AnnotateImageResponse.gxTpr_Error.gxTpr_Message);
					AV9Messages.Add(AV23Message, 0);
					cleanup();
				}
				else if ( ((GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses)AV14AnnotateImageResponse.gxTpr_Responses.Item(1)).gxTpr_Textann.Count == 0 )
				{
					AV15Exception = "GXAI1000";
					AV23Message = new GeneXus.Utils.SdtMessages_Message(context);
					AV23Message.gxTpr_Type = 2;
					AV23Message.gxTpr_Id = AV15Exception;
					AV23Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV15Exception)), "");
					AV9Messages.Add(AV23Message, 0);
					cleanup();
				}
				else
				{
					AV22labels = new GxSimpleCollection<string>();
					AV30GXV2 = 1;
					AV29GXV1 = ((GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses)AV14AnnotateImageResponse.gxTpr_Responses.Item(1)).gxTpr_Textann;
					while ( AV30GXV2 <= AV29GXV1.Count )
					{
						AV26t = ((GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iTextAnn)AV29GXV1.Item(AV30GXV2));
						// Tabs and line breaks are removed so a label compares equal to the same
						// text found elsewhere.
						AV27label = GxRegex.Replace( AV26t.gxTpr_Description, "[\\n\\t\\r]", "");
						// Entries with a locale are skipped. IndexOf returns 0 when the label is
						// not yet listed, so repeated text yields only one region.
						if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV26t.gxTpr_Locale))) && ( AV22labels.IndexOf(AV27label)==0 ) )
						{
							AV24outputRegion = new SdtOutputRegion(context);
							AV24outputRegion.gxTpr_Confidence = 1.000m;
							AV24outputRegion.gxTpr_Label = AV27label;
							AV22labels.Add(AV27label, 0);
							// Vertex 1 gives the left and top corner. The int cast drops any
							// fraction that remains after rounding.
							AV24outputRegion.gxTpr_Left = (int)(Math.Round(((GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_iVert)AV26t.gxTpr_Bpoly.gxTpr_Vert.Item(1)).gxTpr_X, 18, MidpointRounding.ToEven));
							AV24outputRegion.gxTpr_Top = (int)(Math.Round(((GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_iVert)AV26t.gxTpr_Bpoly.gxTpr_Vert.Item(1)).gxTpr_Y, 18, MidpointRounding.ToEven));
							// Width is vertex 2 X minus vertex 1 X and height is vertex 3 Y minus
							// vertex 1 Y; vertices (10,5), (50,5), (50,30) give width 40 and
							// height 25.
							AV24outputRegion.gxTpr_Width = (int)(Math.Round(((GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_iVert)AV26t.gxTpr_Bpoly.gxTpr_Vert.Item(2)).gxTpr_X-((GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_iVert)AV26t.gxTpr_Bpoly.gxTpr_Vert.Item(1)).gxTpr_X, 18, MidpointRounding.ToEven));
							AV24outputRegion.gxTpr_Height = (int)(Math.Round(((GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_iVert)AV26t.gxTpr_Bpoly.gxTpr_Vert.Item(3)).gxTpr_Y-((GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iTextAnn_bpoly_iVert)AV26t.gxTpr_Bpoly.gxTpr_Vert.Item(1)).gxTpr_Y, 18, MidpointRounding.ToEven));
							AV10OutputRegions.Add(AV24outputRegion, 0);
						}
						AV30GXV2 = (int)(AV30GXV2+1);
					}
					// Every region gets confidence 1.000, so this sort does not separate them by
					// score.
					AV10OutputRegions.Sort("[confidence]");
					cleanup();
				}
			}
			else
			{
				cleanup();
			}
		}

		/// <summary>
		/// Closes cursors, closes connections only for a standalone run, then exits.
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
		/// Gives every working field a fresh value, so state from an earlier run on the same
		/// instance does not carry into the next one.
		/// </summary>
		public override void initialize( )
		{
			AV10OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
			AV11Properties = new PrireNor();
			GXt_properties1 = new PrireNor();
			AV21key = "";
			AV19fileUri = "";
			AV28annotateImageRequest = new GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageRequest(context);
			AV16file = new GxFile( context.GetPhysicalPath());
			AV17fileBase64 = "";
			AV14AnnotateImageResponse = new GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse(context);
			GXt_SdtAnnotateImageResponse3 = new GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse(context);
			AV15Exception = "";
			GXt_char2 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			AV23Message = new GeneXus.Utils.SdtMessages_Message(context);
			AV22labels = new GxSimpleCollection<string>();
			AV29GXV1 = new GXBaseCollection<GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iTextAnn>( context, "AnnotateImageResponse.iResponses.iTextAnn", "");
			AV26t = new GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iTextAnn(context);
			AV27label = "";
			AV24outputRegion = new SdtOutputRegion(context);
		}

		/// <summary>
		/// 1-based loop index over the text annotations held in AV29GXV1.
		/// </summary>
		private int AV30GXV2 ;
		private string GXt_char2 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string AV17fileBase64 ;
		private string AV13language ;
		private string AV21key ;
		private string AV19fileUri ;
		private string AV15Exception ;
		private string AV27label ;
		private string AV8image ;
		private GxFile AV16file ;
		private PrireNor AV11Properties ;
		private PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
		private GXBaseCollection<SdtOutputRegion> AV10OutputRegions ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageRequest AV28annotateImageRequest ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse AV14AnnotateImageResponse ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse GXt_SdtAnnotateImageResponse3 ;
		private GeneXus.Utils.SdtMessages_Message AV23Message ;
		/// <summary>
		/// Labels already turned into regions, used to skip duplicates.
		/// </summary>
		private GxSimpleCollection<string> AV22labels ;
		private GXBaseCollection<GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iTextAnn> AV29GXV1 ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iTextAnn AV26t ;
		private SdtOutputRegion AV24outputRegion ;
		private GXBaseCollection<SdtOutputRegion> aP4_OutputRegions ;
	}

}
