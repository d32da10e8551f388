/*
 * Returns the language culture stored for a user, looked up by user GUID. It first resolves the
 * repository connection; if that reports errors it ends at once and returns an empty string.
 * Otherwise it reads the User table through a cursor, takes the trimmed UserLngId of the first row
 * found and stops. It falls back to the context's "Culture" language property only when no row
 * matched. The nested helper defines that SELECT and copies its two columns, plus a null flag for
 * the language id, into the buffers registered by initialize.
 */
namespace GeneXus.Security.API {
   using GeneXus;
   using System;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using Jalnora.Security.API;
   public class usergetlanguageculturebyguid : GXProcedure
   {
      public usergetlanguageculturebyguid( )
      {
         // The standalone constructor creates a context, loads the data stores and sets IsMain, so
         // cleanup closes connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public usergetlanguageculturebyguid( IGxContext context )
      {
         // Reuses the caller's context and its data stores, leaving its connections open at
         // cleanup.
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      public void execute( string aP0_UserGUID ,
                           out string aP1_LanguageCulture )
      {
         this.AV16UserGUID = aP0_UserGUID;
         // Starts empty, which is also the result when the repository connection fails.
         this.AV17LanguageCulture = "" ;
         initialize();
         ExecutePrivate();
         aP1_LanguageCulture=this.AV17LanguageCulture;
      }

      public string executeUdp( string aP0_UserGUID )
      {
         // Passes the aP1 field only as the out target and returns AV17LanguageCulture.
         execute(aP0_UserGUID, out aP1_LanguageCulture);
         return AV17LanguageCulture ;
      }

      public void executeSubmit( string aP0_UserGUID ,
                                 out string aP1_LanguageCulture )
      {
         this.AV16UserGUID = aP0_UserGUID;
         this.AV17LanguageCulture = "" ;
         SubmitImpl();
         aP1_LanguageCulture=this.AV17LanguageCulture;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas */
         /* Output device settings */
         /* Start of Source */
         new GeneXus.Security.API.gamgetrepositoryconnection(context).execute( ref  AV12CacheRepository, out  AV11CacheConnectionCli, out  AV13Errors) ;
         if ( AV13Errors.Count > 0 )
         {
            cleanup();
         }
         else
         {
            if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-"+"==+++UserGetLanguageCultureByGUID ====== START  ---");
            }
            // AV18GXLvl9 records whether any row was read. It alone decides whether the culture
            // fallback below is used.
            AV18GXLvl9 = 0;
            /* Using cursor P00S62 */
            pr_default.execute(0, new Object[] {AV16UserGUID});
            // A status of 101 ends the loop, so with no matching GUID the body never runs.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // These arrays are the buffers getResults fills at index 0 for the current row.
               A286UserGUID = P00S62_A286UserGUID[0] ;
               A1181UserLngId = P00S62_A1181UserLngId[0] ;
               n1181UserLngId = P00S62_n1181UserLngId[0] ;
               // Once a row is read the fallback is skipped, whatever its language id holds, even
               // if it is blank.
               AV18GXLvl9 = 1;
               AV17LanguageCulture = StringUtil.Trim( A1181UserLngId);
               // Leaves after the first row, so only one match is ever used.
               if (true) break;
            }
            // The cursor is closed on both the found and not-found paths before the fallback
            // check.
            pr_default.close(0);
            if ( AV18GXLvl9 == 0 )
            {
               // Example: with no User row for the GUID, the result is the context's current
               // "Culture" value.
               AV17LanguageCulture = context.GetLanguageProperty( "Culture");
            }
            if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-"+"&LanguageCulture: "+AV17LanguageCulture);
               context.StatusMessage( "GAMTrace-"+"==++-UserGetLanguageCultureByGUID ====== END !!!");
            }
            cleanup();
         }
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
         AV17LanguageCulture = "";
         AV12CacheRepository = new SdtCacheRepository(context);
         AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         P00S62_A286UserGUID = new string[] {""} ;
         P00S62_A1181UserLngId = new string[] {""} ;
         P00S62_n1181UserLngId = new bool[] {false} ;
         A286UserGUID = "";
         A1181UserLngId = "";
         // The three buffers are listed in the order getResults writes buf[0], buf[1] and buf[2]
         // for cursor 0.
         pr_default = new DataStoreProvider(context, new usergetlanguageculturebyguid__default(),
            new Object[][] {
                new Object[] {
               P00S62_A286UserGUID, P00S62_A1181UserLngId, P00S62_n1181UserLngId
               }
            }
         );
         /* GeneXus formulas. */
      }

      private short AV18GXLvl9 ;
      private string AV16UserGUID ;
      private string AV17LanguageCulture ;
      private string A286UserGUID ;
      private string A1181UserLngId ;
      private bool n1181UserLngId ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtCacheRepository AV12CacheRepository ;
      private SdtCacheConnectionCli AV11CacheConnectionCli ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private IDataStoreProvider pr_default ;
      private string[] P00S62_A286UserGUID ;
      private string[] P00S62_A1181UserLngId ;
      private bool[] P00S62_n1181UserLngId ;
      private string aP1_LanguageCulture ;
   }

   /// <summary>
   /// Supplies the single SELECT cursor. Its definitions are held in a static array built on the
   /// first getCursors call.
   /// </summary>
   public class usergetlanguageculturebyguid__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Cursor 0 is a forward-only read, matched by pr_default.execute(0, ...) in the
         // procedure.
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00S62;
            // The GUID is bound as a 40-character Char parameter with ChkEmpty set.
            prmP00S62 = new Object[] {
            new ParDef("AV16UserGUID",GXType.Char,40,0){ChkEmpty=true}
            } ;
            // User is quoted because it is a reserved word in many SQL dialects. Rows are filtered
            // on UserGUID and ordered by it.
            def= new CursorDef[] {
                new CursorDef("P00S62", "SELECT UserGUID, UserLngId FROM \"User\" WHERE UserGUID = :AV16UserGUID ORDER BY UserGUID ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S62,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is read as 40 characters and column 2 as 15. wasNull(2) sets the null
               // flag for the language id.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 15);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

      public override string getDataStoreName( )
      {
         // Runs against the GAM data store, the same one the constructors look up.
         return "GAM";
      }
   }

}
