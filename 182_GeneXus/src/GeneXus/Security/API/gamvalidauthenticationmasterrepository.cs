/*
 * Looks up the Repository row whose RepId equals the authentication master repository id carried
 * by a cache-repository object, and returns that row's RepGUID. When no row matches, it adds one
 * error entry instead. execute stores the input, initialize allocates the result buffers and a
 * data-store provider bound to the helper class's single cursor, and ExecutePrivate runs that
 * cursor and then cleanup. The helper class defines the parameterized SELECT and copies each
 * fetched row's two columns into the buffers the procedure reads. A zero id skips the query, so
 * the result is an empty GUID and an empty error list.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http.Server;
using GeneXus.Programs;
using Jalnora.Security.API;
using GeneXus.Application;
namespace GeneXus.Security.API {
   public class gamvalidauthenticationmasterrepository : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns its own context, so IsMain is true and cleanup closes
      /// that context's connections.
      /// </summary>
      public gamvalidauthenticationmasterrepository( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context, and IsMain false keeps cleanup from closing the
      /// caller's connections.
      /// </summary>
      public gamvalidauthenticationmasterrepository( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           out string aP1_RepGUID ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         // initialize, called next, assigns AV11RepGUID and AV10Errors fresh empty values again,
         // so the outputs reflect only what ExecutePrivate sets.
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV11RepGUID = "" ;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP1_RepGUID=this.AV11RepGUID;
         aP2_Errors=this.AV10Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       out string aP1_RepGUID )
      {
         // Same call as execute, but the error collection is also handed back as the return value.
         execute(aP0_CacheRepository, out aP1_RepGUID, out aP2_Errors);
         return AV10Errors ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 out string aP1_RepGUID ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV11RepGUID = "" ;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP1_RepGUID=this.AV11RepGUID;
         aP2_Errors=this.AV10Errors;
      }

      protected override void ExecutePrivate( )
      {
         // Id 0 means no master repository is set; the lookup is skipped and no error is added.
         if ( ! ( 0 == AV8CacheRepository.gxTpr_Authenticationmasterrepositoryid ) )
         {
            // Flag stays 0 unless the cursor yields a row; it decides below whether an error is
            // reported.
            AV12GXLvl4 = 0;
            /* Using cursor P00MB2 */
            pr_default.execute(0, new Object[] {AV8CacheRepository.gxTpr_Authenticationmasterrepositoryid});
            // Status 101 means the cursor has no more rows; the unconditional break keeps only the
            // first row, e.g. id 5 matching one row copies its GUID and sets the flag to 1.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1RepId = P00MB2_A1RepId[0];
               A285RepGUID = P00MB2_A285RepGUID[0];
               AV12GXLvl4 = 1;
               AV11RepGUID = A285RepGUID;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            // No row for a non-zero id: adds code 337 with the message text looked up for that
            // code.
            if ( AV12GXLvl4 == 0 )
            {
               AV9Error = new SdtErrorSDT(context);
               AV9Error.gxTpr_Code = 337;
               AV9Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV9Error.gxTpr_Code);
               AV10Errors.Add(AV9Error, 0);
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV11RepGUID = "";
         AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         P00MB2_A1RepId = new int[1] ;
         P00MB2_A285RepGUID = new string[] {""} ;
         A285RepGUID = "";
         AV9Error = new SdtErrorSDT(context);
         // Cursor 0 of the helper is wired to the two one-element buffers, which getResults fills
         // for each fetched row.
         pr_default = new DataStoreProvider(context, new gamvalidauthenticationmasterrepository__default(),
            new Object[][] {
                new Object[] {
               P00MB2_A1RepId, P00MB2_A285RepGUID
               }
            }
         );
      }

      private short AV12GXLvl4 ;
      private int A1RepId ;
      private string AV11RepGUID ;
      private string A285RepGUID ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtCacheRepository AV8CacheRepository ;
      private GXBaseCollection<SdtErrorSDT> AV10Errors ;
      private IDataStoreProvider pr_default ;
      private int[] P00MB2_A1RepId ;
      private string[] P00MB2_A285RepGUID ;
      private SdtErrorSDT AV9Error ;
      private string aP1_RepGUID ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

   public class gamvalidauthenticationmasterrepository__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so the cursor definition is built once and shared by every instance.
         if ( def == null )
         {
            Object[] prmP00MB2;
            prmP00MB2 = new Object[] {
            new ParDef("AV8Cache_1Authenticationmaste",GXType.Int32,9,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00MB2", "SELECT RepId, RepGUID FROM Repository WHERE RepId = :AV8Cache_1Authenticationmaste ORDER BY RepId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MB2, 1,GxCacheFrequency.HARDLY_EVER,false,true)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is RepId as an int and column 2 is RepGUID read with a length of 40.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  return;
         }
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
