/*
 * Answers a history grid's request for one knowledge-base object with an XML page of its versions.
 * The web entry point reads a key string, gets paging and filter values from the HTTP request
 * through gxuigridgetparams, and builds a context through contextget from the UI context stored in
 * the web session. It then walks the object's versions, counting all of them but keeping only rows
 * inside the requested window, and asks geticonurl for each row's icon path. historygridloader and
 * the queued serviced component are further ways to start the same loader, by class name or
 * through a COM queue.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Runtime.InteropServices;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Files;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Utils;
using System.EnterpriseServices;
using GeneXus.Search;

namespace Jalnora.NormeTra
{
	/// <summary>
	/// Builds an SdtGxContext from the "Context" XML kept in the web session and registers it with
	/// the session service, so callers get a context with the selected knowledge base, version and
	/// user identity.
	/// </summary>
	public class contextget : GXProcedure
	{
		/// <summary>
		/// A standalone instance owns a fresh context, so IsMain is true and cleanup closes its
		/// connections.
		/// </summary>
		public contextget( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB");
		}

		/// <summary>
		/// A nested call shares the caller's context, so IsMain is false and cleanup leaves the
		/// connections open for the caller.
		/// </summary>
		public contextget( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// initialize replaces the GxContext created just above with another new instance, so the
		/// object handed back is the one built in initialize and filled by executePrivate.
		/// </summary>
		public void execute( out SdtGxContext aP0_GxContext )
		{
			this.GxContext = new SdtGxContext( context ) ;
			initialize();
			executePrivate();
			aP0_GxContext=this.GxContext;
		}

		/// <summary>
		/// The out target is the aP0_GxContext field, and the filled GxContext is returned
		/// directly.
		/// </summary>
		public SdtGxContext executeUdp( )
		{
			execute(out aP0_GxContext);
			return GxContext ;
		}

		/// <summary>
		/// The work runs on a separate instance whose new context copies this one's settings
		/// through SetSubmitInitialConfig; the out value is this instance's GxContext, not the
		/// submitted instance's.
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

		/// <summary>
		/// The exception is written to the event log and then rethrown, so the failure still
		/// reaches Submit's caller.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((contextget)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// The knowledge base is marked selected only when the session holds a non-blank location
		/// and setlocation accepts it; in all other cases Kbselected is false and Currentversion
		/// and Knowledgebase are left unset.
		/// </summary>
		void executePrivate( )
		{
			AV17UIContext.FromXml(AV18WebSession.Get("Context"), null, "", "");
			// RTrim makes a location made only of spaces count as empty.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV17UIContext.gxTpr_Currentkblocation))) )
			{
				if ( AV10KB.setlocation(AV17UIContext.gxTpr_Currentkblocation, AV17UIContext.gxTpr_Currentkbname) )
				{
					// The stored version ID is narrowed to int before the lookup.
					GxContext.gxTpr_Currentversion = AV10KB.getversion((int)(AV17UIContext.gxTpr_Currentversionid));
					GxContext.gxTpr_Knowledgebase = AV10KB;
					GxContext.gxTpr_Kbselected = true;
				}
				else
				{
					GxContext.gxTpr_Kbselected = false;
				}
			}
			else
			{
				GxContext.gxTpr_Kbselected = false;
			}
			// Session and user fields are copied in every branch, so a context without a knowledge
			// base still carries the caller's identity before it is registered.
			GxContext.gxTpr_Sessionid = AV17UIContext.gxTpr_Sessionid;
			GxContext.gxTpr_Userid = AV17UIContext.gxTpr_Userid;
			GxContext.gxTpr_Username = AV17UIContext.gxTpr_Username;
			AV13SessionSerivce.registersession1(GxContext);
			cleanup();
		}

		/// <summary>
		/// Connections are closed only by the instance that created its own context.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Must run before executePrivate, which uses every object created here; the web session is
		/// taken from the current context.
		/// </summary>
		public override void initialize( )
		{
			GxContext = new SdtGxContext( context ) ;
			AV17UIContext = new SdtUIContext(context);
			AV18WebSession = context.GetSession();
			AV10KB = new SdtKBEO( context) ;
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
	/// A queued serviced component with transactions unsupported. It runs the loader on a new
	/// instance with its own context, logs any exception and rethrows it.
	/// </summary>
	[System.EnterpriseServices.Transaction( System.EnterpriseServices.TransactionOption.NotSupported )]
	public class ahistorygridloaderQC : System.EnterpriseServices.ServicedComponent ,  IRequiresSessionState, IahistorygridloaderQC
	{
		public void execute( string aP0_keyString )
		{
			try {
				new ahistorygridloader().execute(aP0_keyString);
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}
	}

	/// <summary>
	/// The HTTP-facing loader. The overrides below turn on integrated security at the high level
	/// and give the permission prefix for execution.
	/// </summary>
	public class ahistorygridloader : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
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
				return GAMSecurityLevel.SecurityHigh ;
			}
		}

		protected override string ExecutePermissionPrefix
		{
			get
			{
				return "historygridloader_Execute" ;
			}
		}

		/// <summary>
		/// Ensures a GX_SESSION_ID cookie exists, holding the encryption key encrypted with the
		/// server key, and decrypts it into GXKey. It then reads the key string parameter and runs
		/// the loader only when no web error is set. Cleanup runs either way.
		/// </summary>
		public override void webExecute( )
		{
			context.SetDefaultTheme("IDE_WEB");
			initialize();
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)context.GetHttpSecure( ));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			if ( nGotPars == 0 )
			{
				// entryPointCalled is reset before GetFirstPar, and the parameter is used as the
				// key string only if it stays false.
				entryPointCalled = false;
				gxfirstwebparm = GetFirstPar( "keyString");
				if (!entryPointCalled)
				{
					AV8keyString = gxfirstwebparm;
				}
			}
			if ( GxWebError == 0 )
			{
				executePrivate();
			}
			cleanup();
		}

		public override bool UseBigStack()
		{
			return true;
		}

		public ahistorygridloader( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB");
		}

		public ahistorygridloader( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// A direct call that skips the cookie and parameter handling and uses the given key
		/// string.
		/// </summary>
		public void execute( string aP0_keyString )
		{
			this.AV8keyString = aP0_keyString;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Uses the shared context for both nested procedures, so their cleanup keeps this
		/// request's connections open.
		/// </summary>
		void executePrivate( )
		{
			new gxuigridgetparams(context ).execute(  AV13request, out  AV14params) ;
			// A temporary is needed because the field is passed as an out argument.
			GXt_SdtGxContext1 = GxContext;
			new contextget(context ).execute( out  GXt_SdtGxContext1) ;
			GxContext = GXt_SdtGxContext1;
			GxKBModel = GxContext.gxTpr_Model;
			AV12key.deserialize(AV8keyString);
			AV11kbo = AV11kbo.get(GxKBModel, AV12key);
			AV16historyDataset.gxTpr_Id = AV11kbo.gxTpr_Id;
			// Total counts every version, not only the rows returned, so the grid receives the
			// full count for paging.
			AV16historyDataset.gxTpr_Total = 0;
			AV21GXV2 = 1;
			AV20GXV1 = AV11kbo.getversions();
			// The collection is indexed from 1, so the loop runs from 1 to Count.
			while ( AV21GXV2 <= AV20GXV1.Count )
			{
				AV15o = ((SdtGxKBObject)AV20GXV1.Item(AV21GXV2));
				AV16historyDataset.gxTpr_Total = (short)(AV16historyDataset.gxTpr_Total+1);
				// A version is kept when Start < Total <= Start + Limit. Example: Start 20, Limit
				// 10 and 35 versions give rows for positions 21 to 30, and Total ends at 35. A
				// Limit of 0 yields no rows.
				if ( ( AV14params.gxTpr_Start < AV16historyDataset.gxTpr_Total ) && ( AV16historyDataset.gxTpr_Total <= AV14params.gxTpr_Start + AV14params.gxTpr_Limit ) )
				{
					AV17row = new SdtHistoryDataset_Item(context);
					AV17row.gxTpr_Nam = AV15o.gxTpr_Name;
					AV17row.gxTpr_Rev = (short)(AV15o.gxTpr_Versionid);
					// The modified time is converted from UTC with the context's time zone
					// handling. It is formatted in 12-hour style when the language's time_fmt is
					// "12", with the date order taken from date_fmt.
					AV17row.gxTpr_Mdt = context.localUtil.TToC( DateTimeUtil.FromTimeZone( AV15o.gxTpr_Modified, "Etc/UTC", context), 10, 6, (short)((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " ");
					AV17row.gxTpr_Usr = AV15o.gxTpr_User;
					AV17row.gxTpr_Crt = AV15o.gxTpr_Createdin;
					AV17row.gxTpr_Crr = AV15o.gxTpr_Currentin;
					// The knowledge base and version names come from the context that contextget
					// filled, which sets them only when a knowledge base location was selected.
					AV17row.gxTpr_Kb = GxContext.gxTpr_Knowledgebase.gxTpr_Name;
					AV17row.gxTpr_Version = GxContext.gxTpr_Currentversion.gxTpr_Name;
					AV17row.gxTpr_Haseditor = true;
					AV17row.gxTpr_Typename = AV15o.gxTpr_Typename;
					GXt_char2 = "";
					// geticonurl returns a relative icon path and also saves the icon file for the
					// row's object type.
					new geticonurl(context ).execute(  AV15o.gxTpr_Typedescriptor, out  GXt_char2) ;
					AV17row.gxTpr_Icon = GXt_char2;
					AV16historyDataset.gxTpr_Items.Add(AV17row, 0);
				}
				AV21GXV2 = (int)(AV21GXV2+1);
			}
			// The Content-Type header is added only for non-Ajax requests; the XML body is written
			// in both cases.
			if ( ! context.isAjaxRequest( ) )
			{
				AV18response.AppendHeader(context.GetMessage( "Content-Type", ""), context.GetMessage( "text/xml", ""));
			}
			AV18response.AddString(AV16historyDataset.ToXml(false, true, "", ""));
			// A pending redirect is carried out and wjLoc is cleared so it is not repeated.
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			cleanup();
		}

		/// <summary>
		/// Unlike the plain procedures, this also runs the web base class cleanup before closing
		/// connections.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseOpenCursors();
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
			AV13request = new GxHttpRequest(context);
			AV14params = new SdtgxuiGridParams(context);
			GxContext = new SdtGxContext(context);
			GXt_SdtGxContext1 = new SdtGxContext(context);
			GxKBModel = new SdtGxKBModel(context);
			AV12key = new SdtGxEntityKey(context);
			AV11kbo = new SdtGxKBObject(context);
			AV16historyDataset = new SdtHistoryDataset(context);
			AV20GXV1 = new GXExternalCollection<SdtGxKBObject>( context, "SdtGxKBObject", "Jalnora.NormeTra");
			AV15o = new SdtGxKBObject(context);
			AV17row = new SdtHistoryDataset_Item(context);
			GXt_char2 = "";
			AV18response = new GxHttpResponse( context);
		}

		private short gxcookieaux ;
		private short nGotPars ;
		private short GxWebError ;
		private int AV21GXV2 ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private string AV8keyString ;
		private string GXt_char2 ;
		private bool entryPointCalled ;
		private GxHttpRequest AV13request ;
		private GxHttpResponse AV18response ;
		private GXExternalCollection<SdtGxKBObject> AV20GXV1 ;
		private SdtGxContext GxContext ;
		private SdtGxContext GXt_SdtGxContext1 ;
		private SdtGxKBModel GxKBModel ;
		private SdtGxKBObject AV11kbo ;
		private SdtGxKBObject AV15o ;
		private SdtGxEntityKey AV12key ;
		private SdtgxuiGridParams AV14params ;
		private SdtHistoryDataset AV16historyDataset ;
		private SdtHistoryDataset_Item AV17row ;
	}

	/// <summary>
	/// Reads grid paging, sorting, search and filter values from an HTTP request into an
	/// SdtgxuiGridParams.
	/// </summary>
	public class gxuigridgetparams : GXProcedure
	{
		public gxuigridgetparams( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB");
		}

		public gxuigridgetparams( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GxHttpRequest aP0_request ,
							 out SdtgxuiGridParams aP1_gridParams )
		{
			this.AV13request = aP0_request;
			this.AV8gridParams = new SdtgxuiGridParams( context ) ;
			initialize();
			executePrivate();
			aP1_gridParams=this.AV8gridParams;
		}

		public SdtgxuiGridParams executeUdp( GxHttpRequest aP0_request )
		{
			execute(aP0_request, out aP1_gridParams);
			return AV8gridParams ;
		}

		public void executeSubmit( GxHttpRequest aP0_request ,
								   out SdtgxuiGridParams aP1_gridParams )
		{
			gxuigridgetparams objgxuigridgetparams;
			objgxuigridgetparams = new gxuigridgetparams();
			objgxuigridgetparams.AV13request = aP0_request;
			objgxuigridgetparams.AV8gridParams = new SdtgxuiGridParams( context ) ;
			objgxuigridgetparams.context.SetSubmitInitialConfig(context);
			objgxuigridgetparams.initialize();
			Submit( executePrivateCatch,objgxuigridgetparams);
			aP1_gridParams=this.AV8gridParams;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxuigridgetparams)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Start and limit are parsed with "." as the decimal separator and rounded half to
			// even before the cast to long.
			AV8gridParams.gxTpr_Start = (long)(Math.Round(NumberUtil.Val( AV13request.GetValue("start"), "."), 18, MidpointRounding.ToEven));
			AV8gridParams.gxTpr_Limit = (long)(Math.Round(NumberUtil.Val( AV13request.GetValue("limit"), "."), 18, MidpointRounding.ToEven));
			AV8gridParams.gxTpr_Sort = AV13request.GetValue("sort");
			AV8gridParams.gxTpr_Dir = AV13request.GetValue("dir");
			AV8gridParams.gxTpr_Query = AV13request.GetValue("query");
			AV16exit = false;
			AV9i = 0;
			// Filters are scanned by index from 0 and the scan stops at the first index whose
			// field is blank. Example: filter[0][field] and filter[1][field] present with
			// filter[2][field] absent gives two filters, and any later index after a gap is
			// ignored.
			while ( ! (AV16exit) )
			{
				// A new filter object is made on each pass, so every entry added to Filters is a
				// separate instance.
				AV17filter = new SdtgxuiFilter(context);
				AV17filter.gxTpr_Field = AV13request.GetValue("filter["+StringUtil.Trim( StringUtil.Str( (decimal)(AV9i), 10, 0))+"][field]");
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV17filter.gxTpr_Field))) )
				{
					AV17filter.gxTpr_Value = AV13request.GetValue("filter["+StringUtil.Trim( StringUtil.Str( (decimal)(AV9i), 10, 0))+"][data][value]");
					AV17filter.gxTpr_Type = AV13request.GetValue("filter["+StringUtil.Trim( StringUtil.Str( (decimal)(AV9i), 10, 0))+"][data][type]");
					AV17filter.gxTpr_Comparison = AV13request.GetValue("filter["+StringUtil.Trim( StringUtil.Str( (decimal)(AV9i), 10, 0))+"][data][comparison]");
					AV8gridParams.gxTpr_Filters.Add(AV17filter, 0);
				}
				else
				{
					AV16exit = true;
				}
				AV9i = (short)(AV9i+1);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseOpenCursors();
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
			AV8gridParams = new SdtgxuiGridParams(context);
			AV17filter = new SdtgxuiFilter(context);
		}

		private short AV9i ;
		private bool AV16exit ;
		private SdtgxuiGridParams aP1_gridParams ;
		private GxHttpRequest AV13request ;
		private SdtgxuiGridParams AV8gridParams ;
		private SdtgxuiFilter AV17filter ;
	}

	/// <summary>
	/// Derives an icon path for an object type from its type ID and type name, and saves the icon
	/// there.
	/// </summary>
	public class geticonurl : GXProcedure
	{
		public geticonurl( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB");
		}

		public geticonurl( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtGxKBObjectDescriptor aP0_GxKBObjectDescriptor ,
							 out string aP1_uri )
		{
			this.GxKBObjectDescriptor = aP0_GxKBObjectDescriptor;
			this.AV9uri = "" ;
			initialize();
			executePrivate();
			aP1_uri=this.AV9uri;
		}

		public string executeUdp( SdtGxKBObjectDescriptor aP0_GxKBObjectDescriptor )
		{
			execute(aP0_GxKBObjectDescriptor, out aP1_uri);
			return AV9uri ;
		}

		public void executeSubmit( SdtGxKBObjectDescriptor aP0_GxKBObjectDescriptor ,
								   out string aP1_uri )
		{
			geticonurl objgeticonurl;
			objgeticonurl = new geticonurl();
			objgeticonurl.GxKBObjectDescriptor = aP0_GxKBObjectDescriptor;
			objgeticonurl.AV9uri = "" ;
			objgeticonurl.context.SetSubmitInitialConfig(context);
			objgeticonurl.initialize();
			Submit( executePrivateCatch,objgeticonurl);
			aP1_uri=this.AV9uri;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((geticonurl)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV8type = GxKBObjectDescriptor.gxTpr_Typeid;
			AV13typeName = GxKBObjectDescriptor.gxTpr_Typename;
			// Only the first character is tested. Lowercasing it and comparing it to its uppercase
			// form matches only when it has no case, such as a digit, or when the ID is empty;
			// then the prefix "I" is used.
			AV10char = StringUtil.Substring( AV8type, 1, 1);
			AV10char = StringUtil.Lower( AV10char);
			if ( StringUtil.StrCmp(AV10char, StringUtil.Upper( AV10char)) == 0 )
			{
				AV11prefix = "I";
			}
			else
			{
				AV11prefix = "";
			}
			// Hyphens in the type ID become underscores and spaces are removed from the type name.
			// Example: ID "ab-c" with name "Data View" gives "Resources/ab_cDataView.ico", while
			// ID "1x-y" gives "Resources/I1x_yDataView.ico".
			AV9uri = "Resources/" + AV11prefix + StringUtil.StringReplace( AV8type, "-", "_") + StringUtil.StringReplace( AV13typeName, " ", "") + ".ico";
			GxKBObjectDescriptor.saveicon(AV9uri);
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseOpenCursors();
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
			AV9uri = "";
			AV8type = "";
			AV13typeName = "";
			AV10char = "";
			AV11prefix = "";
		}

		private SdtGxKBObjectDescriptor GxKBObjectDescriptor ;
		private string AV9uri ;
		private string AV8type ;
		private string AV13typeName ;
		private string AV10char ;
		private string AV11prefix ;
		private string aP1_uri ;
	}

	/// <summary>
	/// Starts ahistorygridloader either in process by class name or through a queued COM component.
	/// The three data stores are fetched from whichever context the instance uses.
	/// </summary>
	public class historygridloader : GXProcedure
	{
		public historygridloader( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGXSVer2 = this.context.GetDataStore("GXSVer2");
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
		}

		public historygridloader( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_keyString )
		{
			this.AV2keyString = aP0_keyString;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_keyString )
		{
			IahistorygridloaderQC comObj = null ;
			try {
				Object obj ;
				// The queue moniker records the call for the queued component instead of running
				// it inline. The COM reference is released in the finally block whenever it was
				// obtained.
				obj = Marshal.BindToMoniker("new:Jalnora.NormeTra.ahistorygridloaderQC");
				comObj = (IahistorygridloaderQC)(Marshal.BindToMoniker("queue:/new:Jalnora.NormeTra.ahistorygridloaderQC"));
				comObj.execute(aP0_keyString);
			} finally {
				if (comObj != null)
				{
					Marshal.ReleaseComObject(comObj);
				}
			}
		}

		void executePrivate( )
		{
			args= new Object[] {AV2keyString} ;
			// ClassLoader constructs ahistorygridloader with this context and calls execute with
			// the key string, so the loader runs with IsMain false and leaves connections to this
			// instance.
			ClassLoader.Execute("ahistorygridloader","Jalnora.NormeTra","ahistorygridloader", new Object[] {context}, "execute", args);
			cleanup();
		}

		/// <summary>
		/// This cleanup closes connections when standalone but does not call ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseOpenCursors();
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

		private string AV2keyString ;
		private GeneXus.Data.IGxDataStore dsGXSVer2;
		private GeneXus.Data.IGxDataStore dsGAM;
		private GeneXus.Data.IGxDataStore dsDefault;
		Object[] args ;
	}

	/// <summary>
	/// Interface queuing lets calls be recorded and replayed later, so queued methods like execute
	/// take only input arguments and return nothing.
	/// </summary>
	[System.EnterpriseServices.InterfaceQueuing(Enabled = true)]
	public interface IahistorygridloaderQC
	{
		void execute( string aP0_keyString );
	}

}
