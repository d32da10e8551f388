/*
 * Finds the client connection for the current request, first from a JSON copy kept in the web
 * session under "GAMConCli". If that gives no connection name, it works out a repository GUID,
 * either from the forced value passed in or from the prefix of a device OAuth token. Failing both,
 * it takes a connection name from the "GAMRememberUser" cookie. It then asks gamgetconnectiongam
 * for the connection. Results come back through the connection and error out parameters; execute
 * creates empty ones first, and the lookup call replaces both.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mail.Protocol;
using GeneXus.Mail.Util;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Webservice;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Server;

namespace Jalnora.Security.API
{
	public class gamgetconnectioncli : GXProcedure
	{
		public gamgetconnectioncli( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern");
		}

		public gamgetconnectioncli( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

		public void execute( string aP0_ForceRepGUID ,
                          out SdtCacheConnectionCli aP1_ConnectionCli ,
                          out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV23ForceRepGUID = aP0_ForceRepGUID;
			this.AV13ConnectionCli = new SdtCacheConnectionCli(context) ;
			this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP1_ConnectionCli=this.AV13ConnectionCli;
			aP2_Errors=this.AV15Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_ForceRepGUID ,
                                                      out SdtCacheConnectionCli aP1_ConnectionCli )
		{
			execute(aP0_ForceRepGUID, out aP1_ConnectionCli, out aP2_Errors);
			return AV15Errors ;
		}

		/// <summary>
		/// The queued instance gets its own context with the caller's submit settings, plus its own
		/// connection and error objects. The method does not wait for the lookup to run.
		/// </summary>
		public void executeSubmit( string aP0_ForceRepGUID ,
                                out SdtCacheConnectionCli aP1_ConnectionCli ,
                                out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			gamgetconnectioncli objgamgetconnectioncli;
			objgamgetconnectioncli = new gamgetconnectioncli();
			objgamgetconnectioncli.AV23ForceRepGUID = aP0_ForceRepGUID;
			objgamgetconnectioncli.AV13ConnectionCli = new SdtCacheConnectionCli(context) ;
			objgamgetconnectioncli.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objgamgetconnectioncli.context.SetSubmitInitialConfig(context);
			objgamgetconnectioncli.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamgetconnectioncli);
			aP1_ConnectionCli=this.AV13ConnectionCli;
			aP2_Errors=this.AV15Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgetconnectioncli)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				 GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				 throw e;
			}
		}

		void executePrivate( )
		{
			// When the session holds a value, it is parsed into the connection object created by
			// execute. This code reads the session value but never writes it back.
			AV16String = AV11WebSession.Get("GAMConCli");
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16String)) )
			{
				((GxUserType)(AV13ConnectionCli)).FromJSonString(AV16String, null);
			}
			// The condition reduces to the connection name being blank, meaning the session
			// supplied nothing usable.
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13ConnectionCli.gxTpr_Name)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV13ConnectionCli.gxTpr_Name)) ) )
			{
				// A non-blank forced GUID takes priority over the device and cookie lookups.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23ForceRepGUID)) )
				{
					AV21RepositoryGUID = AV23ForceRepGUID;
				}
				else
				{
					GXt_boolean1 = AV19isFromDevice;
					new gamaccessfromdevice(context ).execute(  out AV20OauthToken, out  GXt_boolean1) ;
					AV19isFromDevice = GXt_boolean1;
					if ( AV19isFromDevice )
					{
						// The GUID is the text before the first "!". For "abc!xyz" the search
						// returns 4, Len becomes 3, and Substring takes "abc".
						AV18Len = (short)(StringUtil.StringSearch( AV20OauthToken, "!", 1));
						AV18Len = (short)(AV18Len-1);
						AV21RepositoryGUID = StringUtil.Substring( AV20OauthToken, 1, AV18Len);
					}
					else
					{
						// Reads the remember-user cookie into AV17Text. Errors from this call go
						// to AV22Errors2, which is not part of the returned errors.
						new gamcookieapi(context ).execute( "get", "GAMRememberUser",  ref  AV17Text, DateTime.MinValue, ref  AV22Errors2) ;
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17Text)) )
						{
							// The connection name is the text before the first ";". For
							// "conn1;..." the search returns 6, giving the name "conn1".
							AV18Len = (short)(StringUtil.StringSearch( AV17Text, ";", 1));
							AV12ConName = StringUtil.Substring( AV17Text, 1, AV18Len-1);
						}
						else
						{
							AV12ConName = "";
						}
					}
				}
				// At this point at most one of AV12ConName and AV21RepositoryGUID is non-empty,
				// because each branch above sets only one and initialize clears both.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13ConnectionCli.gxTpr_Name)) )
				{
					// The out arguments overwrite AV13ConnectionCli and AV15Errors, so the objects
					// created in execute are replaced by whatever the lookup returns.
					new gamgetconnectiongam(context ).execute(  AV12ConName,  AV21RepositoryGUID, out  AV13ConnectionCli, out  AV15Errors) ;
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
			AV16String = "";
			// The session has to be fetched here, before executePrivate reads "GAMConCli" from it.
			AV11WebSession = context.GetSession();
			AV21RepositoryGUID = "";
			AV20OauthToken = "";
			AV17Text = "";
			Gx_date = DateTime.MinValue;
			AV22Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			AV12ConName = "";
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private short AV18Len ;
		private string AV23ForceRepGUID ;
		private string AV16String ;
		private string AV21RepositoryGUID ;
		private string AV20OauthToken ;
		private string AV17Text ;
		private string AV12ConName ;
		private DateTime Gx_date ;
		private bool AV19isFromDevice ;
		private bool GXt_boolean1 ;
		private IGxSession AV11WebSession ;
		private SdtCacheConnectionCli aP1_ConnectionCli ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV15Errors ;
		private GXBaseCollection<SdtErrorSDT> AV22Errors2 ;
		private SdtCacheConnectionCli AV13ConnectionCli ;
	}

}
