/*
 * Prediction entry for a model and provider that reports the combination as unsupported instead of
 * producing results. execute stores the data input, model and provider, and initialize creates an
 * empty message collection and an empty DataOutput collection. ExecutePrivate then passes code
 * GXAI6003 and a formatted message to raiseexception along with the messages, and cleans up. The
 * output collection is returned as initialize created it.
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
	public class predict : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates and owns its context and loads the data stores, so cleanup
		/// closes that context's connections.
		/// </summary>
		public predict( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Reuses the caller's context. IsMain false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public predict( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GeneXus.AI.dravador.custom.SdtDataInput aP0_dataInput ,
					GeneXus.AI.dravador.custom.SdtModel aP1_model ,
					GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
					out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
					out GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> aP4_DataOutputCollection )
		{
			this.AV9dataInput = aP0_dataInput;
			this.AV12model = aP1_model;
			this.AV14provider = aP2_provider;
			this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV8DataOutputCollection = new GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput>( context, "DataOutput", "DravaDor") ;
			// Both collections are recreated here, replacing the ones built just above, so each
			// call starts from empty outputs.
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV11Messages;
			aP4_DataOutputCollection=this.AV8DataOutputCollection;
		}

		public GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> executeUdp( GeneXus.AI.dravador.custom.SdtDataInput aP0_dataInput ,
																					   GeneXus.AI.dravador.custom.SdtModel aP1_model ,
																					   GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
																					   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			// The collection out argument goes into the private aP4_DataOutputCollection field.
			// The returned AV8DataOutputCollection is the same object.
			execute(aP0_dataInput, aP1_model, aP2_provider, out aP3_Messages, out aP4_DataOutputCollection);
			return AV8DataOutputCollection ;
		}

		public void executeSubmit( GeneXus.AI.dravador.custom.SdtDataInput aP0_dataInput ,
								   GeneXus.AI.dravador.custom.SdtModel aP1_model ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
								   out GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> aP4_DataOutputCollection )
		{
			this.AV9dataInput = aP0_dataInput;
			this.AV12model = aP1_model;
			this.AV14provider = aP2_provider;
			this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV8DataOutputCollection = new GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput>( context, "DataOutput", "DravaDor") ;
			SubmitImpl();
			aP3_Messages=this.AV11Messages;
			aP4_DataOutputCollection=this.AV8DataOutputCollection;
		}

		protected override void ExecutePrivate( )
		{
			// StringUtil.Format puts the model's Type in %1 and the provider's Type in %2. The
			// trailing empty arguments fill unused slots, so types "A" and "B" give "Unsupported
			// 'A' model for B". Model and provider must not be null because both Type properties
			// are read here. Messages is passed by ref so raiseexception can add to it or replace
			// it.
			new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI6003",  1,  StringUtil.Format( "Unsupported '%1' model for %2", AV12model.gxTpr_Type, AV14provider.gxTpr_Type, "", "", "", "", "", "", ""), ref  AV11Messages) ;
			cleanup();
		}

		/// <summary>
		/// Closes cursors, then closes connections only for a context this procedure created, then
		/// calls ExitApp.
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
			AV8DataOutputCollection = new GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput>( context, "DataOutput", "DravaDor");
		}
		private GeneXus.AI.dravador.custom.SdtDataInput AV9dataInput ;
		private GeneXus.AI.dravador.custom.SdtModel AV12model ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV14provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
		private GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> AV8DataOutputCollection ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
		private GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> aP4_DataOutputCollection ;
	}

}
