/*
 * Escapes one CSV field: a value containing a comma or a double quote has each double quote
 * doubled and is then wrapped in double quotes, and any other value is returned unchanged. execute
 * and executeUdp return the result through the out parameter, while executeSubmit fills the same
 * field via SubmitImpl.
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
namespace GeneXus.AI.dravador.zcommon.csv
{
	public class escape : GXProcedure
	{
		public void execute( string aP0_string ,
							 out string aP1_Scaped )
		{
			this.AV9string = aP0_string;
			this.AV8Scaped = "" ;
			initialize();
			ExecutePrivate();
			aP1_Scaped=this.AV8Scaped;
		}

		public string executeUdp( string aP0_string )
		{
			execute(aP0_string, out aP1_Scaped);
			return AV8Scaped ;
		}

		public void executeSubmit( string aP0_string ,
								   out string aP1_Scaped )
		{
			this.AV9string = aP0_string;
			this.AV8Scaped = "" ;
			SubmitImpl();
			aP1_Scaped=this.AV8Scaped;
		}

		bool AV10isNet;
		string AV9string;
		string AV8Scaped;
		string aP1_Scaped;

		protected override void ExecutePrivate( )
		{
			// The flag is always true here, so only the comma and quote checks decide whether
			// quoting happens.
			AV10isNet = true;
			AV8Scaped = AV9string;
			if ( ( AV10isNet == true ) && ( StringUtil.Contains( AV8Scaped, ",") || StringUtil.Contains( AV8Scaped, "\"") ) )
			{
				// Doubling comes before wrapping so the outer quotes added next are not doubled:
				// a"b,c becomes "a""b,c".
				AV8Scaped = StringUtil.StringReplace( AV8Scaped, "\"", "\"\"");
				AV8Scaped = StringUtil.Format( "\"%1\"", AV8Scaped, "", "", "", "", "", "", "", "");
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
			AV8Scaped = "" ;
		}

		public escape( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public escape( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
	}

}
