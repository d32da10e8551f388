/*
 * Checks that an access token belongs to an active session of the given repository and that this
 * session has not timed out. executePrivate runs cursor P00I02 on the GAM session table, filtering
 * by repository ID, token and status 'A'. It passes the first row's timeout and last access time
 * to gamsessionvalidtimeout, and adds error code 16 when no row matched. The
 * gamvalidactivetoken__default helper holds that cursor's SQL and parameter definitions. It also
 * copies each fetched row into the P00I02_ buffers, which initialize registers with the data store
 * provider.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
   public class gamvalidactivetoken : GXProcedure
   {
      public gamvalidactivetoken( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         // Both data stores are looked up by name, but only pr_default, built in initialize, runs
         // a query here.
         dsGAM = (IGxDataStore) context. GetDataStore("GAM");
         dsDefault = (IGxDataStore) context. GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public gamvalidactivetoken( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = (IGxDataStore) context. GetDataStore("GAM");
         dsDefault = (IGxDataStore) context. GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Only errors come back; the repository and token are read-only inputs. The list is created
      /// before the run so that a missing session can still be reported into it.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           String aP1_AccessToken ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         AV8CacheRepository = aP0_CacheRepository;
         this.AV10AccessToken = aP1_AccessToken;
         this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_Errors=this.AV9Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       String aP1_AccessToken )
      {
         execute(aP0_CacheRepository, aP1_AccessToken, out aP2_Errors);
         return AV9Errors ;
      }

      /// <summary>
      /// Queues the run on a thread-pool thread using a fresh instance. The out list is copied from
      /// this instance right after queuing.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 String aP1_AccessToken ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         gamvalidactivetoken objgamvalidactivetoken;
         objgamvalidactivetoken = new gamvalidactivetoken();
         objgamvalidactivetoken.AV8CacheRepository = aP0_CacheRepository;
         objgamvalidactivetoken.AV10AccessToken = aP1_AccessToken;
         objgamvalidactivetoken.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgamvalidactivetoken.context.SetSubmitInitialConfig(context);
         objgamvalidactivetoken.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgamvalidactivetoken);
         aP2_Errors=this.AV9Errors;
      }

      /// <summary>
      /// Writes any exception from the background run to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamvalidactivetoken)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // AV14GXLvl1 records whether the cursor produced a row: it starts at 0 and becomes 1
         // inside the loop.
         AV14GXLvl1 = 0;
         AV15Sessions_1_Repositoryid = AV8CacheRepository.gxTpr_Id;
         AV16Sessions_2_Token = AV10AccessToken;
         /* Using cursor P00I02 */
         pr_default.execute(0, new Object[] {AV15Sessions_1_Repositoryid, AV16Sessions_2_Token});
         // Reads at most one row: each pass copies buffer slot 0, runs the timeout check and then
         // breaks, so further matching sessions are never checked.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A82SesSts = P00I02_A82SesSts[0];
            A276SesToken = P00I02_A276SesToken[0];
            A1RepId = P00I02_A1RepId[0];
            A275SesTimeOut = P00I02_A275SesTimeOut[0];
            A87SesLastAcc = P00I02_A87SesLastAcc[0];
            AV14GXLvl1 = 1;
            // Its out parameter replaces AV9Errors, so after a match the result is exactly what
            // this timeout check reports.
            new gamsessionvalidtimeout(context ).execute(  A275SesTimeOut,  A87SesLastAcc, out  AV9Errors) ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Cursor 0 is closed whether or not the loop produced a row.
         pr_default.close(0);
         // No active session in this repository carries the token, so error code 16 is added with
         // its domain description.
         if ( AV14GXLvl1 == 0 )
         {
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 16;
            AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
            AV9Errors.Add(AV11Error, 0);
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone instance, then ends the procedure.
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

      public override void initialize( )
      {
         AV16Sessions_2_Token = "";
         scmdbuf = "";
         // One-slot buffers that getResults fills for each fetched row. Their order must match the
         // SELECT columns and the buf[0] to buf[4] indexes.
         P00I02_A82SesSts = new string[] {""} ;
         P00I02_A276SesToken = new string[] {""} ;
         P00I02_A1RepId = new int[1] ;
         P00I02_A275SesTimeOut = new short[1] ;
         P00I02_A87SesLastAcc = new DateTime[] {DateTime.MinValue} ;
         A82SesSts = "";
         A276SesToken = "";
         A87SesLastAcc = (DateTime)(DateTime.MinValue);
         AV11Error = new SdtErrorSDT(context);
         // Registers the buffer array for cursor 0 with the provider that executes this helper's
         // cursor.
         pr_default = new DataStoreProvider(context, new gamvalidactivetoken__default(),
            new Object[][] {
                new Object[] {
               P00I02_A82SesSts, P00I02_A276SesToken, P00I02_A1RepId, P00I02_A275SesTimeOut, P00I02_A87SesLastAcc
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV14GXLvl1 ;
      private short A275SesTimeOut ;
      private int AV15Sessions_1_Repositoryid ;
      private int A1RepId ;
      private String AV10AccessToken ;
      private String AV16Sessions_2_Token ;
      private String scmdbuf ;
      private String A82SesSts ;
      private String A276SesToken ;
      private DateTime A87SesLastAcc ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P00I02_A82SesSts ;
      private String[] P00I02_A276SesToken ;
      private int[] P00I02_A1RepId ;
      private short[] P00I02_A275SesTimeOut ;
      private DateTime[] P00I02_A87SesLastAcc ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV9Errors ;
      private SdtCacheRepository AV8CacheRepository ;
      private SdtErrorSDT AV11Error ;
   }

   /// <summary>
   /// Supplies the SQL, the parameter definitions and the row mapping for the single cursor, and
   /// routes it to the GAM data store.
   /// </summary>
   public class gamvalidactivetoken__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      /// <summary>
      /// Builds the cursor definitions once into the static def array; later calls reuse them.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP00I02;
          prmP00I02 = new Object[] {
          new Object[] {"@AV15Sessions_1_Repositoryid",SqlDbType.Int,9,0} ,
          new Object[] {"@AV16Sessions_2_Token",SqlDbType.NChar,120,0}
          };
          // Parameters bind in the order listed: the repository ID as an Int of width 9, then the
          // token as an NChar of length 120.
          def= new CursorDef[] {
              new CursorDef("P00I02", "SELECT [SesSts], [SesToken], [RepId], [SesTimeOut], [SesLastAcc] FROM gam.[Session] WITH (NOLOCK) WHERE ([RepId] = @AV15Sessions_1_Repositoryid and [SesToken] = @AV16Sessions_2_Token) AND ([SesSts] = 'A') ORDER BY [RepId], [SesToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00I02,1, GxCacheFrequency.OFF ,true,true )
             };
       }
}

       /// <summary>
       /// Column n is copied into buf[n-1]. The read lengths 1 and 120 match the status value 'A'
       /// and the declared token width.
       /// </summary>
       public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
       {
          switch ( cursor )
          {
                case 0 :
                   ((String[]) buf[0])[0] = rslt.getString(1, 1);
                   ((String[]) buf[1])[0] = rslt.getString(2, 120);
                   ((int[]) buf[2])[0] = rslt.getInt(3);
                   ((short[]) buf[3])[0] = rslt.getShort(4);
                   ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                   return;
          }
       }

       public void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
       {
          switch ( cursor )
          {
                case 0 :
                   // parms[0] is the repository ID and parms[1] the token, in the order of the
                   // array passed to pr_default.execute.
                   stmt.SetParameter(1, (int)parms[0]);
                   stmt.SetParameter(2, (String)parms[1]);
                   return;
          }
       }

       public string getDataStoreName( )
       {
          return "GAM";
       }

    }

}
