/*
 * Fetches a repository description by its GUID. It loads the cached repository connection and
 * returns that step's errors if it fails. When the requested GUID equals the cached repository's
 * GUID, the repository is filled from the cache. Otherwise the caller must pass a gamadmin check;
 * then cursor P00IG2 finds the repository id, and repositoryapi "Display" fills the rest, or error
 * 200 is added when no row exists. With tracing on, the input and results are written as status
 * messages, and the results go back through out parameters, with executeUdp returning the errors.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Jalnora.Security.API;
/// <summary>
/// repositorygetbyguid
/// </summary>
namespace GeneXus.Security.API
{
   /// <summary>
   /// repositorygetbyguid
   /// </summary>
   public class repositorygetbyguid : GXProcedure
   {
      public repositorygetbyguid( )
      {
         context = (IGxContext)(new GxContext());
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
            IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public repositorygetbyguid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      public void execute( string aP0_GUID ,
                           out SdtRepositorySDT aP1_Repository ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV14GUID = aP0_GUID;
         this.AV15Repository = new SdtRepositorySDT(context) ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // initialize creates new repository and error objects again, so the objects handed back
         // are the ones it creates rather than those assigned just above.
         initialize();
         ExecutePrivate();
         aP1_Repository=this.AV15Repository;
         aP2_Errors=this.AV13Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_GUID ,
                                                       out SdtRepositorySDT aP1_Repository )
      {
         // executeUdp returns only the error list; the repository still comes back through its out
         // parameter.
         execute(aP0_GUID, out aP1_Repository, out aP2_Errors);
         return AV13Errors ;
      }

      public void executeSubmit( string aP0_GUID ,
                                 out SdtRepositorySDT aP1_Repository ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV14GUID = aP0_GUID;
         this.AV15Repository = new SdtRepositorySDT(context) ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP1_Repository=this.AV15Repository;
         aP2_Errors=this.AV13Errors;
      }

      protected override void ExecutePrivate( )
      {
         new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV13Errors) ;
         // On a connection failure, the caller gets that step's errors and an empty repository.
         if ( AV13Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // Tracing is on when Enabletracing is above zero; the same test guards the closing trace.
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"==+RepositoryGetByGUID ====== START ---");
            context.StatusMessage( "GAMTrace-"+"Parm1:"+AV14GUID);
            context.StatusMessage( "GAMTrace-"+"&CacheRepository:"+AV10CacheRepository.ToJSonString(false, true));
         }
         // This comparison is exact, while the one below trims both sides. For example, a cached
         // "ABC" and a requested "ABC " differ here, so the admin check runs, yet the trimmed test
         // then still loads the repository from the cache.
         if ( StringUtil.StrCmp(AV10CacheRepository.gxTpr_Guid, AV14GUID) != 0 )
         {
            // The admin check replaces the error list, so a failure returns that check's errors.
            new gamisgamadminuser(context ).execute(  AV10CacheRepository, out  AV8isOK, out  AV13Errors) ;
            if ( ! AV8isOK )
            {
               // A failed check is logged under the program name set in initialize, and the
               // procedure returns with the repository left empty.
               new gamgenerategenerallog(context ).execute(  AV16Pgmname,  "valid GAMadmin user - Errors:"+AV13Errors.ToJSonString(false)) ;
               cleanup();
               return  ;
            }
         }
         if ( ( StringUtil.StrCmp(StringUtil.Trim( AV10CacheRepository.gxTpr_Guid), StringUtil.Trim( AV14GUID)) == 0 ) )
         {
            new gamloadrepositoryfromcacherepository(context ).execute(  AV10CacheRepository, ref  AV15Repository) ;
         }
         else
         {
            /* Using cursor P00IG2 */
            pr_default.execute(0, new Object[] {AV14GUID});
            // The cursor binds the requested GUID as a 40-character parameter and the loop keeps
            // only the first row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A285RepGUID = P00IG2_A285RepGUID[0];
               A1RepId = P00IG2_A1RepId[0];
               AV15Repository.gxTpr_Id = A1RepId;
               if (true) break;
            }
            pr_default.close(0);
            // An Id of 0 is taken as no matching repository.
            if ( AV15Repository.gxTpr_Id != 0 )
            {
               // The repository, now carrying the found id, goes to repositoryapi with action
               // "Display", which also supplies the error list.
               new repositoryapi(context ).execute(  "Display",  AV15Repository, out  AV13Errors) ;
            }
            else
            {
               // Error 200's message is looked up from the GAM error message domain by its code.
               AV12Error = new SdtErrorSDT(context);
               AV12Error.gxTpr_Code = 200;
               AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV12Error.gxTpr_Code);
               AV13Errors.Add(AV12Error, 0);
            }
         }
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"&Repository:"+AV15Repository.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-"+"&Errors...:"+AV13Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-"+"==-RepositoryGetByGUID ====== END !!!");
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
         AV15Repository = new SdtRepositorySDT(context);
         AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV10CacheRepository = new SdtCacheRepository(context);
         AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV16Pgmname = "";
         P00IG2_A285RepGUID = new string[] {""} ;
         P00IG2_A1RepId = new int[1] ;
         A285RepGUID = "";
         AV12Error = new SdtErrorSDT(context);
         pr_default = new DataStoreProvider(context, new repositorygetbyguid__default(),
            new Object[][] {
                new Object[] {
               P00IG2_A285RepGUID, P00IG2_A1RepId
               }
            }
         );
         /* GeneXus formulas. */
         AV16Pgmname = "RepositoryGetByGUID";
         // The program name is used as the log source when the admin check fails.
         AV16Pgmname = "RepositoryGetByGUID";
      }

      private int A1RepId ;
      private string AV14GUID ;
      private string AV16Pgmname ;
      private string A285RepGUID ;
      private bool AV8isOK ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00IG2_A285RepGUID ;
      private int[] P00IG2_A1RepId ;
      private SdtRepositorySDT AV15Repository ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtCacheConnectionCli AV9CacheConnectionCli ;
      private SdtErrorSDT AV12Error ;
      private SdtRepositorySDT aP1_Repository ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

   /// <summary>
   /// Supplies the DataStoreProvider with the GUID lookup cursor and its column mapping, built once
   /// into a static array shared by all instances.
   /// </summary>
   public class repositorygetbyguid__default : DataStoreHelperBase, IDataStoreHelper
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
         if ( def == null )
         {
            Object[] prmP00IG2;
            prmP00IG2 = new Object[] {
            new ParDef("AV14GUID",GXType.NChar,40,0){ChkEmpty=true}
            } ;
            // Unlike the admin lookup, this cursor is declared with GxCacheFrequency.HARDLY_EVER
            // rather than OFF, and its parameter sets ChkEmpty.
            def= new CursorDef[] {
                new CursorDef("P00IG2", "SELECT * FROM (SELECT RepGUID, RepId FROM Repository WHERE RepGUID = :AV14GUID ORDER BY RepGUID) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IG2,1, GxCacheFrequency.HARDLY_EVER ,false,true)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is the GUID, read at width 40 like the parameter; column 2 is the id
               // that ExecutePrivate tests against 0.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
      }
   }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
