/*
 * Offers the usual procedure entry points for an API mode string and an application token, and
 * returns an error collection. `ExecutePrivate` only calls `cleanup`, so the stored mode and token
 * are not read by anything in this class. `execute` therefore hands back the empty collection
 * created by `initialize`.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
	public class applicationtokenapi : GXProcedure
	{
		public applicationtokenapi( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public applicationtokenapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( String aP0_APIMode ,
							 SdtApplicationTokenSDT aP1_ApplicationToken ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV10APIMode = aP0_APIMode;
			this.AV9ApplicationToken = aP1_ApplicationToken;
			this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP2_Errors=this.AV8Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( String aP0_APIMode ,
														 SdtApplicationTokenSDT aP1_ApplicationToken )
		{
			// Uses the private field `aP2_Errors` as the out target and returns the same
			// collection that `execute` stored.
			execute(aP0_APIMode, aP1_ApplicationToken, out aP2_Errors);
			return AV8Errors ;
		}

		public void executeSubmit( String aP0_APIMode ,
								   SdtApplicationTokenSDT aP1_ApplicationToken ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV10APIMode = aP0_APIMode;
			this.AV9ApplicationToken = aP1_ApplicationToken;
			this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_Errors=this.AV8Errors;
		}

		protected override void ExecutePrivate( )
		{
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
		}

		private GXBaseCollection<SdtErrorSDT> AV8Errors ;
		private String AV10APIMode ;
		private SdtApplicationTokenSDT AV9ApplicationToken ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
	}

}
