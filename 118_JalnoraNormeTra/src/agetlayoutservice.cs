/*
 * Serves the layout part of a panel over HTTP. The web entry point reads KeyString, versionId and
 * Item from the request. contextget rebuilds the knowledge-base context from the UI context stored
 * in the web session, and the panel's layout is loaded and written to the HTTP response.
 * getlayoutservice is a caller-side wrapper: it either loads agetlayoutservice by name through
 * ClassLoader or calls it through the queued COM+ component agetlayoutserviceQC. Each path sets
 * the three parameter fields, then calls initialize, then executePrivate, because executePrivate
 * uses objects that only initialize creates.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Runtime.CompilerServices;
using System.EnterpriseServices;
using System.Runtime.InteropServices;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// COM+ entry point that runs without a transaction and passes the call to a new
	/// agetlayoutservice, logging any exception before rethrowing it.
	/// </summary>
	[Transaction(TransactionOption.NotSupported)]
	public class agetlayoutserviceQC : ServicedComponent, System.Web.SessionState.IRequiresSessionState, IagetlayoutserviceQC
	{
		public void execute(string aP0_KeyString, long aP1_versionId, string aP2_Item)
		{
			try
			{
				new agetlayoutservice().execute(aP0_KeyString, aP1_versionId, aP2_Item);
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}
	} //class closure


	public class agetlayoutservice : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{	
		/// <summary>
		/// Integrated security is on at the high level, so requests are checked against the
		/// permission named by ExecutePermissionPrefix.
		/// </summary>
		protected override bool IntegratedSecurityEnabled
		{ 
			get {
				return true; 
			}
		}
		protected override GAMSecurityLevel IntegratedSecurityLevel
		{ 
			get {
				return GAMSecurityLevel.SecurityHigh; 
			}
		}
		protected override string ExecutePermissionPrefix{get {
			return "getlayoutservice_Execute";}}
		public override void webExecute()
		{
			context.SetDefaultTheme("IDE_WEB", false);
			initialize();
			// If the request has no session cookie, one is issued holding the encryption key
			// encrypted with the server key. GXKey is then decrypted from that cookie.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64(Crypto.GetEncryptionKey(), Crypto.GetServerKey())
				, "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// Request parameters are read only while nGotPars is zero.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetFirstPar( "KeyString");
				if ( ! entryPointCalled )
				{
					AV13KeyString = gxfirstwebparm;
					// When the first parameter is "viewer", versionId and Item are not read, so
					// versionId stays 0 and the current panel is served.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						// Parsed with "." as the decimal separator. Rounding keeps 18 decimal
						// places, so it is the cast to long that drops any fraction, for example
						// "3.7" gives 3.
						AV20versionId = (long)(Math.Round(NumberUtil.Val( GetPar( "versionId"), "."), 18, MidpointRounding.ToEven));
						AV19Item = GetPar( "Item");
					}
				}
			}
			if ( GxWebError == 0 )
			{
				executePrivate();
			}
			cleanup();
		}

		public override bool UseBigStack( )
		{
			return true ;
		}

		/// <summary>
		/// Standalone instance with its own context and data stores. IsMain makes cleanup close
		/// that context's connections.
		/// </summary>
		public agetlayoutservice( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false );
		}

		/// <summary>
		/// Shares the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public agetlayoutservice( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_KeyString ,
                          long aP1_versionId ,
                          string aP2_Item )
		{
			AV13KeyString = aP0_KeyString;
			AV20versionId = aP1_versionId;
			AV19Item = aP2_Item;
			initialize();
			executePrivate();
		}


		private void executePrivate( )
		{
			// contextget builds a fresh SdtGxContext from the session data. The temporary receives
			// it through the out parameter before it is stored in GxContext.
			GXt_SdtGxContext1 = GxContext;
			new contextget(context ).execute( out  GXt_SdtGxContext1) ;
			GxContext = GXt_SdtGxContext1;
			// Fills the entity key from the serialized KeyString. Its Type decides whether a panel
			// is loaded.
			GxEntityKey.deserialize( AV13KeyString);
			// Only keys of this fixed panel type load a panel. For any other type, AV15layout
			// stays the empty layout created in initialize, and that empty layout is still written
			// out.
			if ( StringUtil.StrCmp(GxEntityKey.gxTpr_Type, "d82625fd-5892-40b0-99c9-5c8559c197fc") == 0 )
			{
				// A versionId of 0 selects the current panel. Any other value loads that specific
				// version, cast to int.
				if ( AV20versionId == 0 )
				{
					AV14sdPanel = AV14sdPanel.get(GxContext.gxTpr_Model, GxEntityKey);
				}
				else
				{
					AV14sdPanel = AV14sdPanel.getversion(GxContext.gxTpr_Model, GxEntityKey, (int)(AV20versionId));
				}
				AV15layout = AV14sdPanel.gxTpr_Layoutpart;
			}
			// Item is parsed the same way as versionId, for example "2" gives 2, and selects what
			// writelayouttoresponse writes.
			AV16WebLayoutHelper.writelayouttoresponse(AV15layout, (object)AV12HttpResponse, (int)(Math.Round(NumberUtil.Val( AV19Item, "."), 18, MidpointRounding.ToEven)));
			// Performs any redirect requested during the write and clears the pending location.
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			base.cleanup( ); 
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Recreates every working object, so a repeated execute never reuses a panel, layout or
		/// context from an earlier call.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			GxContext = new SdtGxContext( context);
			GXt_SdtGxContext1 = new SdtGxContext(context);
			GxEntityKey = new SdtGxEntityKey(context);
			AV14sdPanel = new SdtCydaRaPanel(context);
			AV15layout = new SdtCydaRaPanelLayoutPart(context);
			AV16WebLayoutHelper = new SdtWebLayoutHelper(context);
			AV12HttpResponse = new GxHttpResponse(context);
		}

		private short gxcookieaux;
		private short nGotPars ;
		private short GxWebError ;
		private long AV20versionId ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private string AV13KeyString ;
		private string AV19Item ;
		private bool entryPointCalled ;
		private GxHttpResponse AV12HttpResponse ;
		private SdtGxContext GxContext ;
		private SdtGxContext GXt_SdtGxContext1 ;
		private SdtGxEntityKey GxEntityKey ;
		private SdtCydaRaPanelLayoutPart AV15layout ;
		private SdtCydaRaPanel AV14sdPanel ;
		private SdtWebLayoutHelper AV16WebLayoutHelper ;
	}

	public class getlayoutservice : GXProcedure
	{
		/// <summary>
		/// Opens the GXSVer2, GAM and Default data stores on a new context owned by this instance.
		/// </summary>
		public getlayoutservice( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public getlayoutservice( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_KeyString ,
                          long aP1_versionId ,
                          string aP2_Item )
		{
			AV2KeyString = aP0_KeyString;
			AV3versionId = aP1_versionId;
			AV4Item = aP2_Item;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_KeyString ,
                          long aP1_versionId ,
                          string aP2_Item )
		{
			IagetlayoutserviceQC dynService = null;
			try
			{
				// The queue moniker sends the call through COM+ queued components to
				// agetlayoutserviceQC. The finally block releases the proxy even when the call
				// fails.
				object stateInfo = Marshal.BindToMoniker( "new:Jalnora.NormeTra.agetlayoutserviceQC");
				dynService = (IagetlayoutserviceQC)Marshal.BindToMoniker( "queue:/new:Jalnora.NormeTra.agetlayoutserviceQC");
				dynService.execute( aP0_KeyString,  aP1_versionId,  aP2_Item);
			}
			finally
			{
				if (dynService != null)
					System.Runtime.InteropServices.Marshal.ReleaseComObject( dynService);
			}
		}

		private void executePrivate( )
		{
			args = new object[] { AV2KeyString, AV3versionId, AV4Item };
			// Creates agetlayoutservice by name, passing the shared context so that it does not
			// close this context's connections, and invokes execute with the three parameters.
			ClassLoader.Execute( "agetlayoutservice", "Jalnora.NormeTra", "agetlayoutservice", new object[] { context }, "execute", args);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
		}

		private IGxDataStore dsGXSVer2;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;

		private long AV3versionId ;
		private string AV2KeyString ;
		private string AV4Item ;
		private object[] args ;
	}

	public class contextget : GXProcedure
	{
		public contextget( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public contextget( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Returns a context built from the current web session. executePrivate fills the new
		/// SdtGxContext before it is handed to the caller.
		/// </summary>
		public void execute( out SdtGxContext aP0_GxContext )
		{
			this.GxContext = new SdtGxContext( context ) ;
			initialize();
			executePrivate();
			aP0_GxContext=this.GxContext;
		}

		public SdtGxContext executeUdp( )
		{
			execute(out aP0_GxContext);
			return GxContext;
		}

		/// <summary>
		/// Runs executePrivate on a separate instance through Submit. That instance's context is
		/// configured from this one by SetSubmitInitialConfig.
		/// </summary>
		public void executeSubmit( out SdtGxContext aP0_GxContext )
		{
			contextget objcontextget;
			objcontextget = new contextget();
			objcontextget.GxContext = new SdtGxContext( context ) ;
			objcontextget.context.SetSubmitInitialConfig(context);
			objcontextget.initialize();
			Submit( executePrivateCatch,objcontextget);
			aP0_GxContext=this.GxContext;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((contextget)stateInfo).executePrivate();
			}
			catch( Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// The UI context is stored in the web session as XML under "Context".
			AV17UIContext.FromXml(AV18WebSession.Get("Context"), null, "", "");
			// With no knowledge-base location, no knowledge base is selected. Otherwise it is
			// selected only when setlocation accepts the location and name, and then the session's
			// version id picks the current version.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17UIContext.gxTpr_Currentkblocation)) )
			{
				GxContext.gxTpr_Kbselected = false;
			}
			else if ( AV10KB.setlocation(AV17UIContext.gxTpr_Currentkblocation, AV17UIContext.gxTpr_Currentkbname) )
			{
				GxContext.gxTpr_Currentversion = AV10KB.getversion((int)(AV17UIContext.gxTpr_Currentversionid));
				GxContext.gxTpr_Knowledgebase = AV10KB;
				GxContext.gxTpr_Kbselected = true;
			}
			else
			{
				GxContext.gxTpr_Kbselected = false;
			}
			// Session and user data are copied whether or not a knowledge base was selected.
			GxContext.gxTpr_Sessionid = AV17UIContext.gxTpr_Sessionid;
			GxContext.gxTpr_Userid = AV17UIContext.gxTpr_Userid;
			GxContext.gxTpr_Username = AV17UIContext.gxTpr_Username;
			// Registers the finished context with the session service.
			AV13SessionSerivce.registersession1( GxContext);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			GxContext = new SdtGxContext( context);
			AV17UIContext = new SdtUIContext(context);
			AV18WebSession = context.GetSession();
			AV10KB = new SdtKBEO(context);
			AV13SessionSerivce = new SdtSessionService(context);
		}


		private SdtGxContext aP0_GxContext ;
		private SdtGxContext GxContext ;
		private IGxSession AV18WebSession ;
		private SdtKBEO AV10KB ;
		private SdtSessionService AV13SessionSerivce ;
		private SdtUIContext AV17UIContext ;
	}

	/// <summary>
	/// Lets COM+ record calls on this interface and deliver them later. The queued call in
	/// getlayoutservice relies on this.
	/// </summary>
	[InterfaceQueuing]
	public interface IagetlayoutserviceQC
	{
		void execute(  string aP0_KeyString,  long aP1_versionId,  string aP2_Item );
	}

}
