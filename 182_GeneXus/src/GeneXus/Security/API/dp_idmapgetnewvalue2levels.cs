/*
 * Looks up mapped ids and rewrites user attributes through three classes.
 * dp_idmapgetnewvalue2levels walks a collection of map entries and returns the new value of the
 * first entry whose original app id and original value both match, or 0 when none does.
 * usersetattribute replaces one attribute of a user in the GAM data store. It first gets a
 * repository connection, then checks that the user guid and attribute id are not blank, deletes
 * any existing UserAtt row along with its multivalue rows, inserts the new rows, and stamps the
 * User row with the logged user and the current time. usersetattribute__default holds the seven
 * SQL cursors that usersetattribute runs by index 0 to 6, and copies SELECT columns into the
 * buffers that usersetattribute registers in initialize. Each public entry point sets the inputs,
 * calls initialize, then calls ExecutePrivate, which always ends in cleanup.
 */
namespace GeneXus.Security.API
{
	using System;
   using System.Xml.Serialization;
	using GeneXus.Application;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using Jalnora.Security.API;
	/// <summary>
	/// Procedure that resolves an original value to its new value for a given original app id,
	/// using a caller-supplied map collection.
	/// </summary>
	public class dp_idmapgetnewvalue2levels : GXProcedure
	{
      /// <summary>
      /// One-based index into AV8DP_IdMap, advanced by ExecutePrivate's loop.
      /// </summary>
      private int AV14GXV1 ;
      private long AV13OriginalAppId ;
      private long AV11OriginalValue ;
      private long AV10NewValue ;
      private GXBaseCollection<SdtDP_IdMap2Levels_Map> AV8DP_IdMap ;
      private SdtDP_IdMap2Levels_Map AV9DP_IdMap_Map ;
      /// <summary>
      /// Only serves as the out target when executeUdp calls execute; the result is read from
      /// AV10NewValue.
      /// </summary>
      private long aP3_NewValue ;

      /// <summary>
      /// Standalone use: builds its own context and loads the data stores, and sets IsMain so that
      /// cleanup closes the connections.
      /// </summary>
      public dp_idmapgetnewvalue2levels( )
      {
         context = new GxContext( );

         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern") ;
      }

      /// <summary>
      /// Nested use: shares the caller's context, and IsMain false keeps cleanup from closing the
      /// caller's connections.
      /// </summary>
      public dp_idmapgetnewvalue2levels( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// AV10NewValue is reset to 0 before the search, so a call with no matching entry returns 0
      /// rather than a value left from an earlier call.
      /// </summary>
      public void execute( GXBaseCollection<SdtDP_IdMap2Levels_Map> aP0_DP_IdMap ,
                           long aP1_OriginalAppId ,
                           long aP2_OriginalValue ,
                           out long aP3_NewValue )
      {
         this.AV8DP_IdMap = aP0_DP_IdMap;
         this.AV13OriginalAppId = aP1_OriginalAppId;
         this.AV11OriginalValue = aP2_OriginalValue;
         this.AV10NewValue = 0 ;
         initialize();
         ExecutePrivate();
         aP3_NewValue=this.AV10NewValue;
      }

      /// <summary>
      /// Same lookup as execute, but the result comes back as the return value instead of an out
      /// parameter.
      /// </summary>
      public long executeUdp( GXBaseCollection<SdtDP_IdMap2Levels_Map> aP0_DP_IdMap ,
                              long aP1_OriginalAppId ,
                              long aP2_OriginalValue )
      {
         execute(aP0_DP_IdMap, aP1_OriginalAppId, aP2_OriginalValue, out aP3_NewValue);
         return AV10NewValue ;
      }

      /// <summary>
      /// Runs the procedure through the base class's SubmitImpl instead of calling initialize and
      /// ExecutePrivate directly, then copies AV10NewValue into the out parameter.
      /// </summary>
      public void executeSubmit( GXBaseCollection<SdtDP_IdMap2Levels_Map> aP0_DP_IdMap ,
                                 long aP1_OriginalAppId ,
                                 long aP2_OriginalValue ,
                                 out long aP3_NewValue )
      {
         this.AV8DP_IdMap = aP0_DP_IdMap;
         this.AV13OriginalAppId = aP1_OriginalAppId;
         this.AV11OriginalValue = aP2_OriginalValue;
         this.AV10NewValue = 0 ;
         SubmitImpl();
         aP3_NewValue=this.AV10NewValue;
      }

      protected override void ExecutePrivate( )
      {
         // The collection is one-based, so the loop reads Item(1) through Item(Count), and an
         // empty collection leaves the result at 0.
         AV14GXV1 = 1;
         while ( AV14GXV1 <= AV8DP_IdMap.Count )
         {
            AV9DP_IdMap_Map = ((SdtDP_IdMap2Levels_Map)AV8DP_IdMap.Item(AV14GXV1));
            // Both keys must match. With entries (app 5, value 10 → 99) and (app 5, value 10 →
            // 77), a search for app 5 and value 10 returns 99.
            if ( ( AV9DP_IdMap_Map.gxTpr_Originalappid == AV13OriginalAppId ) && ( AV9DP_IdMap_Map.gxTpr_Originalvalue == AV11OriginalValue ) )
            {
               AV10NewValue = AV9DP_IdMap_Map.gxTpr_Newvalue;
               // Stops at the first match, so for duplicate keys the earliest entry wins.
               if (true) break;
            }
            AV14GXV1 = (int)(AV14GXV1+1);
         }
         cleanup();
      }

      /// <summary>
      /// Closes the cursors, closes the connections only when this instance owns the context, then
      /// exits through ExitApp.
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
      /// Gives AV9DP_IdMap_Map an instance before the loop replaces it with each collection item.
      /// </summary>
      public override void initialize( )
      {
         AV9DP_IdMap_Map = new SdtDP_IdMap2Levels_Map(context);
      }
   }

   /// <summary>
   /// Procedure that replaces one attribute, single-valued or multivalued, of one user, and reports
   /// success through an isOK flag and an error list.
   /// </summary>
   public class usersetattribute : GXProcedure
   {
      public usersetattribute( )
      {
         context = new GxContext( );

         DataStoreUtil.LoadDataStores( context);
         // Both stores are looked up by name, but every cursor here runs through pr_default, whose
         // helper reports the data store name "GAM".
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern") ;
      }

      public usersetattribute( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
      }

      /// <summary>
      /// initialize assigns a new empty error collection again, so the collection created just
      /// before it is replaced. Errors seen by the caller come from ExecutePrivate.
      /// </summary>
      public void execute( SdtUserSDT aP0_User ,
                           SdtUserAttributeSDT aP1_Attribute ,
                           out bool aP2_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV13User = aP0_User;
         this.AV8Attribute = aP1_Attribute;
         this.AV12isOK = false ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP2_isOK=this.AV12isOK;
         aP3_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Returns the error list, while isOK comes back through the out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                       SdtUserAttributeSDT aP1_Attribute ,
                                                       out bool aP2_isOK )
      {
         execute(aP0_User, aP1_Attribute, out aP2_isOK, out aP3_Errors);
         return AV11Errors ;
      }

      /// <summary>
      /// Sets the same inputs as execute, but runs through SubmitImpl and copies isOK and the
      /// errors out after it returns.
      /// </summary>
      public void executeSubmit( SdtUserSDT aP0_User ,
                                 SdtUserAttributeSDT aP1_Attribute ,
                                 out bool aP2_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV13User = aP0_User;
         this.AV8Attribute = aP1_Attribute;
         this.AV12isOK = false ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_isOK=this.AV12isOK;
         aP3_Errors=this.AV11Errors;
      }

      protected override void ExecutePrivate( )
      {
         // gamgetrepositoryconnection replaces AV11Errors through its out parameter. If it reports
         // any error, the procedure stops with isOK false and runs no cursor.
         AV12isOK = false;
         new gamgetrepositoryconnection(context ).execute( ref  AV16CacheRepository, out  AV15CacheConnectionCli, out  AV11Errors) ;
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // A guid that is blank after trimming trailing spaces yields error 8. An attribute id
         // that is blank yields error 305. In both cases nothing is written.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV13User.gxTpr_Guid), "") != 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV8Attribute.gxTpr_Id), "") != 0 )
            {
               /* Using cursor P00AR2 */
               pr_default.execute(0, new Object[] {AV13User.gxTpr_Guid, AV8Attribute.gxTpr_Id});
               // P00AR2 selects the row by its full key and locks it with FOR UPDATE NOWAIT. The
               // break at the end of the body means at most one existing row is handled.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  // Reads the buffers that getResults case 0 filled for the current row.
                  A68UserAttId = P00AR2_A68UserAttId[0] ;
                  A286UserGUID = P00AR2_A286UserGUID[0] ;
                  A70UserAttIsMV = P00AR2_A70UserAttIsMV[0] ;
                  // For a multivalued attribute, its UserAttMultiValue rows are deleted before the
                  // UserAtt row itself.
                  if ( A70UserAttIsMV )
                  {
                     /* Using cursor P00AR3 */
                     pr_default.execute(1, new Object[] {A286UserGUID, A68UserAttId});
                     pr_default.close(1);
                     // Marks the table as changed for the smart cache, so cached reads of it are
                     // not reused.
                     pr_default.SmartCacheProvider.SetUpdated("UserAttMultiValue");
                  }
                  /* Using cursor P00AR4 */
                  pr_default.execute(2, new Object[] {A286UserGUID, A68UserAttId});
                  pr_default.close(2);
                  pr_default.SmartCacheProvider.SetUpdated("UserAtt");
                  if (true) break;
               }
               // Closing cursor 0 here also covers the case where no row was found and the loop
               // body never ran.
               pr_default.close(0);
               // Sets the key fields from the inputs, because the loop may have left them holding
               // the selected row's values or the empty defaults from initialize.
               A286UserGUID = AV13User.gxTpr_Guid;
               A68UserAttId = AV8Attribute.gxTpr_Id;
               A70UserAttIsMV = AV8Attribute.gxTpr_Ismultivalue;
               // Inserts one UserAttMultiValue row per item. With an empty Multivalues collection,
               // no child rows are inserted, but the parent row is still written with UserAttIsMV
               // true.
               if ( AV8Attribute.gxTpr_Ismultivalue )
               {
                  AV19GXV1 = 1;
                  while ( AV19GXV1 <= AV8Attribute.gxTpr_Multivalues.Count )
                  {
                     AV9AttributeMV = ((SdtUserAttributeSDT_MultiValue)AV8Attribute.gxTpr_Multivalues.Item(AV19GXV1));
                     // Saves the key fields before each insert and restores them after it, so the
                     // parent insert that follows still sees the user guid and attribute id.
                     W286UserGUID = A286UserGUID;
                     W68UserAttId = A68UserAttId;
                     A286UserGUID = AV13User.gxTpr_Guid;
                     A68UserAttId = AV8Attribute.gxTpr_Id;
                     A72UserAttMVId = AV9AttributeMV.gxTpr_Id;
                     A73UserAttMVVal = AV9AttributeMV.gxTpr_Value;
                     // The n flag false means the value is sent, not NULL.
                     n73UserAttMVVal = false;
                     /* Using cursor P00AR5 */
                     pr_default.execute(3, new Object[] {A286UserGUID, A68UserAttId, A72UserAttMVId, n73UserAttMVVal, A73UserAttMVVal});
                     pr_default.close(3);
                     pr_default.SmartCacheProvider.SetUpdated("UserAttMultiValue");
                     // Status 1 from the insert sets Gx_err and the GXM_noupdate message. The
                     // flags are reset on every item, so only the last item's outcome remains, and
                     // the loop goes on either way.
                     if ( (pr_default.getStatus(3) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     A286UserGUID = W286UserGUID;
                     A68UserAttId = W68UserAttId;
                     AV19GXV1 = (int)(AV19GXV1+1);
                  }
               }
               else
               {
                  // A single-valued attribute keeps its value on the UserAtt row itself.
                  A71UserAttVal = AV8Attribute.gxTpr_Value;
                  n71UserAttVal = false;
               }
               // isOK is set before the parent insert. The insert's outcome is recorded only in
               // context.Gx_err and Gx_emsg, so the check that follows always passes here.
               AV12isOK = true;
               /* Using cursor P00AR6 */
               pr_default.execute(4, new Object[] {A286UserGUID, A68UserAttId, A70UserAttIsMV, n71UserAttVal, A71UserAttVal});
               pr_default.close(4);
               pr_default.SmartCacheProvider.SetUpdated("UserAtt");
               if ( (pr_default.getStatus(4) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               if ( AV12isOK )
               {
                  /* Using cursor P00AR7 */
                  pr_default.execute(5, new Object[] {AV13User.gxTpr_Guid});
                  // Locks the user's row with cursor 5, sets UserUpdUser to the guid from
                  // getuserguidloged and UserUpdDate to the current time, and writes them with
                  // cursor 6. If the user has no User row, nothing is stamped.
                  while ( (pr_default.getStatus(5) != 101) )
                  {
                     A286UserGUID = P00AR7_A286UserGUID[0] ;
                     A943UserUpdUser = P00AR7_A943UserUpdUser[0] ;
                     n943UserUpdUser = P00AR7_n943UserUpdUser[0] ;
                     A942UserUpdDate = P00AR7_A942UserUpdDate[0] ;
                     n942UserUpdDate = P00AR7_n942UserUpdDate[0] ;
                     // GXt_char1 is only a temporary for the out parameter of getuserguidloged.
                     GXt_char1 = A943UserUpdUser;
                     new getuserguidloged(context ).execute( out  GXt_char1) ;
                     A943UserUpdUser = GXt_char1;
                     n943UserUpdUser = false;
                     A942UserUpdDate = DateTimeUtil.Now( context);
                     n942UserUpdDate = false;
                     /* Using cursor P00AR8 */
                     pr_default.execute(6, new Object[] {n943UserUpdUser, A943UserUpdUser, n942UserUpdDate, A942UserUpdDate, A286UserGUID});
                     pr_default.close(6);
                     pr_default.SmartCacheProvider.SetUpdated("User");
                     if (true) break;
                  }
                  pr_default.close(5);
               }
            }
            else
            {
               // Error messages are taken from gxdomaingamerrormessages by code, here 305, and
               // added to the list the caller receives.
               AV10Error = new SdtErrorSDT(context);
               AV10Error.gxTpr_Code = 305;
               AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context, AV10Error.gxTpr_Code);
               AV11Errors.Add(AV10Error, 0);
            }
         }
         else
         {
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 8;
            AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context, AV10Error.gxTpr_Code);
            AV11Errors.Add(AV10Error, 0);
         }
         cleanup();
      }

      /// <summary>
      /// Closes the cursors, closes the connections only when this procedure created the context,
      /// then exits through ExitApp.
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
      /// Each P00AR buffer is a one-element array. The same array objects are handed to
      /// DataStoreProvider, so getResults writes into them and ExecutePrivate reads element 0. The
      /// inner arrays follow cursor indexes 0 to 6, and only cursors 0 and 5 return columns.
      /// </summary>
      public override void initialize( )
      {
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV16CacheRepository = new SdtCacheRepository(context);
         AV15CacheConnectionCli = new SdtCacheConnectionCli(context);
         P00AR2_A68UserAttId = new string[] {""} ;
         P00AR2_A286UserGUID = new string[] {""} ;
         P00AR2_A70UserAttIsMV = new bool[] {false} ;
         A68UserAttId = "";
         A286UserGUID = "";
         AV9AttributeMV = new SdtUserAttributeSDT_MultiValue(context);
         W286UserGUID = "";
         W68UserAttId = "";
         A72UserAttMVId = "";
         A73UserAttMVVal = "";
         Gx_emsg = "";
         A71UserAttVal = "";
         P00AR7_A286UserGUID = new string[] {""} ;
         P00AR7_A943UserUpdUser = new string[] {""} ;
         P00AR7_n943UserUpdUser = new bool[] {false} ;
         P00AR7_A942UserUpdDate = new DateTime[] {DateTime.MinValue} ;
         P00AR7_n942UserUpdDate = new bool[] {false} ;
         A943UserUpdUser = "";
         A942UserUpdDate = (DateTime)(DateTime.MinValue);
         GXt_char1 = "";
         AV10Error = new SdtErrorSDT(context);
         pr_default = new DataStoreProvider(context, new usersetattribute__default(),
            new Object[][] {
                new Object[] {
               P00AR2_A68UserAttId, P00AR2_A286UserGUID, P00AR2_A70UserAttIsMV
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00AR7_A286UserGUID, P00AR7_A943UserUpdUser, P00AR7_n943UserUpdUser, P00AR7_A942UserUpdDate, P00AR7_n942UserUpdDate
               }
               , new Object[] {
               }
            }
         );
      }

      private int GX_INS145 ;
      private int AV19GXV1 ;
      private int GX_INS146 ;
      /// <summary>
      /// A-prefixed fields hold the column values sent to or read from the cursors, and W-prefixed
      /// fields hold the saved key values during the multivalue inserts.
      /// </summary>
      private string A68UserAttId ;
      private string A286UserGUID ;
      private string W286UserGUID ;
      private string W68UserAttId ;
      private string A72UserAttMVId ;
      private string Gx_emsg ;
      private string GXt_char1 ;
      private DateTime A942UserUpdDate ;
      private bool AV12isOK ;
      private bool A70UserAttIsMV ;
      /// <summary>
      /// Null indicators for the nullable columns. Each one is passed just before its value, and
      /// false means the value is written.
      /// </summary>
      private bool n73UserAttMVVal ;
      private bool n71UserAttVal ;
      private bool n943UserUpdUser ;
      private bool n942UserUpdDate ;
      private string A73UserAttMVVal ;
      private string A71UserAttVal ;
      private string A943UserUpdUser ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtUserSDT AV13User ;
      private SdtUserAttributeSDT AV8Attribute ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtCacheRepository AV16CacheRepository ;
      private SdtCacheConnectionCli AV15CacheConnectionCli ;
      /// <summary>
      /// Runs cursors by index in usersetattribute__default's order: 0 and 5 are locking SELECTs, 1
      /// and 2 are DELETEs, 3 and 4 are INSERTs, and 6 is the UPDATE.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P00AR2_A68UserAttId ;
      private string[] P00AR2_A286UserGUID ;
      private bool[] P00AR2_A70UserAttIsMV ;
      private SdtUserAttributeSDT_MultiValue AV9AttributeMV ;
      private string[] P00AR7_A286UserGUID ;
      private string[] P00AR7_A943UserUpdUser ;
      private bool[] P00AR7_n943UserUpdUser ;
      private DateTime[] P00AR7_A942UserUpdDate ;
      private bool[] P00AR7_n942UserUpdDate ;
      private SdtErrorSDT AV10Error ;
      private bool aP2_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
   }

   /// <summary>
   /// Supplies the cursor definitions and result copying for usersetattribute.
   /// </summary>
   public class usersetattribute__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def ;

      /// <summary>
      /// The array order is the index used by pr_default.execute. The SELECTs get ForEachCursor and
      /// the statements get UpdateCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
       };
    }

    private void cursorDefinitions( )
    {
       // Builds the definitions only on the first call. Later calls reuse def.
       if ( def == null )
       {
          Object[] prmP00AR2;
          // Parameters bind in the order of the caller's object array. Each Nullable parameter
          // takes two entries, a null flag then the value. For example, P00AR5 declares four
          // parameters but receives five values.
          prmP00AR2 = new Object[] {
          new ParDef("AV13User__Guid",GXType.Char,40,0){ChkEmpty=true} ,
          new ParDef("AV8Attribute__Id",GXType.Char,60,0){ChkEmpty=true}
          };
          Object[] prmP00AR3;
          prmP00AR3 = new Object[] {
          new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,
          new ParDef("UserAttId",GXType.NChar,60,0){ChkEmpty=true}
          };
          Object[] prmP00AR4;
          prmP00AR4 = new Object[] {
          new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,
          new ParDef("UserAttId",GXType.NChar,60,0){ChkEmpty=true}
          };
          Object[] prmP00AR5;
          prmP00AR5 = new Object[] {
          new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,
          new ParDef("UserAttId",GXType.NChar,60,0){ChkEmpty=true} ,
          new ParDef("UserAttMVId",GXType.NChar,60,0){ChkEmpty=true} ,
          new ParDef("UserAttMVVal",GXType.NVarChar,2000,100){Nullable=true, ChkEmpty=true}
          };
          Object[] prmP00AR6;
          prmP00AR6 = new Object[] {
          new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,
          new ParDef("UserAttId",GXType.NChar,60,0){ChkEmpty=true} ,
          new ParDef("UserAttIsMV",GXType.Byte,4,0) ,
          new ParDef("UserAttVal",GXType.NVarChar,2000,100){Nullable=true, ChkEmpty=true}
          };
          Object[] prmP00AR7;
          prmP00AR7 = new Object[] {
          new ParDef("AV13User__Guid",GXType.Char,40,0){ChkEmpty=true}
          };
          Object[] prmP00AR8;
          prmP00AR8 = new Object[] {
          new ParDef("UserUpdUser",GXType.NVarChar,250,60){Nullable=true, ChkEmpty=true} ,
          new ParDef("UserUpdDate",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true}
          };
          // Both SELECTs lock the rows they read with FOR UPDATE NOWAIT before the later deletes
          // and updates touch them.
          def= new CursorDef[] {
              new CursorDef("P00AR2", "SELECT UserAttId, UserGUID, UserAttIsMV FROM UserAtt WHERE UserGUID = :AV13User__Guid and UserAttId = :AV8Attribute__Id ORDER BY UserGUID, UserAttId  FOR UPDATE OF UserAttIsMV NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_SCROLLMASK, false, this,prmP00AR2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00AR3", "DELETE FROM UserAttMultiValue  WHERE UserGUID = :UserGUID and UserAttId = :UserAttId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_SCROLLMASK,prmP00AR3)
             ,new CursorDef("P00AR4", "DELETE FROM UserAtt  WHERE UserGUID = :UserGUID AND UserAttId = :UserAttId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_SCROLLMASK,prmP00AR4)
             ,new CursorDef("P00AR5", "INSERT INTO UserAttMultiValue(UserGUID, UserAttId, UserAttMVId, UserAttMVVal) VALUES(:UserGUID, :UserAttId, :UserAttMVId, :UserAttMVVal)", GxErrorMask.GX_NOMASK,prmP00AR5)
             ,new CursorDef("P00AR6", "INSERT INTO UserAtt(UserGUID, UserAttId, UserAttIsMV, UserAttVal) VALUES(:UserGUID, :UserAttId, :UserAttIsMV, :UserAttVal)", GxErrorMask.GX_NOMASK,prmP00AR6)
             ,new CursorDef("P00AR7", "SELECT UserGUID, UserUpdUser, UserUpdDate FROM \"User\" WHERE UserGUID = :AV13User__Guid ORDER BY UserGUID  FOR UPDATE OF UserUpdUser, UserUpdDate NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_SCROLLMASK, false, this,prmP00AR7,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00AR8", "UPDATE \"User\" SET UserUpdUser=:UserUpdUser, UserUpdDate=:UserUpdDate  WHERE UserGUID = :UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_SCROLLMASK,prmP00AR8)
          };
       }
    }

    /// <summary>
    /// Column numbers start at 1. The lengths 60 and 40 match the widths declared for the UserAttId
    /// and UserGUID parameters.
    /// </summary>
    public void getResults(int cursor, IFieldGetter rslt, Object[] buf)
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 60);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                ((bool[]) buf[2])[0] = rslt.getBool(3);
                return;
             // wasNull is checked right after each nullable read, and it fills the null flags that
             // ExecutePrivate copies into n943UserUpdUser and n942UserUpdDate.
             case 5 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                return;
       }
    }

    /// <summary>
    /// Names the data store whose connection these cursors use.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "GAM";
    }

 }

}
