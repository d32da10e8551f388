/*
 * Detects the language of a text by passing it to a provider-specific wrapper, chosen by the
 * provider's Type code, and returns that wrapper's messages and label. execute creates fresh
 * output objects, runs initialize and then ExecutePrivate synchronously, and copies the fields
 * into its out parameters. executeUdp returns the label directly, and executeSubmit sets up the
 * same fields but hands the run to the base class's SubmitImpl. ExecutePrivate compares Type
 * against eight fixed codes, and the matching wrapper gets the shared context and the message
 * collection by ref. An unrecognized Type runs no wrapper and leaves an empty message list and an
 * empty label.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.text.inference.cloud
{
	public class detectlanguage : GXProcedure
	{
		private string AV11text ;
		private configuration.SdtProvider AV10provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
		private SdtOutputLabel AV9OutputLabel ;
		private SdtOutputLabel GXt_SdtOutputLabel1 ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private SdtOutputLabel aP3_OutputLabel ;

		/// <summary>
		/// Standalone use: this constructor creates and owns its context and data stores, so IsMain
		/// is true and cleanup closes the connections.
		/// </summary>
		public detectlanguage( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain is false so cleanup does not close connections
		/// the caller still uses.
		/// </summary>
		public detectlanguage( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_text ,
                             GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                             out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                             out SdtOutputLabel aP3_OutputLabel )
		{
			this.AV11text = aP0_text;
			this.AV10provider = aP1_provider;
			this.AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV9OutputLabel = new SdtOutputLabel(context) ;
			// initialize replaces the label and message list just created with new empty ones
			// before the run starts.
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV8Messages;
			aP3_OutputLabel=this.AV9OutputLabel;
		}

		public SdtOutputLabel executeUdp( string aP0_text ,
		                                  GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
		                                  out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			// The label is also stored in the aP3_OutputLabel field, and the caller receives it as
			// the return value.
			execute(aP0_text, aP1_provider, out aP2_Messages, out aP3_OutputLabel);
			return AV9OutputLabel ;
		}

		public void executeSubmit( string aP0_text ,
                                   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                   out SdtOutputLabel aP3_OutputLabel )
		{
			this.AV11text = aP0_text;
			this.AV10provider = aP1_provider;
			this.AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV9OutputLabel = new SdtOutputLabel(context) ;
			SubmitImpl();
			aP2_Messages=this.AV8Messages;
			aP3_OutputLabel=this.AV9OutputLabel;
		}

		protected override void ExecutePrivate( )
		{
			// Every run starts with an empty message list, so messages from an earlier call on the
			// same instance do not carry over.
			AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			// StrCmp returns 0 only on a match. For example, Type "AWS" fails the "ALI" test and
			// is caught by the next branch.
			if ( StringUtil.StrCmp(AV10provider.gxTpr_Type, "ALI") == 0 )
			{
				// The temporary receives the wrapper's out label, which is then copied into
				// AV9OutputLabel. This branch has no early return, so it reaches the cleanup at
				// the end, with the same effect.
				GXt_SdtOutputLabel1 = AV9OutputLabel;
				new GeneXus.AI.dravador.zprovider.ali.wrap.text.detectlanguage(context ).execute(  AV11text,  AV10provider,  ref  AV8Messages, out  GXt_SdtOutputLabel1) ;
				AV9OutputLabel = GXt_SdtOutputLabel1;
			}
			else
			{
				if ( StringUtil.StrCmp(AV10provider.gxTpr_Type, "AWS") == 0 )
				{
					GXt_SdtOutputLabel1 = AV9OutputLabel;
					new GeneXus.AI.dravador.zprovider.aws.wrap.text.detectlanguage(context ).execute(  AV11text,  AV10provider,  ref  AV8Messages, out  GXt_SdtOutputLabel1) ;
					AV9OutputLabel = GXt_SdtOutputLabel1;
					// Cleanup runs before the return so cursors close, and connections close too
					// when this procedure runs standalone.
					cleanup();
					if (true) return;
				}
				else
				{
					if ( StringUtil.StrCmp(AV10provider.gxTpr_Type, "BDU") == 0 )
					{
						GXt_SdtOutputLabel1 = AV9OutputLabel;
						new GeneXus.AI.dravador.zprovider.bdu.wrap.text.detectlanguage(context ).execute(  AV11text,  AV10provider,  ref  AV8Messages, out  GXt_SdtOutputLabel1) ;
						AV9OutputLabel = GXt_SdtOutputLabel1;
						cleanup();
						if (true) return;
					}
					else
					{
						if ( StringUtil.StrCmp(AV10provider.gxTpr_Type, "GCS") == 0 )
						{
							GXt_SdtOutputLabel1 = AV9OutputLabel;
							new GeneXus.AI.dravador.zprovider.gcs.wrap.text.detectlanguage(context ).execute(  AV11text,  AV10provider,  ref  AV8Messages, out  GXt_SdtOutputLabel1) ;
							AV9OutputLabel = GXt_SdtOutputLabel1;
							cleanup();
							if (true) return;
						}
						else
						{
							if ( StringUtil.StrCmp(AV10provider.gxTpr_Type, "IBM") == 0 )
							{
								GXt_SdtOutputLabel1 = AV9OutputLabel;
								new GeneXus.AI.dravador.zprovider.ibm.wrap.text.detectlanguage(context ).execute(  AV11text,  AV10provider,  ref  AV8Messages, out  GXt_SdtOutputLabel1) ;
								AV9OutputLabel = GXt_SdtOutputLabel1;
								cleanup();
								if (true) return;
							}
							else
							{
								if ( StringUtil.StrCmp(AV10provider.gxTpr_Type, "BRANELOR") == 0 )
								{
									GXt_SdtOutputLabel1 = AV9OutputLabel;
									new GeneXus.AI.dravador.zprovider.branelor.wrap.text.detectlanguage(context ).execute(  AV11text,  AV10provider,  ref  AV8Messages, out  GXt_SdtOutputLabel1) ;
									AV9OutputLabel = GXt_SdtOutputLabel1;
									cleanup();
									if (true) return;
								}
								else
								{
									if ( StringUtil.StrCmp(AV10provider.gxTpr_Type, "SAP") == 0 )
									{
										GXt_SdtOutputLabel1 = AV9OutputLabel;
										new GeneXus.AI.dravador.zprovider.sap.wrap.text.detectlanguage(context ).execute(  AV11text,  AV10provider,  ref  AV8Messages, out  GXt_SdtOutputLabel1) ;
										AV9OutputLabel = GXt_SdtOutputLabel1;
										cleanup();
										if (true) return;
									}
									else
									{
										if ( StringUtil.StrCmp(AV10provider.gxTpr_Type, "TCN") == 0 )
										{
											GXt_SdtOutputLabel1 = AV9OutputLabel;
											new GeneXus.AI.dravador.zprovider.tcn.wrap.text.detectlanguage(context ).execute(  AV11text,  AV10provider,  ref  AV8Messages, out  GXt_SdtOutputLabel1) ;
											AV9OutputLabel = GXt_SdtOutputLabel1;
											cleanup();
											if (true) return;
										}
									}
								}
							}
						}
					}
				}
			}
			// Reached after the ALI branch, or when no code matches, in which case the outputs
			// stay empty.
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only when this procedure owns its context, and then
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

		/// <summary>
		/// Gives the outputs and the wrapper temporary fresh instances, so none of them is null
		/// when a branch passes it on.
		/// </summary>
		public override void initialize( )
		{
			AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			AV9OutputLabel = new SdtOutputLabel(context) ;
			GXt_SdtOutputLabel1 = new SdtOutputLabel(context) ;
		}

	}

}
