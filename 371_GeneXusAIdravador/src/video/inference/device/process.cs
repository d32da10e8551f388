/*
 * Starts video processing either on the device or through the cloud. For an MLK provider on a
 * client whose device type is 1, it calls the MLK process wrapper and takes the video id from it.
 * Otherwise it sends video, locale, callbackObject and the provider's JSON as named properties to
 * the cloud process object through callgxrest, then reads the VideoId property from the reply. The
 * returned id starts empty before either path runs.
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
	public class process : GXProcedure
	{
		public process( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Reuses the caller's context; with IsMain false, cleanup leaves its connections open.
		/// </summary>
		public process( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The message collection passed by reference is replaced in ExecutePrivate, so the caller
		/// receives a new collection holding only this run's messages.
		/// </summary>
		public void execute( string aP0_video ,
							 string aP1_locale ,
							 string aP2_callbackObject ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_outMessages ,
							 out string aP5_VideoId )
		{
			this.AV15video = aP0_video;
			this.AV10locale = aP1_locale;
			this.AV9callbackObject = aP2_callbackObject;
			this.AV14provider = aP3_provider;
			this.AV12outMessages = aP4_outMessages;
			this.AV16VideoId = "" ;
			initialize();
			ExecutePrivate();
			aP4_outMessages=this.AV12outMessages;
			aP5_VideoId=this.AV16VideoId;
		}

		/// <summary>
		/// Returns the id directly; the out argument goes to the aP5_VideoId field, which holds the
		/// same value.
		/// </summary>
		public string executeUdp( string aP0_video ,
								  string aP1_locale ,
								  string aP2_callbackObject ,
								  GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
								  ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_outMessages )
		{
			execute(aP0_video, aP1_locale, aP2_callbackObject, aP3_provider, ref aP4_outMessages, out aP5_VideoId);
			return AV16VideoId ;
		}

		public void executeSubmit( string aP0_video ,
								   string aP1_locale ,
								   string aP2_callbackObject ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_outMessages ,
								   out string aP5_VideoId )
		{
			this.AV15video = aP0_video;
			this.AV10locale = aP1_locale;
			this.AV9callbackObject = aP2_callbackObject;
			this.AV14provider = aP3_provider;
			this.AV12outMessages = aP4_outMessages;
			this.AV16VideoId = "" ;
			SubmitImpl();
			aP4_outMessages=this.AV12outMessages;
			aP5_VideoId=this.AV16VideoId;
		}

		protected override void ExecutePrivate( )
		{
			AV12outMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			// MLK alone is not enough: on any other device type, the request goes to the cloud
			// branch.
			if ( ( StringUtil.StrCmp(AV14provider.gxTpr_Type, "MLK") == 0 ) && ( new GeneXus.Core.genexus.client.SdtClientInformation(context).gxTpr_Devicetype == 1 ) )
			{
				GXt_char1 = AV16VideoId;
				new GeneXus.AI.dravador.zprovider.mlk.wrap.video.process(context ).execute(  AV15video,  AV10locale,  AV9callbackObject,  AV14provider, ref  AV12outMessages, out  GXt_char1) ;
				AV16VideoId = GXt_char1;
			}
			else
			{
				AV11objectName = "DravaDor.Video.Inference.Cloud.Process";
				// The video string is copied into AV8blob and sent under the property name video.
				AV8blob = AV15video;
				AV13properties.Set("video", AV8blob);
				AV13properties.Set("locale", AV10locale);
				AV13properties.Set("callbackObject", AV9callbackObject);
				AV13properties.Set("provider", AV14provider.ToJSonString(false, true));
				GXt_properties2 = AV13properties;
				// The same property set carries the request and, after the call, the reply, which
				// is why VideoId is read from it.
				new GeneXus.AI.dravador.zcommon.http.sd.callgxrest(context ).execute(  AV11objectName,  AV13properties, ref  AV12outMessages, out  GXt_properties2) ;
				AV13properties = GXt_properties2;
				AV16VideoId = AV13properties.Get("VideoId");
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

		/// <summary>
		/// Clears every working field so that a reused instance starts from empty strings and new
		/// property sets.
		/// </summary>
		public override void initialize( )
		{
			AV16VideoId = "";
			GXt_char1 = "";
			AV11objectName = "";
			AV8blob = "";
			AV13properties = new PrireNor();
			GXt_properties2 = new PrireNor();
		}

		private string GXt_char1 ;
		private string AV10locale ;
		private string AV9callbackObject ;
		private string AV16VideoId ;
		private string AV11objectName ;
		private string AV15video ;
		private string AV8blob ;
		private PrireNor AV13properties ;
		private PrireNor GXt_properties2 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV14provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV12outMessages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_outMessages ;
		private string aP5_VideoId ;
	}
}
