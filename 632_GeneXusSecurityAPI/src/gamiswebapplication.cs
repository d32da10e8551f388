/*
 * Reports whether the code is running inside an HTTP context, giving true if so and false
 * otherwise. execute and executeSubmit hand the flag back through an out parameter, and executeUdp
 * calls execute and returns the same flag directly.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Server;
namespace GeneXus.Security.API
{
	public class gamiswebapplication : GXProcedure
	{
		public gamiswebapplication( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamiswebapplication( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out bool aP0_IsWebApplication )
		{
			this.AV8IsWebApplication = false ;
			initialize();
			ExecuteImpl();
			aP0_IsWebApplication=this.AV8IsWebApplication;
		}

		/// <summary>
		/// Passes the field aP0_IsWebApplication as the out target and returns the stored result,
		/// so callers get a plain bool.
		/// </summary>
		public bool executeUdp( )
		{
			execute( out aP0_IsWebApplication);
			return AV8IsWebApplication ;
		}

		public void executeSubmit( out bool aP0_IsWebApplication )
		{
			this.AV8IsWebApplication = false ;
			SubmitImpl();
			aP0_IsWebApplication=this.AV8IsWebApplication;
		}

		protected override void ExecutePrivate( )
		{
			// The flag is reset here as well as in execute, so any run outside an HTTP context
			// reports false.
			AV8IsWebApplication = false;
			if ( GxContext.IsHttpContext )
			{
				AV8IsWebApplication = true;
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
		}

		private bool AV8IsWebApplication ;
		private bool aP0_IsWebApplication ;
	}

}
