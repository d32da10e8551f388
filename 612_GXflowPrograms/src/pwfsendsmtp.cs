/*
 * Sends one mail message over SMTP, built from a workflow mail structure. execute stores the
 * message, runs initialize, then ExecutePrivate. ExecutePrivate calls S111 to get a session from
 * pwfgetsmtpsettings and log in, then S121 to copy the subject, the HTML body and the To, Cc and
 * Bcc recipients into a GXMailMessage. It then sends, logs out and calls cleanup. The two routines
 * signal an early stop through the shared returnInSub flag, which ExecutePrivate checks after each
 * call.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GXflow.Programs
{
public class pwfsendsmtp : GXProcedure
{
	/// <summary>
	/// Standalone constructor that creates its own context and loads the data stores; IsMain true
	/// makes cleanup close the connections this instance opened.
	/// </summary>
	public pwfsendsmtp( )
	{
		this.context = new GxContext();
		DataStoreUtil.LoadDataStores(context);
		dsGAM = this.context.GetDataStore("GAM");
		dsDefault = this.context.GetDataStore(GXflowDataStore);
		IsMain = true;
		context.SetDefaultTheme("GXflowDS", true);
	}
	/// <summary>
	/// Constructor for calls from another program: it reuses the caller's context, and IsMain false
	/// leaves connection closing to the owner of that context.
	/// </summary>
	public pwfsendsmtp(IGxContext context)
	{
		this.context = context;
		IsMain = false;
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore(GXflowDataStore);
	}

	/// <summary>
	/// initialize must run before ExecutePrivate because it creates the SMTP session, the mail
	/// message, the recipient holder and the providers the routines use.
	/// </summary>
	public void execute( SdtWFSDTMailMessage aP0_sdtMailMsg )
	{
		this.AV67sdtMailMsg = aP0_sdtMailMsg;
		initialize();
		ExecutePrivate();
	}

	public void executeSubmit( SdtWFSDTMailMessage aP0_sdtMailMsg )
	{
		// The message is stored before SubmitImpl so the submitted run has it.
		this.AV67sdtMailMsg = aP0_sdtMailMsg;
		SubmitImpl();
	}


	protected override void ExecutePrivate( )
	{
		// If login fails, S111 sets returnInSub and the method cleans up without building or
		// sending the message.
		S111 ();
		if (returnInSub)
		{
			cleanup();
			return;
		}
		S121 ();
		if (returnInSub)
		{
			cleanup();
			return;
		}
		// Reached only when neither routine set returnInSub; Logout then ends the session that
		// S111 logged in.
		AV44Smtp.Send(AV29MailMsg);
		AV44Smtp.Logout();
		cleanup();
	}

	/// <summary>
	/// Replaces the session made in initialize with the one returned by pwfgetsmtpsettings and logs
	/// in; on a login error it raises a workflow error event and stops.
	/// </summary>
	protected void S111( )
	{
		/* 'OPENMAIL' Routine */
		returnInSub = false;
		// The session travels through GXt_smtpsession1 because pwfgetsmtpsettings returns it
		// through an out parameter.
		GXt_smtpsession1 = AV44Smtp;
		new GXflow.Programs.pwfgetsmtpsettings(context ).execute( out  GXt_smtpsession1) ;
		this.AV44Smtp = GXt_smtpsession1;
		AV44Smtp.Login();
		// An ErrCode above zero after Login is treated as failure: error code 9997 and the program
		// description loaded in initialize go to the error event.
		if ( AV44Smtp.ErrCode > 0 )
		{
			AV57WFError = 9997;
			new GXflow.Programs.pwffireerrorevent(context ).execute(  AV70Pgmdesc,  5,  AV57WFError,  context.GetMessage( "WFENGINE", "")) ;
			// The commit happens before returnInSub is set, so the data stores are committed even
			// though no mail will be sent.
			context.CommitDataStores( "pwfsendsmtp",pr_default);
			returnInSub = true;
		}
	}

	protected void S121( )
	{
		/* 'LOADMAILSETTINGS' Routine */
		returnInSub = false;
		// Each of the three loops walks a 1-based collection from 1 to Count inclusive and adds
		// one name and address entry per recipient. For example, two To recipients give items 1
		// and 2, and the loop ends when the index reaches 3. An empty collection adds nothing.
		AV29MailMsg.Subject = AV67sdtMailMsg.gxTpr_Subject;
		AV29MailMsg.HTMLText = AV67sdtMailMsg.gxTpr_Htmltext;
		AV71GXV1 = 1;
		while ( AV71GXV1 <= AV67sdtMailMsg.gxTpr_To.Count )
		{
			AV42recipient = ((SdtWFSDTMailRecipient)AV67sdtMailMsg.gxTpr_To.Item(AV71GXV1));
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

	/// <summary>
	/// Closes cursors and exits; connections are closed only when this instance created its own
	/// context.
	/// </summary>
	public override void cleanup( )
	{
		CloseCursors();
		if ( IsMain )
		{
			context.CloseConnections();
		}
		ExitApp();
	}

	/// <summary>
	/// Creates the objects that S111, S121 and ExecutePrivate rely on; both providers get empty
	/// cursor arrays, matching the helper classes below.
	/// </summary>
	public override void initialize( )
	{
		AV44Smtp = new GeneXus.Mail.GXSMTPSession(context.GetPhysicalPath()) ;
		AV29MailMsg = new GeneXus.Mail.GXMailMessage() ;
		GXt_smtpsession1 = new GeneXus.Mail.GXSMTPSession(context.GetPhysicalPath()) ;
		AV70Pgmdesc = "";
		AV42recipient = new SdtWFSDTMailRecipient(context);
		pr_gam = new DataStoreProvider(context, new GXflow.Programs.pwfsendsmtp__gam(),
		   new Object[][]{
		   }
		);
		pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfsendsmtp__default(),
		   new Object[][]{
		   }
		);
		AV70Pgmdesc = context.GetMessage( "WFSendSMTP", "") ;
		AV70Pgmdesc = context.GetMessage( "WFSendSMTP", "") ;
	}

	private static string _GXflowDataStore=null ;
	private static string _GXflowDBSchema=null ;
	private static string _GXFlowDeclareRI=null ;
	/// <summary>
	/// Reads the GXflowDataStore setting once into a static field shared by all instances, falling
	/// back to Default when the setting is absent.
	/// </summary>
	private string GXflowDataStore
	{
		get
		{
			if ( _GXflowDataStore == null )
			{
				if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore="Default";
			}
			return _GXflowDataStore;
		}
	}

	/// <summary>
	/// The cached schema setting is an empty string when it is not configured.
	/// </summary>
	private string GXflowDBSchema
	{
		get
		{
			if ( _GXflowDBSchema == null )
			{
				if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema="";
			}
			return _GXflowDBSchema;
		}
	}

	private string GXFlowDeclareRI
	{
		get
		{
			if ( _GXFlowDeclareRI == null )
			{
				if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI="";
			}
			return _GXFlowDeclareRI;
		}
	}

	/// <summary>
	/// Gives the schema followed by a dot for qualifying table names (schema WF gives WF.), or an
	/// empty string when no schema is set.
	/// </summary>
	private string GXflowDBSchemaPrefix
	{
		get
		{
			if ( GXflowDBSchema != string.Empty )
				return GXflowDBSchema + ".";
			else
				return string.Empty;
		}
	}

	private short AV57WFError ;
	/// <summary>
	/// AV71GXV1, AV72GXV2 and AV73GXV3 are the 1-based loop indexes S121 uses for To, Cc and Bcc.
	/// </summary>
	private int AV71GXV1 ;
	private int AV72GXV2 ;
	private int AV73GXV3 ;
	private string AV70Pgmdesc ;
	/// <summary>
	/// Set by S111 or S121 to make ExecutePrivate stop early; each routine clears it on entry.
	/// </summary>
	private bool returnInSub ;
	private GeneXus.Mail.GXMailMessage AV29MailMsg ;
	private GeneXus.Mail.GXSMTPSession AV44Smtp ;
	private GeneXus.Mail.GXSMTPSession GXt_smtpsession1 ;
	private GeneXus.Data.IGxDataStore dsGAM ;
	private GeneXus.Data.IGxDataStore dsDefault ;
	private SdtWFSDTMailMessage AV67sdtMailMsg ;
	private IDataStoreProvider pr_default ;
	private SdtWFSDTMailRecipient AV42recipient ;
	private IDataStoreProvider pr_gam ;
}

/// <summary>
/// Helper for the GAM data store; it defines no cursors, so getCursors returns an empty array and
/// getResults has no cases.
/// </summary>
public class pwfsendsmtp__gam : DataStoreHelperBase, IDataStoreHelper
{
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
		switch ( cursor )
		{
		}
	}

	#region Implemented Interfaces
	void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
	 IFieldSetter stmt,
	 Object[] parms )
	{
		setParameters( cursor , stmt , parms );
	}
	#endregion Implemented Interfaces

	public override string getDataStoreName( )
	{
		return "GAM";
	}

	private static string _GXflowDataStore=null ;
	private static string _GXflowDBSchema=null ;
	private static string _GXFlowDeclareRI=null ;
	private string GXflowDataStore
	{
		get
		{
			if ( _GXflowDataStore == null )
			{
				if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore="Default";
			}
			return _GXflowDataStore;
		}
	}

	private string GXflowDBSchema
	{
		get
		{
			if ( _GXflowDBSchema == null )
			{
				if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema="";
			}
			return _GXflowDBSchema;
		}
	}

	private string GXFlowDeclareRI
	{
		get
		{
			if ( _GXFlowDeclareRI == null )
			{
				if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI="";
			}
			return _GXFlowDeclareRI;
		}
	}

	private string GXflowDBSchemaPrefix
	{
		get
		{
			if ( GXflowDBSchema != string.Empty )
				return GXflowDBSchema + ".";
			else
				return string.Empty;
		}
	}

 static CursorDef[] def;
}

/// <summary>
/// Helper bound to the configured GXflow data store; like the GAM helper, it defines no cursors.
/// </summary>
public class pwfsendsmtp__default : DataStoreHelperBase, IDataStoreHelper
{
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
		switch ( cursor )
		{
		}
	}

	#region Implemented Interfaces
	void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
	 IFieldSetter stmt,
	 Object[] parms )
	{
		setParameters( cursor , stmt , parms );
	}
	#endregion Implemented Interfaces

	public override string getDataStoreName( )
	{
		// The name comes from the cached GXflowDataStore setting, or Default if that setting is
		// unset.
		return GXflowDataStore;
	}

	private static string _GXflowDataStore=null ;
	private static string _GXflowDBSchema=null ;
	private static string _GXFlowDeclareRI=null ;
	private string GXflowDataStore
	{
		get
		{
			if ( _GXflowDataStore == null )
			{
				if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore="Default";
			}
			return _GXflowDataStore;
		}
	}

	private string GXflowDBSchema
	{
		get
		{
			if ( _GXflowDBSchema == null )
			{
				if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema="";
			}
			return _GXflowDBSchema;
		}
	}

	private string GXFlowDeclareRI
	{
		get
		{
			if ( _GXFlowDeclareRI == null )
			{
				if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI="";
			}
			return _GXFlowDeclareRI;
		}
	}

	private string GXflowDBSchemaPrefix
	{
		get
		{
			if ( GXflowDBSchema != string.Empty )
				return GXflowDBSchema + ".";
			else
				return string.Empty;
		}
	}

 static CursorDef[] def;
}

}
