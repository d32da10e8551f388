using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Messaging;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Printer;
using System;
using System.Threading;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class getversionandcopyrigth : GXProcedure
	{
		public getversionandcopyrigth( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public getversionandcopyrigth( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_StringOut )
		{
			this.AV8StringOut = aP0_StringOut;
			initialize();
			executePrivate();
			aP0_StringOut=this.AV8StringOut;
		}

		/// <summary>
		/// Reads the aP0_StringOut field rather than an argument; executePrivate replaces the value
		/// anyway, so the input has no effect on the result.
		/// </summary>
		public string executeUdp( )
		{
			this.AV8StringOut = aP0_StringOut;
			initialize();
			executePrivate();
			aP0_StringOut=this.AV8StringOut;
			return AV8StringOut ;
		}

		public void executeSubmit( ref string aP0_StringOut )
		{
			getversionandcopyrigth objgetversionandcopyrigth;
			objgetversionandcopyrigth = new getversionandcopyrigth();
			objgetversionandcopyrigth.AV8StringOut = aP0_StringOut;
			objgetversionandcopyrigth.context.SetSubmitInitialConfig(context);
			objgetversionandcopyrigth.initialize();
			// The ref value is set from this instance's field, not from the queued instance's
			// result.
			ThreadPool.QueueUserWorkItem(executePrivateCatch,objgetversionandcopyrigth);
			aP0_StringOut=this.AV8StringOut;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getversionandcopyrigth)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			GXt_int1 = AV9BuildNumber;
			// Passing the shared context keeps the nested call from closing connections this
			// procedure still uses.
			new GeneXus.Programs.buildnumber(context ).execute( out  GXt_int1) ;
			AV9BuildNumber = GXt_int1;
			// The number is formatted with length 4 and no decimals, and LTrim removes any leading
			// padding, so 396 becomes "396" and replaces %1. The middle text is fetched from
			// context.GetMessage by its key. The eight trailing empty arguments fill placeholders
			// the template does not use.
			AV8StringOut = StringUtil.Format("<b>GXquery 4.0 U2 build %1</b> - " + context.GetMessage( "GXQUERY_MSG_AllRightsReserved", "") + " © Copyright 2001-2014 | <b>Jalnora</b>", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9BuildNumber), 4, 0)), "", "", "", "", "", "", "", "");
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				// Only a main instance owns its context, so only it closes the connections.
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private short AV9BuildNumber ;
		private short GXt_int1 ;
		private string AV8StringOut ;
		private string aP0_StringOut ;
	}
}
