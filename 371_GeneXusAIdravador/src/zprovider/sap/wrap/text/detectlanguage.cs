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
namespace GeneXus.AI.dravador.zprovider.sap.wrap.text
{
	public class detectlanguage : GXProcedure
	{
		public detectlanguage( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public detectlanguage()
		{
			context = new GxContext( );
			#if !NETCORE
			DataStoreUtil.LoadDataStores( context);
			#endif
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public void execute( string aP0_text ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out SdtOutputLabel aP3_outputLabel )
		{
			this.AV10text = aP0_text;
			this.AV12provider = aP1_provider;
			this.AV8Messages = aP2_Messages;
			this.AV9outputLabel = new SdtOutputLabel(context) ;
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV8Messages;
			aP3_outputLabel=this.AV9outputLabel;
		}

		public SdtOutputLabel executeUdp( string aP0_text ,
										  GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
										  ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(aP0_text, aP1_provider, ref aP2_Messages, out aP3_outputLabel);
			return AV9outputLabel ;
		}

		public void executeSubmit( string aP0_text ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out SdtOutputLabel aP3_outputLabel )
		{
			this.AV10text = aP0_text;
			this.AV12provider = aP1_provider;
			this.AV8Messages = aP2_Messages;
			this.AV9outputLabel = new SdtOutputLabel(context) ;
			SubmitImpl();
			aP2_Messages=this.AV8Messages;
			aP3_outputLabel=this.AV9outputLabel;
		}

		protected override void ExecutePrivate( )
		{
			new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI5100", 0, "As of August 15 (2019). Decommissioned on June 30 (2020)", ref  AV8Messages) ;
			GXt_properties1 = AV11Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV12provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV11Properties = GXt_properties1;
			AV21serviceKeys = AV11Properties.Get("Key");
			GXt_SdtCustomDetectedLanguage2 = AV16CustomDetectedLanguage;
			new GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing.languagedetection(context).execute( AV10text, AV21serviceKeys, out  GXt_SdtCustomDetectedLanguage2) ;
			AV16CustomDetectedLanguage = GXt_SdtCustomDetectedLanguage2;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16CustomDetectedLanguage.gxTpr_Error.gxTpr_Message)) )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV16CustomDetectedLanguage.gxTpr_Error.gxTpr_Code, AV16CustomDetectedLanguage.gxTpr_Error.gxTpr_Message, "", ref  AV8Messages) ;
				cleanup();
				return  ;
			}
			if ( AV16CustomDetectedLanguage.gxTpr_Detections.Count == 0 )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI1001", 2, "", ref  AV8Messages) ;
				cleanup();
				return  ;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( ((GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing.SdtCustomDetectedLanguage_detectionsItem)AV16CustomDetectedLanguage.gxTpr_Detections.Item(1)).gxTpr_Langcode)) )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI1000", 2, "", ref  AV8Messages) ;
				cleanup();
				return  ;
			}
			AV9outputLabel.gxTpr_Label = ((GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing.SdtCustomDetectedLanguage_detectionsItem)AV16CustomDetectedLanguage.gxTpr_Detections.Item(1)).gxTpr_Langcode;
			AV9outputLabel.gxTpr_Confidence = NumberUtil.Trunc( ((GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing.SdtCustomDetectedLanguage_detectionsItem)AV16CustomDetectedLanguage.gxTpr_Detections.Item(1)).gxTpr_Confidence, 3);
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
			AV9outputLabel = new SdtOutputLabel(context);
			AV11Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV21serviceKeys = "";
			AV16CustomDetectedLanguage = new GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing.SdtCustomDetectedLanguage(context);
			GXt_SdtCustomDetectedLanguage2 = new GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing.SdtCustomDetectedLanguage(context);
		}

		private string AV10text ;
		private string AV21serviceKeys ;
		private GeneXus.Utils.PrireNor AV11Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private SdtOutputLabel AV9outputLabel ;
		private GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing.SdtCustomDetectedLanguage AV16CustomDetectedLanguage ;
		private GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing.SdtCustomDetectedLanguage GXt_SdtCustomDetectedLanguage2 ;
		private SdtOutputLabel aP3_outputLabel ;
	}

}
