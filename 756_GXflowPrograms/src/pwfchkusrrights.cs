/*
 * Decides whether a workflow user may call a named API, and reports the answer as a rights flag
 * plus an error code. executePrivate reads the user's access level with the first cursor of
 * pwfchkusrrights__default, and uses level 1 when the user has no row. It then reads the level the
 * API requires with the second cursor. The flag is "Y" when the user's level is at least the API's
 * level, or when the API has no row; otherwise it is "N" and the error is 150. initialize must run
 * before executePrivate, because it builds the provider and the one-element buffers that the
 * helper's getResults fills.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Management;
using GeneXus.Data;
using GeneXus.Data.ADO;
using System.Web.Security;
namespace GXflow.Programs
{
	/// <summary>
	/// Callers use execute for a synchronous call, executeUdp to get the error code as the return
	/// value, or executeSubmit to run the check on a thread pool thread.
	/// </summary>
	public class pwfchkusrrights : GXProcedure
	{
      
      /// <summary>
      /// Reads the store name once from configuration key GXflowDataStore into a static field
      /// shared by all instances, and uses "Default" when the key is absent. The constructors use
      /// it to pick the workflow store.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }
      
      /// <summary>
      /// Reads the schema name from GXflowDBSchema and caches it in the same way; it is empty when
      /// not configured.
      /// </summary>
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }
      
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      
      /// <summary>
      /// Gives the schema followed by a dot for qualifying names, e.g. schema "wf" gives "wf.". An
      /// empty schema gives an empty prefix.
      /// </summary>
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
      /// Standalone use: it creates its own context, loads the data stores and sets IsMain, so
      /// cleanup closes the connections it opened.
      /// </summary>
      public pwfchkusrrights( )
      {
         context = new GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested use: it shares the caller's context and leaves IsMain false, so cleanup does not
      /// close connections the caller still needs.
      /// </summary>
      public pwfchkusrrights( IGxContext context )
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
      /// Copies the inputs into fields and resets both outputs. The outputs are read back only
      /// after executePrivate, which already ran cleanup.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           string aP1_api ,
                           out string aP2_rights ,
                           out short aP3_WFError )
      {
         this.AV10WFUsrCod = aP0_WFUsrCod;
         this.AV14api = aP1_api;
         this.AV13rights = "" ;
         this.AV9WFError = 0 ;
         initialize();
         executePrivate();
         aP2_rights=this.AV13rights;
         aP3_WFError=this.AV9WFError;
      }

      /// <summary>
      /// Returns the error code, while the rights flag still comes back through the out parameter.
      /// The error out value is written to the aP3_WFError field.
      /// </summary>
      public short executeUdp( string aP0_WFUsrCod ,
                               string aP1_api ,
                               out string aP2_rights )
      {
         execute(aP0_WFUsrCod, aP1_api, out aP2_rights, out aP3_WFError);
         return AV9WFError ;
      }

      public void executeSubmit( string aP0_WFUsrCod ,
                                 string aP1_api ,
                                 out string aP2_rights ,
                                 out short aP3_WFError )
      {
         // Runs the check on a fresh instance with its own context. The out values are taken from
         // this instance at once and do not wait for the queued work.
         pwfchkusrrights objpwfchkusrrights;
         objpwfchkusrrights = new pwfchkusrrights();
         objpwfchkusrrights.AV10WFUsrCod = aP0_WFUsrCod;
         objpwfchkusrrights.AV14api = aP1_api;
         objpwfchkusrrights.AV13rights = "" ;
         objpwfchkusrrights.AV9WFError = 0 ;
         objpwfchkusrrights.context.SetSubmitInitialConfig(context);
         objpwfchkusrrights.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpwfchkusrrights);
         aP2_rights=this.AV13rights;
         aP3_WFError=this.AV9WFError;
      }

      /// <summary>
      /// Thread pool entry point: it writes any exception to the event log and rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfchkusrrights)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // AV17GXLvl3 records whether the user query returned a row.
         AV9WFError = 0;
         AV17GXLvl3 = 0;
         /* Using cursor P006M2 */
         pr_default.execute(0, new Object[] {AV10WFUsrCod});
         // Only the first row is used, then the loop breaks; it does not run at all if the cursor
         // reports status 101 straight away.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A80WFUsrCod = P006M2_A80WFUsrCod[0];
            A628WFUsrAccLev = P006M2_A628WFUsrAccLev[0];
            AV17GXLvl3 = 1;
            AV12accLevel = A628WFUsrAccLev;
            break;
         }
         pr_default.close(0);
         // A user without a row gets access level 1, so an API that requires level 2 yields "N".
         if ( AV17GXLvl3 == 0 )
         {
            AV12accLevel = 1;
         }
         AV18GXLvl11 = 0;
         /* Using cursor P006M3 */
         pr_default.execute(1, new Object[] {AV14api});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A684WFAPIName = P006M3_A684WFAPIName[0];
            A773WFAPIAccLvl = P006M3_A773WFAPIAccLvl[0];
            AV18GXLvl11 = 1;
            // Access is granted when the user level is at least the API level: user 3 with API 3
            // gives "Y", and user 2 with API 3 gives "N".
            if ( ! ( AV12accLevel < A773WFAPIAccLvl ) )
            {
               AV13rights = "Y";
            }
            else
            {
               AV13rights = "N";
            }
            break;
         }
         pr_default.close(1);
         // An API with no control row is open to every user.
         if ( AV18GXLvl11 == 0 )
         {
            AV13rights = "Y";
         }
         // Only a denial sets an error; a grant leaves AV9WFError at 0.
         if ( StringUtil.StrCmp(AV13rights, "N") == 0 )
         {
            AV9WFError = 150;
         }
         // Every path through executePrivate ends here, so cleanup always runs before control
         // returns.
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this object created its own context, then always calls
      /// exitApplication.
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
      /// The buffer groups must stay in cursor order, user cursor first and API cursor second,
      /// because getResults fills buf by cursor index into these same arrays.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P006M2_A80WFUsrCod = new string[] {""} ;
         P006M2_A628WFUsrAccLev = new short[1] ;
         A80WFUsrCod = "";
         P006M3_A684WFAPIName = new string[] {""} ;
         P006M3_A773WFAPIAccLvl = new short[1] ;
         A684WFAPIName = "";
         pr_default = new DataStoreProvider(context, new pwfchkusrrights__default(),
            new Object[][] {
                new Object[] {
               P006M2_A80WFUsrCod, P006M2_A628WFUsrAccLev
               }
               , new Object[] {
               P006M3_A684WFAPIName, P006M3_A773WFAPIAccLvl
               }
            }
         );
         context.Gx_err = 0;
      }

      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
      private short AV9WFError ;
      private short AV17GXLvl3 ;
      private short A628WFUsrAccLev ;
      private short AV12accLevel ;
      private short AV18GXLvl11 ;
      private short A773WFAPIAccLvl ;
      private string AV14api ;
      private string scmdbuf ;
      private string A684WFAPIName ;
      private string AV13rights ;
      private string AV10WFUsrCod ;
      private string A80WFUsrCod ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P006M2_A80WFUsrCod ;
      private short[] P006M2_A628WFUsrAccLev ;
      private string[] P006M3_A684WFAPIName ;
      private short[] P006M3_A773WFAPIAccLvl ;
      private string aP2_rights ;
      private short aP3_WFError ;
   }

   /// <summary>
   /// Defines the two SQL cursors, binds their single parameter and copies the fetched columns into
   /// the buffers handed over in initialize.
   /// </summary>
   public class pwfchkusrrights__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }
      
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }
      
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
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
      /// The statements run against the store named by the GXflowDataStore setting.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{new ForEachCursor(def[0]),new ForEachCursor(def[1])};
      }
      /// <summary>
      /// Builds the cursor definitions once into the static def array, and later calls reuse them.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null)
         {
            Object[] prmP006M2;
            prmP006M2 = new Object[] {
            new ParDef("AV10WFUsrCod",GXType.VarChar,100,40)
            };
            Object[] prmP006M3;
            prmP006M3 = new Object[] {
            new ParDef("AV14api",GXType.Char,40,0)
            };
            // Each query selects one exact key. The user lookup uses cache frequency TIME_TO_TIME
            // and the API lookup uses ALMOST_NEVER.
            def = new CursorDef[] {
                new CursorDef("P006M2", "SELECT WFUsrCod, WFUsrAccLev FROM WFUsers WHERE WFUsrCod = ? ORDER BY WFUsrCod  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006M2,1, GxCacheFrequency.TIME_TO_TIME ,false,true ),
                new CursorDef("P006M3", "SELECT WFAPIName, WFAPIAccLvl FROM WFAPIAccControl WHERE WFAPIName = ? ORDER BY WFAPIName  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006M3,1, GxCacheFrequency.ALMOST_NEVER ,false,true )
             };
         }
      }

      /// <summary>
      /// Writes columns 1 and 2 of the current row into slot 0 of the buffer arrays. The API name
      /// is read as a fixed 40-character string, matching its Char(40) parameter.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  break;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  break;
         }
      }

      /// <summary>
      /// Each cursor takes one string: the user code for cursor 0 and the API name for cursor 1.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
   }

}
