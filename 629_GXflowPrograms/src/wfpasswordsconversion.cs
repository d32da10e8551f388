/*
 * Copies every WFPasswords row into table GXA0100, moving the user code, the stored encrypted old
 * password and the password date. The value in WFUsrOldEncPwd is passed through as read, with no
 * decryption or re-encryption here. The procedure walks a SELECT ordered by WFUsrCod and
 * WFUsrOldEncPwd, inserts each row through a second cursor, and commits in cleanup. The __default
 * helper supplies both statements and maps result columns to buffers and locals to placeholders.
 * Run it with execute on the calling thread, or with executeSubmit on a thread-pool thread.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using IBM.Data.Informix;
namespace GXflow.Programs
{
   public class wfpasswordsconversion : GXProcedure
   {
      /// <summary>
      /// Looked up once and kept in a static field; the fallback when the configuration key is
      /// missing is "Default".
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Stays empty when GXflowDBSchema is not configured, so no schema prefix is applied.
      /// </summary>
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            return String.Empty;
         }
      }


      /// <summary>
      /// Owns a new context with freshly loaded data stores, so cleanup closes its connections.
      /// </summary>
      public wfpasswordsconversion( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore) ;
         IsMain = true;
      }

      /// <summary>
      /// Reuses the caller's context and does not close its connections.
      /// </summary>
      public wfpasswordsconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore) ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize runs first so that pr_default and its buffers exist before the loop starts.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// The new instance gets its own context, copied from this context's submit settings, and is
      /// initialized before being queued, so the thread-pool run needs no further setup.
      /// </summary>
      public void executeSubmit( )
      {
         wfpasswordsconversion objwfpasswordsconversion;
         objwfpasswordsconversion = new wfpasswordsconversion();
         objwfpasswordsconversion.context.SetSubmitInitialConfig(context);
         objwfpasswordsconversion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objwfpasswordsconversion);
      }

      /// <summary>
      /// Any exception is saved to the event log under "Design" and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((wfpasswordsconversion)stateInfo).executePrivate();
         }
         catch ( Exception e)
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      /// <summary>
      /// Rows arrive sorted by user code and then old encrypted value, so one user's entries are
      /// inserted consecutively.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor WFPASSWORD2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The buffer values are copied into locals for this row, because readNext refills the
            // same buffers.
            A458WFUsrPwdDate = WFPASSWORD2_A458WFUsrPwdDate[0];
            A457WFUsrOldEncPwd = WFPASSWORD2_A457WFUsrOldEncPwd[0];
            A9WFUsrCod = WFPASSWORD2_A9WFUsrCod[0];
            AV2WFUsrCod = A9WFUsrCod;
            AV3WFUsrOldEncPwd = A457WFUsrOldEncPwd;
            AV4WFUsrPwdDate = A458WFUsrPwdDate;
            /* Using cursor WFPASSWORD3 */
            pr_default.execute(1, new Object[] {AV2WFUsrCod, AV3WFUsrOldEncPwd, AV4WFUsrPwdDate});
            pr_default.close(1);
            // Tells the smart cache that GXA0100 changed, so cached results for that table are
            // discarded.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0100") ;
            // A status of 1 sets Gx_err and the GXM_noupdate text, but processing continues, and
            // the next row's outcome replaces both.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = GXResourceManager.GetMessage("GXM_noupdate");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            pr_default.readNext(0);
         }
         // Reached once cursor 0 reports status 101; if WFPasswords is empty, the loop body never
         // runs.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Commits under the name "WFPasswordsConversion", closes connections only for an owning
      /// instance, and ends the program.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("WFPasswordsConversion");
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
      /// The buffers must be listed in getResults order: date at index 0, old value at 1, user code
      /// at 2.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         WFPASSWORD2_A458WFUsrPwdDate = new DateTime[] {DateTime.MinValue} ;
         WFPASSWORD2_A457WFUsrOldEncPwd = new string[] {""} ;
         WFPASSWORD2_A9WFUsrCod = new string[] {""} ;
         A458WFUsrPwdDate = DateTime.MinValue;
         A457WFUsrOldEncPwd = "";
         A9WFUsrCod = "";
         AV2WFUsrCod = "";
         AV3WFUsrOldEncPwd = "";
         AV4WFUsrPwdDate = DateTime.MinValue;
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new wfpasswordsconversion__default(),
            new Object[][] {
                new Object[] {
               WFPASSWORD2_A458WFUsrPwdDate, WFPASSWORD2_A457WFUsrOldEncPwd, WFPASSWORD2_A9WFUsrCod
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private int GIGXA0100 ;
      private string scmdbuf ;
      private string A457WFUsrOldEncPwd ;
      private string A9WFUsrCod ;
      private string AV2WFUsrCod ;
      private string AV3WFUsrOldEncPwd ;
      private string Gx_emsg ;
      private DateTime A458WFUsrPwdDate ;
      private DateTime AV4WFUsrPwdDate ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private DateTime[] WFPASSWORD2_A458WFUsrPwdDate ;
      private string[] WFPASSWORD2_A457WFUsrOldEncPwd ;
      private string[] WFPASSWORD2_A9WFUsrCod ;
   }

   /// <summary>
   /// Cursor 0 is a ForEachCursor over WFPasswords and cursor 1 an UpdateCursor inserting into
   /// GXA0100. These match the indices executePrivate uses.
   /// </summary>
   public class wfpasswordsconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Built once and shared by all instances, so the SQL keeps whatever schema prefix was
    /// configured on the first getCursors call.
    /// </summary>
    private static CursorDef[] def;
    private static string _GXflowDataStore = null;
    private string GXflowDataStore
    {
       get {
          if ( _GXflowDataStore == null ) {
             if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
             {
                _GXflowDataStore = "Default";
             }
          }
          return _GXflowDataStore;
       }

    }

    private static string _GXflowDBSchema = null;
    private string GXflowDBSchema
    {
       get {
          if ( _GXflowDBSchema == null ) {
             if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
             {
                _GXflowDBSchema = "";
             }
          }
          return _GXflowDBSchema;
       }

    }

    private static string _GXFlowDeclareRI = null;
    private string GXFlowDeclareRI
    {
       get {
          if ( _GXFlowDeclareRI == null ) {
             if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
             {
                _GXFlowDeclareRI = "";
             }
          }
          return _GXFlowDeclareRI;
       }

    }

    /// <summary>
    /// For schema "wf" this gives "wf.", and for an empty schema it gives nothing.
    /// </summary>
    private string GXflowDBSchemaPrefix
    {
          get {
             if (GXflowDBSchema != String.Empty)
                 return GXflowDBSchema + ".";
             return String.Empty;
          }
    }
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmWFPASSWORD2;
          prmWFPASSWORD2 = new Object[] {
          };
          Object[] prmWFPASSWORD3;
          // The date is declared with IfxType.Date rather than DateTime, so it is carried as a
          // date value. Entry order must match the three placeholders.
          prmWFPASSWORD3 = new Object[] {
          new Object[] {"AV2WFUsrCod",IfxType.Char,40,0} ,
          new Object[] {"AV3WFUsrOldEncPwd",IfxType.Char,60,0} ,
          new Object[] {"AV4WFUsrPwdDate",IfxType.Date,8,0}
          };
          def= new CursorDef[] {
              new CursorDef("WFPASSWORD2", "SELECT WFUsrPwdDate, WFUsrOldEncPwd, WFUsrCod FROM " + GXflowDBSchemaPrefix + "WFPasswords ORDER BY WFUsrCod, WFUsrOldEncPwd ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFPASSWORD2,100,0,true,false )
             ,new CursorDef("WFPASSWORD3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0100 (WFUsrCod, WFUsrOldEncPwd, WFUsrPwdDate) VALUES (?, ?, ?)", GxErrorMask.GX_NOMASK,prmWFPASSWORD3)
          };
       }
    }

    /// <summary>
    /// WFUsrPwdDate is read with getGXDate, as a date. The other two columns are strings read with
    /// length 30, in SELECT order.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
          switch ( cursor )
          {
                case 0 :
                ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                ((string[]) buf[2])[0] = rslt.getString(3, 30);
                return;
          }
    }

    /// <summary>
    /// The date is bound with plain SetParameter instead of SetParameterDatetime, matching its Date
    /// declaration in the parameter list.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
          switch ( cursor )
          {
                case 1 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (DateTime)parms[2]);
                return;
          }
    }

 }

}
