/*
 * Detects faces in an image and returns them as output regions, using the provider's properties to
 * pick the route. ExecutePrivate reads Key, ModelId and ModelVersion from the provider, turns the
 * image into a URI, and stops with the messages if that step reports any. When ModelId and
 * ModelVersion are both blank, it calls the computer-vision analyze procedure and maps each
 * returned face to a region. Otherwise it hands the whole request to detectobjects in the same
 * context. The messages collection travels in and out by reference, and results come back through
 * the out parameter or executeUdp's return value.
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
	public class detectfaces : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads its data stores, and IsMain true makes
		/// cleanup also close that context's connections.
		/// </summary>
		public detectfaces( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain false leaves the caller's
		/// connections open on cleanup.
		/// </summary>
		public detectfaces( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Runs synchronously: it stores the inputs in fields, resets working state, runs
		/// ExecutePrivate, then copies the messages and regions back to the caller.
		/// </summary>
		public void execute( string aP0_image ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out GXBaseCollection<SdtOutputRegion> aP3_outputRegions )
		{
			this.AV13image = aP0_image;
			this.AV20provider = aP1_provider;
			this.AV15Messages = aP2_Messages;
			this.AV18outputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
			// initialize resets every working field to an empty value, the region collection
			// included, but leaves the image, provider and messages set above, so each call starts
			// from clean state.
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV15Messages;
			aP3_outputRegions=this.AV18outputRegions;
		}

		/// <summary>
		/// Function-style wrapper over execute that returns the regions; the out argument lands in
		/// the aP3_outputRegions field.
		/// </summary>
		public GXBaseCollection<SdtOutputRegion> executeUdp( string aP0_image ,
															 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
															 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(aP0_image, aP1_provider, ref aP2_Messages, out aP3_outputRegions);
			return AV18outputRegions ;
		}

		/// <summary>
		/// Takes the same inputs and outputs as execute, but runs through SubmitImpl instead of
		/// calling initialize and ExecutePrivate here; the values copied back are whatever the
		/// fields hold when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_image ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out GXBaseCollection<SdtOutputRegion> aP3_outputRegions )
		{
			this.AV13image = aP0_image;
			this.AV20provider = aP1_provider;
			this.AV15Messages = aP2_Messages;
			this.AV18outputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
			SubmitImpl();
			aP2_Messages=this.AV15Messages;
			aP3_outputRegions=this.AV18outputRegions;
		}

		protected override void ExecutePrivate( )
		{
			// Parses the provider's Properties, serialised to JSON, into a property set; the
			// temporary receives the out value and is then copied to the field.
			GXt_properties1 = AV19Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV20provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV19Properties = GXt_properties1;
			AV21key = AV19Properties.Get("Key");
			AV31modelId = AV19Properties.Get("ModelId");
			AV32modelVersion = AV19Properties.Get("ModelVersion");
			GXt_char2 = AV23fileUri;
			// blobtouri turns the image into a URI and may append messages, which are checked
			// right after.
			new GeneXus.AI.dravador.zcommon.file.blobtouri(context ).execute(  AV13image, ref  AV15Messages, out  GXt_char2) ;
			AV23fileUri = GXt_char2;
			// Any message ends the run with no regions, including one that was already in the
			// caller's collection before the call.
			if ( AV15Messages.Count > 0 )
			{
				cleanup();
				if (true) return;
			}
			else
			{
				// True only when ModelId and ModelVersion are both blank after trailing spaces are
				// trimmed. For example, ModelId "  " with ModelVersion "" takes this built-in face
				// route, while any non-blank value sends the request to detectobjects.
				if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( AV31modelId), "") != 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV32modelVersion), "") != 0 ) ) )
				{
					AV10file.Source = AV23fileUri;
					// A URI that names an existing local file goes to analyze as a path and
					// anything else as a URL, so exactly one of the two is non-empty.
					if ( ! AV10file.Exists() )
					{
						AV12fileUrl = AV23fileUri;
						AV11filePath = "";
					}
					else
					{
						AV11filePath = AV23fileUri;
						AV12fileUrl = "";
					}
					new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.analyze(context ).execute(  AV12fileUrl,  AV11filePath,  AV21key, out  AV8Analysis) ;
					// A non-blank error message from the analysis is turned into a provider
					// message carrying its code, and no regions are returned.
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV8Analysis.gxTpr_Error.gxTpr_Message), "") != 0 )
					{
						new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV8Analysis.gxTpr_Error.gxTpr_Code,  AV8Analysis.gxTpr_Error.gxTpr_Message,  "", ref  AV15Messages) ;
						cleanup();
						if (true) return;
					}
					// An analysis with no faces also ends with a message instead of an empty
					// result.
					if ( AV8Analysis.gxTpr_Faces.Count == 0 )
					{
						new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI1000",  2,  "", ref  AV15Messages) ;
						cleanup();
						if (true) return;
					}
					AV33GXV1 = 1;
					// Collection items are indexed from 1, so the loop runs from 1 to Count
					// inclusive.
					while ( AV33GXV1 <= AV8Analysis.gxTpr_Faces.Count )
					{
						AV9f = ((GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtAnalysis_facItem)AV8Analysis.gxTpr_Faces.Item(AV33GXV1));
						AV16OutputRegion = new SdtOutputRegion(context);
						// Every face gets the fixed confidence 1.000 and its gender as the label.
						AV16OutputRegion.gxTpr_Confidence = 1.000m;
						AV16OutputRegion.gxTpr_Label = AV9f.gxTpr_Gender;
						AV16OutputRegion.gxTpr_Height = (int)(Math.Round(AV9f.gxTpr_Facerectangle.gxTpr_Height, 18, MidpointRounding.ToEven));
						AV16OutputRegion.gxTpr_Width = (int)(Math.Round(AV9f.gxTpr_Facerectangle.gxTpr_Width, 18, MidpointRounding.ToEven));
						AV16OutputRegion.gxTpr_Top = (int)(Math.Round(AV9f.gxTpr_Facerectangle.gxTpr_Top, 18, MidpointRounding.ToEven));
						AV16OutputRegion.gxTpr_Left = (int)(Math.Round(AV9f.gxTpr_Facerectangle.gxTpr_Left, 18, MidpointRounding.ToEven));
						AV17outputRegionInfo = new SdtOutputRegion_Item(context);
						AV17outputRegionInfo.gxTpr_Property = "Age";
						// Age is written with 10 characters and 5 decimals and then trimmed, so an
						// age of 32 becomes "32.00000".
						AV17outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.Str( AV9f.gxTpr_Age, 10, 5));
						// Each region carries two info entries, Age first and then Gender.
						AV16OutputRegion.gxTpr_Info.Add(AV17outputRegionInfo, 0);
						AV17outputRegionInfo = new SdtOutputRegion_Item(context);
						AV17outputRegionInfo.gxTpr_Property = "Gender";
						AV17outputRegionInfo.gxTpr_Value = AV9f.gxTpr_Gender;
						AV16OutputRegion.gxTpr_Info.Add(AV17outputRegionInfo, 0);
						AV18outputRegions.Add(AV16OutputRegion, 0);
						AV33GXV1 = (int)(AV33GXV1+1);
					}
				}
				else
				{
					GXt_objcol_SdtOutputRegion4 = AV18outputRegions;
					// Custom-model route: detectobjects runs with the same image, provider and
					// messages, and its regions replace the collection built here.
					new GeneXus.AI.dravador.zprovider.branelor.wrap.image.detectobjects(context ).execute(  AV13image,  AV20provider, ref  AV15Messages, out  GXt_objcol_SdtOutputRegion4) ;
					AV18outputRegions = GXt_objcol_SdtOutputRegion4;
				}
				// Both routes end here, ordering the regions by their confidence; face regions all
				// share the value 1.000.
				AV18outputRegions.Sort("[confidence]");
			}
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only when this instance owns its context, then calls
		/// ExitApp; every return path of ExecutePrivate runs it first.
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
			AV18outputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
			AV19Properties = new PrireNor();
			GXt_properties1 = new PrireNor();
			AV21key = "";
			AV31modelId = "";
			AV32modelVersion = "";
			AV23fileUri = "";
			GXt_char2 = "";
			AV10file = new GxFile(context.GetPhysicalPath());
			AV12fileUrl = "";
			AV11filePath = "";
			AV8Analysis = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtAnalysis(context);
			GXt_SdtAnalysis3 = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtAnalysis(context);
			AV9f = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtAnalysis_facItem(context);
			AV16OutputRegion = new SdtOutputRegion(context);
			AV17outputRegionInfo = new SdtOutputRegion_Item(context);
			GXt_objcol_SdtOutputRegion4 = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
		}

		private int AV33GXV1 ;
		private string GXt_char2 ;
		private string AV21key ;
		private string AV31modelId ;
		private string AV32modelVersion ;
		private string AV23fileUri ;
		private string AV12fileUrl ;
		private string AV11filePath ;
		private string AV13image ;
		private GxFile AV10file ;
		private GeneXus.Utils.PrireNor AV19Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV20provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV15Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private GXBaseCollection<SdtOutputRegion> AV18outputRegions ;
		/// <summary>
		/// Out target for executeUdp's call to execute.
		/// </summary>
		private GXBaseCollection<SdtOutputRegion> aP3_outputRegions ;
		private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtAnalysis AV8Analysis ;
		private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtAnalysis GXt_SdtAnalysis3 ;
		private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtAnalysis_facItem AV9f ;
		private SdtOutputRegion AV16OutputRegion ;
		private SdtOutputRegion_Item AV17outputRegionInfo ;
		private GXBaseCollection<SdtOutputRegion> GXt_objcol_SdtOutputRegion4 ;
	}

}
