/*
 * Builds an XML dataset of knowledge-base domains for a paged, searchable grid and writes it to
 * the HTTP response. The class is reached over HTTP through webExecute, which reads "str" and
 * "versionId" from the request. It can also be called directly through execute, which the queued
 * wrapper adomainstoolwindowloaderQC uses. executePrivate gets the session's KB context from
 * contextget and picks the candidate objects from str. It then reads paging and query values
 * through gxuigridgetparams, counts every match and serializes only the rows that fall on the
 * requested page. cleanup closes connections only when this instance created its own context.
 */
using System;
using System.EnterpriseServices;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using System.Web.SessionState;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// Queued component entry point that runs a new loader with the given arguments. It writes any
	/// exception to the event log and rethrows it, so the failure still reaches the caller.
	/// </summary>
	[Transaction(TransactionOption.NotSupported)]
	public class adomainstoolwindowloaderQC : ServicedComponent, IRequiresSessionState, IadomainstoolwindowloaderQC
	{
		public void execute(string aP0_str ,
							long aP1_versionId )
		{
			try
			{
				new adomainstoolwindowloader().execute(aP0_str, aP1_versionId) ;
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw ;
			}
		}

	}
	public class adomainstoolwindowloader : GXWebProcedure, IRequiresSessionState
	{
		public adomainstoolwindowloader( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);

		}

		/// <summary>
		/// Shares the caller's context; with IsMain false, cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public adomainstoolwindowloader( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		protected override bool IntegratedSecurityEnabled
		{
			get { return true; }
		}

		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get { return GAMSecurityLevel.SecurityLow; }
		}
		protected override string ExecutePermissionPrefix
		{
			get{
				return "domainstoolwindowloader_Execute";
			}
		}
		public override void webExecute( )
		{
			context.SetDefaultTheme("IDE_WEB", false);
			initialize();
			// When the request has no GX_SESSION_ID cookie, one is created holding the encryption
			// key encrypted with the server key; the next step decrypts that cookie back into
			// GXKey.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetFirstPar( "str");
				if ( ! entryPointCalled )
				{
					AV22str = gxfirstwebparm;
					// When str is "viewer", versionId is not read and keeps its default 0, so
					// executePrivate loads the current object rather than a stored version.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						// The parsed value is rounded to 18 decimals and then cast to long, which
						// drops any fraction: "12.7" becomes 12.
						AV24versionId = (long)(Math.Round(NumberUtil.Val( GetPar( "versionId"), "."), 18, MidpointRounding.ToEven));
					}
				}
			}
			// The query runs only when no web error was recorded; cleanup runs either way.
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
		/// Direct entry point, with no cookie or request-parameter handling; initialize does not
		/// touch AV22str or AV24versionId, so the values set here survive.
		/// </summary>
		public void execute( string aP0_str ,
							 long aP1_versionId )
		{
			this.AV22str = aP0_str;
			this.AV24versionId = aP1_versionId;
			initialize();
			executePrivate();
		}

		private void executePrivate( )
		{
			GXt_SdtGxContext1 = GxContext;
			new contextget(context ).execute( out  GXt_SdtGxContext1) ;
			GxContext = GXt_SdtGxContext1;
			GxKbModel = GxContext.gxTpr_Model;
			// Splits str on "-" and takes the element at index 2 of the result as the candidate
			// numeric id.
			AV23tmp = GxRegex.Split(AV22str,"-").GetString( 2);
			// A nonzero numeric piece, for example "42", becomes the key text made of the domain
			// type id followed by "-42". A zero or non-numeric piece takes the else branch
			// instead.
			if ( NumberUtil.Val( AV23tmp, ".") != Convert.ToDecimal( 0) )
			{
				AV23tmp = "00972a17-9975-449e-aab1-d26165d51393-"+StringUtil.Trim( AV23tmp);
				GxEntityKey.deserialize( StringUtil.Trim( AV23tmp));
				// A versionId of 0 loads the object as it is now; any other value loads that
				// stored version, narrowed to int.
				if ( AV24versionId == 0 )
				{
					GxKbObject = GxKbObject.get(GxKbModel, GxEntityKey);
				}
				else
				{
					GxKbObject = GxKbObject.getversion(GxKbModel, GxEntityKey, (int)(AV24versionId));
				}
				// The object is treated as a domain, and every child of its module becomes a
				// candidate.
				GxModule = GxDomain.castfromkbobject(GxKbObject).getmodule();
				AV19Domains = GxKbModel.getchildren(GxModule.asgxkbobject().gxTpr_Key);
			}
			else
			{
				// With no object id given, the candidates are all objects of the domain type, and
				// the module is the one keyed by the model's root object.
				GxKbObject = GxKbModel.getroot();
				GxModule = GxModule.get(GxKbModel, GxKbObject.gxTpr_Key);
				AV19Domains = GxKbModel.getbytype("00972a17-9975-449e-aab1-d26165d51393");
			}
			new gxuigridgetparams(context ).execute( AV13request, out  AV12params) ;
			AV9set.gxTpr_Total = 0;
			AV9set.gxTpr_Id = GxKbModel.gxTpr_Id;
			AV25GXV1 = 1;
			// The collection is walked by 1-based position from 1 to Count.
			while ( AV25GXV1 <= AV19Domains.Count )
			{
				GxKbObject = ((SdtGxKBObject)AV19Domains.Item(AV25GXV1));
				// Non-domain children are skipped. A domain matches when the query is empty, or
				// when its name or description matches the query upper-cased and padded with "%"
				// to 254 characters. This is a case-insensitive prefix match: "dat" matches
				// "DateTime".
				if ( ( StringUtil.StrCmp(GxKbObject.gxTpr_Type, "00972a17-9975-449e-aab1-d26165d51393") == 0 ) && ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV12params.gxTpr_Query)) ) || ( StringUtil.Like( StringUtil.Upper(GxKbObject.gxTpr_Name), StringUtil.PadR( StringUtil.Upper( AV12params.gxTpr_Query), 254, "%"), ' ') ) || ( StringUtil.Like( StringUtil.Upper(GxKbObject.gxTpr_Description), StringUtil.PadR( StringUtil.Upper( AV12params.gxTpr_Query), 254, "%"), ' ') ) ) )
				{
					// Total counts every match, not only the rows placed on the page, so the grid
					// can show the full count.
					AV9set.gxTpr_Total = (short)(AV9set.gxTpr_Total+1);
					// A row is emitted only when Start < Total <= Start + Limit. With start 20 and
					// limit 10, matches 21 to 30 are emitted; with limit 0 no rows are emitted,
					// but Total is still counted.
					if ( ( AV12params.gxTpr_Start < AV9set.gxTpr_Total ) && ( AV9set.gxTpr_Total <= AV12params.gxTpr_Start + AV12params.gxTpr_Limit ) )
					{
						GxDomain = new SdtGxDomain(context).castfromkbobject(GxKbObject);
						AV10row = new SdtDomainsDataset_Item(context);
						AV10row.gxTpr_Name = GxKbObject.gxTpr_Name;
						AV10row.gxTpr_Desc = GxKbObject.gxTpr_Description;
						AV10row.gxTpr_Type = GxDomain.gxTpr_Datatypestring;
						AV10row.gxTpr_Key = GxKbObject.gxTpr_Key.serialize();
						AV10row.gxTpr_Kb = GxContext.gxTpr_Knowledgebase.gxTpr_Name;
						AV10row.gxTpr_Kbversion = GxContext.gxTpr_Currentversion.gxTpr_Name;
						AV10row.gxTpr_Versionid = GxKbObject.gxTpr_Versionid;
						AV10row.gxTpr_Objecttypename = GxKbObject.gxTpr_Typename;
						AV10row.gxTpr_Objectid = GxKbObject.gxTpr_Id;
						GXt_char2 = "";
						// geticonurl builds the icon's relative path and also passes that path to
						// the descriptor's saveicon.
						new geticonurl(context ).execute( GxKbObject.gxTpr_Typedescriptor, out  GXt_char2) ;
						AV10row.gxTpr_Objecticon = GXt_char2;
						AV10row.gxTpr_Objectmodule = GxDomain.getmodule().gxTpr_Displayname;
						AV9set.gxTpr_Items.Add(AV10row, 0);
					}
				}
				AV25GXV1 = (int)(AV25GXV1+1);
			}
			// The XML content type header is added only for non-Ajax requests.
			if ( ! context.isAjaxRequest( ) )
			{
				AV11response.AppendHeader( context.GetMessage( "Content-Type", ""), context.GetMessage( "text/xml", ""));
			}
			AV11response.AddString(AV9set.ToXml(false, true, "", ""));
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc);
				context.wjLoc = "";
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this instance owns its context, then ends the procedure
		/// through ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			base.cleanup();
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
		/// Replaces every working object with a fresh instance tied to the current context.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			GxContext = new SdtGxContext( context );
			GXt_SdtGxContext1 = new SdtGxContext(context);
			GxKbModel = new SdtGxKBModel(context);
			AV23tmp = "";
			GxEntityKey = new SdtGxEntityKey(context);
			GxKbObject = new SdtGxKBObject(context);
			GxModule = new SdtGxModule(context);
			GxDomain = new SdtGxDomain(context);
			AV19Domains = new GXExternalCollection<SdtGxKBObject>( context, "SdtGxKBObject", "Jalnora.NormeTra");
			AV13request = new GxHttpRequest( context);
			AV12params = new SdtgxuiGridParams(context);
			AV9set = new SdtDomainsDataset(context);
			AV10row = new SdtDomainsDataset_Item(context);
			GXt_char2 = "";
			AV11response = new GxHttpResponse( context);
		}

		private short gxcookieaux ;
		private short nGotPars ;
		private short GxWebError ;
		private int AV25GXV1 ;
		private long AV24versionId ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private string AV22str ;
		private string GXt_char2 ;
		private bool entryPointCalled ;
		private string AV23tmp ;
		private GXExternalCollection<SdtGxKBObject> AV19Domains ;
		private SdtGxKBObject GxKbObject ;
		private SdtGxEntityKey GxEntityKey ;
		private SdtGxKBModel GxKbModel ;
		private SdtGxContext GxContext ;
		private SdtGxContext GXt_SdtGxContext1 ;
		private SdtGxModule GxModule ;
		private SdtGxDomain GxDomain ;
		private GxHttpRequest AV13request ;
		private SdtgxuiGridParams AV12params ;
		private SdtDomainsDataset AV9set ;
		private SdtDomainsDataset_Item AV10row ;
		private GxHttpResponse AV11response ;
	}

}
