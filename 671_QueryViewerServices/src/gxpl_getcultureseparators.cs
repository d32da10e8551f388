using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	/// <summary>
	/// The decimal and thousands separators of the language the context runs in.
	/// </summary>
	public class gxpl_getcultureseparators : GXProcedure
	{
		public gxpl_getcultureseparators( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX", false);
		}

		public gxpl_getcultureseparators( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_DecimalSeparator ,
							 out string aP1_ThousandsSeparator )
		{
			initialize();
			executePrivate();
			aP0_DecimalSeparator=this.AV8DecimalSeparator;
			aP1_ThousandsSeparator=this.AV9ThousandsSeparator;
		}

		void executePrivate( )
		{
			AV8DecimalSeparator = context.GetLanguageProperty( "decimal_point");
			AV9ThousandsSeparator = context.GetLanguageProperty( "thousand_sep");
			cleanup();
		}

		public override void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
		}

		private string AV8DecimalSeparator ;
		private string AV9ThousandsSeparator ;
	}
}
