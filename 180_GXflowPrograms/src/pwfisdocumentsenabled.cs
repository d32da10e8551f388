/*
 * Reports whether a stored preference is switched on by reading the preference row with the fixed
 * id 1340 and returning 1 when its value parses to the number 1, and 0 otherwise. The standalone
 * constructor creates its own context and the other constructor borrows the caller's. In both
 * cases initialize must build the data store provider before executePrivate runs the query. When
 * no such row exists the result stays 0.
 */
using System;
using System.Web;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfisdocumentsenabled : GXProcedure
   {
      private string GXflowDataStore
      {
         get{
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore ) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
          }
      }

      private string GXflowDBSchema
      {
         get{
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema ) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
          }
      }
      private string GXFlowDeclareRI
      {
         get{
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI ) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
          }
      }
      private string GXflowDBSchemaPrefix
      {
         get{
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema+".";
            }
            else
            {
               return string.Empty;
            }
          }
      }

      /// <summary>
      /// Standalone constructor: creates its own context, loads the data stores and sets IsMain so
      /// cleanup closes the connections it opened.
      /// </summary>
      public pwfisdocumentsenabled( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Borrows the caller's context and leaves IsMain false so that the caller's connections stay
      /// open after cleanup.
      /// </summary>
      public pwfisdocumentsenabled( IGxContext context )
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
      /// Clears the flag, builds the cursor in initialize, runs the query and then copies the flag
      /// out.
      /// </summary>
      public void execute( out short aP0_enable )
      {
         this.AV8enable = 0 ;
         initialize();
         executePrivate();
         aP0_enable=this.AV8enable;
      }

      public short executeUdp( )
      {
         execute(out aP0_enable);
         return AV8enable ;
      }

      /// <summary>
      /// Queues the check on a thread-pool worker with its own instance, initialized before
      /// queuing, and returns without waiting for that worker.
      /// </summary>
      public void executeSubmit( out short aP0_enable )
      {
         pwfisdocumentsenabled objpwfisdocumentsenabled;
         objpwfisdocumentsenabled = new pwfisdocumentsenabled();
         objpwfisdocumentsenabled.AV8enable = 0 ;
         objpwfisdocumentsenabled.context.SetSubmitInitialConfig(context);
         objpwfisdocumentsenabled.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfisdocumentsenabled);
         aP0_enable=this.AV8enable;
      }

      /// <summary>
      /// Thread-pool callback: runs the queued instance's executePrivate, logs any exception to the
      /// event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfisdocumentsenabled)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         // Defaults to 0 so that a missing preference row reads as disabled.
         AV8enable = 0;
         /* Using cursor P00JU2 */
         pr_default.execute(0);
         // At most the first row is used, because the loop breaks after one pass.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A85WFPrefId = P00JU2_A85WFPrefId[0];
            A83WFPrefValue = P00JU2_A83WFPrefValue[0];
            // Parses the stored text with '.' as the decimal separator, and only a value equal to
            // 1 enables; for example "1" gives 1 and "2" gives 0.
            if ( NumberUtil.Val( A83WFPrefValue, ".") == 1 )
            {
               AV8enable = 1;
            }
            else
            {
               AV8enable = 0;
            }
            break;
         }
         // Closes the cursor before cleanup, which ends every run.
         pr_default.close(0);
         cleanup();
      }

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
      /// Binds two one-element arrays for the preference id and value in the column order that
      /// getResults fills.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00JU2_A85WFPrefId = new short[1] ;
         P00JU2_A83WFPrefValue = new string[] {""} ;
         A83WFPrefValue = "";
         // The provider uses the helper class below for the SQL and the column mapping, with these
         // arrays as the buffers for cursor 0.
         pr_default = new DataStoreProvider(context, new pwfisdocumentsenabled__default(),
            new Object[][] {
                new Object[] {
               P00JU2_A85WFPrefId, P00JU2_A83WFPrefValue
               }
            }
         );

         context.Gx_err = 0;
      }

      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      private short AV8enable ;
      private short A85WFPrefId ;
      private string scmdbuf ;
      private string A83WFPrefValue ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00JU2_A85WFPrefId ;
      private string[] P00JU2_A83WFPrefValue ;
      private short aP0_enable ;
   }

   public class pwfisdocumentsenabled__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor definition built once and shared by all instances, with the schema prefix in effect
      /// at that moment written into the SQL.
      /// </summary>
      private static CursorDef[] def ;

      private string GXflowDataStore
      {
         get{
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore ) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
          }
      }

      private string GXflowDBSchema
      {
         get{
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema ) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
          }
      }
      private string GXFlowDeclareRI
      {
         get{
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI ) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
          }
      }
      private string GXflowDBSchemaPrefix
      {
         get{
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema+".";
            }
            else
            {
               return string.Empty;
            }
          }
      }


      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00JU2;
          prmP00JU2 = new Object[] {
          };
          // The only query selects the preference with the fixed id 1340 from WFPref under the
          // configured schema prefix, without locks, and takes no parameters.
          def= new CursorDef[] {
              new CursorDef("P00JU2", "SELECT [WFPrefId], [WFPrefValue] FROM "+GXflowDBSchemaPrefix+"[WFPref] WITH (NOLOCK) WHERE [WFPrefId] = 1340 ORDER BY [WFPrefId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00JU2,1, 2 ,false,true )
          };
       }
    }

    /// <summary>
    /// Copies the id and the value, read as a string of up to 100 characters, into the buffers.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 100);
                return;
       }
    }

    /// <summary>
    /// Nothing to bind, because the single query has no parameters.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
    }

    private static string _GXflowDataStore=null ;
    private static string _GXflowDBSchema=null ;
    private static string _GXFlowDeclareRI=null ;
 }

}
