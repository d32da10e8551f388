/*
 * Sends one workflow mail message through SMTP. SMTP settings are read from WFPref rows whose ids
 * fall between 1010 and 1062, and the session is logged in. If login reports an error code, a 9997
 * error event is fired and the run stops without sending. Otherwise the subject, HTML body and the
 * To, Cc and Bcc recipients are copied from the input message, the mail is sent and the session
 * logs out. S111 and S121 share AV44Smtp and AV29MailMsg, which initialize creates, and they
 * signal an early stop through returnInSub; initialize must therefore run before executePrivate.
 */
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Threading;
using GeneXus.Mail;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
namespace GXflow.Programs {
   public class pwfsendsmtp : GXProcedure
   {
      /// <summary>
      /// Lazily read from configuration and cached in a static field; "Default" is used when the
      /// key is missing, and the constructors use it to pick the default data store.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Qualifier put before WFPref in the cursor SQL; schema "wf" gives "wf.[WFPref]".
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      /// <summary>
      /// Standalone entry: creates its own context, loads data stores and resolves the GAM and
      /// workflow stores; IsMain makes cleanup close connections.
      /// </summary>
      public pwfsendsmtp( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Reuses the caller's context and leaves its connections open at cleanup.
      /// </summary>
      public pwfsendsmtp( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous send of the given message.
      /// </summary>
      public void execute( SdtWFSDTMailMessage aP0_sdtMailMsg )
      {
         this.AV67sdtMailMsg = aP0_sdtMailMsg;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues a separate instance, with its own context and the caller's submit configuration, on
      /// the thread pool.
      /// </summary>
      public void executeSubmit( SdtWFSDTMailMessage aP0_sdtMailMsg )
      {
         pwfsendsmtp objpwfsendsmtp;
         objpwfsendsmtp = new pwfsendsmtp();
         objpwfsendsmtp.AV67sdtMailMsg = aP0_sdtMailMsg;
         objpwfsendsmtp.context.SetSubmitInitialConfig(context);
         objpwfsendsmtp.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )), objpwfsendsmtp);
      }

      /// <summary>
      /// Pool-thread wrapper that logs and rethrows any failure.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfsendsmtp)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      /// <summary>
      /// Order matters: settings and login (S111) come before message building (S121), and either
      /// subroutine can set returnInSub to end the run after cleanup.
      /// </summary>
      void executePrivate( )
      {
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if ( true ) return;
         }
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if ( true ) return;
         }
         // Send and Logout run only after a successful login; their error codes are not checked
         // here.
         AV44Smtp.Send(AV29MailMsg);
         AV44Smtp.Logout();
         cleanup();
      }

      /// <summary>
      /// Loads SMTP settings row by row from the cursor, then logs in.
      /// </summary>
      protected void S111( )
      {
         /* Using cursor P00EW2 */
         pr_default.execute(0);
         // Status 101 ends the fetch; the loop processes every row the cursor returns.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A85WFPrefId = P00EW2_A85WFPrefId[0];
            A83WFPrefValue = P00EW2_A83WFPrefValue[0];
            // Each preference id maps to one session property; ids in the range with no branch,
            // such as 1061, are ignored.
            if ( A85WFPrefId == 1010 )
            {
               AV44Smtp.Host = StringUtil.Trim( A83WFPrefValue);
            }
            else if ( A85WFPrefId == 1011 )
            {
               // Parses the text with "." as the decimal separator and truncates to int, so "25"
               // gives port 25.
               AV44Smtp.Port = (int)(NumberUtil.Val( A83WFPrefValue, "."));
            }
            else if ( A85WFPrefId == 1020 )
            {
               AV44Smtp.Sender.Address = StringUtil.Trim( A83WFPrefValue);
            }
            else if ( A85WFPrefId == 1030 )
            {
               AV44Smtp.Sender.Name = StringUtil.Trim( A83WFPrefValue);
            }
            else if ( A85WFPrefId == 1040 )
            {
               // Rows arrive ordered by WFPrefId, so Authentication (1040) is already set when
               // rows 1050 and 1060 are tested below.
               AV44Smtp.Authentication = (short)(NumberUtil.Val( A83WFPrefValue, "."));
            }
            else if ( ( AV44Smtp.Authentication == 1 ) && ( A85WFPrefId == 1050 ) )
            {
               AV44Smtp.UserName = StringUtil.Trim( A83WFPrefValue);
            }
            else if ( ( AV44Smtp.Authentication == 1 ) && ( A85WFPrefId == 1060 ) )
            {
               AV44Smtp.Password = StringUtil.Trim( A83WFPrefValue);
            }
            else if ( A85WFPrefId == 1062 )
            {
               // Secure is parsed numerically like Port and Authentication.
               AV44Smtp.Secure = (short)(NumberUtil.Val( A83WFPrefValue, "."));
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Login uses whatever properties were set; settings with no row keep their default
         // session values.
         AV44Smtp.Login();
         // A positive ErrCode marks a failed login: error 9997 is fired through pwffireerrorevent
         // with the program description, the changes are committed, and returnInSub stops
         // executePrivate before sending.
         if ( AV44Smtp.ErrCode > 0 )
         {
            AV57WFError = 9997;
            new GXflow.Programs.pwffireerrorevent(context ).execute(  AV71Pgmdesc,  5,  AV57WFError,  context.GetMessage( "WFENGINE", "")) ;
            context.CommitDataStores("pwfsendsmtp",pr_default);
            returnInSub = true;
            if ( true ) return;
         }
      }

      /// <summary>
      /// Copies subject, HTML text and recipient lists from the input message into the mail object.
      /// </summary>
      protected void S121( )
      {
         AV29MailMsg.Subject = AV67sdtMailMsg.gxTpr_Subject;
         AV29MailMsg.HTMLText = AV67sdtMailMsg.gxTpr_Htmltext;
         // Collections are 1-based, so the loop runs from 1 to Count inclusive; an empty To list
         // adds no recipients. The Cc and Bcc loops below work the same way.
         AV72GXV1 = 1;
         while ( AV72GXV1 <= AV67sdtMailMsg.gxTpr_To.Count )
         {
            AV42recipient = ((SdtWFSDTMailRecipient)AV67sdtMailMsg.gxTpr_To.Item(AV72GXV1));
            AV29MailMsg.To.New(AV42recipient.gxTpr_Name, AV42recipient.gxTpr_Address);
            AV72GXV1 = (int)(AV72GXV1+1);
         }
         AV73GXV2 = 1;
         while ( AV73GXV2 <= AV67sdtMailMsg.gxTpr_Cc.Count )
         {
            AV42recipient = ((SdtWFSDTMailRecipient)AV67sdtMailMsg.gxTpr_Cc.Item(AV73GXV2));
            AV29MailMsg.CC.New(AV42recipient.gxTpr_Name, AV42recipient.gxTpr_Address);
            AV73GXV2 = (int)(AV73GXV2+1);
         }
         AV74GXV3 = 1;
         while ( AV74GXV3 <= AV67sdtMailMsg.gxTpr_Bcc.Count )
         {
            AV42recipient = ((SdtWFSDTMailRecipient)AV67sdtMailMsg.gxTpr_Bcc.Item(AV74GXV3));
            AV29MailMsg.BCC.New(AV42recipient.gxTpr_Name, AV42recipient.gxTpr_Address);
            AV74GXV3 = (int)(AV74GXV3+1);
         }
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then exits.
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
      /// Creates the SMTP session rooted at the physical path and an empty mail message, then
      /// builds both data store providers.
      /// </summary>
      public override void initialize( )
      {
         AV44Smtp = new GeneXus.Mail.GXSMTPSession(context.GetPhysicalPath());
         AV29MailMsg = new GeneXus.Mail.GXMailMessage();
         scmdbuf = "";
         P00EW2_A85WFPrefId = new short[1] ;
         P00EW2_A83WFPrefValue = new string[] {""} ;
         A83WFPrefValue = "";
         AV71Pgmdesc = "";
         AV42recipient = new SdtWFSDTMailRecipient(context);
         /* GeneXus formulas. */
         AV71Pgmdesc = context.GetMessage( "WFSendSMTP", "");
         context.Gx_err = 0;
         AV71Pgmdesc = context.GetMessage( "WFSendSMTP", "");
         // The GAM provider has no cursors.
         pr_gam = new DataStoreProvider(context, new GXflow.Programs.pwfsendsmtp__gam(),
            new Object[][] {
            }
         );
         // The single result row buffer, holding P00EW2_A85WFPrefId and P00EW2_A83WFPrefValue, is
         // registered here; getResults fills these arrays on each fetch, and S111 reads element 0
         // of them.
         pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfsendsmtp__default(),
            new Object[][] {
                new Object[] {
               P00EW2_A85WFPrefId, P00EW2_A83WFPrefValue
               }
            }
         );
      }

      private short A85WFPrefId ;
      private short AV57WFError ;
      private int AV72GXV1 ;
      private int AV73GXV2 ;
      private int AV74GXV3 ;
      private String scmdbuf ;
      private string A83WFPrefValue ;
      private string AV71Pgmdesc ;
      /// <summary>
      /// Set by S111 to tell executePrivate to clean up and return early.
      /// </summary>
      private bool returnInSub ;
      private IDataStoreProvider pr_default ;
      private short[] P00EW2_A85WFPrefId ;
      private string[] P00EW2_A83WFPrefValue ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_gam ;
      private GeneXus.Data.IGxDataStore dsGAM;
      private GeneXus.Data.IGxDataStore dsDefault;
      private GeneXus.Mail.GXMailMessage AV29MailMsg ;
      private GeneXus.Mail.GXSMTPSession AV44Smtp ;
      private SdtWFSDTMailRecipient AV42recipient ;
      private SdtWFSDTMailMessage AV67sdtMailMsg ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

   /// <summary>
   /// Helper for the GAM data store: it declares no cursors and names the store "GAM".
   /// </summary>
   public class pwfsendsmtp__gam : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      /// <summary>
      /// Builds the empty definition array once and returns no cursors.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0] ;
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      public String getDataStoreName( )
      {
         return "GAM" ;
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

   /// <summary>
   /// Helper that defines the one query used to read SMTP preferences from the workflow data store.
   /// </summary>
   public class pwfsendsmtp__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      /// <summary>
      /// Uses the configured workflow data store name, "Default" unless it is configured.
      /// </summary>
      public override String getDataStoreName( )
      {
         return GXflowDataStore ;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      /// <summary>
      /// The definitions are static and built only once, so the schema prefix in effect at first
      /// use is fixed into the SQL text for the rest of the process.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00EW2;
            prmP00EW2 = new Object[] {
            };
            // Reads ids 1010 through 1062 in ascending order with a NOLOCK hint; the ordering is
            // what lets S111 see Authentication before the credential rows.
            def = new CursorDef[] {
                new CursorDef("P00EW2", "SELECT [WFPrefId], [WFPrefValue] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (NOLOCK) WHERE ([WFPrefId] >= 1010) AND ([WFPrefId] <= 1062) ORDER BY [WFPrefId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EW2,100,0,false,false )
             };
         }
      }

      /// <summary>
      /// Cursor 0 copies the id into the short buffer and up to 100 characters of the value into
      /// the string buffer.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 100);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
