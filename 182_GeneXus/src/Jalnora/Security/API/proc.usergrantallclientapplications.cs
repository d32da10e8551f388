/*
 * Grants a user access to the client applications of the current repository and reports whether at
 * least one grant succeeded. gamgetrepositoryconnection first supplies the repository.
 * executePrivate then opens cursor P00A62, defined in usergrantallclientapplications__default,
 * which selects gam.Application rows with the repository's RepId and AppType 2. It calls
 * usergrantclientapplicationbyid with each row's AppCliId and counts the successful grants. A
 * count of zero adds error code 39; any other count sets isOK to true. The helper class supplies
 * the SQL, binds the RepId parameter and copies each fetched row into the single-element P00A62_
 * arrays that the main class reads.
 */
using System;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Security;

namespace Jalnora.Security.API {
   public class usergrantallclientapplications : GXProcedure {
      /// <summary>
      /// Shares the caller's context, and IsMain false keeps cleanup from closing connections. Both
      /// data stores are looked up from that context.
      /// </summary>
      public usergrantallclientapplications( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }
      /// <summary>
      /// Standalone entry: builds and loads its own context before looking up the GAM and Default
      /// data stores. IsMain true makes cleanup close the connections.
      /// </summary>
      public usergrantallclientapplications( ) : base()
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public void release( )
      {
      }

      /// <summary>
      /// isOK starts false. initialize has to run before executePrivate because it builds
      /// pr_default and the row buffers the loop reads.
      /// </summary>
      public void execute( SdtUserSDT aP0_User ,
                           out bool aP1_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV12User = aP0_User;
         this.AV11isOK = false ;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         initialize();
         executePrivate();
         aP1_isOK=this.AV11isOK;
         aP2_Errors=this.AV10Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                       out bool aP1_isOK )
      {
         execute(aP0_User, out aP1_isOK, out aP2_Errors);
         return AV10Errors ;
      }

      /// <summary>
      /// Queues executePrivate for a new instance on the thread pool and returns without waiting;
      /// the out values are taken at that moment.
      /// </summary>
      public void executeSubmit( SdtUserSDT aP0_User ,
                                 out bool aP1_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         usergrantallclientapplications objusergrantallclientapplications;
         objusergrantallclientapplications = new usergrantallclientapplications();
         objusergrantallclientapplications.AV12User = aP0_User;
         objusergrantallclientapplications.AV11isOK = false ;
         objusergrantallclientapplications.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         objusergrantallclientapplications.context.SetSubmitInitialConfig(context);
         objusergrantallclientapplications.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objusergrantallclientapplications);
         aP1_isOK=this.AV11isOK;
         aP2_Errors=this.AV10Errors;
      }

      /// <summary>
      /// Thread-pool callback: writes any exception to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((usergrantallclientapplications)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Reset so that each early return below reports failure.
         AV11isOK = false;
         // A repository-connection error stops the run here with isOK false, before the cursor is
         // opened.
         new gamgetrepositoryconnection(context ).execute( ref  AV13CacheRepository, out  AV17CacheConnectionCli, out  AV10Errors) ;
         if ( AV10Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         AV15Count = 0;
         /* Using cursor P00A62 */
         pr_default.execute(0, new Object[] {AV13CacheRepository.gxTpr_Id});
         // Status 101 from the provider ends the loop. Each readNext refills the P00A62_ arrays
         // with the next row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Only element 0 of each buffer is used, because getResults writes one row at a time.
            A897AppType = P00A62_A897AppType[0] ;
            A1RepId = P00A62_A1RepId[0] ;
            A867AppCliId = P00A62_A867AppCliId[0] ;
            // n867AppCliId records whether the AppCliId column was NULL in this row.
            n867AppCliId = P00A62_n867AppCliId[0] ;
            A131AppId = P00A62_A131AppId[0] ;
            // Only AV16isOK2 from this call affects the outcome; this call's errors go to
            // AV14Errors2.
            new usergrantclientapplicationbyid(context ).execute(  AV12User,  A867AppCliId, out  AV16isOK2, out  AV14Errors2) ;
            if ( AV16isOK2 )
            {
               // Example: three client applications with two successful grants leave AV15Count at
               // 2, so isOK ends true.
               AV15Count = (int)(AV15Count+1);
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Zero also covers a repository with no AppType 2 rows, because the loop body never runs.
         if ( AV15Count == 0 )
         {
            AV9Error = new SdtErrorSDT(context);
            AV9Error.gxTpr_Code = 39;
            AV9Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV9Error.gxTpr_Code);
            AV10Errors.Add(AV9Error, 0);
         }
         else
         {
            AV11isOK = true;
         }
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
      /// The row buffers are single-element arrays, registered with DataStoreProvider in the same
      /// order in which getResults fills buf[0] to buf[4].
      /// </summary>
      public override void initialize( )
      {
         AV13CacheRepository = new SdtCacheRepository(context);
         AV17CacheConnectionCli = new SdtCacheConnectionCli(context);
         scmdbuf = "";
         P00A62_A897AppType = new short[1] ;
         P00A62_A1RepId = new int[1] ;
         P00A62_A867AppCliId = new string[] {""} ;
         P00A62_n867AppCliId = new bool[] {false} ;
         P00A62_A131AppId = new long[1] ;
         A867AppCliId = "";
         AV14Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         AV9Error = new SdtErrorSDT(context);
         pr_default = new DataStoreProvider(context, new usergrantallclientapplications__default(),
            new Object[][] {
                new Object[] {
               P00A62_A897AppType, P00A62_A1RepId, P00A62_A867AppCliId, P00A62_n867AppCliId, P00A62_A131AppId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A897AppType ;
      private int AV15Count ;
      private int A1RepId ;
      private long A131AppId ;
      private String scmdbuf ;
      private String A867AppCliId ;
      private bool AV11isOK ;
      private bool n867AppCliId ;
      private bool AV16isOK2 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00A62_A897AppType ;
      private int[] P00A62_A1RepId ;
      private String[] P00A62_A867AppCliId ;
      private bool[] P00A62_n867AppCliId ;
      private long[] P00A62_A131AppId ;
      private bool aP1_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV10Errors ;
      private GXBaseCollection<SdtErrorSDT> AV14Errors2 ;
      private SdtUserSDT AV12User ;
      private SdtErrorSDT AV9Error ;
      private SdtCacheConnectionCli AV17CacheConnectionCli ;
      private SdtCacheRepository AV13CacheRepository ;
   }

   /// <summary>
   /// Describes the one cursor used above to the data-store layer and maps its parameter and result
   /// columns.
   /// </summary>
   public class usergrantallclientapplications__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once on first use and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00A62;
            prmP00A62 = new Object[] {
            new Object[] {"AV13CacheRepository__Id",GXType.Int32,9,0}
            };
            // Filters on the bound RepId and a fixed AppType of 2. FOR FETCH ONLY marks the cursor
            // read-only.
            def= new CursorDef[] {
                new CursorDef("P00A62", "SELECT AppType, RepId, AppCliId, AppId FROM gam.Application WHERE (RepId = ?) AND (AppType = 2) ORDER BY RepId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00A62,100,2,true,false )
             };
         }
      }

      /// <summary>
      /// Column 3, AppCliId, is read with length 40 and its NULL flag goes to buf[3]. These
      /// positions must match the SELECT list order and the buffer order set in initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((String[]) buf[2])[0] = rslt.getString(3, 40);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  break;
         }
      }

      /// <summary>
      /// The single parameter is cast to int, matching its Int32 declaration in prmP00A62.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  break;
         }
      }

      /// <summary>
      /// Runs this cursor against the GAM data store, which the constructors also look up as dsGAM.
      /// </summary>
      public String getDataStoreName( )
      {
         return "GAM";
      }

   }

}
