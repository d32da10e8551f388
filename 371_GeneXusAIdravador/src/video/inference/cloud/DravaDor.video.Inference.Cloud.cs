/*
 * Runs video inference by passing the video, locale, callback object and provider to a
 * provider-specific procedure chosen by the provider's Type code. It returns that procedure's
 * messages and video id. The entry points copy their arguments into fields, ExecutePrivate
 * dispatches on those fields, and cleanup closes cursors, closes connections only when this
 * instance created its own context, and calls ExitApp. A Type code that matches none of the
 * branches dispatches nothing, leaving an empty message list and an empty video id.
 */
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.video.inference.cloud {
	public class process : GXProcedure
	{
		/// <summary>
		/// Standalone construction: it creates its own context, loads the data stores and sets the
		/// default theme; IsMain true makes cleanup close the connections.
		/// </summary>
		public process( )
		{
			context = new GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Runs inside the caller's context; IsMain false leaves that context's connections open.
		/// </summary>
		public process( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies the inputs, resets state through initialize, runs ExecutePrivate, then copies the
		/// results into the out parameters.
		/// </summary>
		public void execute( string aP0_video ,
                              string aP1_locale ,
                              string aP2_callbackObject ,
                              GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
                           out string aP5_VideoId )
		{
			this.AV12video = aP0_video;
			this.AV9locale = aP1_locale;
			this.AV8callbackObject = aP2_callbackObject;
			this.AV11provider = aP3_provider;
			this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV13VideoId = "" ;
			initialize();
			ExecutePrivate();
			aP4_Messages=this.AV10Messages;
			aP5_VideoId=this.AV13VideoId;
		}

		/// <summary>
		/// Routes the id's out argument into the aP5_VideoId field and returns AV13VideoId, which
		/// holds the same value after execute.
		/// </summary>
		public string executeUdp( string aP0_video ,
                                string aP1_locale ,
                                string aP2_callbackObject ,
                                GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                                out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
		{
			execute(aP0_video, aP1_locale, aP2_callbackObject, aP3_provider, out aP4_Messages, out aP5_VideoId );
			return AV13VideoId ;
		}

		/// <summary>
		/// Sets up the arguments as execute does but runs through SubmitImpl; the outputs are
		/// whatever the fields hold when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_video ,
                                 string aP1_locale ,
                                 string aP2_callbackObject ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
                                 out string aP5_VideoId )
		{
			this.AV12video = aP0_video;
			this.AV9locale = aP1_locale;
			this.AV8callbackObject = aP2_callbackObject;
			this.AV11provider = aP3_provider;
			this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV13VideoId = "" ;
			SubmitImpl();
			aP4_Messages=this.AV10Messages;
			aP5_VideoId=this.AV13VideoId;
		}

		protected override void ExecutePrivate( )
		{
			// Starts a new message list, so the result holds only what the chosen provider
			// procedure puts in it.
			AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			// Each branch compares Type with one code through StringUtil.StrCmp; the first match
			// runs and the later codes are not checked.
			if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "ALI") == 0 )
			{
				// The id travels through GXt_char1 because it is an out argument. Messages is
				// passed by ref, so the provider procedure works on the same list and may replace
				// it.
				GXt_char1 = AV13VideoId;
				new GeneXus.AI.dravador.zprovider.ali.wrap.video.process(context).execute( AV12video, AV9locale, AV8callbackObject, AV11provider, ref  AV10Messages, out  GXt_char1) ;
				AV13VideoId = GXt_char1;
				// Some branches clean up and return here, while IBM, SAP and TCN fall through to
				// the cleanup at the end, so cleanup runs once on every path.
				cleanup();
				return;
			}
			else if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "AWS") == 0 )
			{
				GXt_char1 = AV13VideoId;
				new GeneXus.AI.dravador.zprovider.aws.wrap.video.process(context).execute( AV12video, AV9locale, AV8callbackObject, AV11provider, ref  AV10Messages, out  GXt_char1) ;
				AV13VideoId = GXt_char1;
				cleanup();
				return;
			}
			else if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "BDU") == 0 )
			{
				GXt_char1 = AV13VideoId;
				new GeneXus.AI.dravador.zprovider.bdu.wrap.video.process(context).execute( AV12video, AV9locale, AV8callbackObject, AV11provider, ref  AV10Messages, out  GXt_char1) ;
				AV13VideoId = GXt_char1;
				cleanup();
				return;
			}
			else if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "GCS") == 0 )
			{
				GXt_char1 = AV13VideoId;
				new GeneXus.AI.dravador.zprovider.gcs.wrap.video.process(context).execute( AV12video, AV9locale, AV8callbackObject, AV11provider, ref  AV10Messages, out  GXt_char1) ;
				AV13VideoId = GXt_char1;
				cleanup();
				return;
			}
			else if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "IBM") == 0 )
			{
				GXt_char1 = AV13VideoId;
				new GeneXus.AI.dravador.zprovider.ibm.wrap.video.process(context).execute( AV12video, AV9locale, AV8callbackObject, AV11provider, ref  AV10Messages, out  GXt_char1) ;
				AV13VideoId = GXt_char1;
			}
			else if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "BRANELOR") == 0 )
			{
				GXt_char1 = AV13VideoId;
				new GeneXus.AI.dravador.zprovider.branelor.wrap.video.process(context).execute( AV12video, AV9locale, AV8callbackObject, AV11provider, ref  AV10Messages, out  GXt_char1) ;
				AV13VideoId = GXt_char1;
				cleanup();
				return;
			}
			else if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "SAP") == 0 )
			{
				GXt_char1 = AV13VideoId;
				new GeneXus.AI.dravador.zprovider.sap.wrap.video.process(context).execute( AV12video, AV9locale, AV8callbackObject, AV11provider, ref  AV10Messages, out  GXt_char1) ;
				AV13VideoId = GXt_char1;
			}
			else if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "TCN") == 0 )
			{
				GXt_char1 = AV13VideoId;
				new GeneXus.AI.dravador.zprovider.tcn.wrap.video.process(context).execute( AV12video, AV9locale, AV8callbackObject, AV11provider, ref  AV10Messages, out  GXt_char1) ;
				AV13VideoId = GXt_char1;
			}
			// Also reached when no code matches, with VideoId still empty.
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
		/// Resets the messages, the video id and the temporary. execute calls this after copying
		/// the inputs, so the inputs are kept.
		/// </summary>
		public override void initialize( )
		{
			AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			AV13VideoId = "";
			GXt_char1 = "";
		}

		private string GXt_char1 ;
		private string AV9locale ;
		private string AV8callbackObject ;
		private string AV13VideoId ;
		private string AV12video ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
		private string aP5_VideoId ;
	}
}
