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
	public class ocr : GXProcedure
	{
		public ocr( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public ocr()
		{
			context = new GxContext( );
			#if !NETCORE
			DataStoreUtil.LoadDataStores( context);
			#endif
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public void execute( string aP0_image ,
							 string aP1_language ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
							 out GXBaseCollection<SdtOutputRegion> aP4_OutputRegions )
		{
			this.AV8image = aP0_image;
			this.AV28language = aP1_language;
			this.AV12provider = aP2_provider;
			this.AV9Messages = aP3_Messages;
			this.AV10OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV9Messages;
			aP4_OutputRegions=this.AV10OutputRegions;
		}

		public GXBaseCollection<SdtOutputRegion> executeUdp( string aP0_image ,
															 string aP1_language ,
															 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
															 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			execute(aP0_image, aP1_language, aP2_provider, ref aP3_Messages, out aP4_OutputRegions);
			return AV10OutputRegions ;
		}

		public void executeSubmit( string aP0_image ,
								   string aP1_language ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
								   out GXBaseCollection<SdtOutputRegion> aP4_OutputRegions )
		{
			this.AV8image = aP0_image;
			this.AV28language = aP1_language;
			this.AV12provider = aP2_provider;
			this.AV9Messages = aP3_Messages;
			this.AV10OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
			SubmitImpl();
			aP3_Messages=this.AV9Messages;
			aP4_OutputRegions=this.AV10OutputRegions;
		}

		protected override void ExecutePrivate( )
		{
			new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI5100", 0, "As of August 15 (2019). Decommissioned on June 30 (2020)", ref  AV9Messages) ;
			GXt_properties1 = AV11Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV12provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV11Properties = GXt_properties1;
			AV41serviceKeys = AV11Properties.Get("Key");
			GXt_char2 = AV29fileUri;
			new GeneXus.AI.dravador.zcommon.file.blobtouri(context ).execute(  AV8image, ref  AV9Messages, out  GXt_char2) ;
			AV29fileUri = GXt_char2;
			if ( AV9Messages.Count > 0 )
			{
				cleanup();
				return  ;
			}
			GXt_char2 = AV18filePath;
			new GeneXus.AI.dravador.zcommon.file.uritopath(context ).execute(  AV29fileUri, ref  AV9Messages, out  GXt_char2) ;
			AV18filePath = GXt_char2;
			if ( AV9Messages.Count > 0 )
			{
				cleanup();
				return  ;
			}
			GXt_SdtTextRecognitionResult3 = AV35TextRecognitionResult;
			new GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.scenetextrecognition(context).execute( AV18filePath, AV41serviceKeys, out  GXt_SdtTextRecognitionResult3) ;
			AV35TextRecognitionResult = GXt_SdtTextRecognitionResult3;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV35TextRecognitionResult.gxTpr_Error.gxTpr_Message)) )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV35TextRecognitionResult.gxTpr_Error.gxTpr_Code, AV35TextRecognitionResult.gxTpr_Error.gxTpr_Message, "", ref  AV9Messages) ;
				cleanup();
				return  ;
			}
			if ( AV35TextRecognitionResult.gxTpr_Pred.Count == 0 )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI1000", 2, "", ref  AV9Messages) ;
				cleanup();
				return  ;
			}
			AV32max.Expression = context.GetMessage( "max(a,b)", "");
			AV33min.Expression = context.GetMessage( "min(a,b)", "");
			AV42GXV1 = 1;
			while ( AV42GXV1 <= AV35TextRecognitionResult.gxTpr_Pred.Count )
			{
				AV23p = ((GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.SdtTextRecognitionResult_iPred)AV35TextRecognitionResult.gxTpr_Pred.Item(AV42GXV1));
				AV43GXV2 = 1;
				while ( AV43GXV2 <= AV23p.gxTpr_Results.Count )
				{
					AV34r = ((GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.SdtTextRecognitionResult_iPred_iRes)AV23p.gxTpr_Results.Item(AV43GXV2));
					AV33min.Variables.Set("a", StringUtil.Trim( StringUtil.Str( AV34r.gxTpr_Bbox.gxTpr_X1, 10, 5)));
					AV33min.Variables.Set("b", StringUtil.Trim( StringUtil.Str( AV34r.gxTpr_Bbox.gxTpr_X4, 10, 5)));
					AV36x1 = (short)(AV33min.Evaluate());
					AV33min.Variables.Set("a", StringUtil.Trim( StringUtil.Str( AV34r.gxTpr_Bbox.gxTpr_Y1, 10, 5)));
					AV33min.Variables.Set("b", StringUtil.Trim( StringUtil.Str( AV34r.gxTpr_Bbox.gxTpr_Y2, 10, 5)));
					AV38y1 = (short)(AV33min.Evaluate());
					AV32max.Variables.Set("a", StringUtil.Trim( StringUtil.Str( AV34r.gxTpr_Bbox.gxTpr_X2, 10, 5)));
					AV32max.Variables.Set("b", StringUtil.Trim( StringUtil.Str( AV34r.gxTpr_Bbox.gxTpr_X3, 10, 5)));
					AV37x2 = (short)(AV32max.Evaluate());
					AV32max.Variables.Set("a", StringUtil.Trim( StringUtil.Str( AV34r.gxTpr_Bbox.gxTpr_Y3, 10, 5)));
					AV32max.Variables.Set("b", StringUtil.Trim( StringUtil.Str( AV34r.gxTpr_Bbox.gxTpr_Y4, 10, 5)));
					AV39y2 = (short)(AV32max.Evaluate());
					AV22outputRegion = new SdtOutputRegion(context);
					AV22outputRegion.gxTpr_Label = AV34r.gxTpr_Text;
					AV22outputRegion.gxTpr_Confidence = NumberUtil.Trunc( AV34r.gxTpr_Bboxacc, 3);
					AV22outputRegion.gxTpr_Left = AV36x1;
					AV22outputRegion.gxTpr_Top = AV38y1;
					AV22outputRegion.gxTpr_Width = AV37x2-AV36x1;
					AV22outputRegion.gxTpr_Height = AV39y2-AV38y1;
					AV10OutputRegions.Add(AV22outputRegion, 0);
					AV43GXV2 = (int)(AV43GXV2+1);
				}
				AV42GXV1 = (int)(AV42GXV1+1);
			}
			AV10OutputRegions.Sort("[confidence]");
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
			AV10OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
			AV11Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV41serviceKeys = "";
			AV29fileUri = "";
			AV18filePath = "";
			GXt_char2 = "";
			AV35TextRecognitionResult = new GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.SdtTextRecognitionResult(context);
			GXt_SdtTextRecognitionResult3 = new GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.SdtTextRecognitionResult(context);
			AV32max = new ExpressionEvaluator(context);
			AV33min = new ExpressionEvaluator(context);
			AV23p = new GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.SdtTextRecognitionResult_iPred(context);
			AV34r = new GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.SdtTextRecognitionResult_iPred_iRes(context);
			AV22outputRegion = new SdtOutputRegion(context);
		}

		private short AV36x1 ;
		private short AV38y1 ;
		private short AV37x2 ;
		private short AV39y2 ;
		private int AV42GXV1 ;
		private int AV43GXV2 ;
		private string GXt_char2 ;
		private string AV28language ;
		private string AV41serviceKeys ;
		private string AV29fileUri ;
		private string AV18filePath ;
		private string AV8image ;
		private GeneXus.Utils.PrireNor AV11Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private ExpressionEvaluator AV32max ;
		private ExpressionEvaluator AV33min ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
		private GXBaseCollection<SdtOutputRegion> AV10OutputRegions ;
		private GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.SdtTextRecognitionResult AV35TextRecognitionResult ;
		private GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.SdtTextRecognitionResult GXt_SdtTextRecognitionResult3 ;
		private GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.SdtTextRecognitionResult_iPred AV23p ;
		private GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.SdtTextRecognitionResult_iPred_iRes AV34r ;
		private SdtOutputRegion AV22outputRegion ;
		private GXBaseCollection<SdtOutputRegion> aP4_OutputRegions ;
	}

}
