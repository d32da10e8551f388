/*
 * Entry procedure for evaluating a model with a provider; it returns a message collection and an
 * SdtMeasure. execute stores the inputs, recreates both outputs through initialize, then runs
 * ExecutePrivate. executeUdp returns the measure directly, and executeSubmit goes through the base
 * SubmitImpl. ExecutePrivate only releases resources, so after execute the caller gets an empty
 * collection and a measure newly built with the current context.
 */
using GeneXus.Application;
using GeneXus.AI.dravador.zcommon;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.mlk.wrap.custom
{
	public class evaluate : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds a private context and loads the data stores, so cleanup later
		/// closes its connections.
		/// </summary>
		public evaluate( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Shares the caller's context. With IsMain false, cleanup leaves that context's
		/// connections open.
		/// </summary>
		public evaluate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
					GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
					out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
					out GeneXus.AI.dravador.custom.SdtMeasure aP3_Measure )
		{
			this.AV12model = aP0_model;
			this.AV13provider = aP1_provider;
			this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV9Measure = new GeneXus.AI.dravador.custom.SdtMeasure(context) ;
			// initialize builds both outputs again, replacing the instances created just above.
			// The new instances are what execute hands back.
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV11Messages;
			aP3_Measure=this.AV9Measure;
		}

		public GeneXus.AI.dravador.custom.SdtMeasure executeUdp( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
																  GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
																  out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			// aP3_Measure is the private field that only serves as the out target here. The
			// returned AV9Measure is the same object.
			execute(aP0_model, aP1_provider, out aP2_Messages, out aP3_Measure);
			return AV9Measure ;
		}

		public void executeSubmit( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out GeneXus.AI.dravador.custom.SdtMeasure aP3_Measure )
		{
			this.AV12model = aP0_model;
			this.AV13provider = aP1_provider;
			this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV9Measure = new GeneXus.AI.dravador.custom.SdtMeasure(context) ;
			SubmitImpl();
			aP2_Messages=this.AV11Messages;
			aP3_Measure=this.AV9Measure;
		}

		protected override void ExecutePrivate( )
		{
			cleanup();
		}

		/// <summary>
		/// Always closes cursors, closes connections only when IsMain is true, then calls ExitApp.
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

		public override void initialize( )
		{
			AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV9Measure = new GeneXus.AI.dravador.custom.SdtMeasure(context);
		}
		private GeneXus.AI.dravador.custom.SdtModel AV12model ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV13provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
		private GeneXus.AI.dravador.custom.SdtMeasure AV9Measure ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private GeneXus.AI.dravador.custom.SdtMeasure aP3_Measure ;
	}

}
