/*
 * Checks whether a text has the shape of an email address by matching it against a regular
 * expression. The result comes back through an out flag or, from executeUdp, as the return value.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace Jalnora.Security.API
{
	public class gamisemailregexp : GXProcedure
	{
		public gamisemailregexp( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gamisemailregexp( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_Text ,
		                        out bool aP1_isEmail )
		{
			this.AV9Text = aP0_Text;
			this.AV8isEmail = false ;
			initialize();
			executePrivate();
			aP1_isEmail=this.AV8isEmail;
		}

		public bool executeUdp( string aP0_Text )
		{
			execute(aP0_Text, out aP1_isEmail);
			return AV8isEmail ;
		}

		public void executeSubmit( string aP0_Text ,
		                              out bool aP1_isEmail )
		{
			gamisemailregexp objgamisemailregexp;
			objgamisemailregexp = new gamisemailregexp();
			objgamisemailregexp.AV9Text = aP0_Text;
			objgamisemailregexp.AV8isEmail = false ;
			objgamisemailregexp.context.SetSubmitInitialConfig(context);
			objgamisemailregexp.initialize();
			// The queued run sets the flag on the new instance only; the out value is this
			// instance's current flag.
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objgamisemailregexp);
			aP1_isEmail=this.AV8isEmail;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamisemailregexp)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			if ( GxRegex.IsMatch(AV9Text,"^[a-zA-Z0-9._%+-]+@[a-zA-Z0-9.-]+\\.[a-zA-Z]{2,30}$") )
			{
				AV8isEmail = true ;
			}
			else
			{
				AV8isEmail = false ;
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when the procedure created its own context.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private bool AV8isEmail ;
		private string AV9Text ;
		private bool aP1_isEmail ;
	}

}
