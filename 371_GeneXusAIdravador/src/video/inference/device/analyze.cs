/*
 * Runs video analysis either on the device or through the cloud REST service. When the provider
 * Type is MLK and the client's device type is 1, it calls the MLK analyze wrapper locally.
 * Otherwise it packs the video id and the provider's JSON into a property set, calls the cloud
 * analyze object by name through callgxrest, and parses the OutputAnalysis property back into the
 * result. Messages from either path land in the collection returned to the caller.
 */
using GeneXus.Data.NTier;
using GeneXus.AI.dravador.configuration;
using GeneXus.AI.dravador.zcommon.http.sd;
using GeneXus.AI.dravador.zprovider.mlk.wrap.video;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.video.inference.device
{
	public class analyze : GXProcedure
	{
		public analyze( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public analyze( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The caller's message collection is taken by reference, but ExecutePrivate replaces it
		/// with a new one, so the caller gets back only this run's messages.
		/// </summary>
		public void execute( string aP0_videoId ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages ,
							 out SdtOutputAnalysis aP3_OutputAnalysis )
		{
			this.AV11videoId = aP0_videoId;
			this.AV10provider = aP1_provider;
			this.AV8outMessages = aP2_outMessages;
			this.AV9OutputAnalysis = new SdtOutputAnalysis(context);
			initialize();
			ExecutePrivate();
			aP2_outMessages=this.AV8outMessages;
			aP3_OutputAnalysis=this.AV9OutputAnalysis;
		}

		public SdtOutputAnalysis executeUdp( string aP0_videoId ,
											 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
											 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages )
		{
			execute(aP0_videoId, aP1_provider, ref aP2_outMessages, out aP3_OutputAnalysis);
			return AV9OutputAnalysis ;
		}

		public void executeSubmit( string aP0_videoId ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages ,
								   out SdtOutputAnalysis aP3_OutputAnalysis )
		{
			this.AV11videoId = aP0_videoId;
			this.AV10provider = aP1_provider;
			this.AV8outMessages = aP2_outMessages;
			this.AV9OutputAnalysis = new SdtOutputAnalysis(context);
			SubmitImpl();
			aP2_outMessages=this.AV8outMessages;
			aP3_OutputAnalysis=this.AV9OutputAnalysis;
		}

		protected override void ExecutePrivate( )
		{
			AV8outMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			// Both conditions must hold; an MLK provider on any other device type still goes to
			// the cloud.
			if ( ( StringUtil.StrCmp(AV10provider.gxTpr_Type, "MLK") == 0 ) && ( new GeneXus.Core.genexus.client.SdtClientInformation(context).gxTpr_Devicetype == 1 ) )
			{
				GXt_SdtOutputAnalysis1 = AV9OutputAnalysis;
				new GeneXus.AI.dravador.zprovider.mlk.wrap.video.analyze(context ).execute(  AV11videoId,  AV10provider, ref  AV8outMessages, out  GXt_SdtOutputAnalysis1) ;
				AV9OutputAnalysis = GXt_SdtOutputAnalysis1;
			}
			else
			{
				AV13objectName = "DravaDor.Video.Inference.Cloud.Analyze";
				// The property names videoId and provider match the parameters of the Analyze REST
				// operation, and the provider travels as its JSON string.
				AV14properties.Set("videoId", AV11videoId);
				AV14properties.Set("provider", AV10provider.ToJSonString(false, true));
				GXt_properties2 = AV14properties;
				new GeneXus.AI.dravador.zcommon.http.sd.callgxrest(context ).execute(  AV13objectName,  AV14properties, ref  AV8outMessages, out  GXt_properties2) ;
				AV14properties = GXt_properties2;
				// The reply is read from the same property set under the name OutputAnalysis,
				// which matches the REST operation's output.
				AV9OutputAnalysis.FromJSonString(AV14properties.Get("OutputAnalysis"), null);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors() ;
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9OutputAnalysis = new SdtOutputAnalysis(context);
			GXt_SdtOutputAnalysis1 = new SdtOutputAnalysis(context);
			AV13objectName = "";
			// Fresh property sets are created on each run, so values from an earlier call are not
			// resent.
			AV14properties = new PrireNor();
			GXt_properties2 = new PrireNor();
		}

		private string AV11videoId ;
		private string AV13objectName ;
		private PrireNor AV14properties ;
		private PrireNor GXt_properties2 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV10provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8outMessages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages ;
		private SdtOutputAnalysis AV9OutputAnalysis ;
		private SdtOutputAnalysis GXt_SdtOutputAnalysis1 ;
		private SdtOutputAnalysis aP3_OutputAnalysis ;
	}
}
