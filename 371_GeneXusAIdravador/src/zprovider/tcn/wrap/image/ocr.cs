/*
 * Runs general-purpose OCR on one image through a provider's API and returns each recognized text
 * item as output regions with position and confidence. ExecutePrivate reads the Id and Key from
 * the provider's properties and converts the image to a URI, then to a base64 data URI. It accepts
 * only PNG, JPG, JPEG or BMP MIME types and calls the OCR procedure. Each returned item is
 * expanded into one region per coordinate entry. Any failure adds a message to the Messages
 * collection passed by reference and ends the run through cleanup with no regions.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.tcn.wrap.image
{
	public class ocr : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates its own context and sets IsMain, so cleanup also closes
		/// this context's connections.
		/// </summary>
		public ocr( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Constructor for nested calls: it reuses the caller's context, and with IsMain false the
		/// caller's connections stay open.
		/// </summary>
		public ocr( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies the arguments into fields, resets state through initialize and runs
		/// ExecutePrivate. initialize builds a fresh regions collection, so the collection created
		/// just before it is replaced before any region is added.
		/// </summary>
		public void execute( string aP0_image ,
								 string aP1_language ,
								 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
								 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
								 out GXBaseCollection<SdtOutputRegion> aP4_OutputRegions )
		{
			this.AV12image = aP0_image;
			this.AV26language = aP1_language;
			this.AV20provider = aP2_provider;
			this.AV8Messages = aP3_Messages;
			this.AV14OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV8Messages;
			aP4_OutputRegions=this.AV14OutputRegions;
		}

		/// <summary>
		/// Function-style entry point: it runs execute, stores the out value in a field and returns
		/// the same regions collection.
		/// </summary>
		public GXBaseCollection<SdtOutputRegion> executeUdp( string aP0_image ,
														 string aP1_language ,
														 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
														 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			execute(aP0_image, aP1_language, aP2_provider, ref aP3_Messages, out aP4_OutputRegions);
			return AV14OutputRegions ;
		}

		/// <summary>
		/// Takes the same arguments as execute but runs through SubmitImpl instead of initialize
		/// and ExecutePrivate.
		/// </summary>
		public void executeSubmit( string aP0_image ,
								   string aP1_language ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
								   out GXBaseCollection<SdtOutputRegion> aP4_OutputRegions )
		{
			this.AV12image = aP0_image;
			this.AV26language = aP1_language;
			this.AV20provider = aP2_provider;
			this.AV8Messages = aP3_Messages;
			this.AV14OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
			SubmitImpl();
			aP3_Messages=this.AV8Messages;
			aP4_OutputRegions=this.AV14OutputRegions;
		}

		protected override void ExecutePrivate( )
		{
			// The provider's Properties are converted to JSON and parsed into a property bag, and
			// the Id and Key credentials for the OCR call are read from that bag.
			GXt_properties1 = AV10Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV20provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV10Properties = GXt_properties1;
			AV8appId = AV10Properties.Get("Id");
			AV9appKey = AV10Properties.Get("Key");
			GXt_char2 = AV11fileUri;
			new GeneXus.AI.dravador.zcommon.file.blobtouri(context ).execute(  AV12image, ref  AV8Messages, out  GXt_char2) ;
			AV11fileUri = GXt_char2;
			// Any message in the collection after blobtouri ends the run, including messages the
			// caller passed in.
			if ( AV8Messages.Count > 0 )
			{
				cleanup();
				return  ;
			}
			GXt_char2 = AV13imageBase64;
			new GeneXus.AI.dravador.zcommon.file.uritobase64(context ).execute(  AV11fileUri, ref  AV8Messages, out  GXt_char2) ;
			AV13imageBase64 = GXt_char2;
			// The same rule applies after uritobase64: a non-empty Messages collection means no
			// API call is made.
			if ( AV8Messages.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Rewrites a data URI as "mime::payload" and splits it on "::". For
			// "data:image/png;base64,AAAA", item 1 is "image/png" and item 2 is "AAAA". Without
			// the data: prefix the text stays whole, and item 1 is the entire string.
			AV21splitResult = GxRegex.Split(GxRegex.Replace(AV13imageBase64, "^data:(.*?);base64,(.*)", "$1::$2"), "::");
			// Passes when the MIME text contains image/png, image/jpg, image/jpeg or image/bmp.
			// Otherwise a type 1 message is added with "Expect jpg, png, bmp" appended.
			if ( ! GxRegex.IsMatch((string)(AV21splitResult.Item(1)),"image\\/(png|jpg|jpeg|bmp)") )
			{
				AV15Exception = "GXAI4008";
				AV22message = new GeneXus.Utils.SdtMessages_Message(context);
				AV22message.gxTpr_Type = 1;
				AV22message.gxTpr_Id = AV15Exception;
				AV22message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)AV15Exception), "");
				AV22message.gxTpr_Description = AV22message.gxTpr_Description + ". Expect jpg, png, bmp";
				AV8Messages.Add(AV22message, 0);
				cleanup();
				return  ;
			}
			// Keeps only the base64 payload for the API call.
			AV13imageBase64 = ((string)AV21splitResult.Item(2));
			GXt_SdtGeneralOcrResponse3 = AV16GeneralOcrResponse;
			// Unlike object detection, the OCR call takes only the payload and the credentials,
			// with no format code or top-k.
			new GeneXus.AI.dravador.zprovider.tcn.core.api.ocr.generalpurposeocr(context ).execute(  AV13imageBase64,  AV8appId,  AV9appKey, out  GXt_SdtGeneralOcrResponse3) ;
			AV16GeneralOcrResponse = GXt_SdtGeneralOcrResponse3;
			// A Msg without "ok" in it is treated as a failure. parseexception may rewrite Code
			// and Msg and returns the message Id, and the description ends with "Reason '[code]
			// msg'" filled in from those values.
			if ( ! GxRegex.IsMatch(AV16GeneralOcrResponse.gxTpr_Msg,"ok") )
			{
				GXt_char2 = AV15Exception;
				GXt_char4 = AV16GeneralOcrResponse.gxTpr_Code;
				GXt_char5 = AV16GeneralOcrResponse.gxTpr_Msg;
				new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char2) ;
				AV16GeneralOcrResponse.gxTpr_Code = GXt_char4;
				AV16GeneralOcrResponse.gxTpr_Msg = GXt_char5;
				AV15Exception = GXt_char2;
				AV22message = new GeneXus.Utils.SdtMessages_Message(context);
				AV22message.gxTpr_Type = 1;
				AV22message.gxTpr_Id = AV15Exception;
				AV22message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)AV15Exception), "");
				AV22message.gxTpr_Description = AV22message.gxTpr_Description + ". Reason '[%code] %desc'";
				AV22message.gxTpr_Description = StringUtil.StringReplace( AV22message.gxTpr_Description, "%code", AV16GeneralOcrResponse.gxTpr_Code);
				AV22message.gxTpr_Description = StringUtil.StringReplace( AV22message.gxTpr_Description, "%desc", AV16GeneralOcrResponse.gxTpr_Msg);
				AV8Messages.Add(AV22message, 0);
				cleanup();
				return  ;
			}
			// An empty item list after a successful call is reported with a type 2 message, not
			// returned silently as an empty result.
			if ( AV16GeneralOcrResponse.gxTpr_Data.gxTpr_Item_list.Count == 0 )
			{
				AV15Exception = "GXAI1000";
				AV22message = new GeneXus.Utils.SdtMessages_Message(context);
				AV22message.gxTpr_Type = 2;
				AV22message.gxTpr_Id = AV15Exception;
				AV22message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)AV15Exception), "");
				AV8Messages.Add(AV22message, 0);
				cleanup();
				return  ;
			}
			AV23GXV1 = 1;
			// Builds one region for each itemcoord entry of each item, and every region carries
			// the item's full text as its label. An item with no coordinate entries yields no
			// region.
			while ( AV23GXV1 <= AV16GeneralOcrResponse.gxTpr_Data.gxTpr_Item_list.Count )
			{
				AV17i = ((GeneXus.AI.dravador.zprovider.tcn.core.api.ocr.SdtGeneralOcrResponse_data_item_listItem)AV16GeneralOcrResponse.gxTpr_Data.gxTpr_Item_list.Item(AV23GXV1));
				AV24GXV2 = 1;
				while ( AV24GXV2 <= AV17i.gxTpr_Itemcoord.Count )
				{
					AV18c = ((GeneXus.AI.dravador.zprovider.tcn.core.api.ocr.SdtGeneralOcrResponse_data_item_listItem_itemcoordItem)AV17i.gxTpr_Itemcoord.Item(AV24GXV2));
					AV19OutputRegion = new SdtOutputRegion(context);
					AV19OutputRegion.gxTpr_Label = AV17i.gxTpr_Itemstring;
					AV19OutputRegion.gxTpr_Confidence = 0;
					AV25GXV3 = 1;
					// Sums the item's word confidences. The sum is redone for every coordinate
					// entry, so all regions of one item get the same confidence.
					while ( AV25GXV3 <= AV17i.gxTpr_Words.Count )
					{
						AV27wi = ((GeneXus.AI.dravador.zprovider.tcn.core.api.ocr.SdtGeneralOcrResponse_data_item_listItem_wordsItem)AV17i.gxTpr_Words.Item(AV25GXV3));
						AV19OutputRegion.gxTpr_Confidence = AV19OutputRegion.gxTpr_Confidence + AV27wi.gxTpr_Confidence;
						AV25GXV3 = (int)(AV25GXV3+1);
					}
					// Smoothed average (sum + 1) / (count + 1). Words at 0.5 and 0.5 give 2 / 3 =
					// 0.6666, which the truncation below turns into 0.666. An item with no words
					// gets 1 / 1 = 1, so the division never sees zero.
					AV19OutputRegion.gxTpr_Confidence = (AV19OutputRegion.gxTpr_Confidence + 1) / (decimal)(AV17i.gxTpr_Words.Count + 1);
					AV19OutputRegion.gxTpr_Confidence = NumberUtil.Trunc( AV19OutputRegion.gxTpr_Confidence, 3);
					// Math.Round to 18 decimals leaves the coordinate practically unchanged, so
					// the int cast truncates it. A Y of 12.7 gives a Top of 12.
					AV19OutputRegion.gxTpr_Top = (int)(Math.Round(AV18c.gxTpr_Y, 18));
					AV19OutputRegion.gxTpr_Left = (int)(Math.Round(AV18c.gxTpr_X, 18));
					AV19OutputRegion.gxTpr_Width = (int)(Math.Round(AV18c.gxTpr_Width, 18));
					AV19OutputRegion.gxTpr_Height = (int)(Math.Round(AV18c.gxTpr_Height, 18));
					AV14OutputRegions.Add(AV19OutputRegion, 0);
					AV24GXV2 = (int)(AV24GXV2+1);
				}
				AV23GXV1 = (int)(AV23GXV1+1);
			}
			// Orders all regions by their confidence field before they are handed back.
			AV14OutputRegions.Sort("[confidence]");
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only when this procedure created its own context,
		/// then calls ExitApp. Every exit from ExecutePrivate goes through here.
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
		/// Resets the working variables and response objects before each execute run, so data from
		/// an earlier call on the same instance does not carry over.
		/// </summary>
		public override void initialize( )
		{
			AV14OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
			AV10Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV8appId = "";
			AV9appKey = "";
			AV11fileUri = "";
			AV13imageBase64 = "";
			AV21splitResult = new GxSimpleCollection<string>();
			AV15Exception = "";
			AV22message = new GeneXus.Utils.SdtMessages_Message(context);
			AV16GeneralOcrResponse = new GeneXus.AI.dravador.zprovider.tcn.core.api.ocr.SdtGeneralOcrResponse(context);
			GXt_SdtGeneralOcrResponse3 = new GeneXus.AI.dravador.zprovider.tcn.core.api.ocr.SdtGeneralOcrResponse(context);
			GXt_char2 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			AV17i = new GeneXus.AI.dravador.zprovider.tcn.core.api.ocr.SdtGeneralOcrResponse_data_item_listItem(context);
			AV18c = new GeneXus.AI.dravador.zprovider.tcn.core.api.ocr.SdtGeneralOcrResponse_data_item_listItem_itemcoordItem(context);
			AV19OutputRegion = new SdtOutputRegion(context);
			AV27wi = new GeneXus.AI.dravador.zprovider.tcn.core.api.ocr.SdtGeneralOcrResponse_data_item_listItem_wordsItem(context);
		}

		private int AV23GXV1 ;
		private int AV24GXV2 ;
		private int AV25GXV3 ;
		private string GXt_char2 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string AV13imageBase64 ;
		private string AV26language ;
		private string AV8appId ;
		private string AV9appKey ;
		private string AV11fileUri ;
		private string AV15Exception ;
		private string AV12image ;
		private GeneXus.Utils.PrireNor AV10Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV20provider ;
		private GeneXus.Utils.GxSimpleCollection<string> AV21splitResult ;
		private GeneXus.Utils.SdtMessages_Message AV22message ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
		private GeneXus.AI.dravador.zprovider.tcn.core.api.ocr.SdtGeneralOcrResponse AV16GeneralOcrResponse ;
		private GeneXus.AI.dravador.zprovider.tcn.core.api.ocr.SdtGeneralOcrResponse GXt_SdtGeneralOcrResponse3 ;
		private GeneXus.AI.dravador.zprovider.tcn.core.api.ocr.SdtGeneralOcrResponse_data_item_listItem AV17i ;
		private GeneXus.AI.dravador.zprovider.tcn.core.api.ocr.SdtGeneralOcrResponse_data_item_listItem_itemcoordItem AV18c ;
		private SdtOutputRegion AV19OutputRegion ;
		private GeneXus.AI.dravador.zprovider.tcn.core.api.ocr.SdtGeneralOcrResponse_data_item_listItem_wordsItem AV27wi ;
		/// <summary>
		/// Receives executeUdp's out argument. executeUdp returns AV14OutputRegions, which holds
		/// the same collection.
		/// </summary>
		private GXBaseCollection<SdtOutputRegion> aP4_OutputRegions ;
		private GXBaseCollection<SdtOutputRegion> AV14OutputRegions ;
	}

}
