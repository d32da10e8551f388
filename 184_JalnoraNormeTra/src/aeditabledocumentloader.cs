/*
 * Serves an HTTP request whose first parameter, "String", names a documentation object, and writes
 * its details into the response as '#'-separated text. webExecute makes sure a session cookie
 * exists, reads the parameter and runs executePrivate, which first gets the current knowledge-base
 * context through contextget. If the string deserializes as an entity key, the object's name, a
 * created flag, its timestamp, its author and its browsable content are returned. Otherwise, a
 * string longer than 36 characters is treated as carrying a name from position 38 on, and the
 * object's editable content is returned.
 */
#define DEBUG
namespace Jalnora.NormeTra
{
	using GeneXus.Application;
	using GeneXus.Http.Server;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using System;
	using GeneXus.Resources;
	using GeneXus.Security;
	using GeneXus.Http;
	using GeneXus.Http.Client;
	using GeneXus.Data;
	using GeneXus.Storage;
	using GeneXus.Data.NTier;
	using GeneXus.Cryptography;
	/// <summary>
	/// GeneXus program
	/// </summary>

	public class aeditabledocumentloader : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		short gxcookieaux;
		short nGotPars;
		short GxWebError;
		string GXKey;
		string gxfirstwebparm;
		string AV8String;
		string AV18stringdate;
		string AV14name;
		bool entryPointCalled;
		SdtGxEntityKey GxEntityKey;
		SdtGxContext GxContext;
		SdtGxContext GXt_SdtGxContext1;
		SdtGxKBObject GxKbObject;
		SdtGxDocumentationPart GxDocumentationPart;
		GeneXus.Http.Server.GxHttpResponse AV13HttpResponse;
		SdtActivityLog AV17GXS_ActivityLog;
		SdtActivityLog GXt_SdtActivityLog2;
		GeneXus.Programs.genexussecurity.SdtGAMUser AV16GAMUser;
		GeneXus.Utils.GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV15GAMError;

		/// <summary>
		/// Integrated security is on at the high level, and execution is checked against the
		/// permission named by ExecutePermissionPrefix.
		/// </summary>
		protected override bool IntegratedSecurityEnabled
		{
			get {
				return true ;
			}
		}

		protected override GeneXus.Http.GAMSecurityLevel IntegratedSecurityLevel
		{
			get {
				return GAMSecurityLevel.SecurityHigh ;
			}
		}

		protected override string ExecutePermissionPrefix
		{
			get {
				return "editabledocumentloader_Execute" ;
			}
		}

		override public void webExecute( )
		{
			context.SetDefaultTheme("IDE_WEB", false);
			initialize();
			// When the request has no GX_SESSION_ID cookie, one is set to the encryption key
			// encrypted with the server key; GXKey then decrypts the cookie back with that server
			// key.
			if ( StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")) == "" )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			// When nGotPars is zero, the first request parameter, "String", becomes AV8String.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetFirstPar( "String");
				if ( ! entryPointCalled )
				{
					AV8String = gxfirstwebparm;
				}
			}
			// executePrivate runs only while GxWebError is zero, but cleanup always runs.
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

		public aeditabledocumentloader( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public aeditabledocumentloader( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_String )
		{
			this.AV8String = aP0_String;
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			// contextget rebuilds the knowledge-base context from the web session, and its Model
			// and Knowledgebase are used below.
			GXt_SdtGxContext1 = GxContext;
			new contextget(context).execute( out  GXt_SdtGxContext1) ;
			GxContext = GXt_SdtGxContext1;
			// The XML content type is set only for requests that are not Ajax.
			if ( ! context.isAjaxRequest( ) )
			{
				AV13HttpResponse.AppendHeader("Content-Type", "text/xml");
			}
			if ( GxEntityKey.deserialize( AV8String) )
			{
				GxKbObject = GxKbObject.get( GxContext.gxTpr_Model, GxEntityKey);
				if ( ! GxKbObject.gxTpr_Isnull )
				{
					// The timestamp is converted from UTC into the context's time zone and
					// formatted with the language's date format, in 12-hour form when time_fmt is
					// "12" and otherwise in 24-hour form.
					AV18stringdate = context.localUtil.TToC( DateTimeUtil.FromTimeZone(GxKbObject.gxTpr_Timestamp, "Etc/UTC", context), 10, 8, ((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), DateTimeUtil.MapDateTimeFormat( ((string)context.GetLanguageProperty( "date_fmt"))), "/", ":", " ");
					GxDocumentationPart = GxDocumentationPart.fromgxkbobject(GxKbObject);
					if ( GxDocumentationPart.gxTpr_Iscreated )
					{
						// With no user stored on the object, the author is taken from the
						// operation-1 activity row for the knowledge-base name, and that row's
						// user GUID is resolved through the GAM repository; the reply is
						// Name#true%date%user#content.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( GxKbObject.gxTpr_User)) )
						{
							GXt_SdtActivityLog2 = AV17GXS_ActivityLog;
							new activityloggetpublishactivitybyid(context ).execute( GxContext.gxTpr_Knowledgebase.gxTpr_Name, out  GXt_SdtActivityLog2) ;
							AV17GXS_ActivityLog = GXt_SdtActivityLog2;
							AV16GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).getuserbyguid(  AV17GXS_ActivityLog.gxTpr_Activityloguser, out  AV15GAMError);
							AV13HttpResponse.AddString(GxKbObject.gxTpr_Name+"#true%"+StringUtil.Lower( AV18stringdate)+"%"+StringUtil.Trim( AV16GAMUser.gxTpr_Name)+"#"+GxDocumentationPart.gxTpr_Browsablecontent);
						}
						else
						{
							AV13HttpResponse.AddString(GxKbObject.gxTpr_Name+"#true%"+StringUtil.Lower( AV18stringdate)+"%"+StringUtil.Trim( GxKbObject.gxTpr_User)+"#"+GxDocumentationPart.gxTpr_Browsablecontent);
						}
					}
					else
					{
						// For a part that is not created, the reply has no date or user:
						// Name#false#content.
						AV13HttpResponse.AddString(GxKbObject.gxTpr_Name+"#false#"+GxDocumentationPart.gxTpr_Browsablecontent);
					}
				}
				else
				{
					AV13HttpResponse.AddString("Main#false# no documentation found.");
				}
			}
			else if ( StringUtil.Len( StringUtil.Trim( AV8String)) > 36 )
			{
				// The name is taken from position 38 of the trimmed string, up to 999 characters.
				AV14name = StringUtil.Substring( StringUtil.Trim( AV8String), 38, 999);
				// The object is created from the model with a fixed type identifier and the
				// extracted name, and its editable content, not its browsable content, is
				// returned.
				GxKbObject = GxContext.gxTpr_Model.create("faeb588c-dcce-4dad-9af3-cdd11b961a32", AV14name);
				if ( ! GxKbObject.gxTpr_Isnull )
				{
					GxDocumentationPart = GxDocumentationPart.fromgxkbobject(GxKbObject);
					AV13HttpResponse.AddString(GxKbObject.gxTpr_Name+"#"+GxDocumentationPart.gxTpr_Editablecontent);
				}
				else
				{
					AV13HttpResponse.AddString(AV14name+"# no documentation found.");
				}
			}
			// A pending redirect is sent, and wjLoc is cleared afterwards.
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
			base.cleanup();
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
		/// Every call builds fresh instances, so no state carries over from one request to the next
		/// on the same object.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			GxContext = new SdtGxContext( context);
			GXt_SdtGxContext1 = new SdtGxContext( context);
			AV13HttpResponse = new GeneXus.Http.Server.GxHttpResponse( context);
			GxEntityKey = new SdtGxEntityKey(context);
			GxKbObject = new SdtGxKBObject(context);
			AV18stringdate = "";
			GxDocumentationPart = new SdtGxDocumentationPart(context);
			AV17GXS_ActivityLog = new SdtActivityLog(context);
			GXt_SdtActivityLog2 = new SdtActivityLog(context);
			AV16GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
			AV15GAMError = new GeneXus.Utils.GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>(context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
			AV14name = "";
		}
	}
}
