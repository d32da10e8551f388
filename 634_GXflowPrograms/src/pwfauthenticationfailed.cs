/*
 * Records a failed login for a user code and reports whether that user has now failed too often.
 * executePrivate first inserts a WFFailAut row with the user code and the current time. It then
 * reads the user's last connection time from WFUsers, and stops with failed false if no user row
 * exists. Otherwise it counts failures in the last 28800 seconds that are also newer than the last
 * connection, and reads the retry limit from preference 1419, defaulting to 3. It sets failed once
 * the count reaches that limit. The nested __default class supplies the four SQL statements by
 * cursor index, binds their parameters and copies result columns into the buffers registered in
 * initialize.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Core.genexus.common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Data;
using System.Threading;
namespace GXflow.Programs {
   /// <summary>
   /// Each entry point (execute, executeUdp, executeSubmit) sets the user code, resets failed and
   /// calls initialize before executePrivate, which ends by calling cleanup.
   /// </summary>
   public class pwfauthenticationfailed : GXProcedure
   {
#region ServiceInterface
#endregion
      /// <summary>
      /// Standalone constructor: it creates its own context and loads the data stores, so IsMain is
      /// true and cleanup will close the connections.
      /// </summary>
      public pwfauthenticationfailed( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         // GXflowDataStore falls back to "Default" when the setting is absent; the smart cache of
         // this store is marked after the insert.
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested-call constructor: it shares the caller's context, so IsMain is false and cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public pwfauthenticationfailed( IGxContext context )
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
      /// failed is always assigned, because executePrivate sets it to false before its early return
      /// for an unknown user.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           out bool aP1_failed )
      {
         this.AV16WFUsrCod = aP0_WFUsrCod;
         this.AV17failed = false ;
         initialize();
         executePrivate();
         aP1_failed=this.AV17failed;
      }

      /// <summary>
      /// Same flow as execute, but the result is returned directly.
      /// </summary>
      public bool executeUdp( string aP0_WFUsrCod )
      {
         this.AV16WFUsrCod = aP0_WFUsrCod;
         this.AV17failed = false ;
         initialize();
         executePrivate();
         aP1_failed=this.AV17failed;
         return AV17failed ;
      }

      /// <summary>
      /// Runs the check on a thread-pool thread in a fresh instance whose context is configured
      /// from this one; the call does not wait for that work to finish.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 out bool aP1_failed )
      {
         pwfauthenticationfailed objpwfauthenticationfailed;
         objpwfauthenticationfailed = new pwfauthenticationfailed();
         objpwfauthenticationfailed.AV16WFUsrCod = aP0_WFUsrCod;
         objpwfauthenticationfailed.AV17failed = false ;
         objpwfauthenticationfailed.context.SetSubmitInitialConfig(context);
         objpwfauthenticationfailed.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfauthenticationfailed);
         aP1_failed=this.AV17failed;
      }

      /// <summary>
      /// Worker body for executeSubmit: any exception is written to the event log and then
      /// rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfauthenticationfailed)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Debug trace of the call with the trimmed user code, under the connection manager
         // category.
         new SdtLog(context).debug( AV20Pgmname+"(WFUsrCod: "+StringUtil.Trim( AV16WFUsrCod)+")", "GXFLOW.CONNECTION_MANAGER") ;
         AV17failed = false ;
         /* Using cursor P00G72 */
         A676WFFailAutUser = StringUtil.Substring( AV16WFUsrCod, 1, 40);
         A677WFFailAutTime = DateTimeUtil.Now(context);
         // Cursor 0 is the INSERT. Because the attempt is recorded before counting, the current
         // failure is included in the count below.
         pr_default.execute(0, new Object[] {A676WFFailAutUser, A677WFFailAutTime});

         pr_default.close(0);
         // Marks WFFailAut as changed in the smart cache, so cached reads of that table are not
         // reused after this insert.
         dsDefault.SmartCacheProvider.SetUpdated("WFFailAut");
         // Insert status 1 becomes Gx_err 1 with the GXM_noupdate message. Processing continues
         // either way, and failed is not affected.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Window start is now minus 28800 seconds (eight hours); only failures at or after this
         // moment are counted.
         AV11startTime = DateTimeUtil.TAdd( DateTimeUtil.Now( context), -28800);
         AV9count = 0;
         // AV21GXLvl14 stays 0 unless cursor 1 returns a row.
         AV21GXLvl14 = 0;
         /* Using cursor P00G73 */
         pr_default.execute(1, new Object[] {AV16WFUsrCod});
         // Status 101 means no more rows; the loop takes only the first row and breaks.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A80WFUsrCod = P00G73_A80WFUsrCod[0];
            A669WFUsrLstCon = P00G73_A669WFUsrLstCon[0];
            AV21GXLvl14 = 1;
            AV14WFUsrLstCon = A669WFUsrLstCon;
            break;
         }
         pr_default.close(1);
         // Unknown user: return with failed still false and skip the count and preference lookup.
         // The failure row has already been inserted by this point.
         if ( AV21GXLvl14 == 0 )
         {
            cleanup();
            return;
         }
         /* Using cursor P00G74 */
         pr_default.execute(2, new Object[] {AV16WFUsrCod, AV11startTime, AV14WFUsrLstCon});
         cV9count = P00G74_AV9count[0];
         pr_default.close(2);
         // AV9count was reset to 0 above, so this is just the COUNT result stored as a short.
         AV9count = (short)(AV9count+cV9count);
         AV23GXLvl29 = 0;
         /* Using cursor P00G75 */
         pr_default.execute(3);
         while ( (pr_default.getStatus(3) != 101) )
         {
            A85WFPrefId = P00G75_A85WFPrefId[0];
            A83WFPrefValue = P00G75_A83WFPrefValue[0];
            AV23GXLvl29 = 1;
            AV15maxRetries = (short)(NumberUtil.Val( A83WFPrefValue, "."));
            break;
         }
         pr_default.close(3);
         // With no preference row, the limit defaults to 3.
         if ( AV23GXLvl29 == 0 )
         {
            AV15maxRetries = 3;
         }
         // failed is set when count >= limit. With limit 3, counts 0 to 2 leave it false and a
         // count of 3 sets it true; a limit of 0 makes every found user fail.
         if ( ! ( AV9count < AV15maxRetries ) )
         {
            AV17failed = true ;
         }
         new SdtLog(context).debug( "Result: "+StringUtil.BoolToStr( AV17failed), "GXFLOW.CONNECTION_MANAGER") ;
         cleanup();
      }

      /// <summary>
      /// Connections are closed only by a standalone instance; exitApplication runs in both cases.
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
      /// Must run before executePrivate, because pr_default is created here. The Object[][] holds
      /// one buffer set per cursor index, in cursor order: none for the insert, then user code and
      /// last connection, then the count, then preference id and value.
      /// </summary>
      public override void initialize( )
      {
         AV20Pgmname = "";
         A676WFFailAutUser = "";
         A677WFFailAutTime = (DateTime)(DateTime.MinValue);
         Gx_emsg = "";
         AV11startTime = (DateTime)(DateTime.MinValue);
         scmdbuf = "";
         P00G73_A80WFUsrCod = new String[] {""} ;
         P00G73_A669WFUsrLstCon = new DateTime[] {DateTime.MinValue} ;
         A80WFUsrCod = "";
         A669WFUsrLstCon = (DateTime)(DateTime.MinValue);
         AV14WFUsrLstCon = (DateTime)(DateTime.MinValue);
         P00G74_AV9count = new short[1] ;
         P00G75_A85WFPrefId = new short[1] ;
         P00G75_A83WFPrefValue = new String[] {""} ;
         A83WFPrefValue = "";
         pr_default = new DataStoreProvider(context, new pwfauthenticationfailed__default(),
            new Object[][] {
                new Object[] {
               },
               new Object[] {
               P00G73_A80WFUsrCod, P00G73_A669WFUsrLstCon
               }
               , new Object[] {
               P00G74_AV9count
               }
               , new Object[] {
               P00G75_A85WFPrefId, P00G75_A83WFPrefValue
               }
            }
         );
         AV20Pgmname = "PWFAuthenticationFailed";
         /* GeneXus formulas. */
         AV20Pgmname = "PWFAuthenticationFailed";
         context.Gx_err = 0;
      }

      private short AV9count ;
      private short AV21GXLvl14 ;
      private short cV9count ;
      private short AV23GXLvl29 ;
      private short A85WFPrefId ;
      private short AV15maxRetries ;
      private int GX_INS101 ;
      private String AV16WFUsrCod ;
      private String AV20Pgmname ;
      private String A676WFFailAutUser ;
      private String Gx_emsg ;
      private String scmdbuf ;
      private String A80WFUsrCod ;
      private String A83WFPrefValue ;
      private DateTime A677WFFailAutTime ;
      private DateTime AV11startTime ;
      private DateTime A669WFUsrLstCon ;
      private DateTime AV14WFUsrLstCon ;
      private bool AV17failed ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P00G73_A80WFUsrCod ;
      private DateTime[] P00G73_A669WFUsrLstCon ;
      private short[] P00G74_AV9count ;
      private short[] P00G75_A85WFPrefId ;
      private String[] P00G75_A83WFPrefValue ;
      private bool aP1_failed ;

      /// <summary>
      /// Static cache shared by all instances: null means the setting has not been read yet, and it
      /// is read at most once after that.
      /// </summary>
      private static string _GXflowDataStore = null;
      /// <summary>
      /// Data store instance name. defined in GXflow.Programs.Common
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (! Config.GetValueOf("GXflowDataStore",out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Left empty when the GXflowDBSchema setting is missing, which removes the table prefix.
      /// </summary>
      private static string _GXflowDBSchema = null;
      /// <summary>
      /// Data store database schema.
      /// </summary>
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (! Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      /// <summary>
      /// Referential integrity declared for current instance.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if (! Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Schema prefix table name qualifier row and parameter.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         // A schema "wf" yields "wf.", which is placed before each table name in the SQL; an empty
         // schema yields no prefix.
         get
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }
   }

   /// <summary>
   /// getCursors builds cursor objects from the shared definitions, setParameters binds values by
   /// cursor index, and getResults copies row columns into the caller's buffers.
   /// </summary>
   public class pwfauthenticationfailed__default : DataStoreHelperBase, IDataStoreHelper
   {
	 /// <summary>
	 /// Static, so it is built on the first getCursors call and reused afterwards; the schema
	 /// prefix is fixed into the SQL text at that first build.
	 /// </summary>
	 private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private static string _GXflowDataStore = null;
      /// <summary>
      /// Data store instance name. defined in GXflow.Programs.Common
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore",out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      /// <summary>
      /// Data store database schema.
      /// </summary>
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      /// <summary>
      /// Referential integrity declared for current instance.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if (! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Schema prefix table name qualifier row and parameter.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Uses the same GXflowDataStore setting as the procedure, so the cursors run against the
      /// store it resolved.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The array order must match the cursor numbers used in executePrivate and the buffer
         // order in initialize: 0 insert, 1 user lookup, 2 count, 3 preference.
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
     }

     private void cursorDefinitions( )
     {
        if ( def == null )
        {
           Object[] prmP00G72;
           // Each entry gives the parameter name, the SQL type and two size values; the names
           // match the @ placeholders in the statement.
           prmP00G72 = new Object[] {
           new Object[] {"@WFFailAutUser",SqlDbType.Char,40,0} ,
           new Object[] {"@WFFailAutTime",SqlDbType.DateTime,8,5}
           } ;
           Object[] prmP00G73;
           prmP00G73 = new Object[] {
           new Object[] {"@AV16WFUsrCod",SqlDbType.Char,40,0}
           } ;
           Object[] prmP00G74;
           prmP00G74 = new Object[] {
           new Object[] {"@AV16WFUsrCod",SqlDbType.Char,40,0} ,
           new Object[] {"@AV11startTime",SqlDbType.DateTime,8,5} ,
           new Object[] {"@AV14WFUsrLstCon",SqlDbType.DateTime,8,5}
           } ;
           Object[] prmP00G75;
           prmP00G75 = new Object[] {
           } ;
           // Reads use NOLOCK. Preference id 1419 is written into the SQL text rather than bound,
           // so prmP00G75 is empty.
           def= new CursorDef[] {
               new CursorDef("P00G72", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFFailAut]([WFFailAutUser], [WFFailAutTime]) VALUES(@WFFailAutUser, @WFFailAutTime)", GxErrorMask.GX_NOMASK, prmP00G72)
              ,new CursorDef("P00G73", "SELECT [WFUsrCod], [WFUsrLstCon] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE [WFUsrCod] = @AV16WFUsrCod ORDER BY [WFUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00G73,1,1,false,true )
              ,new CursorDef("P00G74", "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[WFFailAut] WITH (NOLOCK) WHERE ([WFFailAutUser] = @AV16WFUsrCod and [WFFailAutTime] >= @AV11startTime) AND ([WFFailAutTime] > @AV14WFUsrLstCon) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00G74,1,0,true,false )
              ,new CursorDef("P00G75", "SELECT [WFPrefId], [WFPrefValue] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (NOLOCK) WHERE [WFPrefId] = 1419 ORDER BY [WFPrefId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00G75,1,0,false,true )
           };
        }
     }

	   public void getResults( int cursor ,
	                           IFieldGetter rslt ,
	                           Object[] buf )
	   {
          // Only cursors 1 to 3 return rows. Cursor 0 is the insert and needs no case, and buffer
          // positions follow initialize.
          switch ( cursor )
          {
                case 1 :
                   ((string[]) buf[0])[0] = rslt.getString(1, 40);
                   ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                   break;
                case 2 :
                   ((short[]) buf[0])[0] = rslt.getShort(1);
                   break;
                // The preference value is read as up to 100 characters.
                case 3 :
                   ((short[]) buf[0])[0] = rslt.getShort(1);
                   ((string[]) buf[1])[0] = rslt.getString(2, 100);
                   break;
          }
     }

	   public void setParameters( int cursor ,
	                              IFieldSetter stmt ,
	                              Object[] parms )
	   {
          // Values are bound by position, in the order of the @ names in each statement; cursor 3
          // has no parameters.
          switch ( cursor )
          {
                case 0 :
                   stmt.SetParameter(1, (string)parms[0]);
                   stmt.SetParameterDatetime(2, (DateTime)parms[1]);
                   return;
                case 1 :
                   stmt.SetParameter(1, (string)parms[0]);
                   return;
                case 2 :
                   stmt.SetParameter(1, (string)parms[0]);
                   stmt.SetParameterDatetime(2, (DateTime)parms[1]);
                   stmt.SetParameterDatetime(3, (DateTime)parms[2]);
                   return;
                case 3 :
                   return;
          }
     }

     public pwfauthenticationfailed__default()
       :base()
     {
     }
  }
}
