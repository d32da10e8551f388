/*
 * Copies all rows of WFDynApp into GXA0071, reading them in order of WFDynAppUID then
 * WFDynAppVersion, with one INSERT per row that carries uid, version and name. initialize builds
 * pr_default around a wfdynappconversion__default helper. executePrivate walks cursor 0, the
 * SELECT, and runs cursor 1, the INSERT, for each row. The version is fetched as a short and
 * passed on as an int. A status of 1 from an insert is recorded in context.Gx_err without ending
 * the loop, and cleanup commits once after the last row.
 */
using System ;
using GeneXus.Data ;
using GeneXus.Data.NTier.ADO ;
using GeneXus.Data.NTier ;

namespace GXflow.Programs
{
   public class wfdynappconversion : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own loaded context; IsMain = true makes cleanup close its
      /// connections.
      /// </summary>
      public wfdynappconversion( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Uses the caller's context and leaves its connections open; cleanup still commits.
      /// </summary>
      public wfdynappconversion( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      public void execute( )
      {
         // pr_default and the buffers exist only after initialize, so the order here is required.
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         // Starts a separate instance on a thread-pool thread, seeded from this context, and
         // returns without waiting for it.
         wfdynappconversion objwfdynappconversion;
         objwfdynappconversion = new wfdynappconversion();
         objwfdynappconversion.context.SetSubmitInitialConfig(context);
         objwfdynappconversion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objwfdynappconversion);
      }

      /// <summary>
      /// Thread-pool callback working on the instance passed as stateInfo.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((wfdynappconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logged under "Design", then thrown again.
            GeneXus.Utils.GXUtil.SaveToEventLog( "Design", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor WFDYNAPPCO2 */
         pr_default.execute(0);
         // Ends when cursor 0 reports status 101; readNext below is the only call in the loop that
         // moves it on.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Reads element 0, where getResults put the current row, before readNext replaces it.
            A343WFDynAppName = WFDYNAPPCO2_A343WFDynAppName[0];
            A342WFDynAppVersion = WFDYNAPPCO2_A342WFDynAppVersion[0];
            A56WFDynAppUID = WFDYNAPPCO2_A56WFDynAppUID[0];
            AV2WFDynAppUID = A56WFDynAppUID;
            // Widens the short version into the int AV3. For example, version 12 becomes 12 with
            // no change of value.
            AV3WFDynAppVersion = A342WFDynAppVersion;
            AV4WFDynAppName = A343WFDynAppName;
            /* Using cursor WFDYNAPPCO3 */
            pr_default.execute(1, new Object[] {AV2WFDynAppUID, AV3WFDynAppVersion, AV4WFDynAppName});
            // Closed at once, since the INSERT returns no rows; its status is checked below.
            pr_default.close(1);
            // Flags GXA0071 as changed in the smart cache after each insert.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0071") ;
            // Status 1 sets Gx_err to 1 with GXM_noupdate. A later success clears both, so after
            // the loop they describe only the last row.
            if ( pr_default.getStatus(1) == 1 )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(GeneXus.Resources.GXResourceManager.GetMessage("GXM_noupdate"));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Called once after the loop, so the whole run is committed together.
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits under the program name, then closes connections only when IsMain is set.
         context.CommitDataStores( "WFDynAppConversion");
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

      public override void initialize( )
      {
         this.scmdbuf = "";
         this.WFDYNAPPCO2_A343WFDynAppName = new String[] {""} ;
         this.WFDYNAPPCO2_A342WFDynAppVersion = new short[1] ;
         this.WFDYNAPPCO2_A56WFDynAppUID = new String[] {""} ;
         this.A343WFDynAppName = "" ;
         this.A56WFDynAppUID = "" ;
         this.AV2WFDynAppUID = "" ;
         this.AV4WFDynAppName = "" ;
         this.Gx_emsg = "" ;
         // Buffer order must match getResults: buf[0] name, buf[1] version, buf[2] uid. Cursor 1
         // has an empty buffer because the INSERT returns nothing.
         this.pr_default = new GeneXus.Data.NTier.DataStoreProvider(this.context, new GXflow.Programs.wfdynappconversion__default(),
            new Object[][] {
                new Object[] {
               WFDYNAPPCO2_A343WFDynAppName, WFDYNAPPCO2_A342WFDynAppVersion, WFDYNAPPCO2_A56WFDynAppUID
               }
               , new Object[] {
               }
            }
         );
         // A table with no rows leaves Gx_err at this 0.
         context.Gx_err = (short)(0);
      }

      private short A342WFDynAppVersion ;
      private int GIGXA0071 ;
      /// <summary>
      /// Kept as int because setParameters unboxes parms[1] with an (int) cast, which requires a
      /// boxed int rather than a boxed short.
      /// </summary>
      private int AV3WFDynAppVersion ;
      private String scmdbuf ;
      private String A343WFDynAppName ;
      private String A56WFDynAppUID ;
      private String AV2WFDynAppUID ;
      private String AV4WFDynAppName ;
      private String Gx_emsg ;
      private IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private String[] WFDYNAPPCO2_A343WFDynAppName ;
      private short[] WFDYNAPPCO2_A342WFDynAppVersion ;
      private String[] WFDYNAPPCO2_A56WFDynAppUID ;
      /// <summary>
      /// Static cache read from configuration once for all instances, with "Default" when the key
      /// is missing.
      /// </summary>
      private static string _GXflowDataStore = null;

      private string GXflowDataStore
      {
         get {
               if ( _GXflowDataStore == null )
               {
                  if ( ! ( GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) )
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
               if ( _GXflowDBSchema == null )
               {
                  if ( ! ( GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) )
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
               if ( _GXFlowDeclareRI == null )
               {
                  if ( ! ( GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) )
                  {
                     _GXFlowDeclareRI = "";

                  }
               }
               return _GXFlowDeclareRI;
         }

      }

      /// <summary>
      /// Gives "S." for a schema S, so the table reads S.WFDynApp; an empty schema gives no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
               if ( GXflowDBSchema != String.Empty )
               {
                  return GXflowDBSchema +".";
               }
               else
               {
                  return String.Empty;
               }
         }

      }

   }

   /// <summary>
   /// Supplies the SQL for both cursors, fills cursor 0's buffers and binds cursor 1's parameters.
   /// </summary>
   public class wfdynappconversion__default : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static: built once, together with the schema prefix fixed into the SQL, then shared by all
      /// instances.
      /// </summary>
      static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Indexes match the cursor numbers used in executePrivate: 0 is the SELECT, 1 the INSERT.
         return new GeneXus.Data.NTier.ICursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
     }

     private void cursorDefinitions( )
     {
       // Definitions are created only while def is still null.
       if ( def == null )
       {
          Object[] prmWFDYNAPPCO2;
          prmWFDYNAPPCO2 = new Object[] {
          } ;
          Object[] prmWFDYNAPPCO3;
          // The version parameter is declared Integer, matching the int that setParameters binds.
          prmWFDYNAPPCO3 = new Object[] {
          new Object[] {"AV2WFDynAppUID",IBM.Data.Informix.IfxType.Char,40,0} ,
          new Object[] {"AV3WFDynAppVersion",IBM.Data.Informix.IfxType.Integer,6,0} ,
          new Object[] {"AV4WFDynAppName",IBM.Data.Informix.IfxType.Char,100,0}
          } ;
          // No WHERE clause, so all rows are read; versions of one uid arrive consecutively.
          def= new GeneXus.Data.NTier.ADO.CursorDef[] {
              new GeneXus.Data.NTier.ADO.CursorDef("WFDYNAPPCO2", "SELECT WFDynAppName, WFDynAppVersion, WFDynAppUID FROM " + GXflowDBSchemaPrefix + "WFDynApp ORDER BY WFDynAppUID, WFDynAppVersion ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFDYNAPPCO2,100, (short)0,true,false )
             ,new GeneXus.Data.NTier.ADO.CursorDef("WFDYNAPPCO3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0071 (WFDynAppUID, WFDynAppVersion, WFDynAppName) VALUES (?, ?, ?)", GxErrorMask.GX_NOMASK, prmWFDYNAPPCO3)
          };
       }
    }

    public void getResults( int cursor ,
                            GeneXus.Data.NTier.IFieldGetter rslt ,
                            Object[] buf )
    {
      switch ( cursor )
      {
             // Name is read at width 100, version as a short, uid at width 40, into buf[0], buf[1]
             // and buf[2].
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 100);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 40);
                return;
     }
  }

  public void setParameters( int cursor ,
                             GeneXus.Data.NTier.IFieldSetter stmt ,
                             Object[] parms )
  {
    switch ( cursor )
    {
          // Binds uid, version and name in VALUES order from the array built in executePrivate.
          case 1 :
             stmt.SetParameter(1, (String)parms[0]);
             stmt.SetParameter(2, (int)parms[1]);
             stmt.SetParameter(3, (String)parms[2]);
             return;
    }
 }

      /// <summary>
      /// Separate from the procedure's field of the same name, so this class reads the key again on
      /// its own first use.
      /// </summary>
      private static string _GXflowDataStore = null;

      private string GXflowDataStore
      {
         get {
               if ( _GXflowDataStore == null )
               {
                  if ( ! ( GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) )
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
               if ( _GXflowDBSchema == null )
               {
                  if ( ! ( GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) )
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
               if ( _GXFlowDeclareRI == null )
               {
                  if ( ! ( GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) )
                  {
                     _GXFlowDeclareRI = "";

                  }
               }
               return _GXFlowDeclareRI;
         }

      }

      /// <summary>
      /// Same prefix rule as the procedure class, applied when def is first built.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
               if ( GXflowDBSchema != String.Empty )
               {
                  return GXflowDBSchema +".";
               }
               else
               {
                  return String.Empty;
               }
         }

      }

  }

}
