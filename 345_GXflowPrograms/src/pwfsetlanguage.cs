/*
 * Sets the user's language. When the input is not blank, it stores the value in a "Language"
 * cookie for path "/" that expires 180 days from today, then passes it to pwfsetgxlanguage. Blank
 * input does nothing except clean up.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Web.Notifications;
using GeneXus.Mail;
using GeneXus.Mail.Message;
using GeneXus.Metadata;
using GeneXus.Programs;
namespace GXflow.Programs
{
	public class pwfsetlanguage : GXProcedure
	{
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema+"." ;
					return string.Empty;
			}
		}

		public pwfsetlanguage( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Shares the caller's context, so the cookie and the language change apply to the caller's
		/// request.
		/// </summary>
		public pwfsetlanguage( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// initialize must run first because it sets Gx_date; otherwise the cookie expiry would be
		/// based on DateTime.MinValue.
		/// </summary>
		public   void execute( string aP0_language )
		{
			this.AV14language = aP0_language;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( string aP0_language )
		{
			this.AV14language = aP0_language;
			SubmitImpl();
		}

		protected override void ExecutePrivate()
		{
			// The value is right-trimmed before the test, so input made only of spaces counts as
			// empty.
			if (!string.IsNullOrEmpty(StringUtil.RTrim( AV14language)))
			{
				// The expiry is today plus 180 days, so a cookie set today lasts about six months.
				AV15ExpirationDate = DateTimeUtil.DAdd( Gx_date, 180);
				AV13ok = context.SetCookie("Language", AV14language, "/", AV15ExpirationDate, "", (short)(0));
				new GXflow.Programs.pwfsetgxlanguage(context ).execute(  AV14language) ;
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
			AV15ExpirationDate = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
		}

		static string _GXflowDataStore = null ;
		static string _GXflowDBSchema = null ;
		static string _GXFlowDeclareRI = null ;
		private short AV13ok ;
		private string AV14language ;
		private DateTime AV15ExpirationDate ;
		private DateTime Gx_date ;
	}
}
