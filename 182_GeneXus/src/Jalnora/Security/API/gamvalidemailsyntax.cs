/*
 * Checks the syntax of an e-mail address. The address is lowercased and trimmed in place and
 * returned through the ref parameter. Error code 62 is added to the collection when
 * gamisemailregexp rejects a non-blank address. A blank address passes with no error. Each entry
 * point copies its inputs, calls initialize and runs executePrivate.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GxClasses.Web;
using System;
using System.Security;
using System.Threading;
using Jalnora.Security;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
	public class gamvalidemailsyntax : GXProcedure
	{
		public gamvalidemailsyntax( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gamvalidemailsyntax( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_Email ,
							 out GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			this.AV8Email = aP0_Email;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP0_Email=this.AV8Email;
			aP1_Errors=this.AV10Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( ref string aP0_Email )
		{
			this.AV8Email = aP0_Email;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP0_Email=this.AV8Email;
			aP1_Errors=this.AV10Errors;
			return AV10Errors ;
		}

		public void executeSubmit( ref string aP0_Email ,
								   out GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			gamvalidemailsyntax objgamvalidemailsyntax;
			objgamvalidemailsyntax = new gamvalidemailsyntax();
			objgamvalidemailsyntax.AV8Email = aP0_Email;
			objgamvalidemailsyntax.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objgamvalidemailsyntax.context.SetSubmitInitialConfig(context);
			objgamvalidemailsyntax.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamvalidemailsyntax);
			// The out values come from this instance; the queued worker normalizes its own copy.
			aP0_Email=this.AV8Email;
			aP1_Errors=this.AV10Errors;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamvalidemailsyntax)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
					throw;
			}
		}

		void executePrivate( )
		{
			 // Normalizing first means the blank test and the pattern test both see the lowercase,
			 // trimmed form.
			 AV8Email = StringUtil.Trim( StringUtil.Lower( AV8Email));
			// Null, empty or all-space input ends here and leaves the error list empty.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8Email)) )
			{
				cleanup();
				if (true) return;
			}
			// A matching address also ends the run with the error list still empty.
			if ( new gamisemailregexp(context).executeUdp(  AV8Email) )
			{
				cleanup();
				if (true) return;
			}
			else
			{
				AV9Error = new SdtErrorSDT(context);
				AV9Error.gxTpr_Code = 62;
				// The message text is looked up from code 62 in the error-message domain rather
				// than written inline.
				AV9Error.gxTpr_Message = gxdomaingamerrormessages.getDescription( context,AV9Error.gxTpr_Code);
				AV10Errors.Add(AV9Error, 0);
				cleanup();
				if (true) return;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV9Error = new SdtErrorSDT(context);
			context.Gx_err = 0;
		}

		private string AV8Email ;
		private string aP0_Email ;
		private GXBaseCollection<SdtErrorSDT> aP1_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtErrorSDT AV9Error ;
	}

}
