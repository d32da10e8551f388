/*
 * Looks up one value of a user's multivalued attribute in the GAM data store. ExecutePrivate first
 * gets the repository connection through gamgetrepositoryconnection and stops if that call reports
 * errors. It then checks the user GUID, reads the attribute row for that user and attribute id
 * with cursor P00F52 and, only for a multivalued attribute, reads the value row for the given
 * value id with cursor P00F53. A value that is found is returned through Value. Each lookup
 * failure adds one error with code 8, 137, 304 or 303 and leaves Value empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Services;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class usergetmultivaluedattribute : GXProcedure
   {
      /// <summary>
      /// Standalone entry point with its own context; IsMain makes cleanup close that context's
      /// connections.
      /// </summary>
      public usergetmultivaluedattribute( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested call: it runs on the caller's context itself and leaves that context's connections
      /// open.
      /// </summary>
      public usergetmultivaluedattribute( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Value starts empty and Errors starts as a new collection; both are copied out after
      /// ExecutePrivate, whichever path it ends on.
      /// </summary>
      public void execute( SdtUserSDT aP0_User ,
                           string aP1_AttributeId ,
                           string aP2_ValueId ,
                           out string aP3_Value ,
                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV13User = aP0_User;
         this.AV8AttributeId = aP1_AttributeId;
         this.AV15ValueId = aP2_ValueId;
         this.AV14Value = "" ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP3_Value=this.AV14Value;
         aP4_Errors=this.AV12Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                       string aP1_AttributeId ,
                                                       string aP2_ValueId ,
                                                       out string aP3_Value )
      {
         execute(aP0_User, aP1_AttributeId, aP2_ValueId, out aP3_Value, out aP4_Errors);
         return AV12Errors ;
      }

      public void executeSubmit( SdtUserSDT aP0_User ,
                                 string aP1_AttributeId ,
                                 string aP2_ValueId ,
                                 out string aP3_Value ,
                                 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV13User = aP0_User;
         this.AV8AttributeId = aP1_AttributeId;
         this.AV15ValueId = aP2_ValueId;
         this.AV14Value = "" ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP3_Value=this.AV14Value;
         aP4_Errors=this.AV12Errors;
      }

      protected override void ExecutePrivate( )
      {
         // The cache repository is passed by reference, and the errors come back as a collection
         // that replaces AV12Errors. Any error from this call therefore ends the procedure before
         // a query runs.
         new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
         if ( AV12Errors.Count > 0 )
         {
            // cleanup is called before this early return because the normal path only calls it at
            // the end of ExecutePrivate.
            cleanup();
            return  ;
         }
         // A blank or whitespace-only user GUID skips both queries and yields error 8.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV13User.gxTpr_Guid))) )
         {
            // AV16GXLvl8 records whether any attribute row matched, which decides the code 137
            // error below.
            AV16GXLvl8 = 0;
            /* Using cursor P00F52 */
            pr_default.execute(0, new Object[] {AV13User.gxTpr_Guid, AV8AttributeId});
            // Status 101 means no row is available. The loop handles only the first matching
            // attribute row and then breaks.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A68UserAttId = P00F52_A68UserAttId[0] ;
               A286UserGUID = P00F52_A286UserGUID[0] ;
               A70UserAttIsMV = P00F52_A70UserAttIsMV[0] ;
               AV16GXLvl8 = 1;
               // Only multivalued attributes are looked up in UserAttMultiValue; any other
               // attribute gets error 304 without a second query.
               if ( A70UserAttIsMV )
               {
                  AV17GXLvl12 = 0;
                  /* Using cursor P00F53 */
                  pr_default.execute(1, new Object[] {A286UserGUID, A68UserAttId, AV15ValueId});
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A72UserAttMVId = P00F53_A72UserAttMVId[0] ;
                     A73UserAttMVVal = P00F53_A73UserAttMVVal[0] ;
                     // n73UserAttMVVal records whether the value column was null, and Value takes
                     // the fetched string either way.
                     n73UserAttMVVal = P00F53_n73UserAttMVVal[0] ;
                     AV17GXLvl12 = 1;
                     AV14Value = A73UserAttMVVal;
                     /* Exit For each command. Update data (if necessary), close cursors & exit. */
                     break;
                  }
                  pr_default.close(1);
                  // When no value row has that id, the result is error 303 and Value stays empty.
                  if ( AV17GXLvl12 == 0 )
                  {
                     AV11Error = new SdtErrorSDT(context);
                     AV11Error.gxTpr_Code = 303;
                     // Each message text is looked up by its numeric code in the GAM error-message
                     // domain.
                     AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
                     AV12Errors.Add(AV11Error, 0);
                  }
               }
               else
               {
                  AV11Error = new SdtErrorSDT(context);
                  AV11Error.gxTpr_Code = 304;
                  AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
                  AV12Errors.Add(AV11Error, 0);
               }
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               break;
            }
            pr_default.close(0);
            // When there is no attribute row for this user and attribute id, the result is error
            // 137.
            if ( AV16GXLvl8 == 0 )
            {
               AV11Error = new SdtErrorSDT(context);
               AV11Error.gxTpr_Code = 137;
               AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
               AV12Errors.Add(AV11Error, 0);
            }
         }
         else
         {
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 8;
            AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
            AV12Errors.Add(AV11Error, 0);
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

      /// <summary>
      /// Resets the output value, the working objects and the cursor result buffers, and builds the
      /// data store provider with one buffer array per cursor.
      /// </summary>
      public override void initialize( )
      {
         AV14Value = "";
         AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV10CacheRepository = new SdtCacheRepository(context);
         AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
         P00F52_A68UserAttId = new string[] {""} ;
         P00F52_A286UserGUID = new string[] {""} ;
         P00F52_A70UserAttIsMV = new bool[] {false} ;
         A68UserAttId = "";
         A286UserGUID = "";
         P00F53_A286UserGUID = new string[] {""} ;
         P00F53_A68UserAttId = new string[] {""} ;
         P00F53_A72UserAttMVId = new string[] {""} ;
         P00F53_A73UserAttMVVal = new string[] {""} ;
         P00F53_n73UserAttMVVal = new bool[] {false} ;
         A72UserAttMVId = "";
         A73UserAttMVVal = "";
         AV11Error = new SdtErrorSDT(context);
         // The first array feeds cursor P00F52 and the second feeds P00F53. Their element order
         // must match the buf indexes written in getResults.
         pr_default = new DataStoreProvider(context, new usergetmultivaluedattribute__default(),
            new Object[][] {
                new Object[] {
               P00F52_A68UserAttId, P00F52_A286UserGUID, P00F52_A70UserAttIsMV
               }
               , new Object[] {
               P00F53_A286UserGUID, P00F53_A68UserAttId, P00F53_A72UserAttMVId, P00F53_A73UserAttMVVal, P00F53_n73UserAttMVVal
               }
            }
         );
      }

      private short AV16GXLvl8 ;
      private short AV17GXLvl12 ;
      private string AV8AttributeId ;
      private string AV15ValueId ;
      private string A68UserAttId ;
      private string A286UserGUID ;
      private string A72UserAttMVId ;
      private bool A70UserAttIsMV ;
      private bool n73UserAttMVVal ;
      private string AV14Value ;
      private string A73UserAttMVVal ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtUserSDT AV13User ;
      private string aP3_Value ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
      private SdtErrorSDT AV11Error ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtCacheConnectionCli AV9CacheConnectionCli ;
      private IDataStoreProvider pr_default ;
      private string[] P00F52_A68UserAttId ;
      private string[] P00F52_A286UserGUID ;
      private bool[] P00F52_A70UserAttIsMV ;
      private string[] P00F53_A286UserGUID ;
      private string[] P00F53_A68UserAttId ;
      private string[] P00F53_A72UserAttMVId ;
      private string[] P00F53_A73UserAttMVVal ;
      private bool[] P00F53_n73UserAttMVVal ;
   }

   /// <summary>
   /// Supplies the SQL for both cursors and copies fetched columns into the procedure's buffers.
   /// </summary>
   public class usergetmultivaluedattribute__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static and built on first use, so all instances share the same cursor definitions.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00F52;
          // The user GUID is 40 characters and the attribute id 60, the same widths getResults
          // reads back.
          prmP00F52 = new Object[] {
          new ParDef("AV13User__Guid",GXType.Char,40,0){ChkEmpty=true} ,
          new ParDef("AV8AttributeId",GXType.NChar,60,0){ChkEmpty=true}
          };
          Object[] prmP00F53;
          // These are the parameters for the value lookup. The first two are filled from the row
          // that P00F52 returned, not from the caller's input.
          prmP00F53 = new Object[] {
          new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,
          new ParDef("UserAttId",GXType.NChar,60,0){ChkEmpty=true} ,
          new ParDef("AV15ValueId",GXType.NChar,60,0){ChkEmpty=true}
          };
          // P00F52 filters on user GUID and attribute id, and P00F53 adds the value id on the
          // UserAttMultiValue table. The procedure reads only the first row of each.
          def= new CursorDef[] {
              new CursorDef("P00F52", "SELECT UserAttId, UserGUID, UserAttIsMV FROM UserAtt WHERE UserGUID = :AV13User__Guid and UserAttId = :AV8AttributeId ORDER BY UserGUID, UserAttId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F52,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00F53", "SELECT UserGUID, UserAttId, UserAttMVId, UserAttMVVal FROM UserAttMultiValue WHERE UserGUID = :UserGUID and UserAttId = :UserAttId and UserAttMVId = :AV15ValueId ORDER BY UserGUID, UserAttId, UserAttMVId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F53,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
         switch ( cursor )
         {
               // Attribute row: UserAttId (60 characters), UserGUID (40 characters) and
               // UserAttIsMV as a boolean.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 60);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  break;
               // Value row: the key columns are fixed-width strings and UserAttMVVal is read as a
               // varchar. wasNull on column 4 fills the null flag in buf[4].
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  break;
         }
    }

    /// <summary>
    /// Both cursors run against the GAM data store.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "GAM";
    }

 }

}
