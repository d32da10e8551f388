/*
 * Reads, stores or removes a remote-authentication SDT in the web session under the key
 * 'GAMRemote', chosen by the mode string. Mode 'get' fills the passed object from the JSON held in
 * the session, 'set' writes the object's JSON there, and 'rem' deletes the entry. Any other mode
 * changes nothing. initialize fetches the session from the context, and every entry point calls it
 * before executePrivate runs.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	public class gamwebsessiongamremoteapi : GXProcedure
	{

		public gamwebsessiongamremoteapi( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gamwebsessiongamremoteapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The object is passed by ref and handed back, so after a 'get' the caller sees the values
		/// loaded from the session.
		/// </summary>
		public void execute( string aP0_WSMode ,
								ref SdtWebSessionGAMRemoteSDT aP1_WSGAMRemote )
		{
			this.AV11WSMode = aP0_WSMode;
			this.AV10WSGAMRemote = aP1_WSGAMRemote;
			initialize();
			executePrivate();
			aP1_WSGAMRemote=this.AV10WSGAMRemote;
		}

		public SdtWebSessionGAMRemoteSDT executeUdp( string aP0_WSMode )
		{
			this.AV11WSMode = aP0_WSMode;
			this.AV10WSGAMRemote = aP1_WSGAMRemote;
			initialize();
			executePrivate();
			aP1_WSGAMRemote=this.AV10WSGAMRemote;
			return AV10WSGAMRemote ;
		}

		public void executeSubmit( string aP0_WSMode ,
									ref SdtWebSessionGAMRemoteSDT aP1_WSGAMRemote )
		{
			gamwebsessiongamremoteapi objgamwebsessiongamremoteapi;
			objgamwebsessiongamremoteapi = new gamwebsessiongamremoteapi();
			objgamwebsessiongamremoteapi.AV11WSMode = aP0_WSMode;
			objgamwebsessiongamremoteapi.AV10WSGAMRemote = aP1_WSGAMRemote;
			objgamwebsessiongamremoteapi.context.SetSubmitInitialConfig(context);
			objgamwebsessiongamremoteapi.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture( new WaitCallback( executePrivateCatch ) ), objgamwebsessiongamremoteapi);
			aP1_WSGAMRemote=this.AV10WSGAMRemote;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamwebsessiongamremoteapi)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			if ( StringUtil.StrCmp(AV11WSMode, "get") == 0 )
			{
				// The session value is parsed into the existing object rather than into a newly
				// created one.
				AV10WSGAMRemote.FromJSonString(AV9WebSession.Get("GAMRemote"), null);
			}
			else
			{
				if ( StringUtil.StrCmp(AV11WSMode, "set") == 0 )
				{
					// A 'set' replaces whatever was stored under the key before.
					AV9WebSession.Set("GAMRemote", AV10WSGAMRemote.ToJSonString(false));
				}
				else
				{
					if ( StringUtil.StrCmp(AV11WSMode, "rem") == 0 )
					{
						AV9WebSession.Remove("GAMRemote");
					}
				}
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
			// The session is taken from whichever context this instance holds: its own for the
			// parameterless constructor, or the caller's when a context is passed in.
			AV9WebSession = context.GetSession();
			context.Gx_err = 0;
		}

		private string AV11WSMode ;
		private IGxSession AV9WebSession ;
		private SdtWebSessionGAMRemoteSDT aP1_WSGAMRemote ;
		private SdtWebSessionGAMRemoteSDT AV10WSGAMRemote ;
	}

}
