/*
 * Detects objects in an image and returns them as output regions, choosing between the provider's
 * built-in analysis and a custom model. ExecutePrivate reads Key, ModelId and ModelVersion from
 * the provider's properties and turns the image into a URI, stopping if that step reports
 * messages. When ModelId and ModelVersion are both blank, it calls the computer-vision analyze
 * procedure and turns each tag into a region with a label and a confidence. Otherwise it sends the
 * URI to the custom predict procedure as a "Regions" model and copies each prediction's label,
 * confidence and box. detectfaces delegates its custom-model case here.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.branelor.wrap.image
{
	public class detectobjects : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates and owns a context, so cleanup also closes its connections.
		/// </summary>
		public detectobjects( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested use: reuses the caller's context and leaves its connections open on cleanup.
		/// </summary>
		public detectobjects( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Synchronous entry point: fields take the inputs, initialize clears working state without
		/// touching them, and ExecutePrivate fills the regions and messages copied back.
		/// </summary>
		public void execute( string aP0_image ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out GXBaseCollection<SdtOutputRegion> aP3_outputRegions )
		{
			this.AV12image = aP0_image;
			this.AV18provider = aP1_provider;
			this.AV14Messages = aP2_Messages;
			this.AV16outputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV14Messages;
			aP3_outputRegions=this.AV16outputRegions;
		}

		/// <summary>
		/// Returns the regions directly; the out argument of execute is parked in the
		/// aP3_outputRegions field.
		/// </summary>
		public GXBaseCollection<SdtOutputRegion> executeUdp( string aP0_image ,
															 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
															 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(aP0_image, aP1_provider, ref aP2_Messages, out aP3_outputRegions);
			return AV16outputRegions ;
		}

		/// <summary>
		/// Same contract as execute, but the work goes through SubmitImpl, and the outputs are read
		/// from the fields once SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_image ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out GXBaseCollection<SdtOutputRegion> aP3_outputRegions )
		{
			this.AV12image = aP0_image;
			this.AV18provider = aP1_provider;
			this.AV14Messages = aP2_Messages;
			this.AV16outputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
			SubmitImpl();
			aP2_Messages=this.AV14Messages;
			aP3_outputRegions=this.AV16outputRegions;
		}

		protected override void ExecutePrivate( )
		{
			// The provider's Properties JSON is parsed through a temporary and copied into
			// AV17Properties, and the three keys are read from it.
			GXt_properties1 = AV17Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV18provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV17Properties = GXt_properties1;
			AV20key = AV17Properties.Get("Key");
			AV32modelId = AV17Properties.Get("ModelId");
			AV33modelVersion = AV17Properties.Get("ModelVersion");
			GXt_char2 = AV22fileUri;
			new GeneXus.AI.dravador.zcommon.file.blobtouri(context ).execute(  AV12image, ref  AV14Messages, out  GXt_char2) ;
			AV22fileUri = GXt_char2;
			// Messages from blobtouri, or any already present on entry, stop the run before any
			// analysis.
			if ( AV14Messages.Count > 0 )
			{
				cleanup();
				if (true) return;
			}
			else
			{
				// Both ModelId and ModelVersion must be blank after trimming trailing spaces for
				// the built-in route; for example, ModelId "" with ModelVersion "2" goes to the
				// custom predict branch.
				if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( AV32modelId), "") != 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV33modelVersion), "") != 0 ) ) )
				{
					AV9file.Source = AV22fileUri;
					// An existing local file is sent as a path, otherwise the URI is sent as a
					// URL; the other argument is left empty.
					if ( ! AV9file.Exists() )
					{
						AV11fileUrl = AV22fileUri;
						AV10filePath = "";
					}
					else
					{
						AV10filePath = AV22fileUri;
						AV11fileUrl = "";
					}
					new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.analyze(context ).execute(  AV11fileUrl,  AV10filePath,  AV20key, out  AV8Analysis) ;
					// An analysis error with a non-blank message becomes a provider message with
					// its code, and the run ends without regions.
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV8Analysis.gxTpr_Error.gxTpr_Message), "") != 0 )
					{
						new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV8Analysis.gxTpr_Error.gxTpr_Code,  AV8Analysis.gxTpr_Error.gxTpr_Message,  "", ref  AV14Messages) ;
						cleanup();
						if (true) return;
					}
					// No tags ends the run with a message rather than an empty collection.
					if ( AV8Analysis.gxTpr_Tags.Count == 0 )
					{
						new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI1000",  2,  "", ref  AV14Messages) ;
						cleanup();
						if (true) return;
					}
					AV35GXV1 = 1;
					// Items are read by 1-based index up to Count.
					while ( AV35GXV1 <= AV8Analysis.gxTpr_Tags.Count )
					{
						AV19t = ((GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtAnalysis_tagsItem)AV8Analysis.gxTpr_Tags.Item(AV35GXV1));
						AV15outputRegion = new SdtOutputRegion(context);
						// Tags carry no box, so only label and confidence are set, and the
						// coordinates stay as a new region has them.
						AV15outputRegion.gxTpr_Label = AV19t.gxTpr_Name;
						// Trunc cuts to three decimals without rounding, so 0.98765 becomes 0.987.
						AV15outputRegion.gxTpr_Confidence = NumberUtil.Trunc( AV19t.gxTpr_Confidence, 3);
						AV16outputRegions.Add(AV15outputRegion, 0);
						AV35GXV1 = (int)(AV35GXV1+1);
					}
				}
				else
				{
					// The request's only feature is the image URI, because initialize gives each
					// call a new, empty input.
					AV29dataInput.gxTpr_Features.Add(AV22fileUri, 0);
					AV34model.gxTpr_Id = AV32modelId;
					AV34model.gxTpr_Version = AV33modelVersion;
					// One of ModelId and ModelVersion may be blank here; both are passed on as
					// read.
					AV34model.gxTpr_Type = "Regions";
					GXt_objcol_SdtDataOutput4 = AV31DataOutputCollection;
					// Messages is an out argument here, so predict's collection replaces the one
					// held so far, and any message in it ends the run with no regions.
					new GeneXus.AI.dravador.zprovider.branelor.wrap.custom.predict(context ).execute(  AV29dataInput,  AV34model,  AV18provider, out  AV14Messages, out  GXt_objcol_SdtDataOutput4) ;
					AV31DataOutputCollection = GXt_objcol_SdtDataOutput4;
					if ( AV14Messages.Count > 0 )
					{
						cleanup();
						if (true) return;
					}
					AV36GXV2 = 1;
					while ( AV36GXV2 <= AV31DataOutputCollection.Count )
					{
						AV30DataOutput = ((GeneXus.AI.dravador.custom.SdtDataOutput)AV31DataOutputCollection.Item(AV36GXV2));
						AV15outputRegion = new SdtOutputRegion(context);
						AV15outputRegion.gxTpr_Label = AV30DataOutput.gxTpr_Label;
						// The same three-decimal truncation as the tag route applies, and the box
						// is copied unchanged from the prediction's region.
						AV15outputRegion.gxTpr_Confidence = NumberUtil.Trunc( AV30DataOutput.gxTpr_Confidence, 3);
						AV15outputRegion.gxTpr_Top = AV30DataOutput.gxTpr_Region.gxTpr_Top;
						AV15outputRegion.gxTpr_Left = AV30DataOutput.gxTpr_Region.gxTpr_Left;
						AV15outputRegion.gxTpr_Width = AV30DataOutput.gxTpr_Region.gxTpr_Width;
						AV15outputRegion.gxTpr_Height = AV30DataOutput.gxTpr_Region.gxTpr_Height;
						AV16outputRegions.Add(AV15outputRegion, 0);
						AV36GXV2 = (int)(AV36GXV2+1);
					}
				}
				// Both routes end here, ordering the collected regions by their confidence.
				AV16outputRegions.Sort("[confidence]");
			}
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only for an owned context, then exits; each return
		/// from ExecutePrivate calls it first.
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

		public override void initialize( )
		{
			AV16outputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
			AV17Properties = new PrireNor();
			GXt_properties1 = new PrireNor();
			AV20key = "";
			AV32modelId = "";
			AV33modelVersion = "";
			AV22fileUri = "";
			GXt_char2 = "";
			AV9file = new GxFile(context.GetPhysicalPath());
			AV11fileUrl = "";
			AV10filePath = "";
			AV8Analysis = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtAnalysis(context);
			GXt_SdtAnalysis3 = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtAnalysis(context);
			AV19t = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtAnalysis_tagsItem(context);
			AV15outputRegion = new SdtOutputRegion(context);
			AV29dataInput = new GeneXus.AI.dravador.custom.SdtDataInput(context);
			AV34model = new GeneXus.AI.dravador.custom.SdtModel(context);
			AV31DataOutputCollection = new GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput>( context, "DataOutput", "DravaDor");
			GXt_objcol_SdtDataOutput4 = new GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput>( context, "DataOutput", "DravaDor");
			AV30DataOutput = new GeneXus.AI.dravador.custom.SdtDataOutput(context);
		}

		/// <summary>
		/// Loop indexes for the tag route and the prediction route respectively.
		/// </summary>
		private int AV35GXV1 ;
		private int AV36GXV2 ;
		private string GXt_char2 ;
		private string AV20key ;
		private string AV32modelId ;
		private string AV33modelVersion ;
		private string AV22fileUri ;
		private string AV11fileUrl ;
		private string AV10filePath ;
		private string AV12image ;
		private GxFile AV9file ;
		private GeneXus.Utils.PrireNor AV17Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV18provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV14Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private GXBaseCollection<SdtOutputRegion> AV16outputRegions ;
		private GXBaseCollection<SdtOutputRegion> aP3_outputRegions ;
		private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtAnalysis AV8Analysis ;
		private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtAnalysis GXt_SdtAnalysis3 ;
		private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtAnalysis_tagsItem AV19t ;
		private SdtOutputRegion AV15outputRegion ;
		private GeneXus.AI.dravador.custom.SdtDataInput AV29dataInput ;
		private GeneXus.AI.dravador.custom.SdtModel AV34model ;
		private GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> AV31DataOutputCollection ;
		private GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> GXt_objcol_SdtDataOutput4 ;
		private GeneXus.AI.dravador.custom.SdtDataOutput AV30DataOutput ;
	}

}
