/*
 * Offers the same entry points and parameters as the other text wrappers, but its ExecutePrivate
 * only runs cleanup. No service is called, Messages is returned as passed, and the labels come
 * back as the empty collection that initialize creates.
 */
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.tcn.wrap.text {
	public class keyphrases : GXProcedure
	{
		/// <summary>
		/// Standalone use builds and owns a context, so cleanup closes its connections.
		/// </summary>
		public keyphrases( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine");
		}

		/// <summary>
		/// Shares the caller's context, and IsMain false keeps cleanup from closing connections
		/// that belong to that context.
		/// </summary>
		public keyphrases( IGxContext context )
		{
			this.context = context;
			this.IsMain = false;
		}

		/// <summary>
		/// Stores the inputs, runs initialize and then ExecutePrivate, and copies Messages and
		/// Labels back to the caller.
		/// </summary>
		public void execute( string aP0_Text ,
							 string aP1_language ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
							 out GxSimpleCollection<string> aP4_Labels )
		{
			this.AV11Text = aP0_Text;
			this.AV12language = aP1_language;
			this.AV10provider = aP2_provider;
			this.AV9Messages = aP3_Messages;
			this.AV8Labels = new GxSimpleCollection<string>() ;
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV9Messages;
			aP4_Labels=this.AV8Labels;
		}

		/// <summary>
		/// Returns the Labels field that execute also hands out through its out parameter.
		/// </summary>
		public GxSimpleCollection<string> executeUdp( string aP0_Text ,
													  string aP1_language ,
													  GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
													  ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			execute(aP0_Text, aP1_language, aP2_provider, ref aP3_Messages, out aP4_Labels);
			return AV8Labels ;
		}

		/// <summary>
		/// Skips initialize and relies on SubmitImpl, copying the outputs from the fields once it
		/// returns.
		/// </summary>
		public void executeSubmit( string aP0_Text ,
								   string aP1_language ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
								   out GxSimpleCollection<string> aP4_Labels )
		{
			this.AV11Text = aP0_Text;
			this.AV12language = aP1_language;
			this.AV10provider = aP2_provider;
			this.AV9Messages = aP3_Messages;
			this.AV8Labels = new GxSimpleCollection<string>() ;
			SubmitImpl();
			aP3_Messages=this.AV9Messages;
			aP4_Labels=this.AV8Labels;
		}

		protected override void ExecutePrivate( )
		{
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
			// Replaces the collection that execute created, so this is the instance the caller
			// receives.
			AV8Labels = new GeneXus.Utils.GxSimpleCollection<string>();
		}

		private string AV11Text ;
		private string AV12language ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV10provider ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
		private GeneXus.Utils.GxSimpleCollection<string> AV8Labels ;
		private GeneXus.Utils.GxSimpleCollection<string> aP4_Labels ;
	}

}
