/*
 * Normalizes free text into an SSML fragment that ends in a pause: lowercases it, turns double
 * quotes into single ones, collapses whitespace, strips speak tags, trims, drops punctuation right
 * after a final closing tag, and appends a 500ms break unless the ending check finds one.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Encryption;
namespace GeneXus.AI.dravador.zcommon.strings
{
	public class texttossml : GXProcedure
	{
		public void execute( string aP0_text ,
							 out string aP1_SsmlText )
		{
			this.AV9text = aP0_text;
			this.AV8SsmlText = "" ;
			initialize();
			ExecutePrivate();
			aP1_SsmlText=this.AV8SsmlText;
		}

		public string executeUdp( string aP0_text )
		{
			execute(aP0_text, out aP1_SsmlText);
			return AV8SsmlText ;
		}

		public void executeSubmit( string aP0_text ,
								   out string aP1_SsmlText )
		{
			this.AV9text = aP0_text;
			this.AV8SsmlText = "" ;
			SubmitImpl();
			aP1_SsmlText=this.AV8SsmlText;
		}

		string AV9text;
		string AV8SsmlText;
		string aP1_SsmlText;

		protected override void ExecutePrivate( )
		{
			AV8SsmlText = AV9text;
			// Lowercasing also applies to tag names and attribute values in the input.
			AV8SsmlText = StringUtil.Lower( AV8SsmlText);
			AV8SsmlText = StringUtil.StringReplace( AV8SsmlText, "\"", "'");
			AV8SsmlText = GxRegex.Replace(AV8SsmlText,"\\s+"," ");
			// The lazy match removes opening speak tags with any attributes as well as closing
			// ones.
			AV8SsmlText = GxRegex.Replace(AV8SsmlText,"<\\/?speak.*?>","");
			AV8SsmlText = StringUtil.Trim( AV8SsmlText);
			// Example: <emphasis>hi</emphasis>. becomes <emphasis>hi</emphasis>, while plain text
			// keeps its final period.
			AV8SsmlText = GxRegex.Replace(AV8SsmlText,"(<\\/.*>)[\\.\\?!]$","$1");
			// Skipped whenever '<break' occurs and the text ends with '>'; otherwise hello.
			// becomes hello.<break time='500ms'/>.
			if ( ! GxRegex.IsMatch(AV8SsmlText,"<break.*>$"))
			{
				AV8SsmlText = GxRegex.Replace(AV8SsmlText,"$","<break time='500ms'/>");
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
			AV8SsmlText = "" ;
		}

		public texttossml( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public texttossml( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
	}

}
