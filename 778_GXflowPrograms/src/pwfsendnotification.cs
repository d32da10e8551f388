/*
 * Builds an email notification from a notification template and sends it for a workflow object. A
 * caller passes the template id, object id, object type and async flag to execute or
 * executeSubmit. initialize then allocates the mail message, the recipient collections and the
 * cursor buffers. executePrivate asks pwfexecutenotificationtemplate for the subject, body and
 * recipient lists. When the template yields no To recipients, S111 looks them up in the database
 * by object type, through pr_default, whose four cursors are defined by
 * pwfsendnotification__default. The message then goes to pwfsendsmtp, either inline or as a
 * background submission.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO;

namespace GXflow.Programs {
public class pwfsendnotification : GeneXus.Procedure.GXProcedure
{
   /// <summary>
   /// Creates its own context and loads its data stores; IsMain is true, so cleanup closes this
   /// context's connections when the run ends.
   /// </summary>
   public pwfsendnotification( )
   {
      context = new GxContext(  );
      DataStoreUtil.LoadDataStores( context);
      dsGAM = context.GetDataStore( "GAM");
      dsDefault = context.GetDataStore( GXflowDataStore) ;
      IsMain = true;
      context.SetDefaultTheme("gxflow_default");
   }

   /// <summary>
   /// Shares the caller's context; IsMain stays false, so cleanup leaves the caller's connections
   /// open.
   /// </summary>
   public pwfsendnotification( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore( GXflowDataStore) ;
   }

   public void release( )
   {
   }

   /// <summary>
   /// Runs on the calling thread. initialize must run before executePrivate because it allocates
   /// the message, the recipient collections and the cursor buffers that executePrivate and S111
   /// write into.
   /// </summary>
   public void execute( short aP0_WFNotTplId ,
                        String aP1_objectId ,
                        short aP2_objectType ,
                        short aP3_async )
   {
      this.AV61WFNotTplId = aP0_WFNotTplId;
      this.AV34objectId = aP1_objectId;
      this.AV35objectType = aP2_objectType;
      this.AV67async = aP3_async;
      initialize();
      executePrivate();
   }

   /// <summary>
   /// Copies the arguments into a fresh instance that owns its context, seeded with the caller's
   /// submit configuration, and initializes it on the calling thread. Only executePrivate runs on a
   /// thread-pool thread, so this method returns before the mail is built or sent.
   /// </summary>
   public void executeSubmit( short aP0_WFNotTplId ,
                              String aP1_objectId ,
                              short aP2_objectType ,
                              short aP3_async )
   {
      pwfsendnotification objpwfsendnotification;
      objpwfsendnotification = new pwfsendnotification();
      objpwfsendnotification.AV61WFNotTplId = aP0_WFNotTplId;
      objpwfsendnotification.AV34objectId = aP1_objectId;
      objpwfsendnotification.AV35objectType = aP2_objectType;
      objpwfsendnotification.AV67async = aP3_async;
      objpwfsendnotification.context.SetSubmitInitialConfig(context);
      objpwfsendnotification.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfsendnotification);
   }

   /// <summary>
   /// Records the exception in the event log, then rethrows it with its original stack out of the
   /// thread-pool work item.
   /// </summary>
   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((pwfsendnotification)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
         throw;
      }
   }

   private void executePrivate( )
   {
      // The template procedure returns the subject, the HTML body and the To, Cc and Bcc
      // collections through out parameters; these replace the empty collections created by
      // initialize.
      new pwfexecutenotificationtemplate(context ).execute(  AV61WFNotTplId,  AV34objectId,  AV35objectType, out  AV47subject, out  AV10body, out  AV51toRecipients, out  AV11ccRecipients, out  AV9bccRecipients) ;
      AV29MailMsg.gxTpr_Subject = AV47subject;
      AV29MailMsg.gxTpr_Htmltext = AV10body;
      AV29MailMsg.gxTpr_To = AV51toRecipients;
      AV29MailMsg.gxTpr_Cc = AV11ccRecipients;
      AV29MailMsg.gxTpr_Bcc = AV9bccRecipients;
      // The database is consulted only when the template produced no To recipients; Cc and Bcc are
      // sent exactly as the template returned them.
      if ( AV29MailMsg.gxTpr_To.Count == 0 )
      {
         S111 ();
         // S111 sets returnInSub when the object type is not 1, 2 or 9, or when no recipient could
         // be found; in that case nothing is sent.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
      }
      // Only the value 1 submits the send in the background; 0 or any other value sends inline
      // before cleanup runs.
      if ( AV67async == 1 )
      {
         new pwfsendsmtp(context ).executeSubmit(  AV29MailMsg);
      }
      else
      {
         new pwfsendsmtp(context ).execute(  AV29MailMsg);
      }
      cleanup();
   }

   /// <summary>
   /// Fills the To list from the database according to AV35objectType. Type 1 treats the object id
   /// as a work item id and may add several users. Type 9 treats it as a user code and type 2 as a
   /// process id; each of these adds at most one user. Example: type 9 with object id " U1 " looks
   /// up user code "U1" and adds that user's name and address when the email is not blank.
   /// </summary>
   protected void S111( )
   {
      if ( AV35objectType == 1 )
      {
         // NumberUtil.Val parses the text with "." as the decimal separator, and the cast to long
         // drops any fractional part.
         AV59WFItemId = (long)(NumberUtil.Val( AV34objectId, "."));
         /* Using cursor P00A02 */
         pr_default.execute(0, new Object[] {AV59WFItemId});
         // Status 101 marks the end of the result set; each readNext refills the P00A02 buffers
         // with the next worklist row for the item.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A539WFWrkLstUEmail = P00A02_A539WFWrkLstUEmail[0];
            n539WFWrkLstUEmail = P00A02_n539WFWrkLstUEmail[0];
            A384WFWrkLstItemId = P00A02_A384WFWrkLstItemId[0];
            A385WFWrkLstUsrCod = P00A02_A385WFWrkLstUsrCod[0];
            A538WFWrkLstUName = P00A02_A538WFWrkLstUName[0];
            n538WFWrkLstUName = P00A02_n538WFWrkLstUName[0];
            A539WFWrkLstUEmail = P00A02_A539WFWrkLstUEmail[0];
            n539WFWrkLstUEmail = P00A02_n539WFWrkLstUEmail[0];
            A538WFWrkLstUName = P00A02_A538WFWrkLstUName[0];
            n538WFWrkLstUName = P00A02_n538WFWrkLstUName[0];
            // Reads user setting 161 for each worklist user; only a value that parses to 1,
            // together with a non-blank email, adds that user.
            new pwfgetusersetting(context ).execute(  A385WFWrkLstUsrCod,  161, out  AV37prefValue) ;
            AV33notify = (short)(NumberUtil.Val( AV37prefValue, "."));
            if ( ( AV33notify == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A539WFWrkLstUEmail)) )
            {
               // A new recipient object is created for each user, so later assignments do not
               // alter entries already added to the To list.
               AV31mailRecipient = new SdtWFSDTMailRecipient(context);
               AV31mailRecipient.gxTpr_Name = StringUtil.Trim( A538WFWrkLstUName);
               AV31mailRecipient.gxTpr_Address = StringUtil.Trim( A539WFWrkLstUEmail);
               AV29MailMsg.gxTpr_To.Add(AV31mailRecipient, 0);
            }
            pr_default.readNext(0);
         }
         // The cursor is closed once all rows are read, so cursor 0 can be executed again on a
         // later call.
         pr_default.close(0);
      }
      else if ( AV35objectType == 9 )
      {
         AV65WFUsrCod = StringUtil.Trim( AV34objectId);
         /* Using cursor P00A03 */
         pr_default.execute(1, new Object[] {AV65WFUsrCod});
         // Reads only the first matching row: the break after one pass adds at most one recipient.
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
      else if ( AV35objectType == 2 )
      {
         // The process id is parsed the same way as the work item id, but narrowed to int to match
         // the Int32 parameter of P00A04.
         AV62WFPrcId = (int)(NumberUtil.Val( AV34objectId, "."));
         /* Using cursor P00A04 */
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
            // released after the first process row.
            pr_default.close(3);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
      }
      else
      {
         returnInSub = true;
         if (true) return;
      }
      // Even for a known object type, an empty To list after the lookup stops the send.
      if ( AV29MailMsg.gxTpr_To.Count == 0 )
      {
         returnInSub = true;
         if (true) return;
      }
   }

   /// <summary>
   /// Connections are closed only for an instance that created its own context, so a context shared
   /// with a caller stays usable.
   /// </summary>
   public override void cleanup( )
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
   /// Each P00A0x array has one element and acts as a buffer: the data store provider overwrites it
   /// for every fetched row, and S111 copies it into the matching A fields.
   /// </summary>
   public override void initialize( )
   {
      AV47subject = "";
      AV10body = "";
      AV51toRecipients = new GXBaseCollection<SdtWFSDTMailRecipient>( context, "WFSDTMailRecipient", "GXflow");
      AV11ccRecipients = new GXBaseCollection<SdtWFSDTMailRecipient>( context, "WFSDTMailRecipient", "GXflow");
      AV9bccRecipients = new GXBaseCollection<SdtWFSDTMailRecipient>( context, "WFSDTMailRecipient", "GXflow");
      AV29MailMsg = new SdtWFSDTMailMessage(context);
      scmdbuf = "";
      P00A02_A539WFWrkLstUEmail = new String[] {""} ;
      P00A02_n539WFWrkLstUEmail = new bool[] {false} ;
      P00A02_A384WFWrkLstItemId = new long[1] ;
      P00A02_A385WFWrkLstUsrCod = new String[] {""} ;
      P00A02_A538WFWrkLstUName = new String[] {""} ;
      P00A02_n538WFWrkLstUName = new bool[] {false} ;
      A539WFWrkLstUEmail = "";
      A385WFWrkLstUsrCod = "";
      A538WFWrkLstUName = "";
      AV37prefValue = "";
      AV31mailRecipient = new SdtWFSDTMailRecipient(context);
      AV65WFUsrCod = "";
      P00A03_A80WFUsrCod = new String[] {""} ;
      P00A03_A536WFUsrEmail = new String[] {""} ;
      P00A03_A240WFUsrName = new String[] {""} ;
      A80WFUsrCod = "";
      A536WFUsrEmail = "";
      A240WFUsrName = "";
      P00A04_A432WFCalId = new short[1] ;
      P00A04_n432WFCalId = new bool[] {false} ;
      P00A04_A537WFPrcAuthor = new String[] {""} ;
      P00A04_n537WFPrcAuthor = new bool[] {false} ;
      P00A04_A243WFPrcId = new int[1] ;
      A537WFPrcAuthor = "";
      P00A05_A432WFCalId = new short[1] ;
      P00A05_n432WFCalId = new bool[] {false} ;
      P00A05_A80WFUsrCod = new String[] {""} ;
      P00A05_A536WFUsrEmail = new String[] {""} ;
      P00A05_A240WFUsrName = new String[] {""} ;
      // The outer array is indexed by cursor number 0 to 3, matching the numbers passed to
      // pr_default.execute and the order in getCursors. Within each inner array the order must
      // match the buf indexes used in getResults.
      pr_default = new DataStoreProvider(context, new pwfsendnotification__default(),
         new Object[][] {
             new Object[] {
            P00A02_A539WFWrkLstUEmail, P00A02_n539WFWrkLstUEmail, P00A02_A384WFWrkLstItemId, P00A02_A385WFWrkLstUsrCod, P00A02_A538WFWrkLstUName, P00A02_n538WFWrkLstUName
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
      /* GeneXus formulas. */
      context.Gx_err = 0;
   }

   /// <summary>
   /// Reads the GXflowDataStore setting on first use and falls back to "Default". The value is
   /// cached in a static field shared by all instances, so later configuration changes are not
   /// seen.
   /// </summary>
   private string GXflowDataStore
   {
      get {
         if ( _GXflowDataStore == null )
         {
            if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
            {
               _GXflowDataStore = "Default";
            }
         }
         return _GXflowDataStore ;
      }
   }

   /// <summary>
   /// Lazily reads the GXflowDBSchema setting, caching an empty string when it is absent.
   /// </summary>
   private string GXflowDBSchema
   {
      get {
         if ( _GXflowDBSchema == null )
         {
            if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
            {
               _GXflowDBSchema = "";
            }
         }
         return _GXflowDBSchema ;
      }
   }

   /// <summary>
   /// Lazily reads the GXflowDeclareRI setting, caching an empty string when it is absent.
   /// </summary>
   private string GXFlowDeclareRI
   {
      get {
         if ( _GXFlowDeclareRI == null )
         {
            if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
            {
               _GXFlowDeclareRI = "";
            }
         }
         return _GXFlowDeclareRI ;
      }
   }

   /// <summary>
   /// Adds a dot only when a schema is configured: "SCH" gives "SCH.", and no schema gives an empty
   /// prefix.
   /// </summary>
   private string GXflowDBSchemaPrefix
   {
      get {
         if ( GXflowDBSchema != string.Empty )
            return GXflowDBSchema+"." ;
         return string.Empty ;
      }
   }

   /// <summary>
   /// A null value means the setting has not yet been read; after the first read each cache holds a
   /// non-null string.
   /// </summary>
   private static string _GXflowDataStore = null ;
   private static string _GXflowDBSchema = null ;
   private static string _GXFlowDeclareRI = null ;
   private short AV61WFNotTplId ;
   private short AV35objectType ;
   private short AV67async ;
   private short AV33notify ;
   private short A432WFCalId ;
   private int AV62WFPrcId ;
   private int A243WFPrcId ;
   private long AV59WFItemId ;
   private long A384WFWrkLstItemId ;
   private String AV34objectId ;
   private String AV47subject ;
   private String scmdbuf ;
   private String A539WFWrkLstUEmail ;
   private String A385WFWrkLstUsrCod ;
   private String A538WFWrkLstUName ;
   private String AV37prefValue ;
   private String AV65WFUsrCod ;
   private String A80WFUsrCod ;
   private String A536WFUsrEmail ;
   private String A240WFUsrName ;
   private String A537WFPrcAuthor ;
   /// <summary>
   /// Set by S111 to tell executePrivate that no mail should be sent.
   /// </summary>
   private bool returnInSub ;
   private bool n539WFWrkLstUEmail ;
   private bool n538WFWrkLstUName ;
   private bool n432WFCalId ;
   private bool n537WFPrcAuthor ;
   private String AV10body ;
   private IGxDataStore dsGAM ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private String[] P00A02_A539WFWrkLstUEmail ;
   private bool[] P00A02_n539WFWrkLstUEmail ;
   private long[] P00A02_A384WFWrkLstItemId ;
   private String[] P00A02_A385WFWrkLstUsrCod ;
   private String[] P00A02_A538WFWrkLstUName ;
   private bool[] P00A02_n538WFWrkLstUName ;
   private String[] P00A03_A80WFUsrCod ;
   private String[] P00A03_A536WFUsrEmail ;
   private String[] P00A03_A240WFUsrName ;
   private short[] P00A04_A432WFCalId ;
   private bool[] P00A04_n432WFCalId ;
   private String[] P00A04_A537WFPrcAuthor ;
   private bool[] P00A04_n537WFPrcAuthor ;
   private int[] P00A04_A243WFPrcId ;
   private short[] P00A05_A432WFCalId ;
   private bool[] P00A05_n432WFCalId ;
   private String[] P00A05_A80WFUsrCod ;
   private String[] P00A05_A536WFUsrEmail ;
   private String[] P00A05_A240WFUsrName ;
   private GXBaseCollection<SdtWFSDTMailRecipient> AV51toRecipients ;
   private GXBaseCollection<SdtWFSDTMailRecipient> AV11ccRecipients ;
   private GXBaseCollection<SdtWFSDTMailRecipient> AV9bccRecipients ;
   private SdtWFSDTMailRecipient AV31mailRecipient ;
   private SdtWFSDTMailMessage AV29MailMsg ;
}

/// <summary>
/// Defines the four SQL cursors that pwfsendnotification runs, and copies each fetched row's
/// columns into that procedure's buffers.
/// </summary>
public class pwfsendnotification__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new ForEachCursor(def[1])
      ,new ForEachCursor(def[2])
      ,new ForEachCursor(def[3])
      };
   }

   /// <summary>
   /// Built once, on the first call to getCursors, and then shared by every helper instance.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00A02;
         prmP00A02 = new Object[] {
         new Object[] {"AV59WFItemId",GeneXus.Data.GXType.Int64,15,0}
         };
         Object[] prmP00A03;
         prmP00A03 = new Object[] {
         new Object[] {"AV65WFUsrCod",GeneXus.Data.GXType.NChar,20,0}
         };
         Object[] prmP00A04;
         prmP00A04 = new Object[] {
         new Object[] {"AV62WFPrcId",GeneXus.Data.GXType.Int32,9,0}
         };
         Object[] prmP00A05;
         prmP00A05 = new Object[] {
         new Object[] {"WFPrcAuthor",GeneXus.Data.GXType.NChar,20,0} ,
         new Object[] {"WFPrcAuthor",GeneXus.Data.GXType.NChar,20,0} ,
         new Object[] {"WFCalId",GeneXus.Data.GXType.Int16,4,0} ,
         new Object[] {"WFCalId",GeneXus.Data.GXType.Int16,4,0}
         };
         // Each query filters on a key, reads with the NOLOCK hint and orders by that key. P00A05
         // reads users by author code and calendar id, using the values fetched by P00A04.
         def= new CursorDef[] {
             new CursorDef("P00A02", "SELECT [WFWrkLstUEmail], [WFWrkLstItemId], [WFWrkLstUsrCod], [WFWrkLstUName] FROM [GXFLOW_WFWORKLIST] WITH (NOLOCK) WHERE [WFWrkLstItemId] = @AV59WFItemId ORDER BY [WFWrkLstItemId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00A02,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P00A03", "SELECT [WFUsrCod], [WFUsrEmail], [WFUsrName] FROM [GXFLOW_WFUSER] WITH (NOLOCK) WHERE [WFUsrCod] = @AV65WFUsrCod ORDER BY [WFUsrCod] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00A03,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P00A04", "SELECT [WFCalId], [WFPrcAuthor], [WFPrcId] FROM [GXFLOW_WFPROCESS] WITH (NOLOCK) WHERE [WFPrcId] = @AV62WFPrcId ORDER BY [WFPrcId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00A04,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P00A05", "SELECT [WFCalId], [WFUsrCod], [WFUsrEmail], [WFUsrName] FROM [GXFLOW_WFUSER] WITH (NOLOCK) WHERE ( [WFUsrCod] = @WFPrcAuthor) AND ([WFCalId] = @WFCalId) ORDER BY [WFUsrCod] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00A05,100, GxCacheFrequency.OFF ,false,false )
         };
      }
   }

   /// <summary>
   /// The cursor number selects the column layout. The second argument of getString is the column
   /// length: 255 for emails, 20 for codes and 100 for names. Each wasNull call reports on the
   /// column read just before it; for cursor 0, buf[1] is true when the email column is null.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 255);
                  ((bool[]) buf[1])[0] = rslt.wasNull();
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  ((String[]) buf[3])[0] = rslt.getString(3, 20);
                  ((String[]) buf[4])[0] = rslt.getString(4, 100);
                  ((bool[]) buf[5])[0] = rslt.wasNull();
                  return;
            case 1 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 20);
                  ((String[]) buf[1])[0] = rslt.getString(2, 255);
                  ((String[]) buf[2])[0] = rslt.getString(3, 100);
                  return;
            case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull();
                  ((String[]) buf[2])[0] = rslt.getString(2, 20);
                  ((bool[]) buf[3])[0] = rslt.wasNull();
                  ((int[]) buf[4])[0] = rslt.getInt(3);
                  return;
            case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull();
                  ((String[]) buf[2])[0] = rslt.getString(2, 20);
                  ((String[]) buf[3])[0] = rslt.getString(3, 255);
                  ((String[]) buf[4])[0] = rslt.getString(4, 100);
                  return;
      }
   }

}

}
