/*
 * Entry procedure for deploying a model with a provider; it returns a message collection and a
 * success flag. Callers use execute for output parameters, executeUdp to get the flag as a return
 * value, or executeSubmit to go through the base SubmitImpl. Each of these stores the inputs in
 * fields first. ExecutePrivate only releases resources, so after execute the outputs are an empty
 * message collection and false.
 */
using GeneXus.Application;
using GeneXus.AI.dravador.zcommon;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.mlk.wrap.custom
{
	public class deploy : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context and loads the data stores. IsMain set to true
		/// makes cleanup close that context's connections.
		/// </summary>
		public deploy( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Runs inside the caller's context. IsMain false leaves the caller's connections open at
		/// cleanup.
		/// </summary>
		public deploy( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
					GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
					out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
					out bool aP3_Success )
		{
			this.AV11model = aP0_model;
			this.AV12provider = aP1_provider;
			this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV13Success = false ;
			// initialize replaces the message collection created just above, so callers always
			// receive a new, empty one.
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV10Messages;
			aP3_Success=this.AV13Success;
		}

		public bool executeUdp( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
								GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			// The success out argument lands in the private aP3_Success field. The same value is
			// returned from AV13Success.
			execute(aP0_model, aP1_provider, out aP2_Messages, out aP3_Success);
			return AV13Success ;
		}

	   public void executeSubmit( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
								  GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								  out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								  out bool aP3_Success )
	   {
			this.AV11model = aP0_model;
			this.AV12provider = aP1_provider;
			this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV13Success = false ;
			SubmitImpl();
			aP2_Messages=this.AV10Messages;
			aP3_Success=this.AV13Success;
	   }

		protected override void ExecutePrivate( )
		{
			cleanup();
		}

		/// <summary>
		/// Cursors are always closed, but connections only when this procedure created its own
		/// context; ExitApp runs last.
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
			AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
		}
		private bool AV13Success ;
		private GeneXus.AI.dravador.custom.SdtModel AV11model ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private bool aP3_Success ;
	}

}
