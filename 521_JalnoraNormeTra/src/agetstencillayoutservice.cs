/*
 * Serves a stencil's layout as an HTTP response. A request reaches agetstencillayoutservice
 * through webExecute, which reads the parameters from the request, or through execute, which takes
 * them directly. executePrivate then asks contextget for an SdtGxContext built from the web
 * session's "Context" XML, and deserializes the entity key. When the key's type matches a fixed
 * id, it loads either the current stencil or one version of it, and the helper writes that
 * stencil's layout to the response. getstencillayoutservice runs the same procedure by reflection,
 * or for executeSubmit through the queued COM+ class agetstencillayoutserviceQC.
 */
using System ;
using System.EnterpriseServices;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GxClasses.Web;
using GeneXus.Serialization;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// Queued COM+ entry point. It runs a fresh agetstencillayoutservice, logs any exception to the
	/// event log and rethrows it, so the caller still sees the failure.
	/// </summary>
	[Transaction(TransactionOption.NotSupported)]
	public class agetstencillayoutserviceQC : ServicedComponent, IRequiresSessionState, Jalnora.NormeTra.IagetstencillayoutserviceQC
	{
		public void execute( string aP0_KeyString ,
							long aP1_versionId ,
							string aP2_selected )
		{
			try
			{
				new agetstencillayoutservice().execute(aP0_KeyString,aP1_versionId,aP2_selected );
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw ;
			}
		}

		public agetstencillayoutserviceQC( )
		{
		}
	}

	public class agetstencillayoutservice : GXWebProcedure, IRequiresSessionState
	{
		/// <summary>
		/// Together with the next two properties, this turns on integrated security at the high
		/// level and checks execute permission under the prefix returned below.
		/// </summary>
		protected override bool IntegratedSecurityEnabled
		{
			get
			{
				return true;
			}
		}

		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get
			{
				return GAMSecurityLevel.SecurityHigh;
			}
		}

		protected override string ExecutePermissionPrefix
		{
			get
			{
				return "getlayoutwwdservice_Execute";
			}
		}

		public override void webExecute( )
		{
			context.SetDefaultTheme("IDE_WEB", false);
			initialize();
			// A missing or blank session cookie is created from the encryption key encrypted with
			// the server key. GXKey is then decrypted back from that cookie.
			if ( string.IsNullOrEmpty( StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				// The first request parameter is taken as KeyString. If it equals "viewer",
				// versionId and selected are not read and keep their field values, so versionId 0
				// loads the current stencil.
				gxfirstwebparm = GetFirstPar( "KeyString");
				if ( ! entryPointCalled )
				{
					AV15KeyString = gxfirstwebparm;
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						// Parsed with "." as the decimal separator and rounded half to even before
						// the cast, so "4.5" gives 4 and "5.5" gives 6.
						AV22versionId = (long)(Math.Round(NumberUtil.Val( GetPar( "versionId"), "."), 18, MidpointRounding.ToEven));
						AV21selected = GetPar( "selected");
					}
				}
			}
			// The stencil is written only when no web error is set. cleanup still runs either way.
			if ( GxWebError == 0 )
			{
				executePrivate();
			}
			cleanup();
		}

		public override bool UseBigStack( )
		{
			return true;
		}

		/// <summary>
		/// Owns a new context and marks itself main, so its cleanup closes the connections. The
		/// overload below shares the caller's context and leaves the connections open.
		/// </summary>
		public agetstencillayoutservice( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public agetstencillayoutservice( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Programmatic entry. initialize must run before executePrivate because it creates the
		/// key, stencil, helper and response objects that executePrivate uses.
		/// </summary>
		public void execute( string aP0_KeyString ,
							long aP1_versionId ,
							string aP2_selected )
		{
			this.AV15KeyString = aP0_KeyString;
			this.AV22versionId = aP1_versionId;
			this.AV21selected = aP2_selected;
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			// contextget fills an out parameter, so the temporary holds the result before it is
			// copied into GxContext.
			GXt_SdtGxContext1 = GxContext;
			new contextget(context).execute( out  GXt_SdtGxContext1) ;
			GxContext = GXt_SdtGxContext1;
			GxEntityKey.deserialize(AV15KeyString);
			// Only keys of this type load a stencil. Any other type leaves AV13Instance as the
			// empty stencil created in initialize, and that stencil's layout is what gets written.
			if ( StringUtil.StrCmp(GxEntityKey.gxTpr_Type, "624a8b31-36f0-4292-adba-2d270d1e3537") == 0 )
			{
				// versionId 0 selects the current stencil. Any other value is cast to int and
				// treated as a version number.
				if ( ( AV22versionId == 0 ) )
				{
					AV13Instance = AV13Instance.get(GxContext.gxTpr_Model, GxEntityKey);
				}
				else
				{
					AV13Instance = AV13Instance.getversion(GxContext.gxTpr_Model, GxEntityKey, (int)(AV22versionId));
				}
			}
			// The selected string is passed through unchanged to the layout writer.
			AV23WebLayoutHelper.writestencillayouttoresponse(AV13Instance.gxTpr_Stencillayout, AV12HttpResponse, AV21selected) ;
			// A pending redirect is sent, and wjLoc is then cleared so the same redirect is not
			// issued again.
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
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			GxContext = new SdtGxContext(context);
			GXt_SdtGxContext1 = new SdtGxContext(context);
			GxEntityKey = new SdtGxEntityKey(context);
			AV13Instance = new SdtGxStencil(context);
			AV23WebLayoutHelper = new SdtWebLayoutHelper(context);
			AV12HttpResponse = new GeneXus.Http.Server.GxHttpResponse( context);
		}

		private short gxcookieaux ;
		private short nGotPars ;
		private short GxWebError ;
		private long AV22versionId ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private string AV15KeyString ;
		private string AV21selected ;
		private bool entryPointCalled ;
		private GeneXus.Http.Server.GxHttpResponse AV12HttpResponse ;
		private SdtGxContext GxContext ;
		private SdtGxContext GXt_SdtGxContext1 ;
		private SdtGxEntityKey GxEntityKey ;
		private SdtGxStencil AV13Instance ;
		private SdtWebLayoutHelper AV23WebLayoutHelper ;
	}

	/// <summary>
	/// Turns the UI context stored in the web session into an SdtGxContext and registers it with
	/// the session service.
	/// </summary>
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

		public void execute( out SdtGxContext aP0_GxContext )
		{
			this.GxContext = new SdtGxContext(context) ;
			initialize();
			executePrivate();
			aP0_GxContext=this.GxContext;
		}

		/// <summary>
		/// Runs execute and returns the GxContext field that execute filled.
		/// </summary>
		public SdtGxContext executeUdp( )
		{
			execute( out aP0_GxContext);
			return GxContext ;
		}

		/// <summary>
		/// Runs executePrivate asynchronously on a separate instance that copies this context's
		/// submit configuration.
		/// </summary>
		public void executeSubmit( out SdtGxContext aP0_GxContext )
		{
			contextget objcontextget;
			objcontextget = new contextget();
			objcontextget.GxContext = new SdtGxContext(context) ;
			objcontextget.context.SetSubmitInitialConfig(context);
			objcontextget.initialize();
			Submit( executePrivateCatch,objcontextget);
			aP0_GxContext=this.GxContext;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((contextget)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// Deserializes the XML stored under the session key "Context".
			AV17UIContext.FromXml(AV18WebSession.Get("Context"), null, "", "");
			// Kbselected becomes true only when a KB location is present and setlocation accepts
			// the location and name. Only then are the knowledge base and its version stored.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV17UIContext.gxTpr_Currentkblocation)) )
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
			// Session and user fields are copied whatever the knowledge-base outcome.
			GxContext.gxTpr_Sessionid = AV17UIContext.gxTpr_Sessionid;
			GxContext.gxTpr_Userid = AV17UIContext.gxTpr_Userid;
			GxContext.gxTpr_Username = AV17UIContext.gxTpr_Username;
			// Registration happens after every field is set and before cleanup.
			AV13SessionSerivce.registersession1(GxContext) ;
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
			GxContext = new SdtGxContext(context);
			AV17UIContext = new SdtUIContext(context);
			AV18WebSession = context.GetSession();
			AV10KB = new SdtKBEO(context);
			AV13SessionSerivce = new SdtSessionService(context);
		}

		private IGxSession AV18WebSession ;
		private SdtKBEO AV10KB ;
		private SdtGxContext aP0_GxContext ;
		private SdtGxContext GxContext ;
		private SdtSessionService AV13SessionSerivce ;
		private SdtUIContext AV17UIContext ;
	}

	/// <summary>
	/// Wrapper that resolves the GXSVer2, GAM and Default data stores and forwards its three
	/// parameters to agetstencillayoutservice.
	/// </summary>
	public class getstencillayoutservice : GXProcedure
	{
		public getstencillayoutservice( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public getstencillayoutservice( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_KeyString ,
							long aP1_versionId ,
							string aP2_selected )
		{
			this.AV2KeyString = aP0_KeyString;
			this.AV3versionId = aP1_versionId;
			this.AV4selected = aP2_selected;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Binds the component once directly, then through the queue moniker, and calls execute on
		/// the queued proxy. The finally block releases the COM object even when the call throws.
		/// </summary>
		public void executeSubmit( string aP0_KeyString ,
								   long aP1_versionId ,
								   string aP2_selected )
		{
			IagetstencillayoutserviceQC webobj = null;
			try
			{
				System.Runtime.InteropServices.Marshal.BindToMoniker("new:Jalnora.NormeTra.agetstencillayoutserviceQC");
				webobj = (IagetstencillayoutserviceQC)System.Runtime.InteropServices.Marshal.BindToMoniker("queue:/new:Jalnora.NormeTra.agetstencillayoutserviceQC");
				webobj.execute(aP0_KeyString, aP1_versionId, aP2_selected );
			}
			finally
			{
				if ( webobj != null )
				{
					System.Runtime.InteropServices.Marshal.ReleaseComObject(webobj);
				}
			}
		}

		void executePrivate( )
		{
			// The argument order must match agetstencillayoutservice.execute. ClassLoader builds
			// that class with this context and invokes execute with these arguments.
			this.args = new object[]{AV2KeyString,AV3versionId,AV4selected} ;
			GeneXus.Metadata.ClassLoader.Execute("agetstencillayoutservice","Jalnora.NormeTra", "agetstencillayoutservice",new Object[] {context}  , "execute", args) ;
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

		IGxDataStore dsGXSVer2;
		IGxDataStore dsGAM;
		IGxDataStore dsDefault;
		private long AV3versionId ;
		private string AV2KeyString ;
		private string AV4selected ;
		private object[] args ;
	}

	/// <summary>
	/// Marks the interface for COM+ queuing. Its single method takes only input parameters and
	/// returns nothing, which queued calls require.
	/// </summary>
	[System.EnterpriseServices.InterfaceQueuing]
	public interface IagetstencillayoutserviceQC
	{

		void execute( string aP0_KeyString ,
					  long aP1_versionId ,
					  string aP2_selected ) ;

	}
}
