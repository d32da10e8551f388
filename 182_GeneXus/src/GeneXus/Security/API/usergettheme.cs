/*
 * Returns the theme preference of the user in the current session. ExecutePrivate gets the
 * repository connection and reads the session in READ mode with type 1. It then uses cursor P00R42
 * to look up the UserProp row with UserPropID 'UserTheme' and token '*' for the session user's
 * GUID, and returns that row's trimmed value. If the session read fails, the errors are saved and
 * the theme stays empty; if no row matches, the theme also stays empty. usergettheme__default
 * supplies the query and the column mapping.
 */
namespace GeneXus.Security.API {
   using System;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using Jalnora.Security.API;
   /// <summary>
   /// Keeps its state in fields; execute calls initialize on every call, so earlier results do not
   /// carry over.
   /// </summary>
   public class usergettheme : GXProcedure
   {
      private String A1165UserPropToken ;
      private String A1164UserPropID ;
      private String A286UserGUID ;
      /// <summary>
      /// Null flag for UserPropValue, filled from wasNull. The theme assignment does not read it.
      /// </summary>
      private bool n1166UserPropValue ;
      private String AV13Theme ;
      private String A1166UserPropValue ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private GXBaseCollection<SdtErrorSDT> AV10Errors ;
      private SdtAPISessionParSDT AV12SessionPar ;
      private SdtSessionSDT AV11Session ;
      private IDataStoreProvider pr_default ;
      private String[] P00R42_A1165UserPropToken ;
      private String[] P00R42_A1164UserPropID ;
      private String[] P00R42_A286UserGUID ;
      private String[] P00R42_A1166UserPropValue ;
      private bool[] P00R42_n1166UserPropValue ;
      /// <summary>
      /// Target of the out argument when executeUdp calls execute.
      /// </summary>
      private String aP0_Theme ;
      /// <summary>
      /// Standalone constructor: creates and loads its own context, and IsMain true makes cleanup
      /// close the connections.
      /// </summary>
      public usergettheme( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Unlike gamsetdefaultrepository, this uses the caller's context itself rather than a clone.
      /// </summary>
      public usergettheme( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// The theme is cleared before the run, so every failure path returns an empty string.
      /// </summary>
      public void execute( out String aP0_Theme )
      {
         this.AV13Theme = "" ;
         initialize();
         ExecutePrivate();
         aP0_Theme=this.AV13Theme;
      }

      public String executeUdp( )
      {
         execute(out aP0_Theme);
         return AV13Theme ;
      }

      public void executeSubmit( out String aP0_Theme )
      {
         this.AV13Theme = "" ;
         SubmitImpl();
         aP0_Theme=this.AV13Theme;
      }

      protected override void ExecutePrivate( )
      {
         // A connection error ends the run at once, with the theme empty.
         new gamgetrepositoryconnection(context ).execute(  ref AV9CacheRepository, out  AV8CacheConnectionCli, out  AV10Errors) ;
         if ( AV10Errors.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"==+++"+"UserGetTheme"+" ====== "+"START"+"  ---");
         }
         // Session parameters: READ mode and type 1 are passed to gamsessionapiread, which fills
         // AV11Session and may refill AV10Errors.
         AV12SessionPar.gxTpr_Mode = "READ";
         AV12SessionPar.gxTpr_Type = 1;
         new gamsessionapiread(context ).execute(  AV9CacheRepository,  AV12SessionPar, out  AV11Session, out  AV10Errors) ;
         // The UserProp lookup runs only when the session read returned no errors.
         if ( AV10Errors.Count == 0 )
         {
            if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-"+" &Session.User.GUID:"+AV11Session.gxTpr_User.gxTpr_Guid);
            }
            /* Using cursor P00R42 */
            pr_default.execute(0, new Object[] {AV11Session.gxTpr_User.gxTpr_Guid});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1165UserPropToken = P00R42_A1165UserPropToken[0] ;
               A1164UserPropID = P00R42_A1164UserPropID[0] ;
               A286UserGUID = P00R42_A286UserGUID[0] ;
               A1166UserPropValue = P00R42_A1166UserPropValue[0] ;
               n1166UserPropValue = P00R42_n1166UserPropValue[0] ;
               // Trimmed so that padding is dropped; for example, " Dark " becomes "Dark".
               AV13Theme = StringUtil.Trim( A1166UserPropValue) ;
               break;
            }
            pr_default.close(0);
         }
         else
         {
            // Session errors are handed to gamsaverepositoryerror. The theme stays empty.
            new gamsaverepositoryerror(context ).execute(  AV10Errors) ;
         }
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"&Theme:"+StringUtil.Trim( AV13Theme));
            context.StatusMessage( "GAMTrace-"+"==++-"+"UserGetTheme"+" ====== "+"END"+" !!!");
         }
         // Reached on both the lookup path and the error path, so cursors are closed in either
         // case.
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only for a standalone instance, then calls ExitApp.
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
      /// Rebuilds the SDTs and buffers and creates pr_default. The buffer order given here must
      /// match the buf indexes written by usergettheme__default.getResults.
      /// </summary>
      public override void initialize( )
      {
         AV13Theme = "";
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV12SessionPar = new SdtAPISessionParSDT(context);
         AV11Session = new SdtSessionSDT(context);
         P00R42_A1165UserPropToken = new String[] {""} ;
         P00R42_A1164UserPropID = new String[] {""} ;
         P00R42_A286UserGUID = new String[] {""} ;
         P00R42_A1166UserPropValue = new String[] {""} ;
         P00R42_n1166UserPropValue = new bool[] {false} ;
         A1165UserPropToken = "";
         A1164UserPropID = "";
         A286UserGUID = "";
         A1166UserPropValue = "";
         pr_default = new DataStoreProvider(context, new usergettheme__default(),
            new Object[][] {
                new Object[] {
               P00R42_A1165UserPropToken, P00R42_A1164UserPropID, P00R42_A286UserGUID, P00R42_A1166UserPropValue, P00R42_n1166UserPropValue
               }
            }
         );
      }

   }

   /// <summary>
   /// Cursor helper for usergettheme: defines the one UserProp query and maps its columns into the
   /// provider buffers.
   /// </summary>
   public class usergettheme__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static definitions are built lazily on the first getCursors call and shared by all
      /// instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP00R42;
          prmP00R42 = new Object[] {
          new ParDef("AV11Session__User__Guid",GXType.Char,40,0){ChkEmpty=true}
          } ;
          // The filters on UserPropID and UserPropToken are fixed in the SQL, so only the user
          // GUID changes between calls.
          def= new CursorDef[] {
              new CursorDef("P00R42", "SELECT UserPropToken, UserPropID, UserGUID, UserPropValue FROM UserProp WHERE UserGUID = :AV11Session__User__Guid and UserPropID = N'UserTheme' and UserPropToken = N'*' ORDER BY UserGUID, UserPropID, UserPropToken ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00R42,1, GxCacheFrequency.OFF,false,true )
          };
       }
      }

      /// <summary>
      /// For cursor 0, copies the token, ID and GUID as fixed-length strings (40, 60 and 40
      /// characters) and the value as a varchar, then stores the value's null flag in buf[4].
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 40);
                  ((String[]) buf[1])[0] = rslt.getString(2, 60);
                  ((String[]) buf[2])[0] = rslt.getString(3, 40);
                  ((String[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  break;
         }
      }

      /// <summary>
      /// Names the data store this helper's cursors use.
      /// </summary>
      public override String getDataStoreName( )
      {
         return "GAM";
      }

   }

}
