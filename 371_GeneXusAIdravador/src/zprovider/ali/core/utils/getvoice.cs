/*
 * Maps a voice type to a voice name: Female and Male pick fixed names, and any other value is
 * returned as given, so a caller can pass a voice name directly.
 */
namespace GeneXus.AI.dravador.zprovider.ali.core.utils
{
	using GeneXus;
	using GeneXus.Application;
	using GeneXus.Cryptography;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Metadata;
	using GeneXus.Procedure;
	using GeneXus.Utils;

	public class getvoice : GXProcedure
	{
		/// <summary>
		/// Standalone form: it has its own context, and IsMain lets cleanup close its connections.
		/// </summary>
		public getvoice( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public getvoice( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_voiceType ,
							 string aP1_locale ,
							 out string aP2_voiceName )
		{
			this.AV10voiceType = aP0_voiceType;
			this.AV8locale = aP1_locale;
			this.AV9voiceName = "" ;
			initialize();
			ExecutePrivate();
			aP2_voiceName=this.AV9voiceName;
		}

		public string executeUdp( string aP0_voiceType ,
								  string aP1_locale )
		{
			execute(aP0_voiceType, aP1_locale, out aP2_voiceName);
			return AV9voiceName ;
		}

		public void executeSubmit( string aP0_voiceType ,
								   string aP1_locale ,
								   out string aP2_voiceName )
		{
			this.AV10voiceType = aP0_voiceType;
			this.AV8locale = aP1_locale;
			this.AV9voiceName = "" ;
			SubmitImpl();
			aP2_voiceName=this.AV9voiceName;
		}

		/// <summary>
		/// An empty or unknown type falls through to the last branch and comes back as itself, so
		/// an empty input yields an empty name.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			if ( StringUtil.StrCmp(AV10voiceType, "Female") == 0 )
			{
				AV9voiceName = "xiaoyun";
			}
			else if ( StringUtil.StrCmp(AV10voiceType, "Male") == 0 )
			{
				AV9voiceName = "xiaogang";
			}
			else
			{
				AV9voiceName = AV10voiceType;
			}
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
			AV9voiceName = "";
		}

		private string AV10voiceType ;
		private string AV8locale ;
		private string AV9voiceName ;
		private string aP2_voiceName ;
	}

}
