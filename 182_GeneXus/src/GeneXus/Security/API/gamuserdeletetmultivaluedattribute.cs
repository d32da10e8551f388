/*
 * Deletes one value of a multi-valued user attribute in the GAM store and then stamps the user row
 * with who changed it and when. ExecutePrivate gets a repository connection, checks that the user
 * GUID is not blank, finds the attribute row, checks that it is multi-valued, then finds and
 * deletes the matching value. Each failed step adds a coded error to the collection. The user row
 * is touched only after a successful delete. All database work goes through pr_default, whose
 * cursors are defined by the helper class userdeletetmultivaluedattribute__default.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.XML;
using System;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
    public class userdeletetmultivaluedattribute : GXProcedure
    {
        /// <summary>
        /// Stand-alone entry: owns a new context, so cleanup closes its connections because IsMain
        /// is true.
        /// </summary>
        public userdeletetmultivaluedattribute()
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores(context);
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore("Gam");
            IsMain = true;
            context.SetDefaultTheme("Modern", false);
        }

        /// <summary>
        /// Embedded entry: runs inside the caller's context and its open connections, which stay
        /// open after cleanup.
        /// </summary>
        public userdeletetmultivaluedattribute( IGxContext context )
        {
            this.context = context;
            IsMain = false;
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore("Gam");
        }

        /// <summary>
        /// Callers get isOK true only when a value row was actually deleted; any other outcome
        /// leaves it false and explains why through the errors.
        /// </summary>
        public void execute( SdtUserSDT aP0_User ,
                             string aP1_AttributeId ,
                             string aP2_ValueId ,
                             out bool aP3_isOK ,
                             out GXBaseCollection<SdtErrorSDT> aP4_Errors )
        {
            this.AV14User = aP0_User;
            this.AV8AttributeId = aP1_AttributeId;
            this.AV15ValueId = aP2_ValueId;
            this.AV13isOK = false ;
            this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
            initialize();
            ExecutePrivate();
            aP3_isOK=this.AV13isOK;
            aP4_Errors=this.AV12Errors;
        }

        /// <summary>
        /// Convenience form that returns the error collection and passes isOK through as an out
        /// parameter.
        /// </summary>
        public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                         string aP1_AttributeId ,
                                                         string aP2_ValueId ,
                                                         out bool aP3_isOK )
        {
            execute(aP0_User, aP1_AttributeId, aP2_ValueId, out aP3_isOK, out aP4_Errors);
            return AV12Errors ;
        }

        /// <summary>
        /// Queued variant that runs through SubmitImpl; inputs and outputs are set up exactly as in
        /// execute.
        /// </summary>
        public void executeSubmit( SdtUserSDT aP0_User ,
                                   string aP1_AttributeId ,
                                   string aP2_ValueId ,
                                   out bool aP3_isOK ,
                                   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
        {
            this.AV14User = aP0_User;
            this.AV8AttributeId = aP1_AttributeId;
            this.AV15ValueId = aP2_ValueId;
            this.AV13isOK = false ;
            this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
            SubmitImpl();
            aP3_isOK=this.AV13isOK;
            aP4_Errors=this.AV12Errors;
        }

        protected override void ExecutePrivate( )
        {
            AV13isOK = false;
            // The out parameter replaces the errors collection, so the error codes added below are
            // appended to whatever this call returned.
            new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
            if ( AV12Errors.Count > 0 )
            {
               cleanup();
               return;
            }
            // A blank GUID, or one made only of spaces, skips all queries and yields error 8.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV14User.gxTpr_Guid), "") != 0 )
            {
               // Each GXLvl flag starts at 0 and is set to 1 inside its loop, so after the loop it
               // tells whether any row was read.
               AV16GXLvl9 = 0;
               // Cursor 0 reads the UserAtt row for this user and attribute into the single-slot
               // P00F32 buffers; the break below limits processing to the first row.
               pr_default.execute(0, new Object[] {AV14User.gxTpr_Guid, AV8AttributeId});
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A68UserAttId = P00F32_A68UserAttId[0];
                  A286UserGUID = P00F32_A286UserGUID[0];
                  A70UserAttIsMV = P00F32_A70UserAttIsMV[0];
                  AV16GXLvl9 = 1;
                  // Only multi-valued attributes have rows in UserAttMultiValue; for a
                  // single-valued attribute the result is error 304 and nothing is deleted.
                  if ( A70UserAttIsMV )
                  {
                     AV17GXLvl13 = 0;
                     // Looks up the exact value row by user, attribute and value id. Example: user
                     // "abc", attribute "phones", value "home" matches only the row
                     // ("abc","phones","home").
                     pr_default.execute(1, new Object[] {A286UserGUID, A68UserAttId, AV15ValueId});
                     while ( (pr_default.getStatus(1) != 101) )
                     {
                        A72UserAttMVId = P00F33_A72UserAttMVId[0];
                        AV17GXLvl13 = 1;
                        AV13isOK = true;
                        // Cursor 2 deletes the row just read, using its key. The smart cache is
                        // then told that UserAttMultiValue changed so that no cached reads of it
                        // are served.
                        pr_default.execute(2, new Object[] {A286UserGUID, A68UserAttId, A72UserAttMVId});
                        pr_default.close(2);
                        pr_default.SmartCacheProvider.SetUpdated("UserAttMultiValue");
                        break;
                     }
                     pr_default.close(1);
                     // No matching value row means nothing was deleted: error 303 is added and
                     // isOK stays false.
                     if ( AV17GXLvl13 == 0 )
                     {
                        AV11Error = new SdtErrorSDT(context);
                        AV11Error.gxTpr_Code = 303;
                        AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
                        AV12Errors.Add(AV11Error, 0);
                     }
                  }
                  else
                  {
                     AV11Error = new SdtErrorSDT(context);
                     AV11Error.gxTpr_Code = 304;
                     AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
                     AV12Errors.Add(AV11Error, 0);
                  }
                  // Stops after the first UserAtt row; the query's WHERE clause already fixes both
                  // key columns.
                  break;
               }
               pr_default.close(0);
               // The attribute is not defined for this user at all, so error 137 is added.
               if ( AV16GXLvl9 == 0 )
               {
                  AV11Error = new SdtErrorSDT(context);
                  AV11Error.gxTpr_Code = 137;
                  AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
                  AV12Errors.Add(AV11Error, 0);
               }
               // The audit stamp is written only after a real delete, so failed attempts leave the
               // user's update fields unchanged.
               if ( AV13isOK )
               {
                  // Cursor 3 selects the User row FOR UPDATE NOWAIT, which locks it before the
                  // update. If another session holds the lock, the database does not wait for it.
                  pr_default.execute(3, new Object[] {AV14User.gxTpr_Guid});
                  while ( (pr_default.getStatus(3) != 101) )
                  {
                     A286UserGUID = P00F35_A286UserGUID[0];
                     A943UserUpdUser = P00F35_A943UserUpdUser[0];
                     n943UserUpdUser = P00F35_n943UserUpdUser[0];
                     A942UserUpdDate = P00F35_A942UserUpdDate[0];
                     n942UserUpdDate = P00F35_n942UserUpdDate[0];
                     // The logged-in user's GUID is fetched through a temporary because the called
                     // procedure fills it through an out parameter.
                     GXt_char1 = A943UserUpdUser;
                     new getuserguidloged(context ).execute( out  GXt_char1) ;
                     A943UserUpdUser = GXt_char1;
                     // Clearing the null flags makes cursor 4 write real values instead of NULL
                     // into UserUpdUser and UserUpdDate.
                     n943UserUpdUser = false;
                     A942UserUpdDate = DateTimeUtil.Now( context);
                     n942UserUpdDate = false;
                     // Parameters are passed in the same order as prmP00F36: null flag and value
                     // for each nullable column, then the key GUID.
                     pr_default.execute(4, new Object[] {n943UserUpdUser, A943UserUpdUser, n942UserUpdDate, A942UserUpdDate, A286UserGUID});
                     pr_default.close(4);
                     pr_default.SmartCacheProvider.SetUpdated("User");
                     break;
                  }
                  pr_default.close(3);
               }
            }
            else
            {
               // Error 8 marks a blank user GUID; nothing in the database is read or changed in
               // this case.
               AV11Error = new SdtErrorSDT(context);
               AV11Error.gxTpr_Code = 8;
               AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
               AV12Errors.Add(AV11Error, 0);
            }
            // Reached on every path that passes the connection check, so the cursors are always
            // closed here.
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
        /// The one-element arrays are output buffers: getResults writes each fetched column into
        /// slot 0, and the loops copy them into the A fields.
        /// </summary>
        public override void initialize( )
        {
            AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
            AV10CacheRepository = new SdtCacheRepository(context);
            AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
            P00F32_A68UserAttId = new string[] {""} ;
            P00F32_A286UserGUID = new string[] {""} ;
            P00F32_A70UserAttIsMV = new bool[] {false} ;
            A68UserAttId = "";
            A286UserGUID = "";
            P00F33_A286UserGUID = new string[] {""} ;
            P00F33_A68UserAttId = new string[] {""} ;
            P00F33_A72UserAttMVId = new string[] {""} ;
            A72UserAttMVId = "";
            AV11Error = new SdtErrorSDT(context);
            P00F35_A286UserGUID = new string[] {""} ;
            P00F35_A943UserUpdUser = new string[] {""} ;
            P00F35_n943UserUpdUser = new bool[] {false} ;
            P00F35_A942UserUpdDate = new DateTime[] {DateTime.MinValue} ;
            P00F35_n942UserUpdDate = new bool[] {false} ;
            A943UserUpdUser = "";
            A942UserUpdDate = DateTime.MinValue;
            GXt_char1 = "";
            // Each inner array lines up by index with a cursor: buffers for the three SELECTs at
            // positions 0, 1 and 3, and empty arrays for the DELETE at 2 and the UPDATE at 4.
            pr_default = new DataStoreProvider(context, new userdeletetmultivaluedattribute__default(),
               new Object[][] {
                   new Object[] {
                  P00F32_A68UserAttId, P00F32_A286UserGUID, P00F32_A70UserAttIsMV
                  }
                  , new Object[] {
                  P00F33_A286UserGUID, P00F33_A68UserAttId, P00F33_A72UserAttMVId
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  P00F35_A286UserGUID, P00F35_A943UserUpdUser, P00F35_n943UserUpdUser, P00F35_A942UserUpdDate, P00F35_n942UserUpdDate
                  }
                  , new Object[] {
                  }
               }
            );
         }

         /// <summary>
         /// These are the row-found flags for the UserAtt lookup and for the value lookup.
         /// </summary>
         private short AV16GXLvl9 ;
         private short AV17GXLvl13 ;
         private string AV8AttributeId ;
         private string AV15ValueId ;
         private string A68UserAttId ;
         private string A286UserGUID ;
         private string A72UserAttMVId ;
         private string GXt_char1 ;
         private DateTime A942UserUpdDate ;
         private bool AV13isOK ;
         private bool A70UserAttIsMV ;
         private bool n943UserUpdUser ;
         private bool n942UserUpdDate ;
         private string A943UserUpdUser ;
         private IGxDataStore dsGAM ;
         private IGxDataStore dsDefault ;
         private SdtUserSDT AV14User ;
         private GXBaseCollection<SdtErrorSDT> AV12Errors ;
         private SdtCacheRepository AV10CacheRepository ;
         private SdtCacheConnectionCli AV9CacheConnectionCli ;
         private IDataStoreProvider pr_default ;
         private string[] P00F32_A68UserAttId ;
         private string[] P00F32_A286UserGUID ;
         private bool[] P00F32_A70UserAttIsMV ;
         private string[] P00F33_A286UserGUID ;
         private string[] P00F33_A68UserAttId ;
         private string[] P00F33_A72UserAttMVId ;
         private SdtErrorSDT AV11Error ;
         private string[] P00F35_A286UserGUID ;
         private string[] P00F35_A943UserUpdUser ;
         private bool[] P00F35_n943UserUpdUser ;
         private DateTime[] P00F35_A942UserUpdDate ;
         private bool[] P00F35_n942UserUpdDate ;
         private bool aP3_isOK ;
         private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
   }

   /// <summary>
   /// Supplies the SQL, parameter definitions and result mapping for the five cursors used by the
   /// procedure above.
   /// </summary>
   public class userdeletetmultivaluedattribute__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built once and then shared by every instance.
      /// </summary>
      private static CursorDef[] def ;

      /// <summary>
      /// The order and kinds of cursors must match the indices used in ExecutePrivate: read cursors
      /// at 0, 1 and 3, and write cursors at 2 and 4.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
       };
    }

    private void cursorDefinitions( )
    {
       // Lazy one-time build; later calls reuse the existing array.
       if ( def == null )
       {
          Object[] prmP00F32;
          // The Char and NChar sizes here, 40 for GUIDs and 60 for ids, match the lengths read
          // back in getResults.
          prmP00F32 = new Object[] {
          new ParDef("AV14User__Guid",GXType.Char,40,0){ChkEmpty=true} ,
          new ParDef("AV8AttributeId",GXType.NChar,60,0){ChkEmpty=true}
          } ;
          Object[] prmP00F33;
          prmP00F33 = new Object[] {
          new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,
          new ParDef("UserAttId",GXType.NChar,60,0){ChkEmpty=true} ,
          new ParDef("AV15ValueId",GXType.NChar,60,0){ChkEmpty=true}
          } ;
          Object[] prmP00F34;
          prmP00F34 = new Object[] {
          new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,
          new ParDef("UserAttId",GXType.NChar,60,0){ChkEmpty=true} ,
          new ParDef("UserAttMVId",GXType.NChar,60,0){ChkEmpty=true}
          } ;
          Object[] prmP00F35;
          prmP00F35 = new Object[] {
          new ParDef("AV14User__Guid",GXType.Char,40,0){ChkEmpty=true}
          } ;
          Object[] prmP00F36;
          // UserUpdUser and UserUpdDate are declared Nullable, which lets the null flags passed by
          // ExecutePrivate reach the columns.
          prmP00F36 = new Object[] {
          new ParDef("UserUpdUser",GXType.NVarChar,250,60){Nullable=true, ChkEmpty=true} ,
          new ParDef("UserUpdDate",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true}
          } ;
          def= new CursorDef[] {
              new CursorDef("P00F32", "SELECT UserAttId, UserGUID, UserAttIsMV FROM UserAtt WHERE UserGUID = :AV14User__Guid and UserAttId = :AV8AttributeId ORDER BY UserGUID, UserAttId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F32,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00F33", "SELECT UserGUID, UserAttId, UserAttMVId FROM UserAttMultiValue WHERE UserGUID = :UserGUID and UserAttId = :UserAttId and UserAttMVId = :AV15ValueId ORDER BY UserGUID, UserAttId, UserAttMVId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F33,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00F34", "DELETE FROM UserAttMultiValue  WHERE UserGUID = :UserGUID AND UserAttId = :UserAttId AND UserAttMVId = :UserAttMVId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00F34)
             ,new CursorDef("P00F35", "SELECT UserGUID, UserUpdUser, UserUpdDate FROM \"User\" WHERE UserGUID = :AV14User__Guid ORDER BY UserGUID  FOR UPDATE OF UserUpdUser, UserUpdDate NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F35,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00F36", "UPDATE \"User\" SET UserUpdUser=:UserUpdUser, UserUpdDate=:UserUpdDate  WHERE UserGUID = :UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00F36)
          };
       }
    }

    /// <summary>
    /// Copies the current row of a read cursor into the buffer arrays that were registered for that
    /// cursor index.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Only cursors 0, 1 and 3 return rows; cursors 2 and 4 do not, so they have no case.
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 60);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                ((bool[]) buf[2])[0] = rslt.getBool(3);
                return;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((string[]) buf[1])[0] = rslt.getString(2, 60);
                ((string[]) buf[2])[0] = rslt.getString(3, 60);
                return;
             // Each nullable column is read together with its wasNull flag, which goes into the
             // matching n-prefixed buffer.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                return;
       }
    }

    /// <summary>
    /// Every cursor in this helper runs against the data store registered under the name "GAM".
    /// </summary>
    public override string getDataStoreName( )
    {
       return "GAM";
    }

 }

}
