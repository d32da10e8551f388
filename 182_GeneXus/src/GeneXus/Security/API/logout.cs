/*
 * Ends the current session by delegating to logoutinternal, which returns success, errors and a
 * redirect URL, then navigates to that URL when one comes back. AV54GAMSessionType is never
 * assigned here, so it is passed with its default of zero. execute resets the result fields, runs
 * ExecutePrivate and copies isOK and the errors out. cleanup closes connections only when this
 * instance created its own context.
 */
using GeneXus;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Search;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class logout : GXProcedure
	{
		private short AV54GAMSessionType ;
		private bool AV17isOK ;
		private string AV53RedirURL ;
		private GXBaseCollection<SdtErrorSDT> AV14Errors ;
		private bool aP0_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP1_Errors ;

		public logout( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public logout( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out bool aP0_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			// Resetting the fields keeps a reused instance from reporting an earlier run's result.
			this.AV17isOK = false ;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP0_isOK=this.AV17isOK;
			aP1_Errors=this.AV14Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( out bool aP0_isOK )
		{
			// Errors come back as the return value and the success flag through the out parameter.
			execute(out aP0_isOK, out aP1_Errors);
			return AV14Errors ;
		}

		public void executeSubmit( out bool aP0_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			this.AV17isOK = false ;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP0_isOK=this.AV17isOK;
			aP1_Errors=this.AV14Errors;
		}

		protected override void ExecutePrivate( )
		{
			// All logout work and every returned value come from logoutinternal.
			new logoutinternal(context ).execute( AV54GAMSessionType, out  AV53RedirURL, out  AV17isOK, out  AV14Errors) ;
			// A URL of only spaces counts as absent, so no navigation happens.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV53RedirURL)) )
			{
				// The URL is run through formatLink before CallWebObject navigates to it.
				CallWebObject(formatLink(AV53RedirURL) );
				context.wjLocDisableFrm = 0;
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
			AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV53RedirURL = "";
		}

	}
}
