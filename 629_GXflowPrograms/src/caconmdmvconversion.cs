/*
 * Copies every row of table CAConMdMV into table GXA0031 with the same six column values.
 * executePrivate runs cursor 0, a SELECT ordered by all six columns, and for each fetched row runs
 * cursor 1, an INSERT, passing that row's values. caconmdmvconversion__default supplies both SQL
 * statements, copies fetched columns into the procedure's one-element buffers through getResults,
 * and binds the insert parameters through setParameters. The buffer order set up in initialize and
 * the parameter order passed to execute must match the positions those two methods use. The schema
 * prefix and data store name are read from configuration and cached statically.
 */
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Resources;
using System;
using System.Threading;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GXflow.Programs {
   public class caconmdmvconversion : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds and owns a new context, so cleanup will close its
      /// connections.
      /// </summary>
      public caconmdmvconversion( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         this.dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Nested constructor: it reuses the caller's context, and IsMain stays false so the
      /// connections are left open for the caller.
      /// </summary>
      public caconmdmvconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         this.dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must run first because it creates pr_default and the buffers that
      /// executePrivate reads.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Hands the work to a thread pool thread on a new, separately initialized instance and
      /// returns without waiting.
      /// </summary>
      public void executeSubmit( )
      {
         caconmdmvconversion objcaconmdmvconversion;
         objcaconmdmvconversion = new caconmdmvconversion();
         objcaconmdmvconversion.context.SetSubmitInitialConfig(context);
         objcaconmdmvconversion.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objcaconmdmvconversion);
      }

      /// <summary>
      /// Exceptions from the background run are logged under "Design" and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((caconmdmvconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         /* Using cursor CACONMDMVC2 */
         pr_default.execute(0);
         // Loops until cursor 0 reports status 101, with readNext at the end of each pass fetching
         // the next row. An empty source table skips the body entirely.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // getResults writes column 1 into CACONMDMVC2_A227CACmtMVal, column 2 into the CAMtId
            // buffer and so on, always at index 0.
            A227CACmtMVal = CACONMDMVC2_A227CACmtMVal[0];
            A4CAMtId = CACONMDMVC2_A4CAMtId[0];
            A6CAMtAppId = CACONMDMVC2_A6CAMtAppId[0];
            A39CAConVers = CACONMDMVC2_A39CAConVers[0];
            A43CAConLng = CACONMDMVC2_A43CAConLng[0];
            A37CAConId = CACONMDMVC2_A37CAConId[0];
            // The six AV values go to cursor 1 in the order CAConId, CAConLng, CAConVers,
            // CAMtAppId, CAMtId, CACmtMVal. This matches the INSERT column list and the casts in
            // setParameters (long, string, int, long, string, string).
            AV2CAConId = A37CAConId;
            AV3CAConLng = A43CAConLng;
            AV4CAConVers = A39CAConVers;
            AV5CAMtAppId = A6CAMtAppId;
            AV6CAMtId = A4CAMtId;
            AV7CACmtMVal = A227CACmtMVal;
            /* Using cursor CACONMDMVC3 */
            pr_default.execute(1, new Object[] {AV2CAConId, AV3CAConLng, AV4CAConVers, AV5CAMtAppId, AV6CAMtId, AV7CACmtMVal});
            pr_default.close(1);
            // Tells the smart cache that GXA0031 changed after each insert.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0031");
            // Only the last row's status survives the loop. Status 1 sets Gx_err to 1 with
            // GXM_noupdate; anything else resets it to 0 with an empty message.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(GXResourceManager.GetMessage("GXM_noupdate"));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Inserting */
            pr_default.readNext(0);
         }
         // Cursor 0 is closed before cleanup commits and exits.
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit runs before the connections close, so the inserted rows persist.
         context.CommitDataStores( "CAConMdMVConversion");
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
         scmdbuf = "";
         CACONMDMVC2_A227CACmtMVal = new string[] {""} ;
         CACONMDMVC2_A4CAMtId = new string[] {""} ;
         CACONMDMVC2_A6CAMtAppId = new long[1] ;
         CACONMDMVC2_A39CAConVers = new int[1] ;
         CACONMDMVC2_A43CAConLng = new string[] {""} ;
         CACONMDMVC2_A37CAConId = new long[1] ;
         A227CACmtMVal = "";
         A4CAMtId = "";
         A43CAConLng = "";
         AV3CAConLng = "";
         AV6CAMtId = "";
         AV7CACmtMVal = "";
         Gx_emsg = "";
         // The first buffer group belongs to cursor 0 and is filled by getResults. Cursor 1 needs
         // none because an INSERT returns no rows.
         pr_default = new DataStoreProvider(context, new caconmdmvconversion__default(),
            new Object[][] {
                new Object[] {
               CACONMDMVC2_A227CACmtMVal, CACONMDMVC2_A4CAMtId, CACONMDMVC2_A6CAMtAppId, CACONMDMVC2_A39CAConVers, CACONMDMVC2_A43CAConLng, CACONMDMVC2_A37CAConId
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Shared by every instance in the process and filled on the first read from configuration.
      /// </summary>
      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
      private int A39CAConVers ;
      private int GIGXA0031 ;
      private int AV4CAConVers ;
      private long A6CAMtAppId ;
      private long A37CAConId ;
      private long AV2CAConId ;
      private long AV5CAMtAppId ;
      private String scmdbuf ;
      private String A227CACmtMVal ;
      private String A4CAMtId ;
      private String A43CAConLng ;
      private String AV3CAConLng ;
      private String AV6CAMtId ;
      private String AV7CACmtMVal ;
      private String Gx_emsg ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] CACONMDMVC2_A227CACmtMVal ;
      private string[] CACONMDMVC2_A4CAMtId ;
      private long[] CACONMDMVC2_A6CAMtAppId ;
      private int[] CACONMDMVC2_A39CAConVers ;
      private string[] CACONMDMVC2_A43CAConLng ;
      private long[] CACONMDMVC2_A37CAConId ;

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty ;
         }
      }

   }


   /// <summary>
   /// Supplies the SQL, parameter metadata and column mapping for the procedure's two cursors, by
   /// index: 0 reads CAConMdMV and 1 inserts into GXA0031.
   /// </summary>
   public class caconmdmvconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// These cursor indexes are the same numbers the procedure passes to execute, readNext and
      /// close: 0 is the ForEachCursor and 1 is the UpdateCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    private void cursorDefinitions( )
    {
       // def is static, so the definitions are built once per process and reused by later calls.
       // That includes the SQL text with the schema prefix as it was read at that moment.
       if ( def == null )
       {
          Object[] prmCACONMDMVC2 ;
          // The SELECT takes no parameters.
          prmCACONMDMVC2 = new Object[] {
          } ;
          Object[] prmCACONMDMVC3 ;
          // Each entry gives the name, type, length and decimals for one ? placeholder, in
          // placeholder order.
          prmCACONMDMVC3 = new Object[] {
          new Object[] {"AV2CAConId",IfxType.Int8,10,0} ,
          new Object[] {"AV3CAConLng",IfxType.Char,3,0} ,
          new Object[] {"AV4CAConVers",IfxType.Integer,6,0} ,
          new Object[] {"AV5CAMtAppId",IfxType.Int8,10,0} ,
          new Object[] {"AV6CAMtId",IfxType.Char,50,0} ,
          new Object[] {"AV7CACmtMVal",IfxType.Char,254,0}
          } ;
          // getResults reads the SELECT's columns by position 1 to 6, so changing the column list
          // requires changing getResults too.
          def= new CursorDef[] {
              new CursorDef("CACONMDMVC2", "SELECT CACmtMVal, CAMtId, CAMtAppId, CAConVers, CAConLng, CAConId FROM " + GXflowDBSchemaPrefix + "CAConMdMV ORDER BY CAConId, CAConLng, CAConVers, CAMtAppId, CAMtId, CACmtMVal ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmCACONMDMVC2,100,0,true,false )
             ,new CursorDef("CACONMDMVC3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0031 (CAConId, CAConLng, CAConVers, CAMtAppId, CAMtId, CACmtMVal) VALUES (?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmCACONMDMVC3)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Only cursor 0 returns rows; any other index leaves buf untouched.
       switch ( cursor )
       {
             // Strings are read with lengths 60, 30 and 3 for CACmtMVal, CAMtId and CAConLng.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 60);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 3);
                ((long[]) buf[5])[0] = rslt.getLong(6);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // Only cursor 1 takes parameters. Each cast must match the boxed type the procedure placed
       // at that position, or the cast throws.
       switch ( cursor )
       {
             case 1 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                stmt.SetParameter(4, (long)parms[3]);
                stmt.SetParameter(5, (string)parms[4]);
                stmt.SetParameter(6, (string)parms[5]);
                return;
       }
    }

    /// <summary>
    /// Returns the same configured name the procedure uses for its data store, so both cursors run
    /// on that store.
    /// </summary>
    override public String getDataStoreName( )
    {
       return GXflowDataStore  ;
    }

    private static CursorDef[] def;
    private string GXflowDataStore
    {
       get {
          if ( _GXflowDataStore == null )
          {
             if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
             {
                _GXflowDataStore = "Default";
             }
          }
          return _GXflowDataStore ;
       }
    }

    private string GXflowDBSchema
    {
       get {
          if ( _GXflowDBSchema == null )
          {
             if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
             {
                _GXflowDBSchema = "";
             }
          }
          return _GXflowDBSchema ;
       }
    }

    private string GXFlowDeclareRI
    {
       get {
          if ( _GXFlowDeclareRI == null )
          {
             if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
             {
                _GXFlowDeclareRI = "";
             }
          }
          return _GXFlowDeclareRI ;
       }
    }

    /// <summary>
    /// Prefix for table names: an empty schema leaves "CAConMdMV" unqualified, while schema X
    /// yields "X.CAConMdMV".
    /// </summary>
    private string GXflowDBSchemaPrefix
    {
       get {
          if ( GXflowDBSchema != string.Empty )
             return GXflowDBSchema + ".";
          else
             return string.Empty ;
       }
    }

    /// <summary>
    /// Static caches, separate from the procedure's own, each filled on first use.
    /// </summary>
    private static string _GXflowDataStore ;
    private static string _GXflowDBSchema ;
    private static string _GXFlowDeclareRI ;
 }

}
