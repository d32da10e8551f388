/*
 * Holds the data-access definitions for a user lookup in the GAM store and a procedure that turns
 * the current request's script path into a cookie-ready path. The `__default` helper owns four
 * cursors, kept in a static array built lazily on first use and shared by every instance. Cursor 0
 * is a SELECT over `USER` whose WHERE clause is assembled per call by `conditional_P00P82`. Cursor
 * 1 checks a `USERREPOSITORY` pairing, and cursors 2 and 3 update a user's block fields.
 * `getscriptpathtocookie` reads the request path, cleans it, URL-encodes each segment and hands
 * the rebuilt path back through its ref parameter.
 */
using System;

using System.Text;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Mail;
using GeneXus.Http.Server;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   /// <summary>
   /// Helper for the "GAM" store that defines no statements, so it can hand out cursors without any
   /// SQL.
   /// </summary>
   public class gamotpvaliduserindb__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static CursorDef[] def ;

      /// <summary>
      /// Returns an empty cursor array after the (empty) definitions are built, so no statement in
      /// this helper can ever be opened.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         ICursor[] cursors = new Cursor[0];
         return cursors;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
             } ;
         }
      }

      /// <summary>
      /// Nothing to read, because no cursor exists here.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override String getDataStoreName( )
      {
         return "GAM";
      }

      public gamotpvaliduserindb__gam( ) : base()
      {
      }

      /// <summary>
      /// Explicit interface implementation that forwards unchanged to the base class binding.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                          IFieldSetter rslt ,
                                          Object[] parms )
      {
         base.setParameters(cursor, rslt,  parms);
      }
   }

   /// <summary>
   /// Helper holding the four statements for this data store; cursor index 0 to 3 matches P00P82 to
   /// P00P85, and `getResults` relies on that order.
   /// </summary>
   public class gamotpvaliduserindb__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static and filled once by `cursorDefinitions`, so every instance shares the same
      /// definitions.
      /// </summary>
      private static CursorDef[] def ;

      /// <summary>
      /// Builds the SQL for cursor 0 and returns a two-element array: the command text, then a
      /// seven-slot short array. Slot i lines up with entry i of `prmP00P82`, and a 1 there marks
      /// that parameter's clause as absent. Slots 0 and 1 (auth type and excluded GUID) are never
      /// flagged because their clauses are always added. Example: namespace "abc" with
      /// identification "email" adds the namespace and e-mail clauses and yields flags
      /// [0,0,0,1,0,1,1].
      /// </summary>
      protected Object[] conditional_P00P82( IGxContext context ,
                                             string AV29Userlogin_1_cacherepository_gxTpr_Namespace ,
                                             string AV29Userlogin_1_cacherepository_gxTpr_Useridentification ,
                                             bool AV32Udparg4 ,
                                             string A437UserNameSpace ,
                                             string A40UserName ,
                                             string AV31Userlogin_3_username ,
                                             string A41UserEMail ,
                                             string A358UserAutTypeName ,
                                             string AV30Userlogin_2_auttypename ,
                                             bool A1040UserIsDevice ,
                                             bool A39UserIsDlt ,
                                             string A286UserGUID ,
                                             string AV29Userlogin_1_cacherepository_gxTpr_Anonymoususerguid )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         short[] GXv_int2 = new short[7];
         Object[] GXv_Object3 = new Object[2];
         // Column order here fixes the ordinals read in `getResults` case 0; adding or moving a
         // column shifts every later index.
         scmdbuf = "SELECT \"USERGUID\", \"USERISDLT\", \"USERISDEVICE\", \"USEREMAIL\", \"USERISACT\", \"USERISBLK\", \"USERBLKLASTDATE\", \"USEROTPLASTLOCKEDDATE\", \"USEROTPNUMBERLOCKED\", \"USEROTPDAILYNUMBERCODES\", \"USEROTPLASTDATEREQUESTCODE\", \"USERFIRSTNAME\", \"USERLASTNAME\", \"USERBIRTHDAY\", \"USERGENDER\", \"USERPHONE\", \"USERADDRESS\", \"USERCITY\", \"USERSTATE\", \"USERPOSTCODE\", \"COUNTRYID\", \"USERLNGID\", \"USERTIMEZONE\", \"USERURLIMAGE\", \"USEREXTID\", \"USERURLPROF\", \"USERADDRESS2\", \"USERNOTRCVINF\", \"USERACTDATE\", \"USERNOTCHGPWD\", \"USERCHGPWDNEXLOG\", \"USERPWDNEVEXP\", \"USERRECPWDKEYDAILYNUMBER\", \"USERRECPWDKEYMONTHNUMBER\", \"USERRECPWDKEYLASTDATE\", \"USERDATELASTCHGPWD\", \"USERDATELASTAUTH\", \"USERENABLETWOFACTORAUTH\", \"USEROTPFAILEDATTEMPTS\", \"USERTOTPENABLE\", \"USERCREDATE\", \"USERCREUSER\", \"USERUPDDATE\", \"USERUPDUSER\", \"USERNAME\", \"USERAUTTYPENAME\", \"USERNAMESPACE\" FROM \"USER\"";
         // These five filters are always present: matching auth type, no device accounts, no
         // deleted users, a non-empty name, and a GUID other than the bound anonymous GUID.
         AddWhere(sWhereString, "(\"USERAUTTYPENAME\" = LOWER(?))");
         AddWhere(sWhereString, "(Not \"USERISDEVICE\" = 1)");
         AddWhere(sWhereString, "(Not \"USERISDLT\" = 1)");
         AddWhere(sWhereString, "(Not (\"USERNAME\" = ''))");
         AddWhere(sWhereString, "(\"USERGUID\" <> ?)");
         // A blank or whitespace-only namespace drops the namespace filter, so users from every
         // namespace match.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV29Userlogin_1_cacherepository_gxTpr_Namespace))) )
         {
            AddWhere(sWhereString, "(\"USERNAMESPACE\" = ?)");
         }
         else
         {
            GXv_int2[2] = 1;
         }
         // Each identification mode adds one clause whose parameter reuses the same user-name
         // value. "name" and "email" each add a single clause; for any other mode, none of these
         // two is added.
         if ( StringUtil.StrCmp(AV29Userlogin_1_cacherepository_gxTpr_Useridentification, "name") == 0 )
         {
            AddWhere(sWhereString, "(\"USERNAME\" = ?)");
         }
         else
         {
            GXv_int2[3] = 1;
         }
         if ( StringUtil.StrCmp(AV29Userlogin_1_cacherepository_gxTpr_Useridentification, "email") == 0 )
         {
            AddWhere(sWhereString, "(\"USEREMAIL\" = ?)");
         }
         else
         {
            GXv_int2[4] = 1;
         }
         // For "namema" the boolean picks the column: false compares `USERNAME`, true compares
         // `USEREMAIL`. Exactly one of this branch and the next applies.
         if ( StringUtil.StrCmp(AV29Userlogin_1_cacherepository_gxTpr_Useridentification, "namema") == 0 && ! ( ( AV32Udparg4 ) ) )
         {
            AddWhere(sWhereString, "(\"USERNAME\" = ?)");
         }
         else
         {
            GXv_int2[5] = 1;
         }
         if ( StringUtil.StrCmp(AV29Userlogin_1_cacherepository_gxTpr_Useridentification, "namema") == 0 & AV32Udparg4 )
         {
            AddWhere(sWhereString, "(\"USEREMAIL\" = ?)");
         }
         else
         {
            GXv_int2[6] = 1;
         }
         // `AddWhere` collects the clauses in `sWhereString`, which is appended after the FROM and
         // before the ORDER BY.
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY \"USERNAMESPACE\", \"USERAUTTYPENAME\", \"USERNAME\", \"USERISDLT\"";
         GXv_Object3[0] = scmdbuf;
         GXv_Object3[1] = GXv_int2;
         return GXv_Object3 ;
      }

      /// <summary>
      /// Cursor 0 has no fixed SQL; its text and flags come from `conditional_P00P82`. The
      /// `dynConstraints` elements are cast by position, so callers must supply them in exactly
      /// this order and type.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00P82(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (bool)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (bool)dynConstraints[9] , (bool)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] );
         }
         // Any other cursor is handled by the base class.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Parameter lists are declared in the order each statement's `?` markers appear, since
      /// binding is positional.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00P83;
            prmP00P83 = new Object[] {
            new ParDef("?UserGUID",GXType.NChar,40,0) ,
            new ParDef("?AV10CacheRepository__Id",GXType.Int32,9,0)
            };
            Object[] prmP00P84;
            prmP00P84 = new Object[] {
            new ParDef("?UserBlkLastDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("?UserIsBlk",GXType.Boolean,4,0) ,
            new ParDef("?AV27UserGUID",GXType.NChar,40,0)
            };
            Object[] prmP00P85;
            prmP00P85 = new Object[] {
            new ParDef("?UserBlkLastDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("?UserIsBlk",GXType.Boolean,4,0) ,
            new ParDef("?UserLastFailedLoginAttempt",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("?AV27UserGUID",GXType.NChar,40,0)
            };
            // Seven entries for the seven possible markers of the dynamic SELECT. The four
            // trailing user-name entries match whichever name or e-mail clauses
            // `conditional_P00P82` adds.
            Object[] prmP00P82;
            prmP00P82 = new Object[] {
            new ParDef("?AV30Userlogin_2_auttypename",GXType.NChar,60,0) ,
            new ParDef("?AV29User_1Anonymoususerguid",GXType.UniqueIdentifier,40,0) ,
            new ParDef("?AV29User_2Namespace",GXType.UniqueIdentifier,60,0) ,
            new ParDef("?AV31Userlogin_3_username",GXType.VarChar,100,60) ,
            new ParDef("?AV31Userlogin_3_username",GXType.VarChar,100,60) ,
            new ParDef("?AV31Userlogin_3_username",GXType.VarChar,100,60) ,
            new ParDef("?AV31Userlogin_3_username",GXType.VarChar,100,60)
            };
            // The P00P82 definition carries `prmP00P82`, while its command text is produced at run
            // time through `getDynamicStatement`.
            def= new CursorDef[] {
                new CursorDef("P00P82", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00P82, 1,GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00P83", "SELECT \"USERGUID\", \"REPID\" FROM \"USERREPOSITORY\" WHERE \"USERGUID\" = ? and \"REPID\" = ? ORDER BY \"USERGUID\", \"REPID\" ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00P83, 1,GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00P84", "UPDATE \"USER\" SET \"USERBLKLASTDATE\"=?, \"USERISBLK\"=?  WHERE \"USERGUID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00P84)
               ,new CursorDef("P00P85", "UPDATE \"USER\" SET \"USERBLKLASTDATE\"=?, \"USERISBLK\"=?, \"USERLASTFAILEDLOGINATTEMPT\"=?, \"USERFAILEDLOGINATTEMPTS\"=0  WHERE \"USERGUID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00P85)
            };
         }
      }

      /// <summary>
      /// Copies one fetched row into the caller's one-element arrays. Each nullable column is
      /// followed by a slot holding its `wasNull` flag, so buffer indices drift ahead of column
      /// ordinals. For example, column 7 goes to `buf[6]` with its null flag in `buf[7]`, and
      /// column 8 goes to `buf[8]`.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reads all 47 columns of the SELECT into `buf[0]` through `buf[79]`; the last
               // three (name, auth type, namespace) have no null flag.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.getBool(5);
                  ((bool[]) buf[5])[0] = rslt.getBool(6);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(8);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  ((short[]) buf[10])[0] = rslt.getShort(9);
                  ((bool[]) buf[11])[0] = rslt.wasNull(9);
                  ((short[]) buf[12])[0] = rslt.getShort(10);
                  ((bool[]) buf[13])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[14])[0] = rslt.getGXDate(11);
                  ((bool[]) buf[15])[0] = rslt.wasNull(11);
                  ((string[]) buf[16])[0] = rslt.getString(12, 60);
                  ((bool[]) buf[17])[0] = rslt.wasNull(12);
                  ((string[]) buf[18])[0] = rslt.getString(13, 60);
                  ((bool[]) buf[19])[0] = rslt.wasNull(13);
                  ((DateTime[]) buf[20])[0] = rslt.getGXDate(14);
                  ((bool[]) buf[21])[0] = rslt.wasNull(14);
                  ((string[]) buf[22])[0] = rslt.getString(15, 1);
                  ((string[]) buf[23])[0] = rslt.getString(16, 254);
                  ((bool[]) buf[24])[0] = rslt.wasNull(16);
                  ((string[]) buf[25])[0] = rslt.getString(17, 254);
                  ((bool[]) buf[26])[0] = rslt.wasNull(17);
                  ((string[]) buf[27])[0] = rslt.getString(18, 254);
                  ((bool[]) buf[28])[0] = rslt.wasNull(18);
                  ((string[]) buf[29])[0] = rslt.getString(19, 254);
                  ((bool[]) buf[30])[0] = rslt.wasNull(19);
                  ((string[]) buf[31])[0] = rslt.getString(20, 60);
                  ((bool[]) buf[32])[0] = rslt.wasNull(20);
                  ((string[]) buf[33])[0] = rslt.getString(21, 9);
                  ((bool[]) buf[34])[0] = rslt.wasNull(21);
                  ((string[]) buf[35])[0] = rslt.getString(22, 15);
                  ((bool[]) buf[36])[0] = rslt.wasNull(22);
                  ((string[]) buf[37])[0] = rslt.getString(23, 60);
                  ((bool[]) buf[38])[0] = rslt.wasNull(23);
                  ((string[]) buf[39])[0] = rslt.getVarchar(24);
                  ((bool[]) buf[40])[0] = rslt.wasNull(24);
                  ((string[]) buf[41])[0] = rslt.getVarchar(25);
                  ((bool[]) buf[42])[0] = rslt.wasNull(25);
                  ((string[]) buf[43])[0] = rslt.getVarchar(26);
                  ((bool[]) buf[44])[0] = rslt.wasNull(26);
                  ((string[]) buf[45])[0] = rslt.getString(27, 254);
                  ((bool[]) buf[46])[0] = rslt.wasNull(27);
                  ((bool[]) buf[47])[0] = rslt.getBool(28);
                  ((DateTime[]) buf[48])[0] = rslt.getGXDateTime(29);
                  ((bool[]) buf[49])[0] = rslt.wasNull(29);
                  ((bool[]) buf[50])[0] = rslt.getBool(30);
                  ((bool[]) buf[51])[0] = rslt.getBool(31);
                  ((bool[]) buf[52])[0] = rslt.getBool(32);
                  ((short[]) buf[53])[0] = rslt.getShort(33);
                  ((bool[]) buf[54])[0] = rslt.wasNull(33);
                  ((short[]) buf[55])[0] = rslt.getShort(34);
                  ((bool[]) buf[56])[0] = rslt.wasNull(34);
                  ((DateTime[]) buf[57])[0] = rslt.getGXDate(35);
                  ((bool[]) buf[58])[0] = rslt.wasNull(35);
                  ((DateTime[]) buf[59])[0] = rslt.getGXDateTime(36);
                  ((bool[]) buf[60])[0] = rslt.wasNull(36);
                  ((DateTime[]) buf[61])[0] = rslt.getGXDateTime(37);
                  ((bool[]) buf[62])[0] = rslt.wasNull(37);
                  ((bool[]) buf[63])[0] = rslt.getBool(38);
                  ((bool[]) buf[64])[0] = rslt.wasNull(38);
                  ((short[]) buf[65])[0] = rslt.getShort(39);
                  ((bool[]) buf[66])[0] = rslt.wasNull(39);
                  ((bool[]) buf[67])[0] = rslt.getBool(40);
                  ((bool[]) buf[68])[0] = rslt.wasNull(40);
                  ((DateTime[]) buf[69])[0] = rslt.getGXDateTime(41);
                  ((bool[]) buf[70])[0] = rslt.wasNull(41);
                  ((string[]) buf[71])[0] = rslt.getVarchar(42);
                  ((bool[]) buf[72])[0] = rslt.wasNull(42);
                  ((DateTime[]) buf[73])[0] = rslt.getGXDateTime(43);
                  ((bool[]) buf[74])[0] = rslt.wasNull(43);
                  ((string[]) buf[75])[0] = rslt.getVarchar(44);
                  ((bool[]) buf[76])[0] = rslt.wasNull(44);
                  ((string[]) buf[77])[0] = rslt.getVarchar(45);
                  ((string[]) buf[78])[0] = rslt.getString(46, 60);
                  ((string[]) buf[79])[0] = rslt.getString(47, 60);
                  return;
               // Repository check: the GUID and repository id; a fetched row means the pairing
               // exists.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
         }
      }

      /// <summary>
      /// Same store name as the GAM helper.
      /// </summary>
      public override String getDataStoreName( )
      {
         return "GAM";
      }

      public gamotpvaliduserindb__default( ) : base()
      {
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                          IFieldSetter rslt ,
                                          Object[] parms )
      {
         base.setParameters(cursor, rslt,  parms);
      }
   }

}

namespace GeneXus.Security.API {
   /// <summary>
   /// Procedure that derives an encoded script path from the current HTTP request.
   /// </summary>
   public class getscriptpathtocookie : GXProcedure
   {
      /// <summary>
      /// Runs inside a caller's context; `IsMain` false keeps `cleanup` from closing connections it
      /// does not own.
      /// </summary>
      public getscriptpathtocookie( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Standalone use: creates and loads its own context, so `cleanup` closes those connections.
      /// </summary>
      public getscriptpathtocookie( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Copies inputs into fields, resets working state via `initialize`, runs the body, then
      /// writes the computed path back to the ref argument. The incoming path value is replaced,
      /// not extended.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           ref string aP1_ScriptPath )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV8ScriptPath = aP1_ScriptPath;
         initialize();
         ExecuteImpl();
         aP1_ScriptPath=this.AV8ScriptPath;
      }

      /// <summary>
      /// Passes the private `aP1_ScriptPath` field as the ref slot and returns the computed path.
      /// </summary>
      public string executeUdp( SdtCacheRepository aP0_CacheRepository )
      {
         execute(aP0_CacheRepository, ref aP1_ScriptPath);
         return AV8ScriptPath ;
      }

      /// <summary>
      /// Unlike `execute`, it does not call `initialize` before handing off to `SubmitImpl`.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 ref string aP1_ScriptPath )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV8ScriptPath = aP1_ScriptPath;
         SubmitImpl();
         aP1_ScriptPath=this.AV8ScriptPath;
      }

      /// <summary>
      /// Takes the request's `ScriptPath`, cleans it in place, and for anything longer than one
      /// character rebuilds it segment by segment.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV8ScriptPath = AV9HTTPRequest.ScriptPath;
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            // Tracing is emitted only when the repository's tracing level is above zero.
            context.StatusMessage( "GAMTrace-GetScriptPathToCookie - Initial ScriptPath:"+AV8ScriptPath );
         }
         new cleanscriptpath(context ).execute( ref  AV8ScriptPath) ;
         // Paths of length 0 or 1, such as "/", skip rebuilding and keep their cleaned value.
         if ( StringUtil.Len( AV8ScriptPath) > 1 )
         {
            // Splitting "/app/my dir/" yields "", "app", "my dir", "". Empty pieces are skipped,
            // giving "/app/" followed by the encoded "my dir".
            AV12aVar = GeneXus.Utils.GxRegex.Split(AV8ScriptPath,"/") ;
            if ( AV12aVar.Count > 0 )
            {
               AV14BuildScriptPath = "";
               // The collection is read with 1-based indices, from 1 through `Count`.
               AV15GXV1 = 1;
               while ( AV15GXV1 <= AV12aVar.Count )
               {
                  AV13Directory = ((string)AV12aVar.Item(AV15GXV1));
                  // Skipping empty segments collapses repeated or trailing slashes. A path made
                  // only of slashes, such as "//", ends up as an empty string.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13Directory)) )
                  {
                     AV14BuildScriptPath = AV14BuildScriptPath + "/";
                     GXt_char1 = AV14BuildScriptPath;
                     // `GXt_char1` receives the encoded segment through the out parameter before
                     // it is appended.
                     new gamurlencode(context ).execute(  AV13Directory, out  GXt_char1) ;
                     AV14BuildScriptPath = AV14BuildScriptPath + GXt_char1;
                  }
                  AV15GXV1 = (int)(AV15GXV1+1);
               }
               // The rebuilt path always begins with "/" unless no non-empty segment was found.
               AV8ScriptPath = AV14BuildScriptPath;
            }
         }
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GetScriptPathToCookie - Clean ScriptPath:"+AV8ScriptPath );
         }
         // Ends the run by releasing cursors and leaving the procedure.
         cleanup();
      }

      /// <summary>
      /// Always closes cursors; connections are closed only when this procedure created its own
      /// context.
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
      /// Binds the request reader to the current context and clears the working values so repeated
      /// runs start fresh.
      /// </summary>
      public override void initialize( )
      {
         AV9HTTPRequest = new GxHttpRequest( context);
         AV12aVar = new GxSimpleCollection<string>();
         AV14BuildScriptPath = "";
         AV13Directory = "";
         GXt_char1 = "";
      }

      private int AV15GXV1 ;
      private string GXt_char1 ;
      /// <summary>
      /// Carries the path in from the caller, through cleaning and encoding, and back out.
      /// </summary>
      private string AV8ScriptPath ;
      private string AV14BuildScriptPath ;
      private string AV13Directory ;
      private GxHttpRequest AV9HTTPRequest ;
      private SdtCacheRepository AV10CacheRepository ;
      /// <summary>
      /// Scratch ref slot used only by `executeUdp`.
      /// </summary>
      private string aP1_ScriptPath ;
      private GxSimpleCollection<string> AV12aVar ;
   }

}
