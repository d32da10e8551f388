/*
 * Classifies one image with the provider's vision classify API using the model's custom
 * classifiers and returns labels with confidences. ExecutePrivate accepts only models whose Type
 * is "Label" and sends any other type back with an error message. S111 picks the key from the
 * provider properties and resolves access properties. It decides whether the first input feature
 * is a local file or a URL, then calls classifyimages with a fixed threshold. After checking for
 * errors at response and image level, it turns every class of the first image into a DataOutput.
 * The returnInSub flag tells ExecutePrivate to stop early after S111 hits an error.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Services;
using GeneXus.Security;
using System;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.ibm.wrap.custom
{
	public class predict : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: owns a new context, and cleanup closes its connections.
		/// </summary>
		public predict( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested constructor: uses the caller's context, so its connections stay open after
		/// cleanup.
		/// </summary>
		public predict( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Both collections are out parameters and are created new for every call, so each call
		/// returns only its own messages and results.
		/// </summary>
		public void execute( GeneXus.AI.dravador.custom.SdtDataInput aP0_dataInput ,
						  GeneXus.AI.dravador.custom.SdtModel aP1_model ,
						  GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
						  out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
						  out GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> aP4_DataOutputCollection )
		{
			this.AV13dataInput = aP0_dataInput;
			this.AV23model = aP1_model;
			this.AV25provider = aP2_provider;
			this.AV22Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			this.AV15DataOutputCollection = new GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput>( context, "DataOutput", "DravaDor");
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV22Messages;
			aP4_DataOutputCollection=this.AV15DataOutputCollection;
		}

		/// <summary>
		/// Returns the output collection directly; messages come back through the out parameter.
		/// </summary>
		public GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> executeUdp( GeneXus.AI.dravador.custom.SdtDataInput aP0_dataInput ,
															 GeneXus.AI.dravador.custom.SdtModel aP1_model ,
															 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
															 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			execute(aP0_dataInput, aP1_model, aP2_provider, out aP3_Messages, out aP4_DataOutputCollection);
			return AV15DataOutputCollection ;
		}

		public void executeSubmit( GeneXus.AI.dravador.custom.SdtDataInput aP0_dataInput ,
								   GeneXus.AI.dravador.custom.SdtModel aP1_model ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
								   out GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> aP4_DataOutputCollection )
		{
			this.AV13dataInput = aP0_dataInput;
			this.AV23model = aP1_model;
			this.AV25provider = aP2_provider;
			this.AV22Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			this.AV15DataOutputCollection = new GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput>( context, "DataOutput", "DravaDor");
			SubmitImpl();
			aP3_Messages=this.AV22Messages;
			aP4_DataOutputCollection=this.AV15DataOutputCollection;
		}

		protected override void ExecutePrivate( )
		{
			// The model type must be exactly "Label"; this is the only type handled.
			if ( StringUtil.StrCmp(AV23model.gxTpr_Type, "Label") == 0 )
			{
				S111( ) ;
				// Every error exit in S111 happens before any output item is added. An error
				// therefore returns an empty output collection with the error in the messages.
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else
			{
				// Example: a model with an empty Type gives "Unsupported empty model for "
				// followed by the provider's type and ". Check model's Type field".
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context).execute(  "GXAI6003",  (short)(1),  StringUtil.Format( "Unsupported %1 model for %2. Check model's Type field", (String.IsNullOrEmpty(StringUtil.RTrim( AV23model.gxTpr_Type)) ? "empty" : AV23model.gxTpr_Type), AV25provider.gxTpr_Type, "", "", "", "", "", "", ""), ref AV22Messages);
				cleanup();
				if (true) return;
			}
			// The results are sorted on Confidence only on the success path, after S111 has filled
			// the collection.
			AV15DataOutputCollection.Sort("[Confidence]");
			cleanup();
		}

		protected void S111( )
		{
			/* 'PERFORMCLASSIFY' Routine */
			returnInSub = false;
			GXt_properties1 = AV24Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV25provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV24Properties = GXt_properties1;
			// ModelKey takes priority over Key and is marked with a "Custom:" prefix. Example:
			// ModelKey "abc" gives "Custom:abc"; with no ModelKey, Key is used unchanged.
			AV20key = AV24Properties.Get("ModelKey");
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20key)) )
			{
				AV20key = AV24Properties.Get("Key");
			}
			else
			{
				AV20key = StringUtil.Format( "Custom:%1", AV20key, "", "", "", "", "", "", "", "");
			}
			// At least one feature is required, and only the first one is used later. The error is
			// GXAI4018 with no extra text.
			if ( AV13dataInput.gxTpr_Features.Count == 0 )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context).execute(  "GXAI4018",  (short)(2),  "", ref AV22Messages);
				returnInSub = true;
				if (returnInSub) return;
			}
			GXt_properties1 = AV28accessProperties;
			// The prefix is stripped so readauth receives the bare key in both cases. A ModelKey
			// then has "Custom:" put back in front of the resolved apikey, so later calls can tell
			// which kind of key it came from.
			new GeneXus.AI.dravador.zprovider.ibm.core.utils.readauth(context ).execute(  StringUtil.StringReplace( AV20key, "Custom:", ""), out  GXt_properties1) ;
			AV28accessProperties = GXt_properties1;
			if ( StringUtil.StartsWith( AV20key, "Custom:") )
			{
				AV28accessProperties.Set("apikey", StringUtil.Format( "Custom:%1", AV28accessProperties.Get("apikey"), "", "", "", "", "", "", "", ""));
			}
			// Backslashes become forward slashes, for example "img\cats\a.jpg" becomes
			// "img/cats/a.jpg".
			AV18fileUri = StringUtil.StringReplace( ((string)AV13dataInput.gxTpr_Features.Item(1)), "\\", "/");
			// The threshold is fixed at 0.5 and the language is left empty for every request.
			AV27threshold = (decimal)(0.5);
			AV21language = "";
			// With a version the id is "Id_Version". Without one it is the Id alone, so an Id such
			// as "cats,dogs" can name several classifiers.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23model.gxTpr_Version)) )
			{
				AV10classifierId = AV23model.gxTpr_Id;
			}
			else
			{
				AV10classifierId = StringUtil.Format( "%1_%2", AV23model.gxTpr_Id, AV23model.gxTpr_Version, "", "", "", "", "", "", "");
			}
			AV11classifierIds = new GxSimpleCollection<string>();
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10classifierId)) )
			{
				// The id is split on commas, for example "cats,dogs" gives ["cats","dogs"]. The
				// loop reuses AV10classifierId for each piece, and an empty id leaves the list
				// empty.
				AV29GXV1 = GxRegex.Split(AV10classifierId,",");
				AV30GXV2 = 1;
				while ( AV30GXV2 <= AV29GXV1.Count )
				{
					AV10classifierId = AV29GXV1.GetString(AV30GXV2);
					AV11classifierIds.Add(AV10classifierId, 0);
					AV30GXV2 = (int)(AV30GXV2+1);
				}
			}
			// The GxFile is resolved against the application's physical path. If such a file
			// exists, the text is sent as a local path; otherwise it is sent as a URL. At most one
			// of the two is non-empty.
			AV16file.Source = AV18fileUri;
			if ( ! AV16file.Exists() )
			{
				AV19fileUrl = AV18fileUri;
				AV17filePath = "";
			}
			else
			{
				AV17filePath = AV18fileUri;
				AV19fileUrl = "";
			}
			GXt_SdtClassifiedImages2 = AV9ClassifiedImages;
			new GeneXus.AI.dravador.zprovider.ibm.core.api.vision.general.classifyimages(context ).execute(  AV19fileUrl,  AV17filePath,  AV27threshold,  AV21language,  AV11classifierIds,  AV28accessProperties, out  GXt_SdtClassifiedImages2) ;
			AV9ClassifiedImages = GXt_SdtClassifiedImages2;
			// A non-blank error description on the whole response stops processing and is passed
			// on as a provider message.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ClassifiedImages.gxTpr_Error.gxTpr_Description)) )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context).execute(  AV9ClassifiedImages.gxTpr_Error.gxTpr_Error_id,  AV9ClassifiedImages.gxTpr_Error.gxTpr_Description,  "", ref AV22Messages);
				returnInSub = true;
				if (returnInSub) return;
			}
			// An empty image list is reported as GXAI1001 and nothing is returned.
			if ( AV9ClassifiedImages.gxTpr_Images.Count == 0 )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context).execute(  "GXAI1001",  2,  "", ref AV22Messages);
				returnInSub = true;
				if (returnInSub) return;
			}
			// Only the first image's own error is checked, because only that image is read below.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( ((GeneXus.AI.dravador.zprovider.ibm.core.api.vision.general.SdtClassifiedImages_imgItem)AV9ClassifiedImages.gxTpr_Images.Item(1)).gxTpr_Error.gxTpr_Description)) )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context).execute(  ((GeneXus.AI.dravador.zprovider.ibm.core.api.vision.general.SdtClassifiedImages_imgItem)AV9ClassifiedImages.gxTpr_Images.Item(1)).gxTpr_Error.gxTpr_Error_id,  ((GeneXus.AI.dravador.zprovider.ibm.core.api.vision.general.SdtClassifiedImages_imgItem)AV9ClassifiedImages.gxTpr_Images.Item(1)).gxTpr_Error.gxTpr_Description,  "", ref AV22Messages);
				returnInSub = true;
				if (returnInSub) return;
			}
			// When the first classifier returns no classes, one "NONE" class with score 1.0 is put
			// in, so a successful call always yields at least one output item.
			if ( ((GeneXus.AI.dravador.zprovider.ibm.core.api.vision.general.SdtClassifiedImages_imgItem_clasItem)((GeneXus.AI.dravador.zprovider.ibm.core.api.vision.general.SdtClassifiedImages_imgItem)AV9ClassifiedImages.gxTpr_Images.Item(1)).gxTpr_Classifiers.Item(1)).gxTpr_Classes.Count == 0 )
			{
				((GeneXus.AI.dravador.zprovider.ibm.core.api.vision.general.SdtClassifiedImages_imgItem_clasItem)((GeneXus.AI.dravador.zprovider.ibm.core.api.vision.general.SdtClassifiedImages_imgItem)AV9ClassifiedImages.gxTpr_Images.Item(1)).gxTpr_Classifiers.Item(1)).gxTpr_Classes.FromJSonString("[{\"class\":\"NONE\",\"score\":1.0}]", (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)(null));
			}
			// Every class of every classifier of the first image becomes one output item.
			// Confidence is truncated, not rounded, to three decimals: a score of 0.98765 gives
			// 0.987.
			AV31GXV3 = ((GeneXus.AI.dravador.zprovider.ibm.core.api.vision.general.SdtClassifiedImages_imgItem)AV9ClassifiedImages.gxTpr_Images.Item(1)).gxTpr_Classifiers;
			AV32GXV4 = 1;
			while ( AV32GXV4 <= AV31GXV3.Count )
			{
				AV26r = ((GeneXus.AI.dravador.zprovider.ibm.core.api.vision.general.SdtClassifiedImages_imgItem_clasItem)AV31GXV3.Item(AV32GXV4));
				AV33GXV5 = 1;
				while ( AV33GXV5 <= AV26r.gxTpr_Classes.Count )
				{
					AV8c = ((GeneXus.AI.dravador.zprovider.ibm.core.api.vision.general.SdtClassifiedImages_imgItem_clasItem_clasItem)AV26r.gxTpr_Classes.Item(AV33GXV5));
					AV14DataOutput = new GeneXus.AI.dravador.custom.SdtDataOutput(context);
					AV14DataOutput.gxTpr_Label = AV8c.gxTpr_Class;
					AV14DataOutput.gxTpr_Confidence = NumberUtil.Trunc( AV8c.gxTpr_Score, 3);
					AV15DataOutputCollection.Add(AV14DataOutput, 0);
					AV33GXV5 = (int)(AV33GXV5+1);
				}
				AV32GXV4 = (int)(AV32GXV4+1);
			}
		}

		/// <summary>
		/// Cursors are always closed. Connections are closed only when this instance created its
		/// own context.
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
		/// Puts every working field back to an empty value so that results from an earlier run
		/// cannot leak into this one.
		/// </summary>
		public override void initialize( )
		{
			AV22Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV15DataOutputCollection = new GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput>( context, "DataOutput", "DravaDor");
			AV24Properties = new GeneXus.Utils.PrireNor();
			AV20key = "";
			AV28accessProperties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV18fileUri = "";
			AV21language = "";
			AV10classifierId = "";
			AV11classifierIds = new GxSimpleCollection<string>();
			AV29GXV1 = new GxSimpleCollection<string>();
			AV16file = new GxFile( context.GetPhysicalPath());
			AV19fileUrl = "";
			AV17filePath = "";
			AV9ClassifiedImages = new GeneXus.AI.dravador.zprovider.ibm.core.api.vision.general.SdtClassifiedImages(context);
			GXt_SdtClassifiedImages2 = new GeneXus.AI.dravador.zprovider.ibm.core.api.vision.general.SdtClassifiedImages(context);
			AV31GXV3 = new GXBaseCollection<GeneXus.AI.dravador.zprovider.ibm.core.api.vision.general.SdtClassifiedImages_imgItem_clasItem>( context, "ClassifiedImages.imgItem.clasItem", "");
			AV26r = new GeneXus.AI.dravador.zprovider.ibm.core.api.vision.general.SdtClassifiedImages_imgItem_clasItem(context);
			AV8c = new GeneXus.AI.dravador.zprovider.ibm.core.api.vision.general.SdtClassifiedImages_imgItem_clasItem_clasItem(context);
			AV14DataOutput = new GeneXus.AI.dravador.custom.SdtDataOutput(context);
		}

		private int AV30GXV2 ;
		private int AV32GXV4 ;
		private int AV33GXV5 ;
		/// <summary>
		/// Score threshold sent to classifyimages; S111 sets it to 0.5 on every run.
		/// </summary>
		private decimal AV27threshold ;
		/// <summary>
		/// Set by S111 when it adds an error message, so ExecutePrivate skips the sort and cleans
		/// up at once.
		/// </summary>
		private bool returnInSub ;
		private string AV20key ;
		private string AV18fileUri ;
		private string AV21language ;
		private string AV10classifierId ;
		private string AV19fileUrl ;
		private string AV17filePath ;
		/// <summary>
		/// Used only to test whether the input names an existing local file.
		/// </summary>
		private GxFile AV16file ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV22Messages ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> AV15DataOutputCollection ;
		private GeneXus.Utils.GxSimpleCollection<string> AV11classifierIds ;
		private GeneXus.Utils.PrireNor AV24Properties ;
		private GeneXus.Utils.PrireNor AV28accessProperties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.custom.SdtDataInput AV13dataInput ;
		private GeneXus.AI.dravador.custom.SdtModel AV23model ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV25provider ;
		private GeneXus.Utils.GxSimpleCollection<string> AV29GXV1 ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> aP4_DataOutputCollection ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
		private GeneXus.AI.dravador.zprovider.ibm.core.api.vision.general.SdtClassifiedImages AV9ClassifiedImages ;
		private GeneXus.AI.dravador.zprovider.ibm.core.api.vision.general.SdtClassifiedImages GXt_SdtClassifiedImages2 ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.AI.dravador.zprovider.ibm.core.api.vision.general.SdtClassifiedImages_imgItem_clasItem> AV31GXV3 ;
		private GeneXus.AI.dravador.zprovider.ibm.core.api.vision.general.SdtClassifiedImages_imgItem_clasItem AV26r ;
		private GeneXus.AI.dravador.zprovider.ibm.core.api.vision.general.SdtClassifiedImages_imgItem_clasItem_clasItem AV8c ;
		private GeneXus.AI.dravador.custom.SdtDataOutput AV14DataOutput ;
	}

}
