/*
 * Computes a sentiment score for a text by calling one provider-specific wrapper, chosen by the
 * Type field of the provider configuration, and returns the score with any messages. The execute,
 * executeUdp and executeSubmit entry points load the inputs into fields. ExecutePrivate then runs
 * S111, which does the dispatch and calls cleanup on every path. The outputs are read back from
 * the fields once that finishes.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.WebControls;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.text.inference.cloud
{
	public class sentimentanalysis : GXProcedure
	{
		/// <summary>
		/// Standalone use: own context, data stores loaded, and marked main so cleanup closes its
		/// connections.
		/// </summary>
		public sentimentanalysis( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain false keeps the caller's connections open during
		/// cleanup.
		/// </summary>
		public sentimentanalysis( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The score is set to 0 here, but initialize then sets it to -1. If no provider code
		/// matches, nothing writes it again, so execute returns -1. A matching wrapper's value
		/// replaces it.
		/// </summary>
		public void execute( string aP0_text ,
							 string aP1_language ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
							 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
							 out decimal aP4_Score )
		{
			this.AV12text = aP0_text;
			this.AV8language = aP1_language;
			this.AV10provider = aP2_provider;
			this.AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV11Score = 0 ;
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV9Messages;
			aP4_Score=this.AV11Score;
		}

		/// <summary>
		/// Gives the score as the return value; the out copy lands in the aP4_Score field.
		/// </summary>
		public decimal executeUdp( string aP0_text ,
								   string aP1_language ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			execute(aP0_text, aP1_language, aP2_provider, out aP3_Messages, out aP4_Score);
			return AV11Score ;
		}

		/// <summary>
		/// Same input setup as execute, but run through SubmitImpl and without calling initialize
		/// here, so the score starts from 0 in this method.
		/// </summary>
		public void executeSubmit( string aP0_text ,
								   string aP1_language ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
								   out decimal aP4_Score )
		{
			this.AV12text = aP0_text;
			this.AV8language = aP1_language;
			this.AV10provider = aP2_provider;
			this.AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV11Score = 0 ;
			SubmitImpl();
			aP3_Messages=this.AV9Messages;
			aP4_Score=this.AV11Score;
		}

		protected override void ExecutePrivate( )
		{
			// A fresh empty Messages collection replaces the one set up by execute before any
			// wrapper sees it.
			AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			/* Execute user subroutine: 'SENITIMENTANALYSIS' */
			S111 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Tries the provider codes in a fixed order, and the first exact match runs that
		/// provider's wrapper with Messages by ref and the score through a temporary. For example,
		/// Type "IBM" fails the first four tests and runs the ibm wrapper. Only one wrapper ever
		/// runs per call.
		/// </summary>
		protected void S111( )
		{
			/* 'SENITIMENTANALYSIS' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV10provider.gxTpr_Type, "ALI") == 0 )
			{
				// The temporary starts from the current score and takes the wrapper's out value,
				// which is then copied back to AV11Score.
				GXt_decimal1 = AV11Score;
				new GeneXus.AI.dravador.zprovider.ali.wrap.text.sentimentanalysis(context ).execute( AV12text, AV8language, AV10provider, ref  AV9Messages, out  GXt_decimal1) ;
				AV11Score = GXt_decimal1;
				// Cleanup runs before the early return, and returnInSub makes ExecutePrivate stop
				// after S111.
				this.cleanup();
				returnInSub = true;
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV10provider.gxTpr_Type, "AWS") == 0 )
			{
				GXt_decimal1 = AV11Score;
				new GeneXus.AI.dravador.zprovider.aws.wrap.text.sentimentanalysis(context ).execute( AV12text, AV8language, AV10provider, ref  AV9Messages, out  GXt_decimal1) ;
				AV11Score = GXt_decimal1;
				this.cleanup();
				returnInSub = true;
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV10provider.gxTpr_Type, "BDU") == 0 )
			{
				GXt_decimal1 = AV11Score;
				new GeneXus.AI.dravador.zprovider.bdu.wrap.text.sentimentanalysis(context ).execute( AV12text, AV8language, AV10provider, ref  AV9Messages, out  GXt_decimal1) ;
				AV11Score = GXt_decimal1;
				this.cleanup();
				returnInSub = true;
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV10provider.gxTpr_Type, "GCS") == 0 )
			{
				GXt_decimal1 = AV11Score;
				new GeneXus.AI.dravador.zprovider.gcs.wrap.text.sentimentanalysis(context ).execute( AV12text, AV8language, AV10provider, ref  AV9Messages, out  GXt_decimal1) ;
				AV11Score = GXt_decimal1;
				this.cleanup();
				returnInSub = true;
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV10provider.gxTpr_Type, "IBM") == 0 )
			{
				GXt_decimal1 = AV11Score;
				new GeneXus.AI.dravador.zprovider.ibm.wrap.text.sentimentanalysis(context ).execute( AV12text, AV8language, AV10provider, ref  AV9Messages, out  GXt_decimal1) ;
				AV11Score = GXt_decimal1;
				this.cleanup();
				returnInSub = true;
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV10provider.gxTpr_Type, "BRANELOR") == 0 )
			{
				GXt_decimal1 = AV11Score;
				new GeneXus.AI.dravador.zprovider.branelor.wrap.text.sentimentanalysis(context ).execute( AV12text, AV8language, AV10provider, ref  AV9Messages, out  GXt_decimal1) ;
				AV11Score = GXt_decimal1;
				this.cleanup();
				returnInSub = true;
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV10provider.gxTpr_Type, "SAP") == 0 )
			{
				GXt_decimal1 = AV11Score;
				new GeneXus.AI.dravador.zprovider.sap.wrap.text.sentimentanalysis(context ).execute( AV12text, AV8language, AV10provider, ref  AV9Messages, out  GXt_decimal1) ;
				AV11Score = GXt_decimal1;
				this.cleanup();
				returnInSub = true;
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV10provider.gxTpr_Type, "TCN") == 0 )
			{
				GXt_decimal1 = AV11Score;
				new GeneXus.AI.dravador.zprovider.tcn.wrap.text.sentimentanalysis(context ).execute( AV12text, AV8language, AV10provider, ref  AV9Messages, out  GXt_decimal1) ;
				AV11Score = GXt_decimal1;
				this.cleanup();
				returnInSub = true;
				if (true) return;
			}
			// Unmatched type: the score keeps the value from initialize (-1 when entered through
			// execute) and Messages stays empty.
			this.cleanup();
		}

		/// <summary>
		/// Closes cursors always, and connections only when this instance created its own context.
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
		/// Runs after execute's input setup, so the -1 here overrides the 0 assigned there.
		/// </summary>
		public override void initialize( )
		{
			AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV11Score = -1;
		}

		/// <summary>
		/// Set only by a provider branch of S111 and read by ExecutePrivate.
		/// </summary>
		private bool returnInSub ;
		private decimal AV11Score ;
		/// <summary>
		/// Holds the wrapper's out score until it is copied into AV11Score.
		/// </summary>
		private decimal GXt_decimal1 ;
		private string AV12text ;
		private string AV8language ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV10provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
		/// <summary>
		/// Out target that executeUdp passes to execute for the score.
		/// </summary>
		private decimal aP4_Score ;
	}

}
