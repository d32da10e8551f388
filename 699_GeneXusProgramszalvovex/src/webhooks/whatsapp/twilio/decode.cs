/*
 * Percent-decodes a string in place. ExecutePrivate runs a fixed sequence of literal replacements
 * over AV8String: '+' and '%20' become spaces, the escapes '%21' through '%40' become ASCII
 * punctuation, and two-byte escapes starting with '%C3' become accented Latin letters. Callers
 * pass the string by reference through execute or executeSubmit and read the decoded text back
 * from the same argument. Any escape that is not listed, such as '%5B', is left untouched, so the
 * output can still contain percent signs.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs.zalvovex.webhooks.whatsapp.twilio;
using GeneXus.Utils;
namespace GeneXus.Programs.zalvovex.webhooks.whatsapp.twilio
{
	public class decode : GXProcedure
	{
		/// <summary>
		/// Standalone entry point. It creates its own context and loads the data stores, and IsMain
		/// = true makes cleanup close that context's connections when the run ends.
		/// </summary>
		public decode( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Used when another procedure calls this one, as parsequery does. It shares the caller's
		/// context, and IsMain = false stops cleanup from closing the caller's connections.
		/// </summary>
		public decode( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies the argument into AV8String, runs initialize and then ExecutePrivate, and writes
		/// the decoded text back. The caller's variable is therefore overwritten with the result.
		/// </summary>
		public void execute( ref string aP0_String )
		{
			this.AV8String = aP0_String;
			initialize();
			ExecutePrivate();
			aP0_String=this.AV8String;
		}

		public string executeUdp( )
		{
			execute(ref aP0_String);
			return AV8String ;
		}

		/// <summary>
		/// Does the same copy-in and copy-out as execute, but the run goes through the base class's
		/// SubmitImpl instead of calling initialize and ExecutePrivate here.
		/// </summary>
		public void executeSubmit( ref string aP0_String )
		{
			this.AV8String = aP0_String;
			SubmitImpl();
			aP0_String=this.AV8String;
		}

		protected override void ExecutePrivate( )
		{
			// Each replacement works on the output of the one before it, so the order of these
			// lines matters.
			AV8String = StringUtil.StringReplace( AV8String, "%20", " ");
			// '+' becomes a space before '%2B' is turned into '+', so an escaped plus sign
			// survives: 'a+b%2Bc' gives 'a b+c'.
			AV8String = StringUtil.StringReplace( AV8String, "+", " ");
			AV8String = StringUtil.StringReplace( AV8String, "%21", "!");
			AV8String = StringUtil.StringReplace( AV8String, "%22", "\"");
			AV8String = StringUtil.StringReplace( AV8String, "%23", "#");
			AV8String = StringUtil.StringReplace( AV8String, "%24", "$");
			AV8String = StringUtil.StringReplace( AV8String, "%25", "%");
			AV8String = StringUtil.StringReplace( AV8String, "%26", "&");
			AV8String = StringUtil.StringReplace( AV8String, "%27", "\'");
			AV8String = StringUtil.StringReplace( AV8String, "%28", "(");
			AV8String = StringUtil.StringReplace( AV8String, "%29", ")");
			AV8String = StringUtil.StringReplace( AV8String, "%2A", "*");
			AV8String = StringUtil.StringReplace( AV8String, "%2B", "+");
			AV8String = StringUtil.StringReplace( AV8String, "%2C", ",");
			AV8String = StringUtil.StringReplace( AV8String, "%2D", "-");
			AV8String = StringUtil.StringReplace( AV8String, "%2E", ".");
			AV8String = StringUtil.StringReplace( AV8String, "%2F", "/");
			AV8String = StringUtil.StringReplace( AV8String, "%3A", ":");
			AV8String = StringUtil.StringReplace( AV8String, "%3B", ";");
			AV8String = StringUtil.StringReplace( AV8String, "%3C", "<");
			AV8String = StringUtil.StringReplace( AV8String, "%3D", "=");
			AV8String = StringUtil.StringReplace( AV8String, "%3E", ">");
			AV8String = StringUtil.StringReplace( AV8String, "%3F", "?");
			AV8String = StringUtil.StringReplace( AV8String, "%40", "@");
			// Accented letters arrive as two escapes in a row. Each pair is replaced as a whole,
			// so '%C3%A9' becomes 'é', while '%C3' followed by an escape not in this list stays as
			// it is.
			AV8String = StringUtil.StringReplace( AV8String, "%C3%A1", "á");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%81", "Á");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%A0", "à");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%80", "À");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%A3", "ã");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%83", "Ã");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%A2", "â");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%82", "Â");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%A9", "é");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%89", "É");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%A8", "è");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%88", "È");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%AA", "ê");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%8A", "Ê");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%AD", "í");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%8D", "Í");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%AC", "ì");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%8C", "Ì");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%AE", "î");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%8E", "Î");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%B3", "ó");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%93", "Ó");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%B2", "ò");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%92", "Ò");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%B5", "õ");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%95", "Õ");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%B4", "ô");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%94", "Ô");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%BA", "ú");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%9A", "Ú");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%B9", "ù");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%99", "Ù");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%BB", "û");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%9B", "Û");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%A7", "ç");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%87", "Ç");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%BC", "ü");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%9C", "Ü");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%B1", "ñ");
			AV8String = StringUtil.StringReplace( AV8String, "%C3%91", "Ñ");
			// cleanup is the last step of the run, so cursors and connections are released here
			// rather than in execute.
			cleanup();
		}

		/// <summary>
		/// Closes open cursors, then closes the context's connections only when this procedure
		/// created its own context, then calls ExitApp.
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
		/// Left empty because execute fills AV8String before it calls this method.
		/// </summary>
		public override void initialize( )
		{
		}
		private string AV8String ;
		private string aP0_String ;
	}

}
