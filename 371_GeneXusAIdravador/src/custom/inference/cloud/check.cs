/*
 * Picks a provider-specific check procedure by the provider's Type code and returns that
 * procedure's messages and state as they come back. execute stores the model and provider in
 * fields and resets the outputs through initialize. ExecutePrivate then compares Type against ALI,
 * AWS, BDU, GCS, IBM, BRANELOR, SAP and TCN in that order and calls only the first match, on the
 * shared context. A Type matching none of them leaves an empty message collection and an empty
 * state. Every path ends in cleanup, which closes connections only for an instance that built its
 * own context.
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
	public class check : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it builds and owns a context and its data stores, and IsMain true
		/// makes cleanup close that context's connections.
		/// </summary>
		public check()
		{
			context = new GxContext() ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested entry: it reuses the caller's context, and IsMain false keeps cleanup from
		/// closing connections the caller still uses.
		/// </summary>
		public check( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtModel aP0_model ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 out GXBaseCollection<SdtMessages_Message> aP2_Messages ,
							 out string aP3_State )
		{
			this.AV11model = aP0_model;
			this.AV12provider = aP1_provider;
			this.AV10Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			this.AV13State = "" ;
			// initialize replaces the Messages and State set just above with fresh empty values
			// before dispatch.
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV10Messages;
			aP3_State=this.AV13State;
		}

		/// <summary>
		/// Returns the state as the result, while the messages still leave through the out
		/// parameter; the private field aP3_State is only the out target whose value is not used.
		/// </summary>
		public string executeUdp( SdtModel aP0_model ,
								  GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								  out GXBaseCollection<SdtMessages_Message> aP2_Messages )
		{
			execute(aP0_model, aP1_provider, out aP2_Messages, out aP3_State);
			return AV13State ;
		}

		public void executeSubmit( SdtModel aP0_model ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   out GXBaseCollection<SdtMessages_Message> aP2_Messages ,
								   out string aP3_State )
		{
			this.AV11model = aP0_model;
			this.AV12provider = aP1_provider;
			this.AV10Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			this.AV13State = "" ;
			// Goes through the base SubmitImpl instead of calling initialize and ExecutePrivate
			// directly; the outputs are read from the fields as they stand when it returns.
			SubmitImpl();
			aP2_Messages=this.AV10Messages;
			aP3_State=this.AV13State;
		}

		protected override void ExecutePrivate( )
		{
			// Reset here as well, so a Type with no branch returns an empty collection rather than
			// anything a previous call left.
			AV10Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "ALI") == 0 )
			{
				// GXt_char1 is the scratch out target, so AV13State takes the wrapper's state only
				// after the call returns.
				GXt_char1 = AV13State;
				// The wrapper's out Messages replace AV10Messages outright; nothing from before is
				// merged.
				new GeneXus.AI.dravador.zprovider.ali.wrap.custom.check(context ).execute(  AV11model,  AV12provider, out  AV10Messages, out  GXt_char1) ;
				AV13State = GXt_char1;
			}
			else if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "AWS") == 0 )
			{
				GXt_char1 = AV13State;
				new GeneXus.AI.dravador.zprovider.aws.wrap.custom.check(context ).execute(  AV11model,  AV12provider, out  AV10Messages, out  GXt_char1) ;
				AV13State = GXt_char1;
			}
			else if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "BDU") == 0 )
			{
				GXt_char1 = AV13State;
				new GeneXus.AI.dravador.zprovider.bdu.wrap.custom.check(context ).execute(  AV11model,  AV12provider, out  AV10Messages, out  GXt_char1) ;
				AV13State = GXt_char1;
			}
			else if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "GCS") == 0 )
			{
				GXt_char1 = AV13State;
				new GeneXus.AI.dravador.zprovider.gcs.wrap.custom.check(context ).execute(  AV11model,  AV12provider, out  AV10Messages, out  GXt_char1) ;
				AV13State = GXt_char1;
				// GCS, IBM and BRANELOR return early. The result matches the shared cleanup at the end,
				// because nothing else follows the chain.
				cleanup();
				if (true) return;
			}
			else if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "IBM") == 0 )
			{
				GXt_char1 = AV13State;
				new GeneXus.AI.dravador.zprovider.ibm.wrap.custom.check(context ).execute(  AV11model,  AV12provider, out  AV10Messages, out  GXt_char1) ;
				AV13State = GXt_char1;
				cleanup();
				if (true) return;
			}
			else if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "BRANELOR") == 0 )
			{
				GXt_char1 = AV13State;
				new GeneXus.AI.dravador.zprovider.branelor.wrap.custom.check(context ).execute(  AV11model,  AV12provider, out  AV10Messages, out  GXt_char1) ;
				AV13State = GXt_char1;
				cleanup();
				if (true) return;
			}
			else if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "SAP") == 0 )
			{
				GXt_char1 = AV13State;
				new GeneXus.AI.dravador.zprovider.sap.wrap.custom.check(context ).execute(  AV11model,  AV12provider, out  AV10Messages, out  GXt_char1) ;
				AV13State = GXt_char1;
			}
			else if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "TCN") == 0 )
			{
				GXt_char1 = AV13State;
				new GeneXus.AI.dravador.zprovider.tcn.wrap.custom.check(context ).execute(  AV11model,  AV12provider, out  AV10Messages, out  GXt_char1) ;
				AV13State = GXt_char1;
			}
			cleanup();
		}

      /// <summary>
      /// Shared tail of every path: cursors always close, connections close only when this instance
      /// built its own context, then ExitApp runs.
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
         AV10Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV13State = "";
         GXt_char1 = "";
      }

		private GXBaseCollection<SdtMessages_Message> AV10Messages ;
		private SdtModel AV11model ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
		private string AV13State ;
		private GXBaseCollection<SdtMessages_Message> aP2_Messages ;
		private string aP3_State ;
		/// <summary>
		/// Scratch slot for the state out argument of each wrapper call.
		/// </summary>
		private string GXt_char1 ;
	}

}
