/*
 * Reads the WFPref row whose WFPrefId is 1220 and returns its value trimmed as the language
 * string, or an empty string when no such row exists. execute clears the output, and initialize
 * wires the single select cursor and its buffers through the pwfgetlng__default helper.
 * executePrivate then fetches at most one row before cleanup. The helper holds the SQL with the
 * configured schema prefix and copies the two columns into the buffers.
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
   public class pwfgetlng : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; IsMain set to true lets cleanup close the
      /// connections opened here.
      /// </summary>
      public pwfgetlng( )
      {
         context = new GxContext( );
         IsMain = true;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context; IsMain set to false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public pwfgetlng( IGxContext context )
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
      /// The output starts as an empty string and changes only when the cursor returns a row.
      /// </summary>
      public void execute( out String aP0_lang )
      {
         this.AV8lang = "" ;
         initialize();
         executePrivate();
         aP0_lang=this.AV8lang;
      }

      /// <summary>
      /// Same run as execute, with the language returned directly.
      /// </summary>
      public String executeUdp( )
      {
         execute(out aP0_lang);
         return AV8lang ;
      }

      /// <summary>
      /// Runs on a fresh instance queued on the thread pool, with its context seeded from this one,
      /// so the call returns before the query runs.
      /// </summary>
      public void executeSubmit( out String aP0_lang )
      {
         pwfgetlng objpwfgetlng;
         objpwfgetlng = new pwfgetlng();
         objpwfgetlng.AV8lang = "" ;
         objpwfgetlng.context.SetSubmitInitialConfig(context);
         objpwfgetlng.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpwfgetlng);
         aP0_lang=this.AV8lang;
      }

      /// <summary>
      /// Logs any exception from the background run to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfgetlng)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P00G92 */
         pr_default.execute(0);
         // The unconditional break ends the loop after the first row, so only one value is used
         // even if several rows share the id. For example, a stored value "  abc  " yields "abc".
         while ( (pr_default.getStatus(0) != 101) )
         {
            A85WFPrefId = P00G92_A85WFPrefId[0];
            A83WFPrefValue = P00G92_A83WFPrefValue[0];
            AV8lang = StringUtil.Trim( A83WFPrefValue);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance created the context, then exits.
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
      /// Registers the id and value buffers for cursor 0 in the order getResults fills them.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00G92_A85WFPrefId = new short[1] ;
         P00G92_A83WFPrefValue = new String[] {""} ;
         A83WFPrefValue = "";
         pr_default = new DataStoreProvider(context, new pwfgetlng__default(),
            new Object[][] {
                new Object[] {
               P00G92_A85WFPrefId, P00G92_A83WFPrefValue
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
      /// An empty schema gives no prefix; a schema such as WF gives "WF.".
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

      private short A85WFPrefId ;
      private String AV8lang ;
      private String scmdbuf ;
      private static String _GXflowDataStore=null ;
      private static String _GXflowDBSchema=null ;
      private static String _GXFlowDeclareRI=null ;
      private String A83WFPrefValue ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00G92_A85WFPrefId ;
      private String[] P00G92_A83WFPrefValue ;
      private String aP0_lang ;
   }

   /// <summary>
   /// Supplies the one select and copies its columns into the procedure's buffers.
   /// </summary>
   public class pwfgetlng__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def ;
      private static String _GXflowDataStore=null ;
      private static String _GXflowDBSchema=null ;
      private static String _GXFlowDeclareRI=null ;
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
      /// Index 0 of this array is the cursor executePrivate runs.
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
      // The query has no parameters because the id is fixed in the SQL text, so prmP00G92 is empty
      // and setParameters binds nothing.
      if ( def == null )
      {
          Object[] prmP00G92;
          prmP00G92 = new Object[] {
          };
          def= new CursorDef[] {
              new CursorDef("P00G92", "SELECT WFPrefId, WFPrefValue FROM " + GXflowDBSchemaPrefix + "WFPref WHERE WFPrefId = 1220 ORDER BY WFPrefId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00G92,1, 2 ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The id goes to buffer 0 and the value, read up to 100 characters, to buffer 1.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 100);
                break;
       }
    }

    /// <summary>
    /// Nothing to bind, since cursor 0 has no placeholders.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
    }

 }

}
