/*
 * Resolves a workflow user code from a data attribute of a process instance and checks that the
 * user exists in WFUsers, returning "N/A" when it does not. executePrivate reads the attribute
 * through pwfgetchar when the index is 0, or through pwfgetvaluebyindex otherwise, both on the
 * same context. It then trims and upper-cases the result and looks it up with a single select
 * cursor. The pwfgetusrfromdata__default helper holds that SQL, binds the code and copies the
 * fetched columns into the buffers registered in initialize.
 */
using System;
using System.Web;
using System.Threading;
using System.Xml.Serialization;

using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Gif;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Mail;
using GeneXus.XML;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class pwfgetusrfromdata : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context, loads the data stores, and sets IsMain to true
      /// so cleanup closes the connections.
      /// </summary>
      public pwfgetusrfromdata( )
      {
         context = new GxContext( );
         IsMain = true;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context, so the attribute readers and this lookup use its connections,
      /// and cleanup leaves them open.
      /// </summary>
      public pwfgetusrfromdata( IGxContext context )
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
      /// initialize must run before executePrivate, since it creates pr_default and the buffers the
      /// lookup fills.
      /// </summary>
      public void execute( long aP0_WFInsPrcId ,
                           String aP1_WFAttId ,
                           short aP2_index ,
                           out String aP3_WFUsrCod )
      {
         this.AV15WFInsPrcId = aP0_WFInsPrcId;
         this.AV13WFAttId = aP1_WFAttId;
         this.AV10index = aP2_index;
         this.AV18WFUsrCod = "" ;
         initialize();
         executePrivate();
         aP3_WFUsrCod=this.AV18WFUsrCod;
      }

      /// <summary>
      /// Same run as execute, returning the user code directly.
      /// </summary>
      public String executeUdp( long aP0_WFInsPrcId ,
                                String aP1_WFAttId ,
                                short aP2_index )
      {
         execute(aP0_WFInsPrcId, aP1_WFAttId, aP2_index, out aP3_WFUsrCod);
         return AV18WFUsrCod ;
      }

      /// <summary>
      /// Queues executePrivate on the thread pool for a fresh instance seeded from this context;
      /// the call returns before the lookup runs.
      /// </summary>
      public void executeSubmit( long aP0_WFInsPrcId ,
                                 String aP1_WFAttId ,
                                 short aP2_index ,
                                 out String aP3_WFUsrCod )
      {
         pwfgetusrfromdata objpwfgetusrfromdata;
         objpwfgetusrfromdata = new pwfgetusrfromdata();
         objpwfgetusrfromdata.AV15WFInsPrcId = aP0_WFInsPrcId;
         objpwfgetusrfromdata.AV13WFAttId = aP1_WFAttId;
         objpwfgetusrfromdata.AV10index = aP2_index;
         objpwfgetusrfromdata.AV18WFUsrCod = "" ;
         objpwfgetusrfromdata.context.SetSubmitInitialConfig(context);
         objpwfgetusrfromdata.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpwfgetusrfromdata);
         aP3_WFUsrCod=this.AV18WFUsrCod;
      }

      /// <summary>
      /// Logs any exception from the background run to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfgetusrfromdata)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Set before the attribute read; the reader's out argument then replaces it.
         AV18WFUsrCod = "N/A";
         // Index 0 reads the attribute with pwfgetchar; any other value passes the index to
         // pwfgetvaluebyindex. Either reader's error code reaches AV14WFError through GXt_int1.
         if ( AV10index == 0 )
         {
            GXt_int1 = AV14WFError;
            new pwfgetchar(context ).execute(  AV15WFInsPrcId,  AV13WFAttId, out  AV18WFUsrCod, out  GXt_int1) ;
            AV14WFError = GXt_int1;
         }
         else
         {
            GXt_int1 = AV14WFError;
            new pwfgetvaluebyindex(context ).execute(  AV15WFInsPrcId,  AV13WFAttId,  AV10index, out  AV18WFUsrCod, out  GXt_int1) ;
            AV14WFError = GXt_int1;
         }
         // Normalises the code for the lookup, so " abc " becomes "ABC" and is matched against
         // WFUsrCod in upper case.
         AV18WFUsrCod = StringUtil.Upper( StringUtil.Trim( AV18WFUsrCod));
         /* Using cursor P00EJ2 */
         pr_default.execute(0, new Object[] {AV18WFUsrCod});
         // A status other than 101 means the user row was found; only existence is used, recorded
         // in AV25GXLvl12 as 1 or 0.
         if ( (pr_default.getStatus(0) != 101) )
         {
            A80WFUsrCod = P00EJ2_A80WFUsrCod[0];
            A480WFUsrDel = P00EJ2_A480WFUsrDel[0];
            A479WFUsrInternal = P00EJ2_A479WFUsrInternal[0];
            AV25GXLvl12 = 1;
         }
         else
         {
            AV25GXLvl12 = 0;
         }
         pr_default.close(0);
         // When no WFUsers row matches, the result is reset to "N/A"; otherwise the trimmed
         // upper-case code is returned.
         if ( AV25GXLvl12 == 0 )
         {
            AV18WFUsrCod = "N/A";
         }
         cleanup();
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
      /// Registers the code, WFUsrDel and WFUsrInternal buffers for cursor 0 in the order
      /// getResults writes them.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00EJ2_A80WFUsrCod = new String[] {""} ;
         P00EJ2_A480WFUsrDel = new short[1] ;
         P00EJ2_A479WFUsrInternal = new short[1] ;
         A80WFUsrCod = "";
         pr_default = new DataStoreProvider(context, new pwfgetusrfromdata__default(),
            new Object[][] {
                new Object[] {
               P00EJ2_A80WFUsrCod, P00EJ2_A480WFUsrDel, P00EJ2_A479WFUsrInternal
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Reads GXflowDataStore once into a static cache, defaulting to "Default" when the key is
      /// missing.
      /// </summary>
      private String GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null  )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private String GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null  )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private String GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null  )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Schema WF gives "WF."; no schema gives no prefix.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }

      private short AV10index ;
      private short AV14WFError ;
      private short GXt_int1 ;
      private short AV25GXLvl12 ;
      private short A480WFUsrDel ;
      private short A479WFUsrInternal ;
      private long AV15WFInsPrcId ;
      private String AV13WFAttId ;
      private String AV18WFUsrCod ;
      private String scmdbuf ;
      private static String _GXflowDataStore=null ;
      private static String _GXflowDBSchema=null ;
      private static String _GXFlowDeclareRI=null ;
      private String A80WFUsrCod ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P00EJ2_A80WFUsrCod ;
      private short[] P00EJ2_A480WFUsrDel ;
      private short[] P00EJ2_A479WFUsrInternal ;
      private String aP3_WFUsrCod ;
   }

   /// <summary>
   /// Supplies the user lookup SQL, binds its one parameter and copies the three columns into the
   /// procedure's buffers.
   /// </summary>
   public class pwfgetusrfromdata__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// def is static and shared, but the cached setting fields below are per instance, so each
      /// helper reads configuration again on first use.
      /// </summary>
      private static CursorDef[] def ;
      private String _GXflowDataStore=null ;
      private String _GXflowDBSchema=null ;
      private String _GXFlowDeclareRI=null ;
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private String GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null  )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private String GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null  )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private String GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null  )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private String GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }

      /// <summary>
      /// Position 0 is the cursor index executePrivate runs.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    private void cursorDefinitions()
    {
      // Built on the first call only, and the schema prefix is fixed into the SQL at that point.
      if ( def == null )
      {
          Object[] prmP00EJ2;
          prmP00EJ2 = new Object[] {
          new ParDef("AV18WFUsrCod",GXType.NChar,60,0)
          };
          // Caching is off for this cursor (GxCacheFrequency.OFF), so each call queries the table.
          def= new CursorDef[] {
              new CursorDef("P00EJ2", "SELECT WFUsrCod, WFUsrDel, WFUsrInternal FROM " + GXflowDBSchemaPrefix + "WFUsers WHERE WFUsrCod = ? ORDER BY WFUsrCod  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK, true, this,prmP00EJ2,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The code is read up to 60 characters, matching the NChar 60 parameter, and the two
             // flags are read as shorts.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 60);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                break;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Binds the normalised user code to the single placeholder.
             case 0 :
                stmt.SetParameter(1, (String)parms[0]);
                break;
       }
    }

 }

}
