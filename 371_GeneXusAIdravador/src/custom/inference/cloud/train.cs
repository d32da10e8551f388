/*
 * Builds a trained model from a definition by calling the provider-specific train procedure chosen
 * by the provider's Type code. execute stores the definition and provider and resets the outputs
 * through initialize. ExecutePrivate then checks ALI, AWS, BDU, GCS, IBM, BRANELOR, SAP and TCN in
 * that order and calls only the first match, on the shared context. The chosen wrapper's messages
 * and model become the outputs as returned. A Type with no branch yields an empty message
 * collection and the blank SdtModel from initialize, and every path ends in cleanup.
 */
using System.Runtime;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.AI.dravador;
using GeneXus.AI.dravador.configuration;

namespace GeneXus.AI.dravador.custom.inference.cloud
{
	public class train : GXProcedure
	{
		/// <summary>
		/// Standalone entry that creates and owns a context and its data stores; IsMain true lets
		/// cleanup close those connections.
		/// </summary>
		public train()
		{
			context = new GxContext() ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested entry on the caller's context; IsMain false keeps the caller's connections open
		/// through cleanup.
		/// </summary>
		public train( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtDefinition aP0_definition ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 out GXBaseCollection<SdtMessages_Message> aP2_Messages ,
							 out SdtModel aP3_model )
		{
			this.AV14definition = aP0_definition;
			this.AV12provider = aP1_provider;
			this.AV9Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			this.AV10model = new SdtModel(context) ;
			// Resets Messages, the model and the scratch model, replacing the objects assigned
			// just above.
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV9Messages;
			aP3_model=this.AV10model;
		}

		/// <summary>
		/// Returns the model as the result, while messages still leave through the out parameter;
		/// the aP3_model field only receives the out value and it is not used.
		/// </summary>
		public SdtModel executeUdp( SdtDefinition aP0_definition ,
								 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								 out GXBaseCollection<SdtMessages_Message> aP2_Messages )
		{
			execute(aP0_definition, aP1_provider, out aP2_Messages, out aP3_model);
			return AV10model ;
		}

		public void executeSubmit( SdtDefinition aP0_definition ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   out GXBaseCollection<SdtMessages_Message> aP2_Messages ,
								   out SdtModel aP3_model )
		{
			this.AV14definition = aP0_definition;
			this.AV12provider = aP1_provider;
			this.AV9Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			this.AV10model = new SdtModel(context) ;
			// Uses the base SubmitImpl path instead of calling initialize and ExecutePrivate
			// directly; the outputs are read from the fields as they are when it returns.
			SubmitImpl();
			aP2_Messages=this.AV9Messages;
			aP3_model=this.AV10model;
		}

		protected override void ExecutePrivate( )
		{
			// Reset before dispatch, so an unmatched Type returns an empty collection.
			AV9Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "ALI") == 0 )
			{
				// Staging through GXt_SdtModel1 means AV10model changes only after the wrapper
				// returns its out model.
				GXt_SdtModel1 = AV10model;
				// The out argument replaces AV9Messages wholesale with the wrapper's collection.
				new GeneXus.AI.dravador.zprovider.ali.wrap.custom.train(context ).execute(  AV14definition,  AV12provider, out  AV9Messages, out  GXt_SdtModel1) ;
				AV10model = GXt_SdtModel1;
			}
			else if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "AWS") == 0 )
			{
				GXt_SdtModel1 = AV10model;
				new GeneXus.AI.dravador.zprovider.aws.wrap.custom.train(context ).execute(  AV14definition,  AV12provider, out  AV9Messages, out  GXt_SdtModel1) ;
				AV10model = GXt_SdtModel1;
			}
			else if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "BDU") == 0 )
			{
				GXt_SdtModel1 = AV10model;
				new GeneXus.AI.dravador.zprovider.bdu.wrap.custom.train(context ).execute(  AV14definition,  AV12provider, out  AV9Messages, out  GXt_SdtModel1) ;
				AV10model = GXt_SdtModel1;
			}
			else if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "GCS") == 0 )
			{
				GXt_SdtModel1 = AV10model;
				new GeneXus.AI.dravador.zprovider.gcs.wrap.custom.train(context ).execute(  AV14definition,  AV12provider, out  AV9Messages, out  GXt_SdtModel1) ;
				AV10model = GXt_SdtModel1;
				// The GCS, IBM and BRANELOR branches clean up and return early. The result matches
				// falling through to the final cleanup, because no later step follows the chain.
				cleanup();
				if (true) return;
			}
			else if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "IBM") == 0 )
			{
				GXt_SdtModel1 = AV10model;
				new GeneXus.AI.dravador.zprovider.ibm.wrap.custom.train(context ).execute(  AV14definition,  AV12provider, out  AV9Messages, out  GXt_SdtModel1) ;
				AV10model = GXt_SdtModel1;
				cleanup();
				if (true) return;
			}
			else if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "BRANELOR") == 0 )
			{
				GXt_SdtModel1 = AV10model;
				new GeneXus.AI.dravador.zprovider.branelor.wrap.custom.train(context ).execute(  AV14definition,  AV12provider, out  AV9Messages, out  GXt_SdtModel1) ;
				AV10model = GXt_SdtModel1;
				cleanup();
				if (true) return;
			}
			else if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "SAP") == 0 )
			{
				GXt_SdtModel1 = AV10model;
				new GeneXus.AI.dravador.zprovider.sap.wrap.custom.train(context ).execute(  AV14definition,  AV12provider, out  AV9Messages, out  GXt_SdtModel1) ;
				AV10model = GXt_SdtModel1;
			}
			else if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "TCN") == 0 )
			{
				GXt_SdtModel1 = AV10model;
				new GeneXus.AI.dravador.zprovider.tcn.wrap.custom.train(context ).execute(  AV14definition,  AV12provider, out  AV9Messages, out  GXt_SdtModel1) ;
				AV10model = GXt_SdtModel1;
			}
			cleanup();
		}

      /// <summary>
      /// Runs on every path, whether it returns early or not: cursors close, connections close only
      /// for a context this instance owns, then ExitApp runs.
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
         AV9Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV10model = new SdtModel(context);
         GXt_SdtModel1 = new SdtModel(context);
      }

		private GXBaseCollection<SdtMessages_Message> AV9Messages ;
		private SdtDefinition AV14definition ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
		private SdtModel AV10model ;
		/// <summary>
		/// Scratch out target for each wrapper's model.
		/// </summary>
		private SdtModel GXt_SdtModel1 ;
		private GXBaseCollection<SdtMessages_Message> aP2_Messages ;
		private SdtModel aP3_model ;
	}

}
