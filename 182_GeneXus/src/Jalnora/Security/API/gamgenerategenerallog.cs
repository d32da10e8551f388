/*
 * Writes a trace entry for a failed step when GAM tracing is enabled in the general settings.
 * execute or executeSubmit stores the program name and message, and initialize resets the settings
 * object and the text. executePrivate then reads the settings, writes the formatted status message
 * and the stack trace, and calls cleanup. When tracing is off nothing is written.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Security.API;

namespace Jalnora.Security.API
{
	[SerializableAttribute()]
	public class gamgenerategenerallog : GXProcedure
	{
		public gamgenerategenerallog( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			
			context.SetDefaultTheme(  "Modern" );
		}

		public gamgenerategenerallog( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_pPgmname ,
							 string aP1_Message )
		{
			this.AV11pPgmname = aP0_pPgmname;
			this.AV9Message = aP1_Message;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_pPgmname ,
								   string aP1_Message )
		{
			gamgenerategenerallog objgamgenerategenerallog;
			objgamgenerategenerallog = new gamgenerategenerallog();
			objgamgenerategenerallog.AV11pPgmname = aP0_pPgmname;
			objgamgenerategenerallog.AV9Message = aP1_Message;
			objgamgenerategenerallog.context.SetSubmitInitialConfig(context);
			objgamgenerategenerallog.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamgenerategenerallog);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamgenerategenerallog)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw ;
			}
		}

		private void executePrivate( )
		{
			new gamgetgamgeneralsetting(context ).execute( out  AV8GAMGeneralSettingSDT) ;
			// Any tracing value above zero turns output on; zero or a negative value skips it.
			if ( AV8GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				// %1 takes the program name and %2 the trimmed message, so "Login" with " bad
				// password " yields "GAMTrace-Error when Login bad password".
				AV10Text = StringUtil.Format( "GAMTrace-Error when %1 %2", AV11pPgmname, StringUtil.Trim( AV9Message), "", "", "", "", "", "", "");
				context.StatusMessage( AV10Text );
				// The stack trace is written after the message line, so the two appear together in
				// order.
				new gamgetstacktrace(context ).execute();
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV8GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV10Text = "";
			context.Gx_err = 0;
		}

		private string AV11pPgmname ;
		private string AV9Message ;
		private string AV10Text ;
		private SdtGAMGeneralSettingSDT AV8GAMGeneralSettingSDT ;
	}

}
