/*
 * Turns an external language tag into a short language code. The input is trimmed and lowercased,
 * then cut before the first "_" or, if there is none, before the first "/"; with neither separator
 * it is truncated to three characters. Each execute variant copies the input into fields, clears
 * the output, calls initialize and then executePrivate, which computes the code and calls cleanup
 * before the result is copied out.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using System.Data.Common;
using GeneXus.Encryption;
namespace Jalnora.Security.API
{
	public class gamconvertexternallanguage : GXProcedure
	{
		public gamconvertexternallanguage()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// IsMain marks that this instance owns its context, so cleanup closes that context's
			// connections. The constructor that takes a context sets it false and leaves the
			// caller's connections open.
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gamconvertexternallanguage( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_LanguageExt ,
							 out string aP1_Language )
		{
			this.AV9LanguageExt = aP0_LanguageExt;
			this.AV8Language = "" ;
			initialize();
			executePrivate();
			aP1_Language=this.AV8Language;
		}

		public string executeUdp( string aP0_LanguageExt )
		{
			this.AV9LanguageExt = aP0_LanguageExt;
			this.AV8Language = "" ;
			initialize();
			executePrivate();
			aP1_Language=this.AV8Language;
			return AV8Language ;
		}

		public void executeSubmit( string aP0_LanguageExt ,
									 out string aP1_Language )
		{
			gamconvertexternallanguage objgamconvertexternallanguage;
			objgamconvertexternallanguage = new gamconvertexternallanguage();
			objgamconvertexternallanguage.AV9LanguageExt = aP0_LanguageExt;
			objgamconvertexternallanguage.AV8Language = "" ;
			objgamconvertexternallanguage.context.SetSubmitInitialConfig(context);
			objgamconvertexternallanguage.initialize();
			// The work runs on a separate instance on a thread pool thread, and PropagateCulture
			// carries the caller's culture across. Exceptions are written to the event log and
			// rethrown on that thread.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgamconvertexternallanguage);
			aP1_Language=this.AV8Language;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamconvertexternallanguage)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			AV11UserLanguage = StringUtil.Lower( StringUtil.Trim( AV9LanguageExt));
			AV10NumChar = 0;
			// StringSearch returns a 1-based position, or 0 when the text is absent; for "en_us"
			// it returns 3.
			AV10NumChar = (short)(StringUtil.StringSearch( AV11UserLanguage, "_", 1));
			if ( AV10NumChar == 0 )
			{
				AV10NumChar = (short)(StringUtil.StringSearch( AV11UserLanguage, "/", 1));
			}
			// Turns the separator position into a prefix length, so 3 becomes 2 and "en_us" yields
			// "en". A separator in the first position keeps the value at 1, which gives a
			// one-character result.
			if ( AV10NumChar > 1 )
			{
				AV10NumChar -= 1;
			}
			if ( AV10NumChar == 0 )
			{
				// With no separator, "PT" becomes "pt" and "english" becomes "eng".
				AV8Language = StringUtil.Substring( AV11UserLanguage, 1, 3);
			}
			else
			{
				AV8Language = StringUtil.Substring( AV11UserLanguage, 1, AV10NumChar);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV11UserLanguage = "";
			context.Gx_err = 0;
		}

		private short AV10NumChar ;
		private String AV9LanguageExt ;
		private String AV8Language ;
		private String AV11UserLanguage ;
		private String aP1_Language ;
	}

}
