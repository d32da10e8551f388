/*
 * Drives a browser through a sign-in scenario and checks what the resulting pages show. A caller
 * passes an SdtWebdriver to execute or executeSubmit. ExecutePrivate starts the browser, submits
 * the login form on main.aspx and compares the title and several text elements with expected
 * strings. It then moves to information.aspx and checks the signed-in user's details the same way.
 * Every literal goes through context.GetMessage before use, and the run ends the driver before
 * calling cleanup.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.beltero;
using GeneXus.Search;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class wuitestlogin : GXProcedure
	{
		public wuitestlogin( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Stores the driver, runs initialize (empty here) and then runs the scenario in the
		/// calling thread; ExecutePrivate calls cleanup itself at its end.
		/// </summary>
		public void execute( SdtWebdriver aP0_driver )
		{
			this.AV8driver = aP0_driver;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the driver and leaves running the scenario to SubmitImpl from the GXProcedure
		/// base class.
		/// </summary>
		public void executeSubmit( SdtWebdriver aP0_driver )
		{
			this.AV8driver = aP0_driver;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// The browser must be started before go, and every login field is filled before the
			// click that submits the form.
			AV8driver.start();
			AV8driver.maximize();
			AV8driver.go(formatLink("main.aspx") );
			AV8driver.selectbyid(context.GetMessage( "W0010vAUTHENTICATIONTYPE", ""), context.GetMessage( "Local", ""));
			AV8driver.typebyid(context.GetMessage( "W0010vUSERNAME", ""), context.GetMessage( "admin", ""));
			AV8driver.typebyid(context.GetMessage( "W0010vUSERPASSWORD", ""), context.GetMessage( "<password>", ""));
			AV8driver.click(context.GetMessage( "W0010SIGNIN", ""));
			// Each check passes the result of a StrCmp equality test (0 means equal), the flag
			// false and a message to verify; the driver decides what a failed check does.
			AV8driver.verify((StringUtil.StrCmp(AV8driver.gettitle(), context.GetMessage( "Dashboard", ""))==0), false, context.GetMessage( "Se esperaba que se muestre la pagina Dashboard", ""));
			AV8driver.verify((StringUtil.StrCmp(AV8driver.gettextbyid(context.GetMessage( "MPW9996USERNAMETEXTBLOCK", "")), context.GetMessage( "admin", ""))==0), false, context.GetMessage( "Se esperaba que se muestre admin", ""));
			AV8driver.verify((StringUtil.StrCmp(AV8driver.gettextbyid(context.GetMessage( "GETTINGSTARTEDTEXTBLOCK", "")), context.GetMessage( "Getting Started", ""))==0), false, context.GetMessage( "Se esperaba que se muestre Getting Started", ""));
			AV8driver.verify((StringUtil.StrCmp(AV8driver.gettextbyid(context.GetMessage( "TEXTBLOCK", "")), context.GetMessage( "My Recent Activity", ""))==0), false, context.GetMessage( "Se esperaba que se muestre My Recent Activity", ""));
			AV8driver.verify((StringUtil.StrCmp(AV8driver.gettext(context.GetMessage( "textblock4", "")), context.GetMessage( "Knowledge Bases", ""))==0), false, context.GetMessage( "Se esperaba que se muestre Knowledge Bases", ""));
			AV8driver.verify((StringUtil.StrCmp(AV8driver.gettext(context.GetMessage( "textblock2", "")), context.GetMessage( "My Favorite Knowledge Bases", ""))==0), false, context.GetMessage( "Se esperaba que se muestre My Favorite Knowledge Bases", ""));
			AV8driver.verify((StringUtil.StrCmp(AV8driver.gettext(context.GetMessage( "textblock3", "")), context.GetMessage( "Latest Commits", ""))==0), false, context.GetMessage( "Se esperaba que se muestre Latest Commits", ""));
			// Navigation stays in the same driver session that signed in above.
			AV8driver.go(formatLink("information.aspx") );
			AV8driver.verify((StringUtil.StrCmp(AV8driver.gettext(context.GetMessage( "webcomponentsecurityuser.&username", "")), context.GetMessage( "admin", ""))==0), false, context.GetMessage( "Se esperaba admin", ""));
			AV8driver.verify((StringUtil.StrCmp(AV8driver.gettext(context.GetMessage( "webcomponentsecurityuser.&userauthorization", "")), context.GetMessage( "local", ""))==0), false, context.GetMessage( "Se esperaba local", ""));
			AV8driver.verify((StringUtil.StrCmp(AV8driver.gettitle(), context.GetMessage( "Information", ""))==0), false, context.GetMessage( "Se esperaba Information", ""));
			AV8driver.verify((StringUtil.StrCmp(AV8driver.gettext(context.GetMessage( "webcomponentsecurityuser.&userfirstname", "")), context.GetMessage( "Administrator", ""))==0), false, context.GetMessage( "Se esperaba Administrator", ""));
			AV8driver.verify((StringUtil.StrCmp(AV8driver.gettext(context.GetMessage( "webcomponentsecurityuser.&userlastname", "")), context.GetMessage( "User", ""))==0), false, context.GetMessage( "Se esperaba User", ""));
			AV8driver.verify((StringUtil.StrCmp(AV8driver.gettext(context.GetMessage( "webcomponentsecurityuser.&useremail", "")), context.GetMessage( "admin@example.com", ""))==0), false, context.GetMessage( "Se esperaba admin@example.com", ""));
			// Unlike the text checks above, this reads the element through getvalue with an extra
			// argument and compares the result with the string true.
			AV8driver.verify((StringUtil.StrCmp(AV8driver.getvalue(context.GetMessage( "webcomponentsecurityuser.&rolservernameselected", ""), 2), context.GetMessage( "true", ""))==0), false, context.GetMessage( "Se esperaba el valor true", ""));
			// The driver is ended before cleanup, because cleanup finishes with ExitApp.
			AV8driver.end();
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseCursors();
			// The constructor sets IsMain to false, so connections are closed here only when the
			// procedure is run as main; otherwise the caller's connections stay open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
		}

		/// <summary>
		/// Set by each execute or executeSubmit call and used by every step of the scenario.
		/// </summary>
		private SdtWebdriver AV8driver ;
	}
}
