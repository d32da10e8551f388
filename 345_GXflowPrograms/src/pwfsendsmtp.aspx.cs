/*
 * Sends one e-mail described by an SdtWFSDTMailMessage over SMTP. ExecutePrivate runs two
 * subroutines in order. S111 obtains a configured SMTP session from pwfgetsmtpsettings and logs
 * in; S121 copies the subject, HTML body and To, Cc and Bcc recipients into a GXMailMessage. S111
 * can stop the run early through the shared returnInSub flag, which ExecutePrivate checks after
 * each subroutine. After both, the message is sent and the session logged out; a failed login
 * instead raises a workflow error event and commits the data stores. The two helper classes define
 * no cursors and only name the data stores their providers attach to.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Xml;
using GXflow.Programs;
using System.Data.SqlClient;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GXflow.Programs
{
	public class pwfsendsmtp : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and resolves the GAM store and the configured
		/// workflow store; IsMain = true makes cleanup close connections.
		/// </summary>
		public pwfsendsmtp( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry sharing the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public pwfsendsmtp( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it creates the SMTP session, the mail
		/// message and the providers that the subroutines use.
		/// </summary>
		public void execute( SdtWFSDTMailMessage aP0_sdtMailMsg )
		{
			this.AV67sdtMailMsg = aP0_sdtMailMsg;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Does not call initialize itself before SubmitImpl.
		/// </summary>
		public void executeSubmit( SdtWFSDTMailMessage aP0_sdtMailMsg )
		{
			AV67sdtMailMsg = aP0_sdtMailMsg;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			/* Execute user subroutine: 'SMTPLOGIN' */
			S111 ();
			// A failed login sets returnInSub, so the run cleans up here without building or
			// sending the message.
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			/* Execute user subroutine: 'FILLMSG' */
			S121 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// Send uses the session that S111 logged in and the message that S121 filled. Logout
			// follows on this path.
			AV44Smtp.Send(AV29MailMsg);
			AV44Smtp.Logout();
			cleanup();
		}

		protected void S111( )
		{
			/* 'SMTPLOGIN' Routine */
			returnInSub = false;
			// The settings procedure hands back a session through an out parameter via the
			// temporary, replacing the session created in initialize.
			GXt_smtpsession1 = AV44Smtp;
			new pwfgetsmtpsettings(context ).execute( out  GXt_smtpsession1) ;
			AV44Smtp = GXt_smtpsession1;
			AV44Smtp.Login();
			// Any positive ErrCode after Login is treated as a failed login.
			if ( ((GeneXus.Mail.GXMailSession)AV44Smtp).ErrCode > 0 )
			{
				AV57WFError = 9997;
				// The error event receives the localized program description from initialize along
				// with the error code and the WFENGINE message.
				new pwffireerrorevent(context ).execute(  AV70Pgmdesc,  5,  AV57WFError,  context.GetMessage( "WFENGINE", "")) ;
				// The data stores are committed before the early return, so changes made in this
				// context up to here are not left pending.
				context.CommitDataStores( "pwfsendsmtp", pr_default);
				returnInSub = true;
				if (true) return;
			}
		}

		protected void S121( )
		{
			/* 'FILLMSG' Routine */
			returnInSub = false;
			// The subject and HTML body are copied as given; no plain-text body is set here.
			AV29MailMsg.Subject = AV67sdtMailMsg.gxTpr_Subject;
			AV29MailMsg.HTMLText = AV67sdtMailMsg.gxTpr_Htmltext;
			// Collections are indexed from 1 to Count, so an empty list adds no recipients. For
			// example, two To entries add Item(1) and then Item(2).
			AV71GXV1 = 1;
			while ( AV71GXV1 <= AV67sdtMailMsg.gxTpr_To.Count )
			{
				AV42recipient = ((SdtWFSDTMailRecipient)AV67sdtMailMsg.gxTpr_To.Item(AV71GXV1));
				// Each recipient adds its display name and address to the list of the same kind on
				// the outgoing message.
				AV29MailMsg.To.New(AV42recipient.gxTpr_Name, AV42recipient.gxTpr_Address);
				AV71GXV1 = (int)(AV71GXV1+1);
			}
			AV72GXV2 = 1;
			while ( AV72GXV2 <= AV67sdtMailMsg.gxTpr_Cc.Count )
			{
				AV42recipient = ((SdtWFSDTMailRecipient)AV67sdtMailMsg.gxTpr_Cc.Item(AV72GXV2));
				AV29MailMsg.CC.New(AV42recipient.gxTpr_Name, AV42recipient.gxTpr_Address);
				AV72GXV2 = (int)(AV72GXV2+1);
			}
			AV73GXV3 = 1;
			while ( AV73GXV3 <= AV67sdtMailMsg.gxTpr_Bcc.Count )
			{
				AV42recipient = ((SdtWFSDTMailRecipient)AV67sdtMailMsg.gxTpr_Bcc.Item(AV73GXV3));
				AV29MailMsg.BCC.New(AV42recipient.gxTpr_Name, AV42recipient.gxTpr_Address);
				AV73GXV3 = (int)(AV73GXV3+1);
			}
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// This session is a placeholder until S111 replaces it with the one returned by
			// pwfgetsmtpsettings.
			AV44Smtp = new GeneXus.Mail.GXSMTPSession( context.GetPhysicalPath()) ;
			AV29MailMsg = new GeneXus.Mail.GXMailMessage();
			GXt_smtpsession1 = new GeneXus.Mail.GXSMTPSession( context.GetPhysicalPath()) ;
			AV70Pgmdesc = "";
			AV42recipient = new SdtWFSDTMailRecipient(context);
			// Both providers are built with no cursor buffers because their helpers define no
			// queries; pr_default is still used by the commit in S111.
			pr_gam = new GeneXus.Data.NTier.DataStoreProvider(context, new GXflow.Programs.pwfsendsmtp__gam(),
				 new Object[][]{
				 }
			);
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GXflow.Programs.pwfsendsmtp__default(),
				 new Object[][]{
				 }
			);
			AV70Pgmdesc = context.GetMessage( "WFSendSMTP", "");
			AV70Pgmdesc = context.GetMessage( "WFSendSMTP", "");
		}

		/// <summary>
		/// Read from configuration on first use and cached in the static field; falls back to
		/// "Default" when the key is absent.
		/// </summary>
		private static string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDataStore;

		private static string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXflowDBSchema;
		private static string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private static string _GXFlowDeclareRI;

		private static string GXflowDBSchemaPrefix
		{
		    get
		    {
		        if (GXflowDBSchema != string.Empty)
		            return GXflowDBSchema + ".";
		        return string.Empty;
		    }
		}

		private short AV57WFError ;
		private int AV71GXV1 ;
		private int AV72GXV2 ;
		private int AV73GXV3 ;
		private string AV70Pgmdesc ;
		private bool returnInSub ;
		private GeneXus.Mail.GXMailMessage AV29MailMsg ;
		private GeneXus.Mail.GXSMTPSession AV44Smtp ;
		private GeneXus.Mail.GXSMTPSession GXt_smtpsession1 ;
		private GeneXus.Data.IGxDataStore dsGAM;
		private GeneXus.Data.IGxDataStore dsDefault;
		private SdtWFSDTMailMessage AV67sdtMailMsg ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default;
		private SdtWFSDTMailRecipient AV42recipient ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_gam;
	}

	/// <summary>
	/// Cursor-less helper whose only job is to report the GAM data store name.
	/// </summary>
	public class pwfsendsmtp__gam : DataStoreHelperBase, IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}

		private static string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDataStore;

		private static string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXflowDBSchema;
		private static string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private static string _GXFlowDeclareRI;

		private static string GXflowDBSchemaPrefix
		{
		    get
		    {
		        if (GXflowDBSchema != string.Empty)
		            return GXflowDBSchema + ".";
		        return string.Empty;
		    }
		}

	}

	/// <summary>
	/// Cursor-less helper for the data store whose name comes from configuration, "Default" when
	/// the key is absent.
	/// </summary>
	public class pwfsendsmtp__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public override String getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		private static string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDataStore;

		private static string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXflowDBSchema;
		private static string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private static string _GXFlowDeclareRI;

		private static string GXflowDBSchemaPrefix
		{
		    get
		    {
		        if (GXflowDBSchema != string.Empty)
		            return GXflowDBSchema + ".";
		        return string.Empty;
		    }
		}

	}

}
