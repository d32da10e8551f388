/*
 * Turns an authentication-type text into a stored type code, then looks up the name of an enabled
 * authentication type with that code in the given repository. The lowercased input is compared
 * with localized message texts for seven keys. Non-empty input that matches none of them falls
 * back to "GAMLocal", while blank input returns an empty name without querying. The query runs
 * through a provider built in initialize. The helper class defines its SQL, binds the repository
 * Id and code, and copies the result columns into one-element buffer arrays that executePrivate
 * then reads.
 */
namespace Jalnora.Security.API
{
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus;
   using System;
   using System.Data;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Utils;
   using GeneXus.Web.Security;
   public class getauthtypenamegivenauthtype : GXProcedure
   {
      public getauthtypenamegivenauthtype( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // Both data stores are looked up by name; the lookup cursor reports "GAM" as its data
         // store.
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public getauthtypenamegivenauthtype( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_AutType ,
                           out string aP2_UserAutTypeName ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV11CacheRepository = aP0_CacheRepository;
         this.AV9AutType = aP1_AutType;
         this.AV8UserAutTypeName = "" ;
         // Outputs start fresh on every call: the name as "" and a new, empty error collection.
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_UserAutTypeName=this.AV8UserAutTypeName;
         aP3_Errors=this.AV13Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       string aP1_AutType ,
                                                       out string aP2_UserAutTypeName )
      {
         this.AV11CacheRepository = aP0_CacheRepository;
         this.AV9AutType = aP1_AutType;
         this.AV8UserAutTypeName = "" ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_UserAutTypeName=this.AV8UserAutTypeName;
         aP3_Errors=this.AV13Errors;
         return AV13Errors ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 string aP1_AutType ,
                                 out string aP2_UserAutTypeName ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         getauthtypenamegivenauthtype objgetauthtypenamegivenauthtype;
         objgetauthtypenamegivenauthtype = new getauthtypenamegivenauthtype();
         objgetauthtypenamegivenauthtype.AV11CacheRepository = aP0_CacheRepository;
         objgetauthtypenamegivenauthtype.AV9AutType = aP1_AutType;
         objgetauthtypenamegivenauthtype.AV8UserAutTypeName = "" ;
         objgetauthtypenamegivenauthtype.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgetauthtypenamegivenauthtype.context.SetSubmitInitialConfig(context);
         objgetauthtypenamegivenauthtype.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgetauthtypenamegivenauthtype);
         aP2_UserAutTypeName=this.AV8UserAutTypeName;
         aP3_Errors=this.AV13Errors;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((getauthtypenamegivenauthtype)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Blank input is detected after trimming trailing spaces, so "   " yields an empty name
         // and no query runs.
         if ( StringUtil.Len( StringUtil.RTrim( AV9AutType)) == 0 )
         {
            AV8UserAutTypeName = "" ;
         }
         else
         {
            // The lowercased input is compared with the message text for each key in turn, and the
            // first match picks the stored code. For example, "FaceBook" becomes "facebook" and,
            // if it equals the facebook text, selects "Facebook".
            if ( StringUtil.StrCmp(StringUtil.Lower( AV9AutType), context.GetMessage( "custom", "")) == 0 )
            {
               AV10AutTypeDom = "Custom";
            }
            else if ( StringUtil.StrCmp(StringUtil.Lower( AV9AutType), context.GetMessage( "externalwebservice", "")) == 0 )
            {
               AV10AutTypeDom = "ExternalWebService";
            }
            else if ( StringUtil.StrCmp(StringUtil.Lower( AV9AutType), context.GetMessage( "facebook", "")) == 0 )
            {
               AV10AutTypeDom = "Facebook";
            }
            else if ( StringUtil.StrCmp(StringUtil.Lower( AV9AutType), context.GetMessage( "gamlocal", "")) == 0 )
            {
               AV10AutTypeDom = "GAMLocal";
            }
            else if ( StringUtil.StrCmp(StringUtil.Lower( AV9AutType), context.GetMessage( "gamremote", "")) == 0 )
            {
               AV10AutTypeDom = "GAMRemote";
            }
            else if ( StringUtil.StrCmp(StringUtil.Lower( AV9AutType), context.GetMessage( "google", "")) == 0 )
            {
               AV10AutTypeDom = "Google";
            }
            else if ( StringUtil.StrCmp(StringUtil.Lower( AV9AutType), context.GetMessage( "twitter", "")) == 0 )
            {
               AV10AutTypeDom = "Twitter";
            }
            else
            {
               // Any non-empty text that matches none of the seven keys is treated as "GAMLocal".
               AV10AutTypeDom = "GAMLocal";
            }
            // AV16GXLvl26 records whether a row was read; 0 means nothing was found yet.
            AV16GXLvl26 = 0;
            /* Using cursor P00AV2 */
            pr_default.execute(0, new Object[] {AV11CacheRepository.gxTpr_Id, AV10AutTypeDom});
            // Status 101 ends the loop without reading a row. Otherwise the first row's columns
            // are copied out of the buffers that getResults filled.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A357AutTypeIsEna = P00AV2_A357AutTypeIsEna[0] ;
               A340AutTypeType = P00AV2_A340AutTypeType[0] ;
               A1RepId = P00AV2_A1RepId[0] ;
               A344AutTypeName = P00AV2_A344AutTypeName[0] ;
               AV16GXLvl26 = 1;
               AV8UserAutTypeName = A344AutTypeName;
               // Only the first row is used, which agrees with the TOP 1 in the query.
               break;
            }
            // The cursor is closed here whether or not a row was read.
            pr_default.close(0);
            // With no enabled type of that code in the repository, the name stays empty.
            if ( AV16GXLvl26 == 0 )
            {
               AV8UserAutTypeName = "";
            }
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
      /// The one-element buffers are created before the provider and handed to it, so cursor 0
      /// writes its results into them. This must happen before executePrivate runs the query.
      /// </summary>
      public override void initialize( )
      {
         AV10AutTypeDom = "";
         scmdbuf = "";
         P00AV2_A357AutTypeIsEna = new bool[] {false} ;
         P00AV2_A340AutTypeType = new string[] {""} ;
         P00AV2_A1RepId = new int[1] ;
         P00AV2_A344AutTypeName = new string[] {""} ;
         A340AutTypeType = "";
         A344AutTypeName = "";
         pr_default = new DataStoreProvider(context, new getauthtypenamegivenauthtype__default(),
            new Object[][] {
                new Object[] {
               P00AV2_A357AutTypeIsEna, P00AV2_A340AutTypeType, P00AV2_A1RepId, P00AV2_A344AutTypeName
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV16GXLvl26 ;
      private int A1RepId ;
      private string AV9AutType ;
      private string AV8UserAutTypeName ;
      private string AV10AutTypeDom ;
      private string scmdbuf ;
      private string A340AutTypeType ;
      private string A344AutTypeName ;
      private bool A357AutTypeIsEna ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private bool[] P00AV2_A357AutTypeIsEna ;
      private string[] P00AV2_A340AutTypeType ;
      private int[] P00AV2_A1RepId ;
      private string[] P00AV2_A344AutTypeName ;
      private string aP2_UserAutTypeName ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private SdtCacheRepository AV11CacheRepository ;
   }

   /// <summary>
   /// Describes cursor 0 for the provider: its SQL and parameter types, how arguments are bound and
   /// how result columns are read into the buffers.
   /// </summary>
   public class getauthtypenamegivenauthtype__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// The definitions are static and built on first use, so every instance shares one array.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00AV2;
            // The repository Id is declared as a 9-digit int and the type code as a 30-character
            // fixed string.
            prmP00AV2 = new Object[] {
            new Object[] {"@AV11CacheRepository__Id",SqlDbType.Int,9,0} ,
            new Object[] {"@AV10AutTypeDom",SqlDbType.Char,30,0}
            } ;
            // Reads at most one row with NOLOCK, filtering on repository, type code and
            // AutTypeIsEna = 1.
            def= new CursorDef[] {
                new CursorDef("P00AV2", "SELECT TOP 1 [AutTypeIsEna], [AutTypeType], [RepId], [AutTypeName] FROM gam.[AuthenticationType] WITH (NOLOCK) WHERE ([RepId] = @AV11CacheRepository__Id) AND ([AutTypeType] = @AV10AutTypeDom) AND ([AutTypeIsEna] = 1) ORDER BY [RepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AV2,1,2,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 to 4 fill buffers 0 to 3 in SELECT order; the two strings are read with
               // lengths 30 and 60.
               case 0 :
                  ((bool[]) buf[0])[0] = rslt.getBool(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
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
                  // Positions 1 and 2 take the repository Id and type code in the order execute
                  // passed them.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
         }
      }

      public string getDataStoreName( )
      {
         // Ties these cursors to the "GAM" data store rather than "Default".
         return "GAM";
      }

   }

}
