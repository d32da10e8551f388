/*
 * Reads a token for one chatbot instance from GXCF_Chatbots.config and decrypts it with the server
 * key. The key template's %1 is replaced by the instance name. If decryption yields an empty
 * string, the stored value is returned as is.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.zalvovex.webhooks
{
	public class gettokenfromconfig : GXProcedure
	{
		public gettokenfromconfig( )
		{
			context = new GxContext( ) ;
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Carmine", false);
		}

		public gettokenfromconfig( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Config ,
                           string aP1_Instance ,
                           out string aP2_Token )
		{
			this.AV12Config = aP0_Config;
			this.AV8Instance = aP1_Instance;
			this.AV9Token = "" ;
			initialize();
			ExecutePrivate();
			aP2_Token=this.AV9Token;
		}

		public string executeUdp( string aP0_Config ,
                                 string aP1_Instance )
		{
			execute(aP0_Config, aP1_Instance, out aP2_Token);
			return AV9Token ;
		}

		public void executeSubmit( string aP0_Config ,
                                 string aP1_Instance ,
                                 out string aP2_Token )
		{
			this.AV12Config = aP0_Config;
			this.AV8Instance = aP1_Instance;
			this.AV9Token = "" ;
			SubmitImpl();
			aP2_Token=this.AV9Token;
		}

		protected override void ExecutePrivate( )
		{
			// initialize always clears AV10Key, so in practice the server key is fetched again on
			// every run.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10Key)) )
			{
				AV10Key = GeneXus.Encryption.Crypto.GetServerKey();
			}
			// With template "Chatbot:%1:TelegramToken" and instance "Sales", the setting read is
			// "Chatbot:Sales:TelegramToken".
			AV11EncToken = new GeneXus.Core.genexus.common.configuration.SdtConfigurationManager(context).getvalue( StringUtil.Format( AV12Config, AV8Instance, "", "", "", "", "", "", "", ""), "GXCF_Chatbots.config");
			AV9Token = Decrypt64( AV11EncToken,  AV10Key);
			// An empty result from Decrypt64 triggers this fallback, so a setting that does not
			// decrypt is returned exactly as stored.
			if ( StringUtil.StrCmp(AV9Token, "") == 0 )
			{
				AV9Token = AV11EncToken;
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
			AV9Token = "" ;
			AV10Key = "" ;
			AV11EncToken = "" ;
		}

		private string AV12Config ;
		private string AV8Instance ;
		private string AV9Token ;
		private string AV10Key ;
		private string AV11EncToken ;
		private string aP2_Token ;
	}

}
