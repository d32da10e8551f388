/*
 * Looks up the name of an enabled authentication type for a repository, given a type value.
 * execute copies the cached repository and the type into fields. initialize then builds the
 * DataStoreProvider whose result buffers the helper's getResults fills, and it must run before
 * ExecutePrivate. ExecutePrivate first passes the type through gamvalidauthenticationtype and then
 * runs the single-row cursor P00AV2 from the __default helper class. It returns that row's
 * AutTypeName, or an empty string when there is no match. When the repository's tracing flag is
 * positive, each stage writes GAMTrace status messages.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Security;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class gamgetauthtypenamegivenauthtype : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates its own context and loads the data stores. IsMain set
      /// to true makes cleanup close that context's connections.
      /// </summary>
      public gamgetauthtypenamegivenauthtype( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested entry point: it reuses the caller's context. IsMain set to false leaves the
      /// connections open for the caller.
      /// </summary>
      public gamgetauthtypenamegivenauthtype( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// initialize reassigns AV8UserAutTypeName and AV13Errors but not AV11CacheRepository or
      /// AV9AutType, so the inputs copied here survive it. Nothing in this class adds to
      /// AV13Errors, so aP3_Errors comes back as an empty collection.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_AutType ,
                           out string aP2_UserAutTypeName ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV11CacheRepository = aP0_CacheRepository;
         this.AV9AutType = aP1_AutType;
         this.AV8UserAutTypeName = "" ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         initialize();
         ExecutePrivate();
         aP2_UserAutTypeName=this.AV8UserAutTypeName;
         aP3_Errors=this.AV13Errors;
      }

      /// <summary>
      /// The error out value lands in the field aP3_Errors, and the method returns AV13Errors,
      /// which is the same collection.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       string aP1_AutType ,
                                                       out string aP2_UserAutTypeName )
      {
         execute(aP0_CacheRepository, aP1_AutType, out aP2_UserAutTypeName, out aP3_Errors);
         return AV13Errors ;
      }

      /// <summary>
      /// Handles inputs and outputs the same way as execute, but the work goes through SubmitImpl.
      /// Outputs are read from the fields once it returns.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 string aP1_AutType ,
                                 out string aP2_UserAutTypeName ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV11CacheRepository = aP0_CacheRepository;
         this.AV9AutType = aP1_AutType;
         this.AV8UserAutTypeName = "" ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         SubmitImpl();
         aP2_UserAutTypeName=this.AV8UserAutTypeName;
         aP3_Errors=this.AV13Errors;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            // The type is traced between a colon and a trailing colon, so leading or trailing
            // blanks in it stay visible in the log.
            context.StatusMessage( "GAMTrace-==+++GetAuthTypeNameGivenAuthType ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:" + AV11CacheRepository.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-Parm2:" + AV9AutType+":");
         }
         // A null, empty or blank type skips the database lookup entirely and yields an empty
         // name.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9AutType)) || (String.IsNullOrEmpty(StringUtil.RTrim( AV9AutType))) )
         {
            AV8UserAutTypeName = "";
         }
         else
         {
            // GXt_char1 is a temporary out target. The value gamvalidauthenticationtype returns
            // becomes AV10AutTypeDom, which the cursor compares against AutTypeType.
            GXt_char1 = AV10AutTypeDom;
            new gamvalidauthenticationtype(context ).execute(  AV9AutType, out  GXt_char1) ;
            AV10AutTypeDom = GXt_char1;
            if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-&AutTypeDom:" + AV10AutTypeDom+":");
            }
            // AV14GXLvl15 records whether the cursor returned a row: it is 0 before the loop and 1
            // once a row is read.
            AV14GXLvl15 = 0;
            /* Using cursor P00AV2 */
            pr_default.execute(0, new Object[] {AV11CacheRepository.gxTpr_Id, AV10AutTypeDom});
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Each value is read from element 0 of the one-element arrays that getResults
               // fills.
               A357AutTypeIsEna = P00AV2_A357AutTypeIsEna[0];
               A340AutTypeType = P00AV2_A340AutTypeType[0];
               A1RepId = P00AV2_A1RepId[0];
               A344AutTypeName = P00AV2_A344AutTypeName[0];
               AV14GXLvl15 = 1;
               AV8UserAutTypeName = A344AutTypeName;
               // Leaves after the first row. The SQL row limit already allows no more than one.
               if (true) break;
            }
            // The cursor is closed before the found check, so it is released whether or not a row
            // came back.
            pr_default.close(0);
            // No row gives an empty name rather than an error. This happens, for example, when the
            // type exists only as disabled or only under another repository Id.
            if ( AV14GXLvl15 == 0 )
            {
               AV8UserAutTypeName = "";
            }
         }
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&UserAutTypeName:" + AV8UserAutTypeName+":");
            context.StatusMessage( "GAMTrace-&Errors.........:" + AV13Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-GetAuthTypeNameGivenAuthType ====== END !!!");
         }
         // cleanup runs at the end of ExecutePrivate, not in execute.
         cleanup();
      }

      /// <summary>
      /// Closes the cursors, then closes connections only for a standalone instance, then calls
      /// ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Builds the one-element arrays that serve as the cursor's result buffers. It registers them
      /// with a DataStoreProvider over the helper class, in the same order getResults writes them.
      /// </summary>
      public override void initialize( )
      {
         AV8UserAutTypeName = "";
         AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV10AutTypeDom = "";
         GXt_char1 = "";
         P00AV2_A357AutTypeIsEna = new bool[] {false} ;
         P00AV2_A340AutTypeType = new string[] {""} ;
         P00AV2_A1RepId = new int[1] ;
         P00AV2_A344AutTypeName = new string[] {""} ;
         A340AutTypeType = "";
         A344AutTypeName = "";
         pr_default = new DataStoreProvider(context, new gamgetauthtypenamegivenauthtype__default(),
            new Object[][] {
                new Object[] {
               P00AV2_A357AutTypeIsEna, P00AV2_A340AutTypeType, P00AV2_A1RepId, P00AV2_A344AutTypeName
               }
            }
         );
      }

      /// <summary>
      /// Found flag for the cursor loop.
      /// </summary>
      private short AV14GXLvl15 ;
      private int A1RepId ;
      private string AV9AutType ;
      private string AV8UserAutTypeName ;
      private string AV10AutTypeDom ;
      private string GXt_char1 ;
      private string A340AutTypeType ;
      private string A344AutTypeName ;
      private bool A357AutTypeIsEna ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtCacheRepository AV11CacheRepository ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private IDataStoreProvider pr_default ;
      private bool[] P00AV2_A357AutTypeIsEna ;
      private string[] P00AV2_A340AutTypeType ;
      private int[] P00AV2_A1RepId ;
      private string[] P00AV2_A344AutTypeName ;
      private string aP2_UserAutTypeName ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
   }

   /// <summary>
   /// Describes the single cursor used by the procedure and maps its columns into the procedure's
   /// buffers.
   /// </summary>
   public class gamgetauthtypenamegivenauthtype__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Index 0 in this array is the cursor index that the procedure passes to
         // pr_default.execute, getStatus and close.
         return new Cursor[] {new ForEachCursor(def[0])};
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built lazily on the first getCursors call.
         if ( def == null )
         {
            Object[] prmP00AV2;
            // The repository Id binds as a 9-digit Int32, and the type binds as a 30-character
            // NChar with ChkEmpty set.
            prmP00AV2 = new Object[] {
            new ParDef("AV11CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("AV10AutTypeDom",GXType.NChar,30,0){ChkEmpty=true}
            };
            // rownum <= 1 around an ordered subquery returns at most one row, the first by RepId
            // and then AutTypeName. Its cache frequency is HARDLY_EVER.
            def= new CursorDef[] {
                new CursorDef("P00AV2", "SELECT * FROM (SELECT AutTypeIsEna, AutTypeType, RepId, AutTypeName FROM AuthenticationType WHERE (RepId = :AV11CacheRepository__Id) AND (AutTypeType = :AV10AutTypeDom) AND (AutTypeIsEna = 1) ORDER BY RepId, AutTypeName) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AV2, 1,GxCacheFrequency.HARDLY_EVER ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 to 4 follow the SELECT list and go to buf[0] through buf[3], in the
               // order initialize registered them. They are the enabled flag, the type (30 chars),
               // the repository Id and the name (60 chars).
               case 0 :
                  ((bool[]) buf[0])[0] = rslt.getBool(1) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 30) ;
                  ((int[]) buf[2])[0] = rslt.getInt(3) ;
                  ((string[]) buf[3])[0] = rslt.getString(4, 60) ;
                  return;
         }
      }

      /// <summary>
      /// Ties the cursor to the GAM data store.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
