/*
 * Changes one setting of the query metadata entry named by MetaId. getmetadata loads the entry,
 * and the entry's name picks a KB from the catalog. The property key then decides where the value
 * goes: repository keys are stored through setmetadataproperty, while Multilanguage and
 * DateTimeStorageTimezone are written to the KB trunk's working model. Any other key changes
 * nothing. The response body is always an empty string.
 */
using System;
using System.Threading;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
using GeneXus.Web.Security;
using GeneXus.Procedure;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class aupdatemetadataajax : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		private short gxcookieaux ;
		short nGotPars ;
		short GxWebError ;
		string GXKey ;
		string gxfirstwebparm ;
		string AV18MetaId ;
		string AV11PropertyKey ;
		string AV12PropertyValue ;
		string AV16PropValueAux ;
		string AV8ErrorStr ;
		bool entryPointCalled ;
		SdtKBCatalog AV15KBCatalog ;
		GxHttpResponse AV9HttpResponse ;
		SdtKB AV14KB ;
		SdtGXqueryMetadata AV19Metadata ;
		SdtGXqueryMetadata GXt_SdtGXqueryMetadata1 ;
		protected override bool IntegratedSecurityEnabled
		{
			get
			{
				return true ;
			}
		}

		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get
			{
				return GAMSecurityLevel.SecurityLow ;
			}
		}

		protected override string IntegratedSecurityPermissionName
		{
			get
			{
				return "" ;
			}
		}

		public override void webExecute( )
		{
			context.SetDefaultTheme("GXquery");
			initialize();
			// When the request has no GX_SESSION_ID cookie, one is created from the encrypted key,
			// so the decryption below has a value to read.
			if ( StringUtil.Len( StringUtil.RTrim( context.GetCookie("GX_SESSION_ID"))) == 0 )
			{
				gxcookieaux = context.SetCookie("GX_SESSION_ID", GeneXus.Encryption.Crypto.Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
			}
			GXKey = GeneXus.Encryption.Crypto.Decrypt64( context.GetCookie("GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				// Parameters arrive in the order MetaId, PropertyKey, PropertyValue; when the
				// first one is "viewer", only MetaId is taken and the key and value are left
				// unread.
				gxfirstwebparm = GetNextPar( );
				if ( ! entryPointCalled )
				{
					AV18MetaId = gxfirstwebparm;
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						AV11PropertyKey = GetNextPar( );
						AV12PropertyValue = GetNextPar( );
					}
				}
			}
			// When GxWebError is set, the update is skipped, but cleanup still runs.
			if ( GxWebError == 0 )
			{
				executePrivate();
			}
			cleanup();
		}

		public aupdatemetadataajax( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public aupdatemetadataajax( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run before executePrivate, because it creates the catalog, metadata and
		/// response objects used there.
		/// </summary>
		public void execute( string aP0_MetaId ,
							 string aP1_PropertyKey ,
							 string aP2_PropertyValue )
		{
			this.AV18MetaId = aP0_MetaId;
			this.AV11PropertyKey = aP1_PropertyKey;
			this.AV12PropertyValue = aP2_PropertyValue;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// A fresh instance takes the caller's submit configuration and runs on a thread pool
		/// thread, and the caller does not wait for it; a failure there is logged to the event log
		/// and rethrown on that thread.
		/// </summary>
		public void executeSubmit( string aP0_MetaId ,
								   string aP1_PropertyKey ,
								   string aP2_PropertyValue )
		{
			aupdatemetadataajax objaupdatemetadataajax;
			objaupdatemetadataajax = new aupdatemetadataajax();
			objaupdatemetadataajax.AV18MetaId = aP0_MetaId;
			objaupdatemetadataajax.AV11PropertyKey = aP1_PropertyKey;
			objaupdatemetadataajax.AV12PropertyValue = aP2_PropertyValue;
			objaupdatemetadataajax.context.SetSubmitInitialConfig(context);
			objaupdatemetadataajax.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objaupdatemetadataajax);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((aupdatemetadataajax)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			GXt_SdtGXqueryMetadata1 = AV19Metadata;
			// The metadata comes back through an out parameter, and its gxTpr_Name then selects
			// the KB by name.
			new getmetadata(context ).execute(  AV18MetaId, out  GXt_SdtGXqueryMetadata1) ;
			AV19Metadata = GXt_SdtGXqueryMetadata1;
			AV14KB = AV15KBCatalog.getbyname(AV19Metadata.gxTpr_Name);
			// Repository settings become rows in MetadataProperties, which are inserted or updated
			// for this MetaId.
			if ( StringUtil.StrCmp(AV11PropertyKey, "UseDefaultRepository") == 0 || StringUtil.StrCmp(AV11PropertyKey, "RepositoryId") == 0 )
			{
				new setmetadataproperty(context ).execute(  AV18MetaId,  AV11PropertyKey,  AV12PropertyValue) ;
			}
			else if ( StringUtil.StrCmp(AV11PropertyKey, "Multilanguage") == 0 )
			{
				// Only the exact string "True" maps to "Run-time"; any other value, such as
				// "False", maps to "No translation".
				AV16PropValueAux = ((StringUtil.StrCmp(AV12PropertyValue, "True")==0) ? "Run-time" : "No translation");
				AV14KB.gxTpr_Trunk.gxTpr_Workingmodel.setpropertyvalue( "TranslationType", AV16PropValueAux);
			}
			else if ( StringUtil.StrCmp(AV11PropertyKey, "DateTimeStorageTimezone") == 0 )
			{
				AV14KB.gxTpr_Trunk.gxTpr_Workingmodel.setpropertyvalue( "StorageTimeZone", AV12PropertyValue);
			}
			AV8ErrorStr = "";
			// Ajax requests keep their own content type, and other callers get plain UTF-8 text.
			if ( ! context.isAjaxRequest( ) )
			{
				AV9HttpResponse.AppendHeader("Content-Type", "text/plain; charset=utf-8");
			}
			AV9HttpResponse.AddString(AV8ErrorStr);
			// A pending redirect location is followed once and then cleared.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc))) )
			{
				context.Redirect( context.wjLoc);
				context.wjLoc = "";
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			// An instance built on a caller's context leaves the connections open for that caller.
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
			GXKey = "";
			gxfirstwebparm = "";
			AV19Metadata = new SdtGXqueryMetadata(context);
			GXt_SdtGXqueryMetadata1 = new SdtGXqueryMetadata(context);
			AV14KB = new SdtKB(context);
			AV15KBCatalog = new SdtKBCatalog(context);
			AV16PropValueAux = "";
			AV8ErrorStr = "";
			AV9HttpResponse = new GxHttpResponse( context);
			context.Gx_err = 0;
		}

	}

}
