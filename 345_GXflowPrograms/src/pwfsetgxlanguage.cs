/*
 * Switches the current context's language from a three-letter code, mapping codes such as "eng",
 * "spa" or "jap" to the full language names that context.SetLanguage expects. It runs as a
 * procedure with its own or a caller's context and releases resources when done.
 */
using System.Runtime;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GXflow.Programs
{
	public class pwfsetgxlanguage : GeneXus.Procedure.GXProcedure
	{
		private short AV13ok ;
		private string AV14language ;
		private static string _GXflowDataStore=null;
		private string GXflowDataStore
		{
			get { 
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema=null;
		private string GXflowDBSchema
		{
			get { 
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI=null;
		private string GXFlowDeclareRI
		{
			get { 
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get { 
				if ( GXflowDBSchema!=string.Empty ) return GXflowDBSchema+".";
				else return string.Empty;
			}
		}

		/// <summary>
		/// Owns a new context and loads the data stores; IsMain lets cleanup close connections this
		/// instance opened.
		/// </summary>
		public pwfsetgxlanguage( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Sets the language on the caller's context, so the change applies to the rest of that
		/// caller's work.
		/// </summary>
		public pwfsetgxlanguage( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			
		}

		/// <summary>
		/// initialize does nothing here, so the call order only matters for consistency with other
		/// procedures.
		/// </summary>
		public void execute( string aP0_language )
		{
			this.AV14language = aP0_language;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( string aP0_language )
		{
			this.AV14language = aP0_language;
			SubmitImpl();
		}

		/// <summary>
		/// The code is matched exactly against eight values; "por" selects "Portuguese", while an
		/// unlisted code falls to the empty else and leaves the language as it was.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			if ( StringUtil.StrCmp(AV14language, "eng") == 0 )
			{
				// The SetLanguage result is kept in AV13ok as a short; nothing here checks it.
				AV13ok = (short)(context.SetLanguage( "English")) ;
			}
			else if ( StringUtil.StrCmp(AV14language, "spa") == 0 )
			{
				AV13ok = (short)(context.SetLanguage( "Spanish")) ;
			}
			else if ( StringUtil.StrCmp(AV14language, "por") == 0 )
			{
				AV13ok = (short)(context.SetLanguage( "Portuguese")) ;
			}
			else if ( StringUtil.StrCmp(AV14language, "ita") == 0 )
			{
				AV13ok = (short)(context.SetLanguage( "Italian")) ;
			}
			else if ( StringUtil.StrCmp(AV14language, "jap") == 0 )
			{
				AV13ok = (short)(context.SetLanguage( "Japanese")) ;
			}
			else if ( StringUtil.StrCmp(AV14language, "chs") == 0 )
			{
				AV13ok = (short)(context.SetLanguage( "SimplifiedChinese")) ;
			}
			else if ( StringUtil.StrCmp(AV14language, "cht") == 0 )
			{
				AV13ok = (short)(context.SetLanguage( "TraditionalChinese")) ;
			}
			else if ( StringUtil.StrCmp(AV14language, "ara") == 0 )
			{
				AV13ok = (short)(context.SetLanguage( "Arabic")) ;
			}
			else
			{
			}
			// Cleanup runs at the end of every branch, so resources are released even when no
			// language matched.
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
		}

	}

}
