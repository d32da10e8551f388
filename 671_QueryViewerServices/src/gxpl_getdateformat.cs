using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	/// <summary>
	/// The date format of the language the context runs in, as the order of its parts ("MDY",
	/// "DMY", "YMD").
	/// </summary>
	public class gxpl_getdateformat : GXProcedure
	{
		public gxpl_getdateformat( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX", false);
		}

		public gxpl_getdateformat( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_DateFormat )
		{
			initialize();
			executePrivate();
			aP0_DateFormat=this.AV8DateFormat;
		}

		void executePrivate( )
		{
			AV8DateFormat = context.GetLanguageProperty( "date_fmt");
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

		private string AV8DateFormat ;
	}
}
