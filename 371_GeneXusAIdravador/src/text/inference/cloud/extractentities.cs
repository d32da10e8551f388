/*
 * Runs entity extraction on a text by handing it to one provider-specific wrapper, chosen by the
 * Type field of the given provider configuration, and returns the labels found plus any messages.
 * A caller uses execute, executeUdp or executeSubmit; each copies the inputs into fields, the work
 * runs through ExecutePrivate into S111, and the outputs are read back from the same fields
 * afterwards. S111 does the dispatch and calls cleanup itself on every path. All shared state
 * lives in the private fields at the end of the class.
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
	public class extractentities : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context, loads the data stores and marks itself main, so
		/// cleanup also closes that context's connections.
		/// </summary>
		public extractentities( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain stays false so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public extractentities( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Inputs are copied to fields first because S111 reads only the fields. The outputs are
		/// taken from the fields after ExecutePrivate, so whatever the chosen wrapper left there is
		/// returned. With an unmatched provider type, both outputs come back as empty collections.
		/// </summary>
		public void execute( string aP0_text ,
							 string aP1_language ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
							 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
							 out GxSimpleCollection<string> aP4_Labels )
		{
			this.AV12text = aP0_text;
			this.AV9language = aP1_language;
			this.AV11provider = aP2_provider;
			this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV8Labels = new GxSimpleCollection<string>() ;
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV10Messages;
			aP4_Labels=this.AV8Labels;
		}

		/// <summary>
		/// Returns the labels as the function result, while the out copy goes to the aP4_Labels
		/// field.
		/// </summary>
		public GxSimpleCollection<string> executeUdp( string aP0_text ,
													   string aP1_language ,
													   GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
													   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			execute(aP0_text, aP1_language, aP2_provider, out aP3_Messages, out aP4_Labels);
			return AV8Labels ;
		}

		/// <summary>
		/// Same setup as execute, but the run goes through SubmitImpl and initialize is not called
		/// here; the outputs are copied from the fields as soon as SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_text ,
								   string aP1_language ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
								   out GxSimpleCollection<string> aP4_Labels )
		{
			this.AV12text = aP0_text;
			this.AV9language = aP1_language;
			this.AV11provider = aP2_provider;
			this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV8Labels = new GxSimpleCollection<string>() ;
			SubmitImpl();
			aP3_Messages=this.AV10Messages;
			aP4_Labels=this.AV8Labels;
		}

		protected override void ExecutePrivate( )
		{
			// Messages is replaced by a new empty collection here, so the collection built in
			// execute is discarded before dispatch.
			AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			/* Execute user subroutine: 'EXTRACTENTITIES' */
			S111 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Compares the provider's Type with each code in turn, and the first exact match runs the
		/// wrapper of the same name in that provider's namespace. For example, Type "GCS" fails the
		/// "ALI", "AWS" and "BDU" tests and runs the gcs wrapper. Messages goes by ref so the
		/// wrapper can add to it or replace it.
		/// </summary>
		protected void S111( )
		{
			/* 'EXTRACTENTITIES' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "ALI") == 0 )
			{
				// The temporary is seeded from the labels, filled by the wrapper's out parameter
				// and then copied back into AV8Labels.
				GXt_objcol_svchar1 = AV8Labels;
				new GeneXus.AI.dravador.zprovider.ali.wrap.text.extractentities(context ).execute( AV12text, AV9language, AV11provider, ref  AV10Messages, out  GXt_objcol_svchar1) ;
				AV8Labels = GXt_objcol_svchar1;
				// After cleanup, returnInSub is set so ExecutePrivate stops right after S111
				// returns.
				this.cleanup();
				returnInSub = true;
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "AWS") == 0 )
			{
				GXt_objcol_svchar1 = AV8Labels;
				new GeneXus.AI.dravador.zprovider.aws.wrap.text.extractentities(context ).execute( AV12text, AV9language, AV11provider, ref  AV10Messages, out  GXt_objcol_svchar1) ;
				AV8Labels = GXt_objcol_svchar1;
				this.cleanup();
				returnInSub = true;
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "BDU") == 0 )
			{
				GXt_objcol_svchar1 = AV8Labels;
				new GeneXus.AI.dravador.zprovider.bdu.wrap.text.extractentities(context ).execute( AV12text, AV9language, AV11provider, ref  AV10Messages, out  GXt_objcol_svchar1) ;
				AV8Labels = GXt_objcol_svchar1;
				this.cleanup();
				returnInSub = true;
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "GCS") == 0 )
			{
				GXt_objcol_svchar1 = AV8Labels;
				new GeneXus.AI.dravador.zprovider.gcs.wrap.text.extractentities(context ).execute( AV12text, AV9language, AV11provider, ref  AV10Messages, out  GXt_objcol_svchar1) ;
				AV8Labels = GXt_objcol_svchar1;
				this.cleanup();
				returnInSub = true;
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "IBM") == 0 )
			{
				GXt_objcol_svchar1 = AV8Labels;
				new GeneXus.AI.dravador.zprovider.ibm.wrap.text.extractentities(context ).execute( AV12text, AV9language, AV11provider, ref  AV10Messages, out  GXt_objcol_svchar1) ;
				AV8Labels = GXt_objcol_svchar1;
				this.cleanup();
				returnInSub = true;
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "BRANELOR") == 0 )
			{
				GXt_objcol_svchar1 = AV8Labels;
				new GeneXus.AI.dravador.zprovider.branelor.wrap.text.extractentities(context ).execute( AV12text, AV9language, AV11provider, ref  AV10Messages, out  GXt_objcol_svchar1) ;
				AV8Labels = GXt_objcol_svchar1;
				this.cleanup();
				returnInSub = true;
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "SAP") == 0 )
			{
				GXt_objcol_svchar1 = AV8Labels;
				new GeneXus.AI.dravador.zprovider.sap.wrap.text.extractentities(context ).execute( AV12text, AV9language, AV11provider, ref  AV10Messages, out  GXt_objcol_svchar1) ;
				AV8Labels = GXt_objcol_svchar1;
				this.cleanup();
				returnInSub = true;
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "TCN") == 0 )
			{
				GXt_objcol_svchar1 = AV8Labels;
				new GeneXus.AI.dravador.zprovider.tcn.wrap.text.extractentities(context ).execute( AV12text, AV9language, AV11provider, ref  AV10Messages, out  GXt_objcol_svchar1) ;
				AV8Labels = GXt_objcol_svchar1;
				this.cleanup();
				returnInSub = true;
				if (true) return;
			}
			// No code matched, so no wrapper ran: Labels stays empty and Messages gets nothing
			// added.
			this.cleanup();
		}

		/// <summary>
		/// Cursors are always closed, but connections only when this instance owns its context.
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
		/// Called by execute after the inputs are set, so it replaces the empty output collections
		/// made there with new ones.
		/// </summary>
		public override void initialize( )
		{
			AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV8Labels = new GxSimpleCollection<string>();
			GXt_objcol_svchar1 = new GxSimpleCollection<string>();
		}

		/// <summary>
		/// Set by S111 when a provider branch ran; ExecutePrivate checks it after the call.
		/// </summary>
		private bool returnInSub ;
		private string AV12text ;
		private string AV9language ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
		private GxSimpleCollection<string> AV8Labels ;
		/// <summary>
		/// Receives the labels through the wrapper's out parameter before they are copied to
		/// AV8Labels.
		/// </summary>
		private GxSimpleCollection<string> GXt_objcol_svchar1 ;
		/// <summary>
		/// aP4_Labels is the out target that executeUdp passes to execute.
		/// </summary>
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
		private GxSimpleCollection<string> aP4_Labels ;
	}

}
