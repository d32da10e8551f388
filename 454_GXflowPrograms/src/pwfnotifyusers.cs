/*
 * Emails a notice about one workflow item to a chosen set of users. execute, or executeSubmit on a
 * thread-pool worker, gets the subject and text from pwfnewworkitemtemplate. It then reads each
 * listed user's code, email and name through the dynamic cursor built in pwfnotifyusers__default,
 * and puts in the BCC list only those whose preference 161 parses to 1 and who have an email. If
 * anyone qualifies, ConfigureSmtpSession loads SMTP settings from WFPref and logs in, and the
 * message is sent with the sender as its To address. SMTP failures go to pwffireerrorevent instead
 * of being thrown, and each normal path ends in cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Xml;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using System.Data.SqlClient;
using System.Threading;
namespace GXflow.Programs {
   public class pwfnotifyusers : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context and loads the data stores; IsMain = true
      /// makes cleanup close the connections this instance opened.
      /// </summary>
      public pwfnotifyusers( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Constructor for calls from another procedure: shares the caller's context, and IsMain =
      /// false leaves the caller's connections open at cleanup.
      /// </summary>
      public pwfnotifyusers( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs on the current thread; initialize must come before executePrivate because it creates
      /// the mail message, the SMTP session and the data store provider that executePrivate uses.
      /// </summary>
      public void execute( IGxCollection aP0_users ,
                           long aP1_WFItemId )
      {
         this.AV31users = aP0_users;
         this.AV25WFItemId = aP1_WFItemId;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Returns at once: a fresh instance with its own context takes the arguments, inherits this
      /// context's submit settings, and runs executePrivate on a thread-pool thread.
      /// </summary>
      public void executeSubmit( IGxCollection aP0_users ,
                                 long aP1_WFItemId )
      {
         pwfnotifyusers objpwfnotifyusers;
         objpwfnotifyusers = new pwfnotifyusers();
         objpwfnotifyusers.AV31users = aP0_users;
         objpwfnotifyusers.AV25WFItemId = aP1_WFItemId;
         objpwfnotifyusers.context.SetSubmitInitialConfig(context);
         objpwfnotifyusers.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objpwfnotifyusers);
      }

      /// <summary>
      /// Writes any exception to the event log under "Design", then rethrows it on the worker
      /// thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfnotifyusers)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // The template procedure fills subject, plain text and HTML text for the item; the
         // subject and plain text go into the message.
         new pwfnewworkitemtemplate(context ).execute( AV25WFItemId, out  AV19Subject, out  AV20Text, out  AV8HTMLText) ;
         AV15MailMsg.Subject = AV19Subject;
         AV15MailMsg.Text = AV20Text;
         // Passes the current user code and the users collection as dynamic constraints;
         // conditional_P00GQ2 turns the collection into an IN list, so only the listed users are
         // read.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              A33WFUsrCod ,
                                              AV31users } ,
                                              new int[]{
                                              7
                                              }
         });
         /* Using cursor P00GQ2 */
         pr_default.execute(0);
         // One row per listed user, in user-code order, until the cursor status becomes 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A33WFUsrCod = P00GQ2_A33WFUsrCod[0];
            A301WFUsrEmail = P00GQ2_A301WFUsrEmail[0];
            A34WFUsrName = P00GQ2_A34WFUsrName[0];
            // Each user's own preference 161 decides whether they get the mail: a stored "1" gives
            // notify 1 and the user is added, while "0" or any other number skips them.
            new pwfgetuserpreference(context ).execute(  A33WFUsrCod,  161, out  AV17prefValue) ;
            AV16notify = (short)(NumberUtil.Val( AV17prefValue, "."));
            if ( ( AV16notify == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A301WFUsrEmail)) )
            {
               // BCC hides the recipients from each other; name and address are trimmed of
               // surrounding spaces first.
               AV15MailMsg.BCC.New(StringUtil.Trim( A34WFUsrName), StringUtil.Trim( A301WFUsrEmail));
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // With no qualifying recipient the procedure ends before any SMTP setting is read or any
         // login is tried.
         if ( AV15MailMsg.BCC.Count == 0 )
         {
            cleanup();
            return  ;
         }
         ConfigureSmtpSession ();
         // ConfigureSmtpSession sets this after a failed login and has already fired the error
         // event, so this path only stops.
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         // The sender doubles as the visible To address, since every real recipient is in BCC.
         AV15MailMsg.To.New(AV18Smtp.Sender.Name, AV18Smtp.Sender.Address);
         AV18Smtp.Send(AV15MailMsg);
         // A send failure fires error 9997 with source "Workflow Server" instead of throwing;
         // Logout still runs afterwards.
         if ( AV18Smtp.ErrCode > 0 )
         {
            AV23WFError = 9997;
            new pwffireerrorevent(context ).execute( "Workflow Server",  5,  AV23WFError,  context.GetMessage( "N/A", "")) ;
         }
         AV18Smtp.Logout();
         cleanup();
      }

      /// <summary>
      /// Reads preferences 1010 to 1062 in ascending id order, copies each onto the SMTP session
      /// and then logs in. The order matters: 1040 (Authentication) is read before 1050 and 1060,
      /// so user name and password are applied only when Authentication was set to 1. With
      /// Authentication 0 those two rows are skipped. A preference with no row leaves that session
      /// field as it was constructed.
      /// </summary>
      protected void ConfigureSmtpSession( )
      {
         /* Using cursor P00GQ3 */
         pr_default.execute(1);
         while ( (pr_default.getStatus(1) != 101) )
         {
            A91WFPrefId = P00GQ3_A91WFPrefId[0];
            A90WFPrefValue = P00GQ3_A90WFPrefValue[0];
            if ( A91WFPrefId == 1010 )
            {
               AV18Smtp.Host = StringUtil.Trim( A90WFPrefValue);
            }
            else if ( A91WFPrefId == 1011 )
            {
               AV18Smtp.Port = (int)(NumberUtil.Val( A90WFPrefValue, "."));
            }
            else if ( A91WFPrefId == 1020 )
            {
               AV18Smtp.Sender.Address = StringUtil.Trim( A90WFPrefValue);
            }
            else if ( A91WFPrefId == 1030 )
            {
               AV18Smtp.Sender.Name = StringUtil.Trim( A90WFPrefValue);
            }
            else if ( A91WFPrefId == 1040 )
            {
               AV18Smtp.Authentication = (short)(NumberUtil.Val( A90WFPrefValue, "."));
            }
            else if ( ( AV18Smtp.Authentication == 1 ) && ( A91WFPrefId == 1050 ) )
            {
               AV18Smtp.UserName = StringUtil.Trim( A90WFPrefValue);
            }
            else if ( ( AV18Smtp.Authentication == 1 ) && ( A91WFPrefId == 1060 ) )
            {
               AV18Smtp.Password = StringUtil.Trim( A90WFPrefValue);
            }
            else if ( A91WFPrefId == 1062 )
            {
               AV18Smtp.Secure = (short)(NumberUtil.Val( A90WFPrefValue, "."));
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // A login error sets returnInSub so executePrivate stops without sending.
         AV18Smtp.Login();
         if ( AV18Smtp.ErrCode > 0 )
         {
            AV23WFError = 9997;
            new pwffireerrorevent(context ).execute( AV36Pgmdesc,  5,  AV23WFError,  "WFENGINE") ;
            returnInSub = true;
         }
      }

      /// <summary>
      /// Closes connections only for a standalone instance, then leaves through exitApplication.
      /// </summary>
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
      /// Resets the variables and allocates the one-element arrays that the data store provider
      /// fills for each row; their order in each inner array must match the buf indexes used in
      /// pwfnotifyusers__default.getResults.
      /// </summary>
      public override void initialize( )
      {
         AV19Subject = "";
         AV20Text = "";
         AV8HTMLText = "";
         AV15MailMsg = new GeneXus.Mail.GXMailMessage();
         scmdbuf = "";
         A33WFUsrCod = "";
         P00GQ2_A33WFUsrCod = new string[] {""} ;
         P00GQ2_A301WFUsrEmail = new string[] {""} ;
         P00GQ2_A34WFUsrName = new string[] {""} ;
         A301WFUsrEmail = "";
         A34WFUsrName = "";
         AV17prefValue = "";
         AV18Smtp = new GeneXus.Mail.GXSMTPSession(context.GetPhysicalPath());
         P00GQ3_A91WFPrefId = new short[1] ;
         P00GQ3_A90WFPrefValue = new string[] {""} ;
         A90WFPrefValue = "";
         AV36Pgmdesc = "";
         pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfnotifyusers__default(),
            new Object[][] {
                new Object[] {
               P00GQ2_A33WFUsrCod, P00GQ2_A301WFUsrEmail, P00GQ2_A34WFUsrName
               }
               , new Object[] {
               P00GQ3_A91WFPrefId, P00GQ3_A90WFPrefValue
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV16notify ;
      private short AV23WFError ;
      private short A91WFPrefId ;
      private long AV25WFItemId ;
      private String AV19Subject ;
      private String scmdbuf ;
      private String A33WFUsrCod ;
      private String A301WFUsrEmail ;
      private String A34WFUsrName ;
      private String AV17prefValue ;
      private String A90WFPrefValue ;
      private String AV36Pgmdesc ;
      private bool returnInSub ;
      private String AV20Text ;
      private String AV8HTMLText ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P00GQ2_A33WFUsrCod ;
      private String[] P00GQ2_A301WFUsrEmail ;
      private String[] P00GQ2_A34WFUsrName ;
      private short[] P00GQ3_A91WFPrefId ;
      private String[] P00GQ3_A90WFPrefValue ;
      private GeneXus.Mail.GXMailMessage AV15MailMsg ;
      private GeneXus.Mail.GXSMTPSession AV18Smtp ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV31users ;
   }

   /// <summary>
   /// Cursor helper: cursor 0 is the dynamic user query and cursor 1 is the fixed preference query.
   /// </summary>
   public class pwfnotifyusers__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
     }

     /// <summary>
     /// Static, so the cursor definitions are built once and shared by all instances.
     /// </summary>
     private static CursorDef[] def;

     /// <summary>
     /// Builds the user query: ValueList renders the users collection as a [WFUsrCod] IN (...)
     /// list, sWhereString stays empty, and the statement text is returned in element 0 of a
     /// two-element array.
     /// </summary>
     protected Object[] conditional_P00GQ2( IGxContext context ,
                                            String A33WFUsrCod ,
                                            IGxCollection AV31users )
     {
        String sWhereString = "";
        Object[] GXv_Object1 = new Object[2];
        String scmdbuf;
        scmdbuf = "SELECT [WFUsrCod], [WFUsrEmail], [WFUsrName] FROM [WFUsers] WITH (NOLOCK)";
        scmdbuf = scmdbuf + " WHERE (" + new GxDbmsUtils( new GxSqlServer()).ValueList(AV31users, "[WFUsrCod] IN (", ")") + ")";
        scmdbuf = scmdbuf + sWhereString;
        scmdbuf = scmdbuf + " ORDER BY [WFUsrCod]";
        GXv_Object1[0] = scmdbuf;
        return GXv_Object1 ;
     }

     /// <summary>
     /// Only cursor 0 has SQL built at run time; any other cursor falls back to the base class.
     /// </summary>
     public override Object [] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object [] dynConstraints )
     {
        switch ( cursor )
        {
              case 0 :
                    return conditional_P00GQ2(context, (String)dynConstraints[0] , (IGxCollection)dynConstraints[1] );
        }
        return base.getDynamicStatement(cursor, context, dynConstraints);
     }

     /// <summary>
     /// Copies the current row into the one-element buffers; 40 and 100 are the character lengths
     /// read for each string column.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
       switch ( cursor )
       {
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 40);
                ((String[]) buf[1])[0] = rslt.getString(2, 100);
                ((String[]) buf[2])[0] = rslt.getString(3, 100);
                return;
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 100);
                return;
       }
     }

     /// <summary>
     /// Neither cursor takes bind parameters, so nothing is set here.
     /// </summary>
     public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
     {
     }

     /// <summary>
     /// Builds the definitions on first use; P00GQ2 carries "scmdbuf" as its text because its real
     /// statement comes from getDynamicStatement.
     /// </summary>
     private void cursorDefinitions( )
     {
        if ( def == null )
        {
           Object[] prmP00GQ2;
           prmP00GQ2 = new Object[] {
           };
           Object[] prmP00GQ3;
           prmP00GQ3 = new Object[] {
           };
           def= new CursorDef[] {
               new CursorDef("P00GQ2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GQ2,100, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("P00GQ3", "SELECT [WFPrefId], [WFPrefValue] FROM [WFPref] WITH (NOLOCK) WHERE ([WFPrefId] >= 1010) AND ([WFPrefId] <= 1062) ORDER BY [WFPrefId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GQ3,100, GxCacheFrequency.OFF ,false,false )
           };
        }
     }
  }

}
