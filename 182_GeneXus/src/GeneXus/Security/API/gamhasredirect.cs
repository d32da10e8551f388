/*
 * Reports whether the current context holds a pending redirect location. execute sets the out flag
 * to true only when context.wjLoc is non-blank after right-trimming, and executeUdp returns that
 * same flag.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Procedure;
namespace GeneXus.Security.API
{
	public class gamhasredirect : GXProcedure
	{
		/// <summary>
		/// Standalone construction builds and owns its own context and sets IsMain, so cleanup also
		/// closes that context's connections.
		/// </summary>
		public gamhasredirect( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			 IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamhasredirect( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out bool aP0_hasRedirect )
		{
			this.AV8hasRedirect = false ;
			initialize();
			ExecutePrivate();
			aP0_hasRedirect=this.AV8hasRedirect;
		}

		public bool executeUdp( )
		{
			execute(out aP0_hasRedirect);
			return AV8hasRedirect ;
		}

		public void executeSubmit( out bool aP0_hasRedirect )
		{
			this.AV8hasRedirect = false ;
			SubmitImpl();
			aP0_hasRedirect=this.AV8hasRedirect;
		}

		protected override void ExecutePrivate( )
		{
			AV8hasRedirect = false;
			AV9String = context.wjLoc;
			// A value made only of trailing spaces counts as no redirect, because RTrim leaves it
			// empty.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9String)) )
			{
				AV8hasRedirect = true;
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
			AV9String = "";
		}

		private string AV9String ;
		private bool AV8hasRedirect ;
		private bool aP0_hasRedirect ;
	}

}
