/*
 * Detects faces in an image through a face-detection API and returns one SdtOutputRegion for each
 * face found. ExecutePrivate first calls raiseexception with code GXAI5100. It then reads the
 * "Key" property from the provider configuration, turns the image into a URI and the URI into a
 * file path, and sends the path and key to facedetection. Every failed step writes to Messages and
 * ends the run through cleanup. On success, the faces of the first prediction become regions with
 * labels and pixel bounds. Messages is shared with the caller by ref, so messages already in it
 * also count toward the stop checks.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using System;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.sap.wrap.image
{
	public class detectfaces : GXProcedure
	{
		/// <summary>
		/// Standalone entry with its own context and data stores. IsMain makes cleanup close the
		/// connections as well.
		/// </summary>
		public detectfaces( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}
		/// <summary>
		/// Called from another procedure: shares that context, and IsMain false leaves its
		/// connections open at cleanup.
		/// </summary>
		public detectfaces(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_image ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out GXBaseCollection<SdtOutputRegion> aP3_outputRegions )
		{
			this.AV8image = aP0_image;
			this.AV12provider = aP1_provider;
			this.AV10Messages = aP2_Messages;
			// initialize replaces this collection with a new empty one, so the regions returned
			// are those added to the collection initialize created.
			this.AV9outputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV10Messages;
			aP3_outputRegions=this.AV9outputRegions;
		}

		public GXBaseCollection<SdtOutputRegion> executeUdp( string aP0_image ,
															 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
															 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			// The out value goes into the private aP3_outputRegions field. AV9outputRegions, which
			// is returned, refers to the same collection.
			execute(aP0_image, aP1_provider, ref aP2_Messages, out aP3_outputRegions);
			return AV9outputRegions ;
		}

		public void executeSubmit( string aP0_image ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out GXBaseCollection<SdtOutputRegion> aP3_outputRegions )
		{
			this.AV8image = aP0_image;
			this.AV12provider = aP1_provider;
			this.AV10Messages = aP2_Messages;
			this.AV9outputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
			// initialize is not called on this path before SubmitImpl.
			SubmitImpl();
			aP2_Messages=this.AV10Messages;
			aP3_outputRegions=this.AV9outputRegions;
		}

		protected override void ExecutePrivate( )
		{
			// This call runs before any other step and writes into the same ref Messages
			// collection that the Count checks below read.
			new GeneXus.AI.dravador.zcommon.misc.raiseexception(context).execute( "GXAI5100", 0,  "As of August 15 (2019). Decommissioned on June 30 (2020)", ref AV10Messages);
			GXt_properties1 = AV11Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute( ( AV12provider.gxTpr_Properties.ToJSonString(false)), out  GXt_properties1) ;
			AV11Properties = GXt_properties1;
			// The "Key" entry of the parsed provider properties is passed on unchanged as the
			// service key for facedetection.
			AV26serviceKeys = AV11Properties.Get("Key");
			GXt_char2 = AV20fileUri;
			new GeneXus.AI.dravador.zcommon.file.blobtouri(context ).execute( AV8image, ref  AV10Messages, out  GXt_char2) ;
			AV20fileUri = GXt_char2;
			// The check counts the whole collection, not only what blobtouri added. Any message
			// already present, including one from the caller, stops the run here with no regions.
			if ( AV10Messages.Count > 0 )
			{
				cleanup();
				return  ;
			}
			GXt_char2 = AV19filePath;
			// uritopath resolves the URI to a file path for facedetection and follows the same
			// stop-on-any-message rule.
			new GeneXus.AI.dravador.zcommon.file.uritopath(context ).execute( AV20fileUri, ref  AV10Messages, out  GXt_char2) ;
			AV19filePath = GXt_char2;
			if ( AV10Messages.Count > 0 )
			{
				cleanup();
				return  ;
			}
			GXt_SdtFaceDetectionResult3 = AV14FaceDetectionResult;
			new GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.facedetection(context ).execute( AV19filePath, AV26serviceKeys, out  GXt_SdtFaceDetectionResult3) ;
			AV14FaceDetectionResult = GXt_SdtFaceDetectionResult3;
			// A non-blank error message, after trailing spaces are trimmed, means the API reported
			// a failure. Its code and message are forwarded through raiseexceptionprovider, and
			// the region list stays empty.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV14FaceDetectionResult.gxTpr_Error.gxTpr_Message)) ) )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context).execute( AV14FaceDetectionResult.gxTpr_Error.gxTpr_Code,  AV14FaceDetectionResult.gxTpr_Error.gxTpr_Message,  "", ref AV10Messages);
				cleanup();
				return  ;
			}
			// A result without a single prediction is reported as GXAI1001 and ends the run.
			if ( AV14FaceDetectionResult.gxTpr_Predictions.Count == 0 )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context).execute( "GXAI1001", 2,  "", ref AV10Messages);
				cleanup();
				return  ;
			}
			// Collections here are 1-based, so Item(1) is the first prediction, and only its faces
			// are used. When it holds no faces, GXAI1000 is reported.
			if ( AV14FaceDetectionResult.gxTpr_Predictions.Item(1).gxTpr_Faces.Count == 0 )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context).execute( "GXAI1000", 2,  "", ref AV10Messages);
				cleanup();
				return  ;
			}
			// AV24i numbers the faces from 1 for their labels. AV28GXV2 walks the face list from 1
			// up to Count inclusive.
			AV24i = 0;
			AV28GXV2 = 1;
			AV27GXV1 = AV14FaceDetectionResult.gxTpr_Predictions.Item(1).gxTpr_Faces;
			while ( AV28GXV2 <= AV27GXV1.Count )
			{
				AV18f = ((GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.SdtFaceDetectionResult_predictionsItem_facesItem)AV27GXV1.Item(AV28GXV2));
				AV24i = (short)(AV24i+1);
				AV22outputRegion = new SdtOutputRegion(context);
				// Every region gets the same confidence of 1.000.
				AV22outputRegion.gxTpr_Confidence = (decimal)(1.000m);
				// Label is "Face " (passed through GetMessage) followed by the counter, formatted
				// with width 4 and no decimals and then trimmed. For example, the third face is
				// labeled "Face 3".
				AV22outputRegion.gxTpr_Label = context.GetMessage( "Face ", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV24i), 4, 0));
				AV22outputRegion.gxTpr_Left = (int)(Math.Round(AV18f.gxTpr_Left, 18, MidpointRounding.ToEven));
				AV22outputRegion.gxTpr_Top = (int)(Math.Round(AV18f.gxTpr_Top, 18, MidpointRounding.ToEven));
				// Height and width are differences of the edges, each converted to int. For
				// example, top 20 and bottom 120 give height 100, and left 10 and right 50 give
				// width 40.
				AV22outputRegion.gxTpr_Height = (int)(Math.Round(AV18f.gxTpr_Bottom-AV18f.gxTpr_Top, 18, MidpointRounding.ToEven));
				AV22outputRegion.gxTpr_Width = (int)(Math.Round(AV18f.gxTpr_Right-AV18f.gxTpr_Left, 18, MidpointRounding.ToEven));
				AV9outputRegions.Add(AV22outputRegion, 0);
				AV28GXV2 = (int)(AV28GXV2+1);
			}
			// Sorts on the confidence field. Because every region was given 1.000, all sort keys
			// compare equal.
			AV9outputRegions.Sort("[confidence]");
			cleanup();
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

		/// <summary>
		/// Gives every working field a new empty object or string. A run then never reads a result,
		/// path or key left over from a previous call.
		/// </summary>
		public override void initialize( )
		{
			AV9outputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
			AV11Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV26serviceKeys = "";
			AV20fileUri = "";
			AV19filePath = "";
			GXt_char2 = "";
			AV14FaceDetectionResult = new GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.SdtFaceDetectionResult(context);
			GXt_SdtFaceDetectionResult3 = new GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.SdtFaceDetectionResult(context);
			AV27GXV1 = new GXBaseCollection<GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.SdtFaceDetectionResult_predictionsItem_facesItem>( context, "FaceDetectionResult.predictionsItem.facesItem", "");
			AV18f = new GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.SdtFaceDetectionResult_predictionsItem_facesItem(context);
			AV22outputRegion = new SdtOutputRegion(context);
		}

		/// <summary>
		/// Face counter used only to number the labels, one per face added.
		/// </summary>
		private short AV24i ;
		private int AV28GXV2 ;
		private string GXt_char2 ;
		private string AV26serviceKeys ;
		private string AV20fileUri ;
		private string AV19filePath ;
		private string AV8image ;
		private GeneXus.Utils.PrireNor AV11Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private GXBaseCollection<SdtOutputRegion> AV9outputRegions ;
		private GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.SdtFaceDetectionResult AV14FaceDetectionResult ;
		private GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.SdtFaceDetectionResult GXt_SdtFaceDetectionResult3 ;
		private GXBaseCollection<GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.SdtFaceDetectionResult_predictionsItem_facesItem> AV27GXV1 ;
		private GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.SdtFaceDetectionResult_predictionsItem_facesItem AV18f ;
		private SdtOutputRegion AV22outputRegion ;
		private GXBaseCollection<SdtOutputRegion> aP3_outputRegions ;
	}

}
