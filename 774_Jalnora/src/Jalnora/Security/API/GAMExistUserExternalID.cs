/*
 * Looks up, in the GAM data store, a user that is not marked deleted and whose namespace (taken
 * from the cache repository), authentication type name and external ID all match. It reports that
 * user's GUID and whether one was found. Each public entry point copies the inputs into fields and
 * calls initialize to build the data store provider and its result buffers. It then runs
 * executePrivate, which opens the single cursor, reads at most one row and calls cleanup. The
 * companion helper class supplies the SQL, binds the three parameters by position and copies the
 * result columns into the buffers the procedure reads.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
using System.Threading;
namespace Jalnora.Security.API
{
   public class gamexistuserexternalid : GXProcedure
   {
      /// <summary>
      /// Stand-alone constructor that creates its own context and loads the data stores, so IsMain
      /// is true and cleanup later closes the context's connections.
      /// </summary>
      public gamexistuserexternalid( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// For callers that already own a context; IsMain false makes cleanup leave that context's
      /// connections open.
      /// </summary>
      public gamexistuserexternalid( IGxContext context )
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
      /// Synchronous call; the out values start as an empty GUID and false and change only when a
      /// matching row is read.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_UserAutTypeName ,
                           string aP2_UserExtId ,
                           out string aP3_UserGUID ,
                           out bool aP4_Exist )
      {
         this.AV9CacheRepository = aP0_CacheRepository;
         this.AV16UserAutTypeName = aP1_UserAutTypeName;
         this.AV15UserExtId = aP2_UserExtId;
         this.AV13UserGUID = "" ;
         this.AV11Exist = false ;
         initialize();
         executePrivate();
         aP3_UserGUID=this.AV13UserGUID;
         aP4_Exist=this.AV11Exist;
      }

      /// <summary>
      /// Same lookup as execute, but the found flag is the return value instead of an out
      /// parameter; only the GUID comes back through out.
      /// </summary>
      public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
                              string aP1_UserAutTypeName ,
                              string aP2_UserExtId ,
                              out string aP3_UserGUID )
      {
         this.AV9CacheRepository = aP0_CacheRepository;
         this.AV16UserAutTypeName = aP1_UserAutTypeName;
         this.AV15UserExtId = aP2_UserExtId;
         this.AV13UserGUID = "" ;
         this.AV11Exist = false ;
         initialize();
         executePrivate();
         aP3_UserGUID=this.AV13UserGUID;
         aP4_Exist=this.AV11Exist;
         return AV11Exist ;
      }

      /// <summary>
      /// Runs the lookup on a thread-pool thread using a fresh instance whose context takes the
      /// caller's submit configuration; this method returns without waiting for that work,
      /// assigning its out values from this instance's own fields.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 string aP1_UserAutTypeName ,
                                 string aP2_UserExtId ,
                                 out string aP3_UserGUID ,
                                 out bool aP4_Exist )
      {
         gamexistuserexternalid objgamexistuserexternalid;
         objgamexistuserexternalid = new gamexistuserexternalid();
         objgamexistuserexternalid.AV9CacheRepository = aP0_CacheRepository;
         objgamexistuserexternalid.AV16UserAutTypeName = aP1_UserAutTypeName;
         objgamexistuserexternalid.AV15UserExtId = aP2_UserExtId;
         objgamexistuserexternalid.AV13UserGUID = "" ;
         objgamexistuserexternalid.AV11Exist = false ;
         objgamexistuserexternalid.context.SetSubmitInitialConfig(context);
         objgamexistuserexternalid.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objgamexistuserexternalid);
         aP3_UserGUID=this.AV13UserGUID;
         aP4_Exist=this.AV11Exist;
      }

      /// <summary>
      /// Thread-pool callback that writes any exception to the event log and then rethrows it, so
      /// the failure still propagates.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamexistuserexternalid)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 16 U4 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV11Exist = false;
         AV13UserGUID = "";
         // A null, empty or all-space external ID skips the query entirely, so Exist stays false
         // and the GUID stays empty; RTrim makes "   " count as empty.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15UserExtId)) )
         {
            /* Using cursor P009Z2 */
            pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Namespace, AV16UserAutTypeName, AV15UserExtId});
            // Status 101 means no more rows; the query already has TOP 1, and the break below
            // stops after the first row, so at most one row is read.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A39UserIsDlt = P009Z2_A39UserIsDlt[0];
               A42UserExtId = P009Z2_A42UserExtId[0];
               n42UserExtId = P009Z2_n42UserExtId[0];
               A358UserAutTypeName = P009Z2_A358UserAutTypeName[0];
               A437UserNameSpace = P009Z2_A437UserNameSpace[0];
               A286UserGUID = P009Z2_A286UserGUID[0];
               // The GUID of the first matching row becomes the result, and Exist turns true only
               // here.
               AV13UserGUID = A286UserGUID;
               AV11Exist = true;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Closes the cursor whether or not a row was found, before cleanup runs.
            pr_default.close(0);
         }
         // Reached on every path, including the blank external ID case, so connections are closed
         // when this instance is main and exitApplication always runs.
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
      /// Must run before executePrivate: it resets the fields and builds the provider around
      /// one-element arrays. getResults writes index 0 of each array in the order buf[0] to buf[5],
      /// so the array order passed here must match that order.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P009Z2_A39UserIsDlt = new bool[] {false} ;
         P009Z2_A42UserExtId = new string[] {""} ;
         P009Z2_n42UserExtId = new bool[] {false} ;
         P009Z2_A358UserAutTypeName = new string[] {""} ;
         P009Z2_A437UserNameSpace = new string[] {""} ;
         P009Z2_A286UserGUID = new string[] {""} ;
         A42UserExtId = "";
         A358UserAutTypeName = "";
         A437UserNameSpace = "";
         A286UserGUID = "";
         pr_default = new DataStoreProvider(context, new gamexistuserexternalid__default(),
            new Object[][] {
                new Object[] {
               P009Z2_A39UserIsDlt, P009Z2_A42UserExtId, P009Z2_n42UserExtId, P009Z2_A358UserAutTypeName, P009Z2_A437UserNameSpace, P009Z2_A286UserGUID
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV16UserAutTypeName ;
      private string AV13UserGUID ;
      private string scmdbuf ;
      private string A358UserAutTypeName ;
      private string A437UserNameSpace ;
      private string A286UserGUID ;
      private bool AV11Exist ;
      private bool A39UserIsDlt ;
      private bool n42UserExtId ;
      private String AV15UserExtId ;
      private String A42UserExtId ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that receive the current row's columns from getResults.
      /// </summary>
      private bool[] P009Z2_A39UserIsDlt ;
      private string[] P009Z2_A42UserExtId ;
      private bool[] P009Z2_n42UserExtId ;
      private string[] P009Z2_A358UserAutTypeName ;
      private string[] P009Z2_A437UserNameSpace ;
      private string[] P009Z2_A286UserGUID ;
      private string aP3_UserGUID ;
      private bool aP4_Exist ;
      private SdtCacheRepository AV9CacheRepository ;
   }

   /// <summary>
   /// Defines cursor 0 for the procedure: its SQL, parameter types and sizes, and how each result
   /// column maps to a buffer.
   /// </summary>
   public class gamexistuserexternalid__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static and built on first use, then shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP009Z2;
            // Parameter order matches the SQL's @ names and setParameters positions: namespace,
            // authentication type name, external ID; the external ID is the only variable-length
            // one, with size 100.
            prmP009Z2 = new Object[] {
            new Object[] {"@AV9CacheRepository__Namespace",SqlDbType.NChar,60,0} ,
            new Object[] {"@AV16UserAutTypeName",SqlDbType.NChar,60,0} ,
            new Object[] {"@AV15UserExtId",SqlDbType.NVarChar,100,60}
            } ;
            // WITH (NOLOCK) reads without taking shared locks, and ORDER BY gives TOP 1 a defined
            // row when several rows match.
            def= new CursorDef[] {
                new CursorDef("P009Z2", "SELECT TOP 1 [UserIsDlt], [UserExtId], [UserAutTypeName], [UserNameSpace], [UserGUID] FROM gam.[User] WITH (NOLOCK) WHERE ([UserNameSpace] = @AV9CacheRepository__Namespace and [UserAutTypeName] = @AV16UserAutTypeName and [UserExtId] = @AV15UserExtId) AND ([UserIsDlt] = 0) ORDER BY [UserNameSpace], [UserAutTypeName], [UserExtId], [UserIsDlt] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009Z2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 2 is read both as a value and as a null flag, so a NULL external ID sets
               // n42UserExtId to true; the fixed-width columns are read with lengths 60, 60 and
               // 40.
               case 0 :
                  ((bool[]) buf[0])[0] = rslt.getBool(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 60);
                  ((string[]) buf[4])[0] = rslt.getString(4, 60);
                  ((string[]) buf[5])[0] = rslt.getString(5, 40);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Parameters bind by 1-based position from the object array passed to
               // pr_default.execute.
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (String)parms[2]);
                  return;
         }
      }

      /// <summary>
      /// Routes this cursor to the GAM data store rather than Default.
      /// </summary>
      public String getDataStoreName( )
      {
         return "GAM";
      }

   }

}
