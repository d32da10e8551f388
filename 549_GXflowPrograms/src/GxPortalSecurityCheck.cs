/*
 * Asks a remote portal service over SOAP whether a user session key is valid, and copies the
 * answer into a security structure supplied by the caller. A call enters through execute,
 * executeUdp or executeSubmit. These store the arguments in fields, run initialize to build the
 * HTTP client, XML writer and reader, then run executePrivate. That method calls
 * ConnectAndReadResult, which posts the key and, when a RETURN element comes back, passes its text
 * to ApplyWsOutput for user, page and role data. BuildResultMessage then turns the message id into
 * text, and all steps share state through the instance fields.
 */
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;

namespace GXflow.Programs {
	public class GxPortalSecurityCheck : GeneXus.Procedure.GXProcedure {
		public GxPortalSecurityCheck( )
		 {
			// Runs as a standalone procedure that owns a fresh context, and because IsMain is
			// true, cleanup closes that context's connections.
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("gxflow_default");
		}

		 /// <summary>
		 /// Each configuration value is read once per process into a static field, and a missing
		 /// key falls back to the default assigned right after the lookup.
		 /// </summary>
		 private static string _GXflowDataStore = null;
		 private string GXflowDataStore { 
			 get { 
				 if ( _GXflowDataStore == null )
				 {
					 if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default" ;
				}
				return _GXflowDataStore;
			 }
		}

		 private static string _GXflowDBSchema = null;
		 private string GXflowDBSchema { 
			 get { 
				 if ( _GXflowDBSchema == null )
				 {
					 if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "" ;
				}
				return _GXflowDBSchema;
			 }
		}

		 private static string _GXFlowDeclareRI = null;
		 private string GXFlowDeclareRI { 
			 get { 
				 if ( _GXFlowDeclareRI == null )
				 {
					 if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "" ;
				}
				return _GXFlowDeclareRI;
			 }
		}

		 /// <summary>
		 /// Gives the schema with a trailing dot, for example schema "wf" yields "wf.", while an
		 /// empty schema yields an empty prefix.
		 /// </summary>
		 private string GXflowDBSchemaPrefix { 
			 get { 
				 if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			 }
		}

		/// <summary>
		/// Runs inside the caller's context; with IsMain false, cleanup leaves the shared
		/// connections open.
		/// </summary>
		public GxPortalSecurityCheck(GeneXus.Application.IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry where aP5 is both input, carrying the user key, and output, receiving
		/// user data, roles and the message.
		/// </summary>
		public void execute( string aP0_GXPHost ,
                           string aP1_GXPVirtualDirectory ,
                           int aP2_GXPPort ,
                           short aP3_GXPSecure ,
                           string aP4_WSName ,
                           ref SdtGXPChkSecSDT aP5_GXPChkSecParam )
		{
			this.AV14GXPHost = aP0_GXPHost;
			this.AV11GXPVirtualDirectory = aP1_GXPVirtualDirectory;
			this.AV18GXPPort = aP2_GXPPort;
			this.AV22GXPSecure = aP3_GXPSecure;
			this.AV36WSName = aP4_WSName;
			this.AV23GXPChkSecParam = aP5_GXPChkSecParam;
			initialize();
			executePrivate();
			aP5_GXPChkSecParam=this.AV23GXPChkSecParam;
		}

		/// <summary>
		/// Runs the same steps as execute but returns the security structure instead of passing it
		/// by ref.
		/// </summary>
		public SdtGXPChkSecSDT executeUdp( string aP0_GXPHost ,
                                         string aP1_GXPVirtualDirectory ,
                                         int aP2_GXPPort ,
                                         short aP3_GXPSecure ,
                                         string aP4_WSName )
		{
			this.AV14GXPHost = aP0_GXPHost;
			this.AV11GXPVirtualDirectory = aP1_GXPVirtualDirectory;
			this.AV18GXPPort = aP2_GXPPort;
			this.AV22GXPSecure = aP3_GXPSecure;
			this.AV36WSName = aP4_WSName;
			this.AV23GXPChkSecParam = aP5_GXPChkSecParam;
			initialize();
			executePrivate();
			aP5_GXPChkSecParam=this.AV23GXPChkSecParam;
			return AV23GXPChkSecParam ;
		}

		/// <summary>
		/// Runs the check on a thread-pool thread with a separate instance that takes over this
		/// context's submit configuration, and returns without waiting for that run.
		/// </summary>
		public void executeSubmit( string aP0_GXPHost ,
                                 string aP1_GXPVirtualDirectory ,
                                 int aP2_GXPPort ,
                                 short aP3_GXPSecure ,
                                 string aP4_WSName ,
                                 ref SdtGXPChkSecSDT aP5_GXPChkSecParam )
		{
			GxPortalSecurityCheck objpwfchkgxportalsecurity;
			objpwfchkgxportalsecurity = new GxPortalSecurityCheck();
			objpwfchkgxportalsecurity.AV14GXPHost = aP0_GXPHost;
			objpwfchkgxportalsecurity.AV11GXPVirtualDirectory = aP1_GXPVirtualDirectory;
			objpwfchkgxportalsecurity.AV18GXPPort = aP2_GXPPort;
			objpwfchkgxportalsecurity.AV22GXPSecure = aP3_GXPSecure;
			objpwfchkgxportalsecurity.AV36WSName = aP4_WSName;
			objpwfchkgxportalsecurity.AV23GXPChkSecParam = aP5_GXPChkSecParam;
			objpwfchkgxportalsecurity.context.SetSubmitInitialConfig(context);
			objpwfchkgxportalsecurity.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objpwfchkgxportalsecurity));
			aP5_GXPChkSecParam=this.AV23GXPChkSecParam;
		}

		/// <summary>
		/// Worker entry for executeSubmit; any exception is written to the event log and then
		/// rethrown to the thread pool.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((GxPortalSecurityCheck)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk",e);
				throw;
			}
		}

		/// <summary>
		/// ConnectAndReadResult must come first because BuildResultMessage reads the message id and
		/// text it sets, and cleanup runs on every exit path.
		/// </summary>
		void executePrivate( )
		{
			ConnectAndReadResult ();
			if (returnInSub) { cleanup(); return; }
			BuildResultMessage ();
			if (returnInSub) { cleanup(); return; }
			cleanup();
		}

		protected void ConnectAndReadResult( )
		{
			// Must run before the request is built, since it loads the user key that goes into the
			// body.
			InitializeRequestState ();
			if (returnInSub) return;
			// Host and virtual directory are trimmed before use, and the short secure flag is
			// passed to the client as an int.
			AV35client.Host = StringUtil.Trim( AV14GXPHost);
			AV35client.Port = AV18GXPPort;
			AV35client.Secure = (int)(AV22GXPSecure);
			AV35client.BaseURL = StringUtil.Trim( AV11GXPVirtualDirectory);
			AV35client.AddHeader("Content-Type", "application/soap+xml; charset=utf-8");
			AV35client.AddHeader("SOAPAction", "GXPortalaction");
			// The writer is bound to the client, so the raw envelope pieces and the element
			// written until Close form the POST body; Close must come before Execute sends it.
			AV33XMLWriter.OpenRequest(AV35client);
			AV29WSRequest = "<?xml version = \"1.0\" encoding = \"utf-8\"?>";
			AV29WSRequest += "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:SOAP-ENC=\"http://schemas.xmlsoap.org/soap/encoding/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">";
			AV29WSRequest += "<SOAP-ENV:Header/>";
			AV29WSRequest += "<SOAP-ENV:Body>";
			AV29WSRequest += "<gxpws001.Execute xmlns=\"GXPortal\">";
			AV33XMLWriter.WriteRawText(AV29WSRequest);
			// The only payload element is Webuserextseskey, holding the key that
			// InitializeRequestState took from the security structure.
			AV33XMLWriter.WriteElement("Webuserextseskey", AV24GXPUserKey);
			AV29WSRequest = "</gxpws001.Execute>";
			AV29WSRequest += "</SOAP-ENV:Body>";
			AV29WSRequest += "</SOAP-ENV:Envelope>";
			AV33XMLWriter.WriteRawText(AV29WSRequest);
			AV33XMLWriter.Close();
			// The trimmed WSName is posted to relative to BaseURL, and the response text is read
			// right after.
			AV35client.Execute("POST", StringUtil.Trim( AV36WSName));
			AV34WSResponse = AV35client.ToString();
			// A transport error sets message id 999 and text such as "Connection Error:7 - "
			// followed by the client's description for error code 7; BuildResultMessage keeps that
			// text because it is not empty.
			if ( AV35client.ErrCode > 0 )
			{
				AV21GXPMsgId = 999;
				AV20GXPMessage = "Connection Error:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV35client.ErrCode), 10, 0)) + " - ";
				AV20GXPMessage += StringUtil.Trim( AV35client.ErrDescription);
			}
			else
			{
				AV31EndRead = 0;
				AV13GXPXMLReader.OpenFromString(AV34WSResponse);
				// Stops at the first node whose upper-cased name is RETURN, so "return" also
				// matches; if none appears before EOF, no output is applied and the message id
				// stays 0.
				while ( ! AV13GXPXMLReader.EOF && ( AV31EndRead == 0 ) )
				{
					AV13GXPXMLReader.Read();
					if ( StringUtil.StrCmp(StringUtil.Upper( AV13GXPXMLReader.Name), "RETURN") == 0 )
					{
						// The RETURN value is itself the XML of the output structure, so the
						// response variable is reused to hold it for ApplyWsOutput.
						AV34WSResponse = StringUtil.Trim( AV13GXPXMLReader.Value);
						AV31EndRead = 1;
					}
				}
				AV13GXPXMLReader.Close();
				if ( AV31EndRead == 1 )
				{
					ApplyWsOutput ();
					if (returnInSub) return;
				}
			}
		}

		protected void ApplyWsOutput( )
		{
			AV28GXPWS001Out = new SdtGXPWS001OutSDT(context);
			// Parses the returned XML as GXPWS001OutSDT, then copies its message id, user fields
			// and portal page data into the caller's structure.
			AV28GXPWS001Out.FromXml(AV34WSResponse, null, "GXPWS001OutSDT", "GXportal");
			AV21GXPMsgId = (short)(AV28GXPWS001Out.gxTpr_Messageid);
			AV23GXPChkSecParam.gxTpr_Gxpuserdata.gxTpr_Id = AV28GXPWS001Out.gxTpr_Userid;
			AV23GXPChkSecParam.gxTpr_Gxpuserdata.gxTpr_Externalid = AV28GXPWS001Out.gxTpr_Useridext;
			AV23GXPChkSecParam.gxTpr_Gxpuserdata.gxTpr_Login = AV28GXPWS001Out.gxTpr_Userlogin;
			AV23GXPChkSecParam.gxTpr_Gxpuserdata.gxTpr_Lastname = AV28GXPWS001Out.gxTpr_Userlastname;
			AV23GXPChkSecParam.gxTpr_Gxpuserdata.gxTpr_Firstname = AV28GXPWS001Out.gxTpr_Userfirstname;
			AV23GXPChkSecParam.gxTpr_Gxpdata.gxTpr_Portalid = AV28GXPWS001Out.gxTpr_Websiteid;
			AV23GXPChkSecParam.gxTpr_Gxpdata.gxTpr_Channelid = AV28GXPWS001Out.gxTpr_Channelid;
			AV23GXPChkSecParam.gxTpr_Gxpdata.gxTpr_Pageid = AV28GXPWS001Out.gxTpr_Pageid;
			AV23GXPChkSecParam.gxTpr_Gxpdata.gxTpr_Sectorid = AV28GXPWS001Out.gxTpr_Sectorid;
			AV23GXPChkSecParam.gxTpr_Gxpdata.gxTpr_Status = AV28GXPWS001Out.gxTpr_Statusview;
			// Roles are read with a 1-based index up to Count, and each becomes a new
			// SdtGXPUserRoleSDT appended to whatever roles the structure already holds; an empty
			// role list adds nothing.
			AV40GXV1 = 1;
			while ( AV40GXV1 <= AV28GXPWS001Out.gxTpr_Roles.Count )
			{
				AV30GXPWS001_RoleItem = ((SdtGXPWS001OutSDT_RoleItem)AV28GXPWS001Out.gxTpr_Roles.Item(AV40GXV1));
				AV27GXPUserRoleSDT = new SdtGXPUserRoleSDT(context);
				AV27GXPUserRoleSDT.gxTpr_Roleid = AV30GXPWS001_RoleItem.gxTpr_Rolid;
				AV27GXPUserRoleSDT.gxTpr_Roleidext = AV30GXPWS001_RoleItem.gxTpr_Rolextid;
				AV23GXPChkSecParam.gxTpr_Gxpuserroles.Add(AV27GXPUserRoleSDT, 0);
				AV40GXV1 = (int)(AV40GXV1+1);
			}
		}

		protected void InitializeRequestState( )
		{
			AV21GXPMsgId = 0;
			AV20GXPMessage = "";
			// The language id is the first character of the user key, for example a key "E123"
			// gives "E", and the empty message written back replaces any message the caller passed
			// in.
			AV24GXPUserKey = AV23GXPChkSecParam.gxTpr_Gxpuserkey;
			AV23GXPChkSecParam.gxTpr_Gxpdata.gxTpr_Languageid = StringUtil.Substring( AV24GXPUserKey, 1, 1);
			AV23GXPChkSecParam.gxTpr_Gxpmessage = AV20GXPMessage;
		}

		/// <summary>
		/// Maps message ids 1 to 7 to fixed texts prefixed with the id: id 4 with language "S"
		/// gives "4:Clave de seguridad incorrecta", otherwise "4:The security key is incorrect". Id
		/// 0 leaves the message empty. Any other id keeps a message already set, such as the
		/// connection error, and only fills an empty one with "&lt;id&gt;: Unknown error" or its
		/// Spanish form.
		/// </summary>
		protected void BuildResultMessage( )
		{
			if ( AV21GXPMsgId == 0 )
			{
				/* Nothing to do */
			}
			else if ( AV21GXPMsgId == 1 )
			{
				if ( StringUtil.StrCmp(AV23GXPChkSecParam.gxTpr_Gxpdata.gxTpr_Languageid, "S") == 0 )
				{
					AV20GXPMessage = StringUtil.Trim( StringUtil.Str( (decimal)(AV21GXPMsgId), 10, 0)) + ":Usuario desconocido";
				}
				else
				{
					AV20GXPMessage = StringUtil.Trim( StringUtil.Str( (decimal)(AV21GXPMsgId), 10, 0)) + ":Anonymous user";
				}
			}
			else if ( AV21GXPMsgId == 2 )
			{
				if ( StringUtil.StrCmp(AV23GXPChkSecParam.gxTpr_Gxpdata.gxTpr_Languageid, "S") == 0 )
				{
					AV20GXPMessage = StringUtil.Trim( StringUtil.Str( (decimal)(AV21GXPMsgId), 10, 0)) + ":P�gina no v�lida";
				}
				else
				{
					AV20GXPMessage = StringUtil.Trim( StringUtil.Str( (decimal)(AV21GXPMsgId), 10, 0)) + ":Page not valid";
				}
			}
			else if ( AV21GXPMsgId == 3 )
			{
				if ( StringUtil.StrCmp(AV23GXPChkSecParam.gxTpr_Gxpdata.gxTpr_Languageid, "S") == 0 )
				{
					AV20GXPMessage = StringUtil.Trim( StringUtil.Str( (decimal)(AV21GXPMsgId), 10, 0)) + ":Falta la clave de seguridad";
				}
				else
				{
					AV20GXPMessage = StringUtil.Trim( StringUtil.Str( (decimal)(AV21GXPMsgId), 10, 0)) + ":Missing security key";
				}
			}
			else if ( AV21GXPMsgId == 4 )
			{
				if ( StringUtil.StrCmp(AV23GXPChkSecParam.gxTpr_Gxpdata.gxTpr_Languageid, "S") == 0 )
				{
					AV20GXPMessage = StringUtil.Trim( StringUtil.Str( (decimal)(AV21GXPMsgId), 10, 0)) + ":Clave de seguridad incorrecta";
				}
				else
				{
					AV20GXPMessage = StringUtil.Trim( StringUtil.Str( (decimal)(AV21GXPMsgId), 10, 0)) + ":The security key is incorrect";
				}
			}
			else if ( AV21GXPMsgId == 5 )
			{
				if ( StringUtil.StrCmp(AV23GXPChkSecParam.gxTpr_Gxpdata.gxTpr_Languageid, "S") == 0 )
				{
					AV20GXPMessage = StringUtil.Trim( StringUtil.Str( (decimal)(AV21GXPMsgId), 10, 0)) + ":Error en la clave de seguridad";
				}
				else
				{
					AV20GXPMessage = StringUtil.Trim( StringUtil.Str( (decimal)(AV21GXPMsgId), 10, 0)) + ":Error in the security key";
				}
			}
			else if ( AV21GXPMsgId == 6 )
			{
				if ( StringUtil.StrCmp(AV23GXPChkSecParam.gxTpr_Gxpdata.gxTpr_Languageid, "S") == 0 )
				{
					AV20GXPMessage = StringUtil.Trim( StringUtil.Str( (decimal)(AV21GXPMsgId), 10, 0)) + ":Sesion de usuario incorrecta";
				}
				else
				{
					AV20GXPMessage = StringUtil.Trim( StringUtil.Str( (decimal)(AV21GXPMsgId), 10, 0)) + ":User session is incorrect";
				}
			}
			else if ( AV21GXPMsgId == 7 )
			{
				if ( StringUtil.StrCmp(AV23GXPChkSecParam.gxTpr_Gxpdata.gxTpr_Languageid, "S") == 0 )
				{
					AV20GXPMessage = StringUtil.Trim( StringUtil.Str( (decimal)(AV21GXPMsgId), 10, 0)) + ":La sesion del usuario ha expirado";
				}
				else
				{
					AV20GXPMessage = StringUtil.Trim( StringUtil.Str( (decimal)(AV21GXPMsgId), 10, 0)) + ":User session has expired";
				}
			}
			else
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20GXPMessage)) )
				{
					if ( StringUtil.StrCmp(AV23GXPChkSecParam.gxTpr_Gxpdata.gxTpr_Languageid, "S") == 0 )
					{
						AV20GXPMessage = StringUtil.Trim( StringUtil.Str( (decimal)(AV21GXPMsgId), 10, 0)) + ": Error desconocido";
					}
					else
					{
						AV20GXPMessage = StringUtil.Trim( StringUtil.Str( (decimal)(AV21GXPMsgId), 10, 0)) + ": Unknown error";
					}
				}
			}
			// The final text is written back in every case, including the empty text for id 0.
			AV23GXPChkSecParam.gxTpr_Gxpmessage = AV20GXPMessage;
		}

		public override void cleanup()
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// A fresh client, writer, reader and set of output objects is built for each run, so
		/// fields from an earlier call on the same instance do not leak into the next request;
		/// reader and writer get the application's physical path.
		/// </summary>
		public override void initialize()
		{
			AV35client = new GeneXus.Http.Client.GxHttpClient( context);
			AV33XMLWriter = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
			AV29WSRequest = "";
			AV24GXPUserKey = "";
			AV34WSResponse = "";
			AV20GXPMessage = "";
			AV13GXPXMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
			AV28GXPWS001Out = new SdtGXPWS001OutSDT(context);
			AV30GXPWS001_RoleItem = new SdtGXPWS001OutSDT_RoleItem(context);
			AV27GXPUserRoleSDT = new SdtGXPUserRoleSDT(context);
			context.Gx_err = 0;
		}

		private short AV22GXPSecure ;
		private short AV21GXPMsgId ;
		private short AV31EndRead ;
		private int AV18GXPPort ;
		private int AV40GXV1 ;
		private string AV14GXPHost ;
		private string AV11GXPVirtualDirectory ;
		private string AV36WSName ;
		private string AV29WSRequest ;
		private string AV24GXPUserKey ;
		private string AV34WSResponse ;
		private string AV20GXPMessage ;
		private bool returnInSub ;
		private SdtGXPChkSecSDT aP5_GXPChkSecParam ;
		private GeneXus.XML.GXXMLReader AV13GXPXMLReader ;
		private GeneXus.XML.GXXMLWriter AV33XMLWriter ;
		private GeneXus.Http.Client.GxHttpClient AV35client ;
		private SdtGXPChkSecSDT AV23GXPChkSecParam ;
		private SdtGXPUserRoleSDT AV27GXPUserRoleSDT ;
		private SdtGXPWS001OutSDT AV28GXPWS001Out ;
		private SdtGXPWS001OutSDT_RoleItem AV30GXPWS001_RoleItem ;
	}

}
