/*
 * Serves a business process diagram as an HTTP response. The getbusinessprocessdiagramimageservice
 * wrapper passes a key string and version id to the agetbusinessprocessdiagramimageservice web
 * procedure, either directly through ClassLoader or through a queued COM component. The web
 * procedure reads those values from the request or from execute, then asks contextget to build an
 * SdtGxContext. contextget fills that context from the "Context" XML stored in the web session and
 * registers it with the session service. The web procedure then deserializes the entity key, loads
 * the diagram and writes it to the response.
 */
using System;
using System.Runtime.InteropServices;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
	public class getbusinessprocessdiagramimageservice : GXProcedure
	{
		private long AV3versionId;
		private String AV2KeyString;
		IGxDataStore dsGXSVer2;
		IGxDataStore dsGAM;
		IGxDataStore dsDefault;
		private Object[] args;
		/// <summary>
		/// Creates and owns its own context. IsMain is set to true, so cleanup closes that
		/// context's connections.
		/// </summary>
		public getbusinessprocessdiagramimageservice( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Shares the caller's context. IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public getbusinessprocessdiagramimageservice( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( String aP0_KeyString ,
							 long aP1_versionId )
		{
			this.AV2KeyString = aP0_KeyString;
			this.AV3versionId = aP1_versionId;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Binds to the queued component through a queue moniker, so the call is recorded in a
		/// queue rather than run inline. The finally block releases the COM reference even if
		/// execute throws.
		/// </summary>
		public void executeSubmit( String aP0_KeyString ,
								long aP1_versionId )
		{
			IagetbusinessprocessdiagramimageserviceQC proc = null;
			Object objCOM;
			try
			{
				objCOM = Marshal.BindToMoniker("new:Jalnora.NormeTra.agetbusinessprocessdiagramimageserviceQC");
				proc = (IagetbusinessprocessdiagramimageserviceQC) Marshal.BindToMoniker("queue:/new:Jalnora.NormeTra.agetbusinessprocessdiagramimageserviceQC");

				proc.execute( aP0_KeyString ,  aP1_versionId );

			}
			finally
			{
				if (proc != null)
				{
					Marshal.ReleaseComObject((object) proc);
				}
			}
		}

		void executePrivate( )
		{
			// The argument order must match the web procedure's execute(String, long) signature,
			// because ClassLoader resolves the class and method by name at runtime.
			args = new Object[] {(String)AV2KeyString,(long)AV3versionId} ;
			ClassLoader.Execute("agetbusinessprocessdiagramimageservice","Jalnora.NormeTra","agetbusinessprocessdiagramimageservice", new Object[] {context }, "execute" ,args);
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
		}

	}

	/// <summary>
	/// NotSupported keeps the queued call out of any distributed transaction.
	/// </summary>
	[System.EnterpriseServices.Transaction(System.EnterpriseServices.TransactionOption.NotSupported)]
	public class agetbusinessprocessdiagramimageserviceQC : System.EnterpriseServices.ServicedComponent, System.Web.SessionState.IRequiresSessionState, IagetbusinessprocessdiagramimageserviceQC
	{
		public void execute( String aP0_KeyString ,
					long aP1_versionId )
		{
			try
			{
				new agetbusinessprocessdiagramimageservice().execute( aP0_KeyString ,  aP1_versionId );
			}
			catch(Exception e)
			{
				// Logs the exception, then rethrows it unchanged so the queue sees the failure.
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				 throw;
			}
		}
	}

	public class agetbusinessprocessdiagramimageservice : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		public override void webExecute( )
		{
			context.SetDefaultTheme("IDE_WEB", false);
			initialize();
			if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", System.DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			if ( (nGotPars==0) )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetFirstPar( "KeyString");
				if ( ! entryPointCalled )
				{
					AV13KeyString = gxfirstwebparm;
					// When the first parameter is "viewer", versionId is not read and keeps its
					// default of 0, which selects the get branch in executePrivate.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						// Parses the value with "." as the decimal separator and rounds half to
						// even, so "12.5" gives 12 and "13.5" gives 14.
						AV14versionId = (long)(Math.Round(NumberUtil.Val( GetPar( "versionId"), "."), 18, MidpointRounding.ToEven));
					}
				}
			}
			// The procedure runs only if no web error has been recorded.
			if ( GxWebError == 0 )
			{
				executePrivate();
			}
			cleanup();
		}

		private void executePrivate( )
		{
			// contextget returns its result through an out parameter, so a temporary receives it
			// before it replaces GxContext.
			GXt_SdtGxContext1 = GxContext;
			new contextget(context ).execute( out  GXt_SdtGxContext1) ;
			GxContext = GXt_SdtGxContext1;
			GxEntityKey.deserialize(AV13KeyString);
			// A versionId of 0 calls get on the model; any other value calls getversion with that
			// number.
			if ( AV14versionId == 0 )
			{
				AV8diagram = AV8diagram.get(GxContext.gxTpr_Model, GxEntityKey);
			}
			else
			{
				AV8diagram = AV8diagram.getversion(GxContext.gxTpr_Model, GxEntityKey, (int)(AV14versionId));
			}
			// The as cast yields null if ExternalInstance is not a GxBusinessProcessDiagramObject.
			// The helper writes into the underlying response object.
			new Jalnora.Elderen.WebIdeProxy.Helpers.BusinessProcessDiagramHelper().WriteDiagramToResponse(AV8diagram.ExternalInstance as Jalnora.Elderen.WebIdeProxy.Objects.GxBusinessProcessDiagramObject, AV12HttpResponse.Response);
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			cleanup();
		}

		public agetbusinessprocessdiagramimageservice( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public agetbusinessprocessdiagramimageservice( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public override bool UseBigStack( )
		{
			return true;
		}

		/// <summary>
		/// Integrated security requires the high level and checks the execute permission named by
		/// ExecutePermissionPrefix.
		/// </summary>
		override protected GAMSecurityLevel IntegratedSecurityLevel
		{
			get
			{
				return GAMSecurityLevel.SecurityHigh ;
			}
		}

		override protected bool IntegratedSecurityEnabled
		{
			get
			{
				return true ;
			}
		}

		override protected string ExecutePermissionPrefix
		{
			get
			{
				return "getbusinessprocessdiagramimageservice_Execute" ;
			}
		}

		public void execute( String aP0_KeyString ,
							 long aP1_versionId )
		{
			this.AV13KeyString = aP0_KeyString;
			this.AV14versionId = aP1_versionId;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Besides closing connections for a main instance, this also calls ExitApp.
		/// </summary>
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

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Each execute or web call starts with fresh objects, so no diagram or key from an earlier
		/// call carries over.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			GxContext = new SdtGxContext(context);
			GXt_SdtGxContext1 = new SdtGxContext(context);
			GxEntityKey = new SdtGxEntityKey(context);
			AV8diagram = new SdtGxBusinessProcessDiagramObject(context);
			AV12HttpResponse = new GxHttpResponse( context);
		}

		short gxcookieaux ;
		short nGotPars ;
		short GxWebError ;
		long AV14versionId ;
		String GXKey ;
		String gxfirstwebparm ;
		String AV13KeyString ;
		bool entryPointCalled ;
		GxHttpResponse AV12HttpResponse ;
		SdtGxBusinessProcessDiagramObject AV8diagram ;
		SdtGxEntityKey GxEntityKey ;
		SdtGxContext GxContext ;
		SdtGxContext GXt_SdtGxContext1 ;
	}

	/// <summary>
	/// Builds the caller's SdtGxContext from the UI context stored in the web session.
	/// </summary>
	public class contextget : GXProcedure
	{
		public contextget( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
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
		/// Passes the aP0_GxContext field as the out target and returns the filled GxContext field.
		/// </summary>
		public SdtGxContext executeUdp( )
		{
			execute( out aP0_GxContext);
			return GxContext ;
		}

		/// <summary>
		/// Runs executePrivate on a new instance through Submit. aP0_GxContext receives this
		/// instance's GxContext, not the submitted instance's.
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

		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((contextget)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				 throw;
			}
		}

		void executePrivate( )
		{
			// The UI context is restored from the "Context" session entry.
			AV17UIContext.FromXml(AV18WebSession.Get("Context"), null, "", "");
			// An empty KB location leaves Kbselected false. So does a location that setlocation
			// rejects.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17UIContext.gxTpr_Currentkblocation)) )
			{
				GxContext.gxTpr_Kbselected = false;
			}
			else
			{
				// Only when setlocation succeeds does the context get the KB and the version
				// looked up by the stored version id.
				if ( AV10KB.setlocation(AV17UIContext.gxTpr_Currentkblocation, AV17UIContext.gxTpr_Currentkbname) )
				{
					GxContext.gxTpr_Currentversion = AV10KB.getversion((int)(AV17UIContext.gxTpr_Currentversionid));
					GxContext.gxTpr_Knowledgebase = AV10KB;
					GxContext.gxTpr_Kbselected = true;
				}
				else
				{
					GxContext.gxTpr_Kbselected = false;
				}
			}
			// Session and user fields are copied whether or not a KB was selected.
			GxContext.gxTpr_Sessionid = AV17UIContext.gxTpr_Sessionid;
			GxContext.gxTpr_Userid = AV17UIContext.gxTpr_Userid;
			GxContext.gxTpr_Username = AV17UIContext.gxTpr_Username;
			// Registers the filled context with the session service before cleanup.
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

		protected void CloseOpenCursors()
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

		IGxSession AV18WebSession ;
		SdtKBEO AV10KB ;
		SdtGxContext aP0_GxContext ;
		SdtGxContext GxContext ;
		SdtSessionService AV13SessionSerivce ;
		SdtUIContext AV17UIContext ;
	}

	/// <summary>
	/// InterfaceQueuing lets the queue moniker record calls to this interface.
	/// </summary>
	[System.EnterpriseServices.InterfaceQueuing]
	public interface IagetbusinessprocessdiagramimageserviceQC
	{
				void execute(  String aP0_KeyString ,
			 long aP1_versionId );
	}

}
