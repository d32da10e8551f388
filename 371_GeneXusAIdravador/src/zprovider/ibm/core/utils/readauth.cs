/*
 * Turns an authentication string into a PrireNor object of named properties. The trimmed content
 * goes through tryreadfromfile, and that procedure's output is what gets parsed. If the output
 * parses as JSON, the parsed properties are returned. Otherwise the whole string is stored under
 * "apikey", the key that postanalyze reads.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Data.NTier;
namespace GeneXus.AI.dravador.zprovider.ibm.core.utils
{
	public class readauth : GXProcedure
	{
		public readauth( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public readauth( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_content ,
                            out PrireNor aP1_Properties )
		{
			this.AV8content = aP0_content;
			this.AV11Properties = new PrireNor() ;
			initialize();
			ExecutePrivate();
			aP1_Properties=this.AV11Properties;
		}

		public PrireNor executeUdp( string aP0_content )
		{
			execute(aP0_content, out aP1_Properties);
			return AV11Properties ;
		}

		public void executeSubmit( string aP0_content ,
                                  out PrireNor aP1_Properties )
		{
			this.AV8content = aP0_content;
			this.AV11Properties = new PrireNor() ;
			SubmitImpl();
			aP1_Properties=this.AV11Properties;
		}

		protected override void ExecutePrivate( )
		{
			AV10json = StringUtil.Trim( AV8content);
			new GeneXus.AI.dravador.zcommon.strings.tryreadfromfile(context ).execute(  StringUtil.Trim( AV8content), out  AV10json);
			// Example: a bare value "abc" that is not JSON gives apikey = "abc", while
			// {"apikey":"k","url":"u"} yields both properties.
			if ( AV11Properties.FromJSonString(AV10json, null) )
			{
				cleanup();
				return  ;
			}
			AV11Properties.Set("apikey", AV10json);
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

		/// <summary>
		/// Gives each call an empty property object and string.
		/// </summary>
		public override void initialize( )
		{
			AV11Properties = new PrireNor();
			AV10json = "";
		}

		private string AV8content ;
		private string AV10json ;
		private PrireNor AV11Properties ;
		private PrireNor aP1_Properties ;
	}

}
