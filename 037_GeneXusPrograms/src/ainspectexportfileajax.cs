/*
 * Takes the path of an uploaded export file, unzips it into a new export directory and reads the
 * ExportProperties.json inside it. From that file it builds a message saying when, by whom and for
 * which metadata the export was made. Errors and that message go back to the caller as a JSON
 * NParameters object in the HTTP response. A request enters through webExecute, a caller runs it
 * in-process through execute, and executeSubmit runs it on the thread pool; every path calls
 * initialize before executePrivate, because initialize allocates the collections and helpers that
 * executePrivate uses.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class ainspectexportfileajax : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{

		/// <summary>
		/// Handles an incoming web request: it gets a session cookie, reads the export file path
		/// from the first request parameter unless parameters were already read, and runs the work
		/// only while GxWebError is zero.
		/// </summary>
		public override void webExecute( )
		{
			context.SetDefaultTheme("GXquery");
			initialize();
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				// With no session cookie, one is created from the encryption key encrypted with
				// the server key, so the decryption below always has a value to work on.
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", 0);
			}
			GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			if ( ( nGotPars == 0 ) )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				if ( ! entryPointCalled )
				{
					AV10ExportFile = gxfirstwebparm;
				}
			}
			if ( ( GxWebError == 0 ) )
			{
				executePrivate();
			}
			cleanup();
		}

		/// <summary>
		/// Standalone instance: it builds its own context and sets IsMain, so cleanup also closes
		/// the database connections.
		/// </summary>
		public ainspectexportfileajax( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Instance that shares the caller's context; IsMain is false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public ainspectexportfileajax( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_ExportFile )
		{
			this.AV10ExportFile = aP0_ExportFile;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Copies the argument into a fresh instance that takes the caller's submit configuration,
		/// then queues it; this method returns before the work has run.
		/// </summary>
		public void executeSubmit( string aP0_ExportFile )
		{
			ainspectexportfileajax objainspectexportfileajax;
			objainspectexportfileajax = new ainspectexportfileajax();
			objainspectexportfileajax.AV10ExportFile = aP0_ExportFile;
			objainspectexportfileajax.context.SetSubmitInitialConfig(context);
			objainspectexportfileajax.initialize();
			ThreadPool.QueueUserWorkItem(executePrivateCatch, objainspectexportfileajax);
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((ainspectexportfileajax)stateInfo).executePrivate();
			}
			catch(Exception e)
			{
				// Exceptions on the pool thread are written to the event log before being
				// rethrown.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The GUID passes through GXt_guid1 because it is an out argument of createexportdir.
			GXt_guid1 = AV22GUID;
			new createexportdir(context ).execute( out  AV9ExportDir, out  GXt_guid1) ;
			AV22GUID = GXt_guid1;
			// extractzip returns false on failure and puts the reason in AV36ErrorStr, which is
			// used in the else branch below.
			AV34ZipOK = GxUtil.extractzip(AV10ExportFile, AV9ExportDir, out AV36ErrorStr);
			if ( AV34ZipOK )
			{
				AV32File.Source = AV9ExportDir + "\\ExportProperties.json";
				if ( AV32File.Exists() )
				{
					GXt_char2 = AV29ExportPropertiesJSON;
					new readjsonfromtextfile(context ).execute(  AV9ExportDir+"\\ExportProperties.json", out  AV35GXqueryErrors, out  GXt_char2) ;
					AV29ExportPropertiesJSON = GXt_char2;
					// Properties are parsed only if reading the file raised no errors; otherwise
					// AV33ExportInfomation stays empty and only errors are returned.
					if ( AV35GXqueryErrors.Count == 0 )
					{
						AV30ExportProperties.FromJSonString(AV29ExportPropertiesJSON);
						AV33ExportInfomation = context.GetMessage( "Exported on {1} by {2} for metadata \"{3}\".", "");
						// The 12-hour flag is 1 when the language's time_fmt is "12", and the date
						// order comes from date_fmt; the time is written with "/" and ":"
						// separators.
						AV33ExportInfomation = StringUtil.StringReplace( AV33ExportInfomation, "{1}", context.localUtil.TToC( AV30ExportProperties.gxTpr_Time, 8, 5, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)DateTimeUtil.MapDateTimeFormat(context.GetLanguageProperty( "date_fmt")), "/", ":", " "));
						AV33ExportInfomation = StringUtil.StringReplace( AV33ExportInfomation, "{2}", AV30ExportProperties.gxTpr_Exportedusername);
						AV33ExportInfomation = StringUtil.StringReplace( AV33ExportInfomation, "{3}", AV30ExportProperties.gxTpr_Metaname);
					}
				}
				else
				{
					GXt_objcol_SdtGXqueryError3 = AV35GXqueryErrors;
					// A zip that extracts but lacks ExportProperties.json gets error code 9010,
					// while a failed extraction gets 9009 together with the extractor's message.
					new makegxqueryerrors0(context ).execute(  9010, out  GXt_objcol_SdtGXqueryError3) ;
					AV35GXqueryErrors = GXt_objcol_SdtGXqueryError3;
				}
			}
			else
			{
				GXt_objcol_SdtGXqueryError3 = AV35GXqueryErrors;
				new makegxqueryerrors1(context ).execute(  9009,  AV36ErrorStr, out  GXt_objcol_SdtGXqueryError3) ;
				AV35GXqueryErrors = GXt_objcol_SdtGXqueryError3;
			}
			// The export directory is deleted on every path, after the properties file has been
			// read.
			new deletedir(context ).execute(  AV9ExportDir) ;
			GXt_char2 = "";
			new gxqueryerrorstostring(context ).execute(  AV35GXqueryErrors, out  GXt_char2) ;
			// Param1 carries the errors as a string and Param2 the export information; each
			// assignment is also pushed to the Ajax response.
			AV27NParameters.gxTpr_Param1 = GXt_char2;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27NParameters", AV27NParameters);
			AV27NParameters.gxTpr_Param2 = AV33ExportInfomation;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27NParameters", AV27NParameters);
			// The plain-text header is added only for requests that are not Ajax.
			if ( ! context.isAjaxRequest( ) )
			{
				AV26HttpResponse.AppendHeader("Content-Type", "text/plain; charset=utf-8");
			}
			AV26HttpResponse.AddString(AV27NParameters.ToJSonString(false));
			// Redirects if a location is pending, then clears it.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
			{
				context.Redirect( context.wjLoc);
				context.wjLoc = "";
			}
			cleanup();
		}

		public void cleanup( )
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

		/// <summary>
		/// Resets every field to empty or new objects and clears Gx_err, so a reused instance
		/// starts with no errors from an earlier run.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV9ExportDir = "";
			AV22GUID = (System.Guid)(System.Guid.Empty);
			GXt_guid1 = (System.Guid)(System.Guid.Empty);
			AV36ErrorStr = "";
			GxUtil = new SdtGxUtil(context);
			AV32File = new GxFile(context.GetPhysicalPath());
			AV29ExportPropertiesJSON = "";
			AV35GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			AV30ExportProperties = new SdtExportProperties(context);
			AV33ExportInfomation = "";
			GXt_objcol_SdtGXqueryError3 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			AV27NParameters = new SdtNParameters(context);
			GXt_char2 = "";
			AV26HttpResponse = new GxHttpResponse( context);
			context.Gx_err = 0;
		}

		private short gxcookieaux;
		private short nGotPars;
		private short GxWebError;
		private bool entryPointCalled;
		private bool AV34ZipOK;
		private string GXKey;
		private string gxfirstwebparm;
		private string AV10ExportFile;
		private string AV9ExportDir;
		private string AV36ErrorStr;
		private string AV29ExportPropertiesJSON;
		private string AV33ExportInfomation;
		private string GXt_char2;
		private System.Guid AV22GUID;
		private System.Guid GXt_guid1;
		private SdtGxUtil GxUtil;
		private GxHttpResponse AV26HttpResponse;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV35GXqueryErrors;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection GXt_objcol_SdtGXqueryError3;
		private GxFile AV32File;
		private SdtExportProperties AV30ExportProperties;
		private SdtNParameters AV27NParameters;
		/// <summary>
		/// Integrated security is on at the low level with no permission name.
		/// </summary>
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
	}

}
