/*
 * Sends a workflow email whose subject, body and To, Cc and Bcc lists come from running a
 * notification template against an object id and object type. When the template gives no To
 * recipients, S111 derives them from the object itself: the worklist users of a work item (type
 * 1), one user by code (type 9), or the process author (type 2). If that still yields nobody, or
 * the type is none of these, nothing is sent. Otherwise pwfsendsmtp delivers the message inline,
 * or through executeSubmit when async is 1. Queries run as cursors 0 to 3 of pr_default, whose
 * rows land in the P00A0x arrays bound in initialize.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
namespace GXflow.Programs
{
	public class pwfsendnotification : GXProcedure
	{
		/// <summary>
		/// Gets the GAM store and the GXflow store named by configuration before any query runs.
		/// </summary>
		public pwfsendnotification( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfsendnotification( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		private static string _GXflowDataStore = null;
		private string GXflowDataStore {
			get {
				if (_GXflowDataStore == null) {
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema {
			get {
				if (_GXflowDBSchema == null) {
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI {
			get {
				if (_GXFlowDeclareRI == null) {
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix {
			get {
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				return String.Empty;
			}
		}

		public void execute( short aP0_WFNotTplId ,
							 string aP1_objectId ,
							 short aP2_objectType ,
							 short aP3_async )
		{
			this.AV61WFNotTplId = aP0_WFNotTplId;
			this.AV34objectId = aP1_objectId;
			this.AV35objectType = aP2_objectType;
			this.AV67async = aP3_async;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( short aP0_WFNotTplId ,
								   string aP1_objectId ,
								   short aP2_objectType ,
								   short aP3_async )
		{
			this.AV61WFNotTplId = aP0_WFNotTplId;
			this.AV34objectId = aP1_objectId;
			this.AV35objectType = aP2_objectType;
			this.AV67async = aP3_async;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// Template output fills the local subject, body and recipient lists, which are then
			// copied onto the mail message.
			new GXflow.Programs.pwfexecutenotificationtemplate(context ).execute(  AV61WFNotTplId,  AV34objectId,  AV35objectType, out  AV47subject, out  AV10body, out  AV51toRecipients, out  AV11ccRecipients, out  AV9bccRecipients) ;
			AV29MailMsg.gxTpr_Subject = AV47subject;
			AV29MailMsg.gxTpr_Htmltext = AV10body;
			AV29MailMsg.gxTpr_To = AV51toRecipients;
			AV29MailMsg.gxTpr_Cc = AV11ccRecipients;
			AV29MailMsg.gxTpr_Bcc = AV9bccRecipients;
			// The fallback runs only when the To list is empty; Cc and Bcc recipients do not
			// prevent it.
			if ( AV29MailMsg.gxTpr_To.Count == 0 )
			{
				S111 ();
				// S111 sets returnInSub when no recipient could be found or the object type is
				// unsupported; the procedure then cleans up and exits without sending.
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			// Only the value 1 submits the send; 0 or any other value sends within this call.
			if ( AV67async == 1 )
			{
				new GXflow.Programs.pwfsendsmtp(context ).executeSubmit(  AV29MailMsg) ;
			}
			else
			{
				new GXflow.Programs.pwfsendsmtp(context ).execute(  AV29MailMsg) ;
			}
			cleanup();
		}

		/// <summary>
		/// Adds To recipients found from the object, choosing the query by object type. Each cursor
		/// loop reads rows until status 101 marks the end of the result. Recipients with a blank
		/// email are skipped, and returnInSub stays false only if at least one was added.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			/* Using cursor P00A02 */
			if (AV35objectType == 1)
			{
				// The object id is parsed as a number, so "42" selects work item 42.
				AV59WFItemId = (long)(Math.Round(NumberUtil.Val( AV34objectId, "."), 18, MidpointRounding.ToEven));
			pr_default.execute(0, new Object[] {AV59WFItemId});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A539WFWrkLstUEmail = P00A02_A539WFWrkLstUEmail[0];
					A384WFWrkLstItemId = P00A02_A384WFWrkLstItemId[0];
					A385WFWrkLstUsrCod = P00A02_A385WFWrkLstUsrCod[0];
					A538WFWrkLstUName = P00A02_A538WFWrkLstUName[0];
					A539WFWrkLstUEmail = P00A02_A539WFWrkLstUEmail[0];
					A538WFWrkLstUName = P00A02_A538WFWrkLstUName[0];
					// Reads user setting 161 for this worklist user; only a value that parses to 1
					// lets the user be notified.
					new GXflow.Programs.pwfgetusersetting(context ).execute(  A385WFWrkLstUsrCod,  161, out  AV37prefValue) ;
					AV33notify = (short)(Math.Round(NumberUtil.Val( AV37prefValue, "."), 18, MidpointRounding.ToEven));
					// RTrim makes an email made only of spaces count as empty, so such users are
					// skipped.
					if ( ( AV33notify == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A539WFWrkLstUEmail)) )
					{
						AV31mailRecipient = new SdtWFSDTMailRecipient(context);
						AV31mailRecipient.gxTpr_Name = StringUtil.Trim( A538WFWrkLstUName);
						AV31mailRecipient.gxTpr_Address = StringUtil.Trim( A539WFWrkLstUEmail);
						AV29MailMsg.gxTpr_To.Add(AV31mailRecipient, 0);
					}
					pr_default.readNext(0);
				}
				pr_default.close(0);
			}
			else if (AV35objectType == 9)
			{
				// For users the object id is the user code itself, trimmed before use as the key.
				AV65WFUsrCod = StringUtil.Trim( AV34objectId);
			pr_default.execute(1, new Object[] {AV65WFUsrCod});
				// The loop body always breaks after its first row, so at most one user is added.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A80WFUsrCod = P00A03_A80WFUsrCod[0];
					A536WFUsrEmail = P00A03_A536WFUsrEmail[0];
					A240WFUsrName = P00A03_A240WFUsrName[0];
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A536WFUsrEmail)) )
					{
						AV31mailRecipient = new SdtWFSDTMailRecipient(context);
						AV31mailRecipient.gxTpr_Name = StringUtil.Trim( A240WFUsrName);
						AV31mailRecipient.gxTpr_Address = StringUtil.Trim( A536WFUsrEmail);
						AV29MailMsg.gxTpr_To.Add(AV31mailRecipient, 0);
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
			}
			else if (AV35objectType == 2)
			{
				// For processes the object id is parsed as the process number, read into an int.
				AV62WFPrcId = (int)(Math.Round(NumberUtil.Val( AV34objectId, "."), 18, MidpointRounding.ToEven));
			pr_default.execute(2, new Object[] {AV62WFPrcId});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A432WFCalId = P00A04_A432WFCalId[0];
					n432WFCalId = P00A04_n432WFCalId[0];
					A537WFPrcAuthor = P00A04_A537WFPrcAuthor[0];
					n537WFPrcAuthor = P00A04_n537WFPrcAuthor[0];
					A243WFPrcId = P00A04_A243WFPrcId[0];
					/* Using cursor P00A05 */
					pr_default.execute(3, new Object[] {n537WFPrcAuthor, A537WFPrcAuthor, n432WFCalId, A432WFCalId});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A80WFUsrCod = P00A05_A80WFUsrCod[0];
						A536WFUsrEmail = P00A05_A536WFUsrEmail[0];
						A240WFUsrName = P00A05_A240WFUsrName[0];
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A536WFUsrEmail)) )
						{
							AV31mailRecipient = new SdtWFSDTMailRecipient(context);
							AV31mailRecipient.gxTpr_Name = StringUtil.Trim( A240WFUsrName);
							AV31mailRecipient.gxTpr_Address = StringUtil.Trim( A536WFUsrEmail);
							AV29MailMsg.gxTpr_To.Add(AV31mailRecipient, 0);
						}
						/* Exiting from a For First loop. */
						if (true) break;
					}
					// The inner cursor is closed before the outer loop breaks, so both cursors are
					// released on this path.
					pr_default.close(3);
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(2);
			}
			else
			{
				// Any other object type has no recipient query and is treated as nothing to send.
				returnInSub = true;
				if (true) return;
			}
			// Every query may add nobody, e.g. when no matching user has an email, which also ends
			// the send.
			if ( AV29MailMsg.gxTpr_To.Count == 0 )
			{
				returnInSub = true;
				if (true) return;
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

		/// <summary>
		/// Allocates outputs and per-column row buffers before the cursors are bound.
		/// </summary>
		public override void initialize( )
		{
			AV47subject = "";
			AV10body = "";
			AV51toRecipients = new GeneXus.Utils.GXBaseCollection<SdtWFSDTMailRecipient>( context, "WFSDTMailRecipient", "GXflow_Stable");
			AV11ccRecipients = new GeneXus.Utils.GXBaseCollection<SdtWFSDTMailRecipient>( context, "WFSDTMailRecipient", "GXflow_Stable");
			AV9bccRecipients = new GeneXus.Utils.GXBaseCollection<SdtWFSDTMailRecipient>( context, "WFSDTMailRecipient", "GXflow_Stable");
			AV29MailMsg = new SdtWFSDTMailMessage(context);
			P00A02_A539WFWrkLstUEmail = new string[] {""} ;
			P00A02_A384WFWrkLstItemId = new long[1] ;
			P00A02_A385WFWrkLstUsrCod = new string[] {""} ;
			P00A02_A538WFWrkLstUName = new string[] {""} ;
			A539WFWrkLstUEmail = "";
			A385WFWrkLstUsrCod = "";
			A538WFWrkLstUName = "";
			AV37prefValue = "";
			AV31mailRecipient = new SdtWFSDTMailRecipient(context);
			AV65WFUsrCod = "";
			P00A03_A80WFUsrCod = new string[] {""} ;
			P00A03_A536WFUsrEmail = new string[] {""} ;
			P00A03_A240WFUsrName = new string[] {""} ;
			A80WFUsrCod = "";
			A536WFUsrEmail = "";
			A240WFUsrName = "";
			P00A04_A432WFCalId = new short[1] ;
			P00A04_n432WFCalId = new bool[] {false} ;
			P00A04_A537WFPrcAuthor = new string[] {""} ;
			P00A04_n537WFPrcAuthor = new bool[] {false} ;
			P00A04_A243WFPrcId = new int[1] ;
			A537WFPrcAuthor = "";
			P00A05_A432WFCalId = new short[1] ;
			P00A05_n432WFCalId = new bool[] {false} ;
			P00A05_A80WFUsrCod = new string[] {""} ;
			P00A05_A536WFUsrEmail = new string[] {""} ;
			P00A05_A240WFUsrName = new string[] {""} ;
			// Binds one array group per cursor index 0 to 3; the array order inside each group
			// must match the column order that cursor returns, or fetched values land in the wrong
			// fields.
			pr_default = new DataStoreProvider(context, new pwfsendnotification__default(),
				new Object[][] {
					new Object[] {
					P00A02_A539WFWrkLstUEmail, P00A02_A384WFWrkLstItemId, P00A02_A385WFWrkLstUsrCod, P00A02_A538WFWrkLstUName
					}
					, new Object[] {
					P00A03_A80WFUsrCod, P00A03_A536WFUsrEmail, P00A03_A240WFUsrName
					}
					, new Object[] {
					P00A04_A432WFCalId, P00A04_n432WFCalId, P00A04_A537WFPrcAuthor, P00A04_n537WFPrcAuthor, P00A04_A243WFPrcId
					}
					, new Object[] {
					P00A05_A432WFCalId, P00A05_n432WFCalId, P00A05_A80WFUsrCod, P00A05_A536WFUsrEmail, P00A05_A240WFUsrName
					}
				}
			);
		}

		private short AV61WFNotTplId ;
		private short AV35objectType ;
		private short AV67async ;
		private short AV33notify ;
		private short A432WFCalId ;
		private int AV62WFPrcId ;
		private int A243WFPrcId ;
		private long AV59WFItemId ;
		private long A384WFWrkLstItemId ;
		private string AV34objectId ;
		private string AV47subject ;
		private string A539WFWrkLstUEmail ;
		private string A536WFUsrEmail ;
		/// <summary>
		/// Set by S111 to tell ExecutePrivate to stop before sending.
		/// </summary>
		private bool returnInSub ;
		private bool n432WFCalId ;
		private bool n537WFPrcAuthor ;
		private string AV10body ;
		private string A385WFWrkLstUsrCod ;
		private string A538WFWrkLstUName ;
		private string AV37prefValue ;
		private string AV65WFUsrCod ;
		private string A80WFUsrCod ;
		private string A240WFUsrName ;
		private string A537WFPrcAuthor ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GeneXus.Utils.GXBaseCollection<SdtWFSDTMailRecipient> AV51toRecipients ;
		private GeneXus.Utils.GXBaseCollection<SdtWFSDTMailRecipient> AV11ccRecipients ;
		private GeneXus.Utils.GXBaseCollection<SdtWFSDTMailRecipient> AV9bccRecipients ;
		private SdtWFSDTMailMessage AV29MailMsg ;
		private IDataStoreProvider pr_default ;
		private string[] P00A02_A539WFWrkLstUEmail ;
		private long[] P00A02_A384WFWrkLstItemId ;
		private string[] P00A02_A385WFWrkLstUsrCod ;
		private string[] P00A02_A538WFWrkLstUName ;
		private SdtWFSDTMailRecipient AV31mailRecipient ;
		private string[] P00A03_A80WFUsrCod ;
		private string[] P00A03_A536WFUsrEmail ;
		private string[] P00A03_A240WFUsrName ;
		private short[] P00A04_A432WFCalId ;
		private bool[] P00A04_n432WFCalId ;
		private string[] P00A04_A537WFPrcAuthor ;
		private bool[] P00A04_n537WFPrcAuthor ;
		private int[] P00A04_A243WFPrcId ;
		private short[] P00A05_A432WFCalId ;
		private bool[] P00A05_n432WFCalId ;
		private string[] P00A05_A80WFUsrCod ;
		private string[] P00A05_A536WFUsrEmail ;
		private string[] P00A05_A240WFUsrName ;
	}

}
