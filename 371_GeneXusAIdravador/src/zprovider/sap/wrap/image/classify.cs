using System;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XMLSerialize;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace GeneXus.AI.dravador.zprovider.sap.wrap.image
{
	public class classify : GXProcedure
	{
		public classify( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public classify()
		{
			context = new GxContext( );
			#if !NETCORE
			DataStoreUtil.LoadDataStores( context);
			#endif
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public void execute( string aP0_image ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out GXBaseCollection<SdtOutputLabel> aP3_outputLabels )
		{
			this.AV9image = aP0_image;
			this.AV12provider = aP1_provider;
			this.AV10Messages = aP2_Messages;
			this.AV8outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor") ;
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV10Messages;
			aP3_outputLabels=this.AV8outputLabels;
		}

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
			this.AV12provider = aP1_provider;
			this.AV10Messages = aP2_Messages;
			this.AV8outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor") ;
			SubmitImpl();
			aP2_Messages=this.AV10Messages;
			aP3_outputLabels=this.AV8outputLabels;
		}

		protected override void ExecutePrivate( )
		{
			new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI5100", 0, "As of August 15 (2019). Decommissioned on June 30 (2020)", ref  AV10Messages) ;
			GXt_properties1 = AV11Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV12provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV11Properties = GXt_properties1;
			AV29serviceKeys = AV11Properties.Get("Key");
			AV26modelName = AV11Properties.Get("ModelId");
			AV27modelVersion = AV11Properties.Get("ModelVersion");
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV26modelName)) || String.IsNullOrEmpty(StringUtil.RTrim( AV27modelVersion)) ) )
			{
				AV19modelOptions.gxTpr_Modelname = AV26modelName;
				AV19modelOptions.gxTpr_Modelversion = AV27modelVersion;
			}
			GXt_char2 = AV24fileUri;
			new GeneXus.AI.dravador.zcommon.file.blobtouri(context ).execute(  AV9image, ref  AV10Messages, out  GXt_char2) ;
			AV24fileUri = GXt_char2;
			if ( AV10Messages.Count > 0 )
			{
				cleanup();
				return  ;
			}
			GXt_char2 = AV17filePath;
			new GeneXus.AI.dravador.zcommon.file.uritopath(context ).execute(  AV24fileUri, ref  AV10Messages, out  GXt_char2) ;
			AV17filePath = GXt_char2;
			if ( AV10Messages.Count > 0 )
			{
				cleanup();
				return  ;
			}
			GXt_SdtClassificationResult3 = AV14ClassificationResult;
			new GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.classification(context).execute( AV17filePath, AV19modelOptions, AV29serviceKeys, out  GXt_SdtClassificationResult3) ;
			AV14ClassificationResult = GXt_SdtClassificationResult3;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14ClassificationResult.gxTpr_Error.gxTpr_Error_description)) )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV14ClassificationResult.gxTpr_Error.gxTpr_Code, AV14ClassificationResult.gxTpr_Error.gxTpr_Message, "", ref  AV10Messages) ;
				cleanup();
				return  ;
			}
			if ( AV14ClassificationResult.gxTpr_Predictions.Count == 0 )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI1001", 2, "", ref  AV10Messages) ;
				cleanup();
				return  ;
			}
			if ( ((GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.SdtClassificationResult_predItem)AV14ClassificationResult.gxTpr_Predictions.Item(1)).gxTpr_Results.Count == 0 )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI1000", 2, "", ref  AV10Messages) ;
				cleanup();
				return  ;
			}
			AV31GXV2 = 1;
			AV30GXV1 = ((GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.SdtClassificationResult_predItem)AV14ClassificationResult.gxTpr_Predictions.Item(1)).gxTpr_Results;
			while ( AV31GXV2 <= AV30GXV1.Count )
			{
				AV21r = ((GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.SdtClassificationResult_predItem_resItem)AV30GXV1.Item(AV31GXV2));
				AV20outputLabel = new SdtOutputLabel(context);
				AV20outputLabel.gxTpr_Label = AV21r.gxTpr_Label;
				AV20outputLabel.gxTpr_Confidence = NumberUtil.Trunc( AV21r.gxTpr_Score, 3);
				AV8outputLabels.Add(AV20outputLabel, 0);
				AV31GXV2 = (int)(AV31GXV2+1);
			}
			AV8outputLabels.Sort("[confidence]");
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

		public override void initialize( )
		{
			AV8outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor");
			AV11Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV29serviceKeys = "";
			AV26modelName = "";
			AV27modelVersion = "";
			AV19modelOptions = new GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.SdtModelOptions(context);
			AV24fileUri = "";
			AV17filePath = "";
			GXt_char2 = "";
			AV14ClassificationResult = new GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.SdtClassificationResult(context);
			GXt_SdtClassificationResult3 = new GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.SdtClassificationResult(context);
			AV30GXV1 = new GXBaseCollection<GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.SdtClassificationResult_predItem_resItem>( context, "ClassificationResult.predItem.resItem", "");
			AV21r = new GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.SdtClassificationResult_predItem_resItem(context);
			AV20outputLabel = new SdtOutputLabel(context);
		}

		private int AV31GXV2 ;
		private string GXt_char2 ;
		private string AV29serviceKeys ;
		private string AV26modelName ;
		private string AV27modelVersion ;
		private string AV24fileUri ;
		private string AV17filePath ;
		private string AV9image ;
		private GeneXus.Utils.PrireNor AV11Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private GXBaseCollection<SdtOutputLabel> AV8outputLabels ;
		private GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.SdtModelOptions AV19modelOptions ;
		private GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.SdtClassificationResult AV14ClassificationResult ;
		private GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.SdtClassificationResult GXt_SdtClassificationResult3 ;
		private GXBaseCollection<GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.SdtClassificationResult_predItem_resItem> AV30GXV1 ;
		private GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.SdtClassificationResult_predItem_resItem AV21r ;
		private SdtOutputLabel AV20outputLabel ;
		private GXBaseCollection<SdtOutputLabel> aP3_outputLabels ;
	}

}
