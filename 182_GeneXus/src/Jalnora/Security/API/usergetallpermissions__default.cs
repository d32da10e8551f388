/*
 * Reads the GAM store's application and permission rows through eleven cursors. The cursors cover
 * application lookup, permissions defined on an application, permissions assigned to a role or a
 * user, and the property rows of each assignment. getCursors wraps the shared static def table,
 * which cursorDefinitions fills once. getDynamicStatement supplies SQL text for the seven
 * filter-driven cursors, setParameters binds their values, and getResults copies each fetched row
 * into typed one-element buffers. For a dynamic cursor, the matching conditional_ builder returns
 * the SQL together with one skip flag per placeholder, and setParameters reads those flags to
 * number only the placeholders present in the text. Every switch keys on the same cursor index, so
 * index i must mean one statement throughout.
 */
using GeneXus;
using System;

using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API {
   /// <summary>
   /// Cursor indices 0 to 10 line up with def[0..10] and with the CursorDef names P00DD2 to
   /// P00DD12. The dynamic indices are 0, 1, 2, 3, 5, 7 and 9. The static ones are 4 and 6 (role
   /// assignment properties) and 8 and 10 (user assignment properties).
   /// </summary>
   public class usergetallpermissions__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance shares one table. It is null until the first getCursors call
      /// runs cursorDefinitions, and after that each slot i holds the definition used by cursor i
      /// in every switch below.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;

      /// <summary>
      /// Builds the application lookup for cursor 0 and returns a two-slot array: the SQL text,
      /// then a short[] with one entry per placeholder, where 1 means that placeholder was left
      /// out. For example, an application filter of 0 yields WHERE (RepId = ?) with flags {0,1},
      /// while 7 appends and (AppId = ?) with flags {0,0}.
      /// </summary>
      protected  Object[] conditional_P00DD2( IGxContext context ,
                                              long AV14PermissionFilter_gxTpr_Applicationid ,
                                              long A131AppId ,
                                              int AV9CacheRepository_gxTpr_Id ,
                                              int A1RepId )
      {
         String scmdbuf = "" ;
         String sWhereString = "" ;
         short[] GXv_int99 ;
         // Two slots, one per possible placeholder in prmP00DD2 order: repository id, then
         // application id. A new short array starts all zero, so each placeholder counts as bound
         // unless a branch below sets its slot to 1.
         GXv_int99 = new short [2] ;
         Object[] GXv_Object100 ;
         GXv_Object100 = new Object [2] ;
         scmdbuf = "SELECT AppId, RepId, AppBaseAppId FROM gam.Application" ;
         // The repository condition is unconditional, so flag slot 0 is never set and the
         // repository id is always bound first.
         scmdbuf += " WHERE (RepId = ?)" ;
         // Zero means no application filter. Any non-zero id, negative included, adds the AppId
         // condition and keeps slot 1 at 0.
         if ( ! (0==AV14PermissionFilter_gxTpr_Applicationid) )
         {
            sWhereString = sWhereString + " and (AppId = ?)" ;
         }
         else
         {
            // Marks the application placeholder as absent, so setParameters skips its value and
            // the repository id stays parameter 1.
            GXv_int99[1] = 1 ;
         }
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY RepId" ;
         // FOR FETCH ONLY is the DB2 clause that declares the cursor read-only. Every statement in
         // this class ends with it.
         scmdbuf += " FOR FETCH ONLY" ;
         GXv_Object100[0] = scmdbuf ;
         GXv_Object100[1] = GXv_int99 ;
         return GXv_Object100 ;
      }

      /// <summary>
      /// Builds cursor 1, which lists permissions of one application, identified here by
      /// AV23ApplicationBase. The builder adds an exact GUID match, a LIKE on name using the
      /// caller's pattern as given, an exact name match and a LIKE on description, each only when
      /// its filter is non-blank. Example: name "ab%" and description "x%" with the other two blank
      /// give flags {0,0,1,0,1,0}.
      /// </summary>
      protected  Object[] conditional_P00DD3( IGxContext context ,
                                              String AV14PermissionFilter_gxTpr_Guid ,
                                              String AV14PermissionFilter_gxTpr_Name ,
                                              String AV14PermissionFilter_gxTpr_Name_expression ,
                                              String AV14PermissionFilter_gxTpr_Descripcion ,
                                              String A596AppPrmGUID ,
                                              String A599AppPrmName ,
                                              String A876AppPrmDsc ,
                                              int AV9CacheRepository_gxTpr_Id ,
                                              long AV23ApplicationBase ,
                                              int A1RepId ,
                                              long A131AppId )
      {
         String scmdbuf = "" ;
         String sWhereString = "" ;
         short[] GXv_int101 ;
         // Six slots follow prmP00DD3 order: repository, application, GUID, name, name expression,
         // description. Slots 0 and 1 stay 0 because those predicates are fixed.
         GXv_int101 = new short [6] ;
         Object[] GXv_Object102 ;
         GXv_Object102 = new Object [2] ;
         scmdbuf = "SELECT AppPrmDsc, AppPrmName, AppPrmGUID, AppId, RepId, AppPrmDefType, AppPrmIsGXAuto FROM gam.AppPermission" ;
         // Every optional fragment below starts with " and ". That works only because this fixed
         // condition always comes before them, so the built clause never begins with a dangling
         // and.
         scmdbuf += " WHERE (RepId = ? and AppId = ?)" ;
         // A filter that is null or empty after StringUtil.RTrim counts as absent. Its placeholder
         // and flag then drop out together.
         if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV14PermissionFilter_gxTpr_Guid) ) )
         {
            sWhereString = sWhereString + " and (AppPrmGUID = ?)" ;
         }
         else
         {
            GXv_int101[2] = 1 ;
         }
         if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV14PermissionFilter_gxTpr_Name) ) )
         {
            // No wildcard is added here, so a name filter without % behaves as equality under
            // LIKE. The caller's value is the whole pattern.
            sWhereString = sWhereString + " and (AppPrmName like ?)" ;
         }
         else
         {
            GXv_int101[3] = 1 ;
         }
         if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV14PermissionFilter_gxTpr_Name_expression) ) )
         {
            // The name expression filter is compared with =, not LIKE, in this builder. If both
            // name filters are set, both conditions apply to the same column.
            sWhereString = sWhereString + " and (AppPrmName = ?)" ;
         }
         else
         {
            GXv_int101[4] = 1 ;
         }
         if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV14PermissionFilter_gxTpr_Descripcion) ) )
         {
            sWhereString = sWhereString + " and (AppPrmDsc like ?)" ;
         }
         else
         {
            GXv_int101[5] = 1 ;
         }
         // Fragments are appended in the same order as the descriptors in prmP00DD3 and the parms
         // indices in setParameters case 1. Placeholders are positional, so reordering any one of
         // these three without the others binds values to the wrong conditions.
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY RepId, AppId" ;
         scmdbuf += " FOR FETCH ONLY" ;
         GXv_Object102[0] = scmdbuf ;
         GXv_Object102[1] = GXv_int101 ;
         return GXv_Object102 ;
      }

      /// <summary>
      /// Builds cursor 2, which reads the same columns as cursor 1 but filters on
      /// AV24ApplicationId. It prefixes % to the name and description patterns and matches the name
      /// expression with LIKE instead of =. The flag layout is the same six slots, so setParameters
      /// case 2 mirrors case 1.
      /// </summary>
      protected  Object[] conditional_P00DD4( IGxContext context ,
                                              String AV14PermissionFilter_gxTpr_Guid ,
                                              String AV14PermissionFilter_gxTpr_Name ,
                                              String AV14PermissionFilter_gxTpr_Name_expression ,
                                              String AV14PermissionFilter_gxTpr_Descripcion ,
                                              String A596AppPrmGUID ,
                                              String A599AppPrmName ,
                                              String A876AppPrmDsc ,
                                              int AV9CacheRepository_gxTpr_Id ,
                                              long AV24ApplicationId ,
                                              int A1RepId ,
                                              long A131AppId )
      {
         String scmdbuf = "" ;
         String sWhereString = "" ;
         short[] GXv_int103 ;
         GXv_int103 = new short [6] ;
         Object[] GXv_Object104 ;
         GXv_Object104 = new Object [2] ;
         scmdbuf = "SELECT AppPrmDsc, AppPrmName, AppPrmGUID, AppId, RepId, AppPrmDefType, AppPrmIsGXAuto FROM gam.AppPermission" ;
         scmdbuf += " WHERE (RepId = ? and AppId = ?)" ;
         if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV14PermissionFilter_gxTpr_Guid) ) )
         {
            sWhereString = sWhereString + " and (AppPrmGUID = ?)" ;
         }
         else
         {
            GXv_int103[2] = 1 ;
         }
         if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV14PermissionFilter_gxTpr_Name) ) )
         {
            // The pattern is % joined to the caller's value, so "abc" becomes %abc and matches any
            // name ending in abc. A value that itself ends in % matches names containing it
            // anywhere.
            sWhereString = sWhereString + " and (AppPrmName like '%' CONCAT ?)" ;
         }
         else
         {
            GXv_int103[3] = 1 ;
         }
         if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV14PermissionFilter_gxTpr_Name_expression) ) )
         {
            // Here the name expression is a LIKE pattern used as given, unlike the exact
            // comparison cursor 1 makes.
            sWhereString = sWhereString + " and (AppPrmName like ?)" ;
         }
         else
         {
            GXv_int103[4] = 1 ;
         }
         if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV14PermissionFilter_gxTpr_Descripcion) ) )
         {
            // The description gets the same leading % as the name above, so a value "x" matches
            // any description ending in x.
            sWhereString = sWhereString + " and (AppPrmDsc like '%' CONCAT ?)" ;
         }
         else
         {
            GXv_int103[5] = 1 ;
         }
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY RepId, AppId" ;
         scmdbuf += " FOR FETCH ONLY" ;
         GXv_Object104[0] = scmdbuf ;
         GXv_Object104[1] = GXv_int103 ;
         return GXv_Object104 ;
      }

      /// <summary>
      /// Builds cursor 3, which lists one role's permission assignments in one application
      /// (AV23ApplicationBase), joined to the permission definition to pick up its description and
      /// GXAuto flag. Optional conditions cover GUID, name LIKE, exact name, description LIKE and
      /// token. Three placeholders are fixed, so with all five filters blank the flags are
      /// {0,0,0,1,1,1,1,1}.
      /// </summary>
      protected  Object[] conditional_P00DD5( IGxContext context ,
                                              String AV14PermissionFilter_gxTpr_Guid ,
                                              String AV14PermissionFilter_gxTpr_Name ,
                                              String AV14PermissionFilter_gxTpr_Name_expression ,
                                              String AV14PermissionFilter_gxTpr_Descripcion ,
                                              String AV14PermissionFilter_gxTpr_Token ,
                                              String A596AppPrmGUID ,
                                              String A599AppPrmName ,
                                              String A876AppPrmDsc ,
                                              String A889RoleAppPrmToken ,
                                              int AV9CacheRepository_gxTpr_Id ,
                                              long AV16Role_gxTpr_Id ,
                                              long AV23ApplicationBase ,
                                              int A1RepId ,
                                              long A2RoleId ,
                                              long A131AppId )
      {
         String scmdbuf = "" ;
         String sWhereString = "" ;
         short[] GXv_int105 ;
         // Eight slots in prmP00DD5 order: repository, role, application, GUID, name, name
         // expression, description, token. Slots 0 to 2 are never set.
         GXv_int105 = new short [8] ;
         Object[] GXv_Object106 ;
         GXv_Object106 = new Object [2] ;
         // The inner join matches on repository, application and permission GUID together. An
         // assignment row with no matching AppPermission row is not returned.
         scmdbuf = "SELECT T1.RoleAppPrmToken, T1.AppPrmGUID, T1.AppId, T1.RoleId, T1.RepId, T2.AppPrmDsc, T1.AppPrmName, T1.RoleAppPrmType, T1.RoleAppPrmInh, T2.AppPrmIsGXAuto, T1.RoleAppPrmCreDate, T1.RoleAppPrmCreUser, T1.RoleAppPrmUpdDate, T1.RoleAppPrmUpdUser FROM (gam.RoleAppPrm T1 INNER JOIN gam.AppPermission T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppId AND T2.AppPrmGUID = T1.AppPrmGUID)" ;
         // Repository, role and application are always bound, in that order, as parameters 1 to 3.
         scmdbuf += " WHERE (T1.RepId = ? and T1.RoleId = ? and T1.AppId = ?)" ;
         if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV14PermissionFilter_gxTpr_Guid) ) )
         {
            sWhereString = sWhereString + " and (T1.AppPrmGUID = ?)" ;
         }
         else
         {
            GXv_int105[3] = 1 ;
         }
         if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV14PermissionFilter_gxTpr_Name) ) )
         {
            sWhereString = sWhereString + " and (T1.AppPrmName like ?)" ;
         }
         else
         {
            GXv_int105[4] = 1 ;
         }
         if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV14PermissionFilter_gxTpr_Name_expression) ) )
         {
            sWhereString = sWhereString + " and (T1.AppPrmName = ?)" ;
         }
         else
         {
            GXv_int105[5] = 1 ;
         }
         if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV14PermissionFilter_gxTpr_Descripcion) ) )
         {
            // Description exists only on the joined AppPermission table, so this one condition is
            // on T2 while the rest are on T1.
            sWhereString = sWhereString + " and (T2.AppPrmDsc like ?)" ;
         }
         else
         {
            GXv_int105[6] = 1 ;
         }
         if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV14PermissionFilter_gxTpr_Token) ) )
         {
            // Token is an exact match. It is the last placeholder, so its value is always bound
            // after any description value.
            sWhereString = sWhereString + " and (T1.RoleAppPrmToken = ?)" ;
         }
         else
         {
            GXv_int105[7] = 1 ;
         }
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY T1.RepId, T1.RoleId, T1.AppId" ;
         scmdbuf += " FOR FETCH ONLY" ;
         GXv_Object106[0] = scmdbuf ;
         GXv_Object106[1] = GXv_int105 ;
         return GXv_Object106 ;
      }

      /// <summary>
      /// Builds cursor 5, the role assignment query keyed by AV24ApplicationId instead of the base
      /// application. It uses the same five optional filters and eight flag slots as cursor 3, plus
      /// a filter on the inherited flag that adds no placeholder.
      /// </summary>
      protected  Object[] conditional_P00DD7( IGxContext context ,
                                              String AV14PermissionFilter_gxTpr_Guid ,
                                              String AV14PermissionFilter_gxTpr_Name ,
                                              String AV14PermissionFilter_gxTpr_Name_expression ,
                                              String AV14PermissionFilter_gxTpr_Descripcion ,
                                              String AV14PermissionFilter_gxTpr_Token ,
                                              String AV14PermissionFilter_gxTpr_Inherited ,
                                              String A596AppPrmGUID ,
                                              String A599AppPrmName ,
                                              String A876AppPrmDsc ,
                                              String A889RoleAppPrmToken ,
                                              bool A324RoleAppPrmInh ,
                                              int AV9CacheRepository_gxTpr_Id ,
                                              long AV16Role_gxTpr_Id ,
                                              long AV24ApplicationId ,
                                              int A1RepId ,
                                              long A2RoleId ,
                                              long A131AppId )
      {
         String scmdbuf = "" ;
         String sWhereString = "" ;
         short[] GXv_int107 ;
         GXv_int107 = new short [8] ;
         Object[] GXv_Object108 ;
         GXv_Object108 = new Object [2] ;
         // This SELECT reads RoleAppPrmInh as column 6, before AppPrmDsc. getResults case 5 reads
         // the columns in this order rather than the order used for cursor 3.
         scmdbuf = "SELECT T1.RoleAppPrmToken, T1.AppPrmGUID, T1.AppId, T1.RoleId, T1.RepId, T1.RoleAppPrmInh, T2.AppPrmDsc, T1.AppPrmName, T1.RoleAppPrmType, T2.AppPrmIsGXAuto, T1.RoleAppPrmCreDate, T1.RoleAppPrmCreUser, T1.RoleAppPrmUpdDate, T1.RoleAppPrmUpdUser FROM (gam.RoleAppPrm T1 INNER JOIN gam.AppPermission T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppId AND T2.AppPrmGUID = T1.AppPrmGUID)" ;
         scmdbuf += " WHERE (T1.RepId = ? and T1.RoleId = ? and T1.AppId = ?)" ;
         if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV14PermissionFilter_gxTpr_Guid) ) )
         {
            sWhereString = sWhereString + " and (T1.AppPrmGUID = ?)" ;
         }
         else
         {
            GXv_int107[3] = 1 ;
         }
         if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV14PermissionFilter_gxTpr_Name) ) )
         {
            sWhereString = sWhereString + " and (T1.AppPrmName like ?)" ;
         }
         else
         {
            GXv_int107[4] = 1 ;
         }
         if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV14PermissionFilter_gxTpr_Name_expression) ) )
         {
            sWhereString = sWhereString + " and (T1.AppPrmName = ?)" ;
         }
         else
         {
            GXv_int107[5] = 1 ;
         }
         if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV14PermissionFilter_gxTpr_Descripcion) ) )
         {
            sWhereString = sWhereString + " and (T2.AppPrmDsc like ?)" ;
         }
         else
         {
            GXv_int107[6] = 1 ;
         }
         if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV14PermissionFilter_gxTpr_Token) ) )
         {
            sWhereString = sWhereString + " and (T1.RoleAppPrmToken = ?)" ;
         }
         else
         {
            GXv_int107[7] = 1 ;
         }
         // The inherited filter is written into the SQL as a literal. "T" keeps rows with
         // RoleAppPrmInh = 1, "F" keeps rows with 0, and any other value, blank included, applies
         // no filter. It has no placeholder, so it needs no flag slot or bound value.
         if ( StringUtil.StrCmp(AV14PermissionFilter_gxTpr_Inherited, "T") == 0 )
         {
            sWhereString = sWhereString + " and (T1.RoleAppPrmInh = 1)" ;
         }
         if ( StringUtil.StrCmp(AV14PermissionFilter_gxTpr_Inherited, "F") == 0 )
         {
            sWhereString = sWhereString + " and (T1.RoleAppPrmInh = 0)" ;
         }
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY T1.RepId, T1.RoleId, T1.AppId" ;
         scmdbuf += " FOR FETCH ONLY" ;
         GXv_Object108[0] = scmdbuf ;
         GXv_Object108[1] = GXv_int107 ;
         return GXv_Object108 ;
      }

      /// <summary>
      /// Builds cursor 7, which lists one user's permission assignments in the base application
      /// (AV23ApplicationBase). The user is matched by GUID string instead of a numeric id. It uses
      /// the four optional filters of cursor 1, in the same forms, with no token filter.
      /// </summary>
      protected  Object[] conditional_P00DD9( IGxContext context ,
                                              String AV14PermissionFilter_gxTpr_Guid ,
                                              String AV14PermissionFilter_gxTpr_Name ,
                                              String AV14PermissionFilter_gxTpr_Name_expression ,
                                              String AV14PermissionFilter_gxTpr_Descripcion ,
                                              String A596AppPrmGUID ,
                                              String A599AppPrmName ,
                                              String A876AppPrmDsc ,
                                              int AV9CacheRepository_gxTpr_Id ,
                                              String AV20User_gxTpr_Guid ,
                                              long AV23ApplicationBase ,
                                              int A1RepId ,
                                              String A286UserGUID ,
                                              long A131AppId )
      {
         String scmdbuf = "" ;
         String sWhereString = "" ;
         short[] GXv_int109 ;
         // Seven slots: repository, user GUID, application, then GUID, name, name expression,
         // description. Slots 0 to 2 are fixed.
         GXv_int109 = new short [7] ;
         Object[] GXv_Object110 ;
         GXv_Object110 = new Object [2] ;
         scmdbuf = "SELECT T1.UserAppPrmToken, T1.AppPrmGUID, T1.AppId, T1.UserGUID, T1.RepId, T2.AppPrmDsc, T1.AppPrmName, T1.UserAppPrmType, T1.UserAppPrmInh, T2.AppPrmIsGXAuto, T1.UserAppPrmCreDate, T1.UserAppPrmCreUser, T1.UserAppPrmUpdDate, T1.UserAppPrmUpdUser FROM (gam.UserAppPrm T1 INNER JOIN gam.AppPermission T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppId AND T2.AppPrmGUID = T1.AppPrmGUID)" ;
         // UserGUID is the second placeholder. It is bound as a string, which is why setParameters
         // case 7 casts parms[8] to String rather than long.
         scmdbuf += " WHERE (T1.RepId = ? and T1.UserGUID = ? and T1.AppId = ?)" ;
         if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV14PermissionFilter_gxTpr_Guid) ) )
         {
            sWhereString = sWhereString + " and (T1.AppPrmGUID = ?)" ;
         }
         else
         {
            GXv_int109[3] = 1 ;
         }
         if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV14PermissionFilter_gxTpr_Name) ) )
         {
            sWhereString = sWhereString + " and (T1.AppPrmName like ?)" ;
         }
         else
         {
            GXv_int109[4] = 1 ;
         }
         if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV14PermissionFilter_gxTpr_Name_expression) ) )
         {
            sWhereString = sWhereString + " and (T1.AppPrmName = ?)" ;
         }
         else
         {
            GXv_int109[5] = 1 ;
         }
         if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV14PermissionFilter_gxTpr_Descripcion) ) )
         {
            sWhereString = sWhereString + " and (T2.AppPrmDsc like ?)" ;
         }
         else
         {
            GXv_int109[6] = 1 ;
         }
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY T1.RepId, T1.UserGUID, T1.AppId" ;
         scmdbuf += " FOR FETCH ONLY" ;
         GXv_Object110[0] = scmdbuf ;
         GXv_Object110[1] = GXv_int109 ;
         return GXv_Object110 ;
      }

      /// <summary>
      /// Builds cursor 9, the user assignment query keyed by AV24ApplicationId. It applies the %
      /// prefix on name and description and LIKE on the name expression, as cursor 2 does, and
      /// keeps the seven-slot layout of cursor 7.
      /// </summary>
      protected  Object[] conditional_P00DD11( IGxContext context ,
                                               String AV14PermissionFilter_gxTpr_Guid ,
                                               String AV14PermissionFilter_gxTpr_Name ,
                                               String AV14PermissionFilter_gxTpr_Name_expression ,
                                               String AV14PermissionFilter_gxTpr_Descripcion ,
                                               String A596AppPrmGUID ,
                                               String A599AppPrmName ,
                                               String A876AppPrmDsc ,
                                               int AV9CacheRepository_gxTpr_Id ,
                                               String AV20User_gxTpr_Guid ,
                                               long AV24ApplicationId ,
                                               int A1RepId ,
                                               String A286UserGUID ,
                                               long A131AppId )
      {
         String scmdbuf = "" ;
         String sWhereString = "" ;
         short[] GXv_int111 ;
         GXv_int111 = new short [7] ;
         Object[] GXv_Object112 ;
         GXv_Object112 = new Object [2] ;
         scmdbuf = "SELECT T1.UserAppPrmToken, T1.AppPrmGUID, T1.AppId, T1.UserGUID, T1.RepId, T2.AppPrmDsc, T1.AppPrmName, T1.UserAppPrmType, T1.UserAppPrmInh, T2.AppPrmIsGXAuto, T1.UserAppPrmCreDate, T1.UserAppPrmCreUser, T1.UserAppPrmUpdDate, T1.UserAppPrmUpdUser FROM (gam.UserAppPrm T1 INNER JOIN gam.AppPermission T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppId AND T2.AppPrmGUID = T1.AppPrmGUID)" ;
         scmdbuf += " WHERE (T1.RepId = ? and T1.UserGUID = ? and T1.AppId = ?)" ;
         if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV14PermissionFilter_gxTpr_Guid) ) )
         {
            sWhereString = sWhereString + " and (T1.AppPrmGUID = ?)" ;
         }
         else
         {
            GXv_int111[3] = 1 ;
         }
         if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV14PermissionFilter_gxTpr_Name) ) )
         {
            sWhereString = sWhereString + " and (T1.AppPrmName like '%' CONCAT ?)" ;
         }
         else
         {
            GXv_int111[4] = 1 ;
         }
         if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV14PermissionFilter_gxTpr_Name_expression) ) )
         {
            sWhereString = sWhereString + " and (T1.AppPrmName like ?)" ;
         }
         else
         {
            GXv_int111[5] = 1 ;
         }
         if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV14PermissionFilter_gxTpr_Descripcion) ) )
         {
            sWhereString = sWhereString + " and (T2.AppPrmDsc like '%' CONCAT ?)" ;
         }
         else
         {
            GXv_int111[6] = 1 ;
         }
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY T1.RepId, T1.UserGUID, T1.AppId" ;
         scmdbuf += " FOR FETCH ONLY" ;
         GXv_Object112[0] = scmdbuf ;
         GXv_Object112[1] = GXv_int111 ;
         return GXv_Object112 ;
      }

      /// <summary>
      /// Returns the SQL and skip flags for a dynamic cursor, picked by index. dynConstraints must
      /// list values in the exact parameter order of the matching conditional_ method, because each
      /// element is cast by position.
      /// </summary>
      public override  Object[] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // These casts unbox. A value boxed as int where long is expected, or the
                     // reverse, throws InvalidCastException rather than converting.
                     return conditional_P00DD2(context, (long)dynConstraints[0] , (long)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] );
               case 1 :
                     return conditional_P00DD3(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (String)dynConstraints[4] , (String)dynConstraints[5] , (String)dynConstraints[6] , (int)dynConstraints[7] , (long)dynConstraints[8] , (int)dynConstraints[9] , (long)dynConstraints[10] );
               case 2 :
                     return conditional_P00DD4(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (String)dynConstraints[4] , (String)dynConstraints[5] , (String)dynConstraints[6] , (int)dynConstraints[7] , (long)dynConstraints[8] , (int)dynConstraints[9] , (long)dynConstraints[10] );
               case 3 :
                     return conditional_P00DD5(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (String)dynConstraints[4] , (String)dynConstraints[5] , (String)dynConstraints[6] , (String)dynConstraints[7] , (String)dynConstraints[8] , (int)dynConstraints[9] , (long)dynConstraints[10] , (long)dynConstraints[11] , (int)dynConstraints[12] , (long)dynConstraints[13] , (long)dynConstraints[14] );
               case 5 :
                     // Cursor 5 takes 17 constraints because its builder also receives the
                     // inherited filter string and the assignment's inherited flag.
                     return conditional_P00DD7(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (String)dynConstraints[4] , (String)dynConstraints[5] , (String)dynConstraints[6] , (String)dynConstraints[7] , (String)dynConstraints[8] , (String)dynConstraints[9] , (bool)dynConstraints[10] , (int)dynConstraints[11] , (long)dynConstraints[12] , (long)dynConstraints[13] , (int)dynConstraints[14] , (long)dynConstraints[15] , (long)dynConstraints[16] );
               case 7 :
                     return conditional_P00DD9(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (String)dynConstraints[4] , (String)dynConstraints[5] , (String)dynConstraints[6] , (int)dynConstraints[7] , (String)dynConstraints[8] , (long)dynConstraints[9] , (int)dynConstraints[10] , (String)dynConstraints[11] , (long)dynConstraints[12] );
               case 9 :
                     return conditional_P00DD11(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (String)dynConstraints[4] , (String)dynConstraints[5] , (String)dynConstraints[6] , (int)dynConstraints[7] , (String)dynConstraints[8] , (long)dynConstraints[9] , (int)dynConstraints[10] , (String)dynConstraints[11] , (long)dynConstraints[12] );
         }
         // Indices 4, 6, 8 and 10 have fixed SQL in their CursorDef and no case here, so the base
         // class handles them, as it does any index outside 0 to 10.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Returns one ForEachCursor per definition, eleven in all, with array index equal to def
      /// index. These are the same indices getResults and setParameters switch on.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must come before the def reads below. Without it, def is null on the first call and
         // indexing it throws NullReferenceException.
         cursorDefinitions();
         Cursor[] cursors = new Cursor[11];
         cursors[0] = new ForEachCursor(def[0])
         ;
         cursors[1] = new ForEachCursor(def[1])
         ;
         cursors[2] = new ForEachCursor(def[2])
         ;
         cursors[3] = new ForEachCursor(def[3])
         ;
         cursors[4] = new ForEachCursor(def[4])
         ;
         cursors[5] = new ForEachCursor(def[5])
         ;
         cursors[6] = new ForEachCursor(def[6])
         ;
         cursors[7] = new ForEachCursor(def[7])
         ;
         cursors[8] = new ForEachCursor(def[8])
         ;
         cursors[9] = new ForEachCursor(def[9])
         ;
         cursors[10] = new ForEachCursor(def[10])
         ;
         return cursors;
      }

      /// <summary>
      /// Fills the static def table once with the eleven CursorDef entries and the parameter
      /// descriptors each one binds.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Later calls find def already set and skip the whole build, so these descriptors are
         // created once for the lifetime of the static field.
         if ( def == null )
         {
            Object[] prmP00DD2;
            if (true) {
               // Each descriptor gives a name, a GXType and size values. Their order is the
               // placeholder order the builder emits and setParameters binds, repository id first
               // and application id second.
               prmP00DD2 = new Object[] {
               new Object[] {"AV9CacheRepository__Id",GXType.Int32,9,0} ,
               new Object[] {"AV14Perm_1Applicationid",GXType.Int64,12,0}
               } ;
            }
            Object[] prmP00DD3;
            if (true) {
               prmP00DD3 = new Object[] {
               new Object[] {"AV9CacheRepository__Id",GXType.Int32,9,0} ,
               new Object[] {"AV23ApplicationBase",GXType.Int64,12,0} ,
               new Object[] {"AV14PermissionFilter__Guid",GXType.NVarChar,40,0} ,
               new Object[] {"AV14PermissionFilter__Name",GXType.NVarChar,254,0} ,
               new Object[] {"AV14Perm_2Name_expression",GXType.NVarChar,254,0} ,
               new Object[] {"AV14Perm_3Descripcion",GXType.NVarChar,254,0}
               } ;
            }
            Object[] prmP00DD4;
            if (true) {
               prmP00DD4 = new Object[] {
               new Object[] {"AV9CacheRepository__Id",GXType.Int32,9,0} ,
               new Object[] {"AV24ApplicationId",GXType.Int64,12,0} ,
               new Object[] {"AV14PermissionFilter__Guid",GXType.NVarChar,40,0} ,
               new Object[] {"AV14PermissionFilter__Name",GXType.NVarChar,254,0} ,
               new Object[] {"AV14Perm_2Name_expression",GXType.NVarChar,254,0} ,
               new Object[] {"AV14Perm_3Descripcion",GXType.NVarChar,254,0}
               } ;
            }
            Object[] prmP00DD5;
            if (true) {
               prmP00DD5 = new Object[] {
               new Object[] {"AV9CacheRepository__Id",GXType.Int32,9,0} ,
               new Object[] {"AV16Role__Id",GXType.Int64,12,0} ,
               new Object[] {"AV23ApplicationBase",GXType.Int64,12,0} ,
               new Object[] {"AV14PermissionFilter__Guid",GXType.NVarChar,40,0} ,
               new Object[] {"AV14PermissionFilter__Name",GXType.NVarChar,254,0} ,
               new Object[] {"AV14Perm_2Name_expression",GXType.NVarChar,254,0} ,
               new Object[] {"AV14Perm_3Descripcion",GXType.NVarChar,254,0} ,
               new Object[] {"AV14PermissionFilter__Token",GXType.NVarChar,254,0}
               } ;
            }
            Object[] prmP00DD6;
            if (true) {
               // The static property lookups bind all five key columns of an assignment, and each
               // is always present, so no skip flags apply to these descriptor sets.
               prmP00DD6 = new Object[] {
               new Object[] {"RepId",GXType.Int32,9,0} ,
               new Object[] {"RoleId",GXType.Int64,12,0} ,
               new Object[] {"AppId",GXType.Int64,12,0} ,
               new Object[] {"AppPrmGUID",GXType.NVarChar,40,0} ,
               new Object[] {"RoleAppPrmToken",GXType.NVarChar,254,0}
               } ;
            }
            Object[] prmP00DD7;
            if (true) {
               prmP00DD7 = new Object[] {
               new Object[] {"AV9CacheRepository__Id",GXType.Int32,9,0} ,
               new Object[] {"AV16Role__Id",GXType.Int64,12,0} ,
               new Object[] {"AV24ApplicationId",GXType.Int64,12,0} ,
               new Object[] {"AV14PermissionFilter__Guid",GXType.NVarChar,40,0} ,
               new Object[] {"AV14PermissionFilter__Name",GXType.NVarChar,254,0} ,
               new Object[] {"AV14Perm_2Name_expression",GXType.NVarChar,254,0} ,
               new Object[] {"AV14Perm_3Descripcion",GXType.NVarChar,254,0} ,
               new Object[] {"AV14PermissionFilter__Token",GXType.NVarChar,254,0}
               } ;
            }
            Object[] prmP00DD8;
            if (true) {
               prmP00DD8 = new Object[] {
               new Object[] {"RepId",GXType.Int32,9,0} ,
               new Object[] {"RoleId",GXType.Int64,12,0} ,
               new Object[] {"AppId",GXType.Int64,12,0} ,
               new Object[] {"AppPrmGUID",GXType.NVarChar,40,0} ,
               new Object[] {"RoleAppPrmToken",GXType.NVarChar,254,0}
               } ;
            }
            Object[] prmP00DD9;
            if (true) {
               prmP00DD9 = new Object[] {
               new Object[] {"AV9CacheRepository__Id",GXType.Int32,9,0} ,
               new Object[] {"AV20User__Guid",GXType.NVarChar,40,0} ,
               new Object[] {"AV23ApplicationBase",GXType.Int64,12,0} ,
               new Object[] {"AV14PermissionFilter__Guid",GXType.NVarChar,40,0} ,
               new Object[] {"AV14PermissionFilter__Name",GXType.NVarChar,254,0} ,
               new Object[] {"AV14Perm_2Name_expression",GXType.NVarChar,254,0} ,
               new Object[] {"AV14Perm_3Descripcion",GXType.NVarChar,254,0}
               } ;
            }
            Object[] prmP00DD10;
            if (true) {
               prmP00DD10 = new Object[] {
               new Object[] {"RepId",GXType.Int32,9,0} ,
               new Object[] {"UserGUID",GXType.NVarChar,40,0} ,
               new Object[] {"AppId",GXType.Int64,12,0} ,
               new Object[] {"AppPrmGUID",GXType.NVarChar,40,0} ,
               new Object[] {"UserAppPrmToken",GXType.NVarChar,254,0}
               } ;
            }
            Object[] prmP00DD11;
            if (true) {
               prmP00DD11 = new Object[] {
               new Object[] {"AV9CacheRepository__Id",GXType.Int32,9,0} ,
               new Object[] {"AV20User__Guid",GXType.NVarChar,40,0} ,
               new Object[] {"AV24ApplicationId",GXType.Int64,12,0} ,
               new Object[] {"AV14PermissionFilter__Guid",GXType.NVarChar,40,0} ,
               new Object[] {"AV14PermissionFilter__Name",GXType.NVarChar,254,0} ,
               new Object[] {"AV14Perm_2Name_expression",GXType.NVarChar,254,0} ,
               new Object[] {"AV14Perm_3Descripcion",GXType.NVarChar,254,0}
               } ;
            }
            Object[] prmP00DD12;
            if (true) {
               prmP00DD12 = new Object[] {
               new Object[] {"RepId",GXType.Int32,9,0} ,
               new Object[] {"UserGUID",GXType.NVarChar,40,0} ,
               new Object[] {"AppId",GXType.Int64,12,0} ,
               new Object[] {"AppPrmGUID",GXType.NVarChar,40,0} ,
               new Object[] {"UserAppPrmToken",GXType.NVarChar,254,0}
               } ;
            }
            // Slot order here fixes the cursor indices used everywhere else. The entries given the
            // text "scmdbuf" and true in the second-to-last argument are exactly the indices
            // getDynamicStatement handles. The four property lookups carry complete SQL and false.
            // P00DD2 passes 2 where every other entry passes GxCacheFrequency.OFF.
            def = new CursorDef[] {
                new CursorDef("P00DD2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00DD2,100, 2 ,true,false )
               ,new CursorDef("P00DD3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00DD3,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00DD4", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00DD4,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00DD5", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00DD5,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00DD6", "SELECT RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken, RoleAppPrmPropId, RoleAppPrmPropToken, RoleAppPrmPropValue FROM gam.RoleAppPrmProp WHERE RepId = ? and RoleId = ? and AppId = ? and AppPrmGUID = ? and RoleAppPrmToken = ? ORDER BY RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00DD6,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00DD7", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00DD7,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00DD8", "SELECT RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken, RoleAppPrmPropId, RoleAppPrmPropToken, RoleAppPrmPropValue FROM gam.RoleAppPrmProp WHERE RepId = ? and RoleId = ? and AppId = ? and AppPrmGUID = ? and RoleAppPrmToken = ? ORDER BY RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00DD8,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00DD9", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00DD9,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00DD10", "SELECT RepId, UserGUID, AppId, AppPrmGUID, UserAppPrmToken, UserAppPrmPropId, UserAppPrmPropToken, UserAppPrmPropValue FROM gam.UserAppPrmProp WHERE RepId = ? and UserGUID = ? and AppId = ? and AppPrmGUID = ? and UserAppPrmToken = ? ORDER BY RepId, UserGUID, AppId, AppPrmGUID, UserAppPrmToken  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00DD10,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00DD11", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00DD11,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00DD12", "SELECT RepId, UserGUID, AppId, AppPrmGUID, UserAppPrmToken, UserAppPrmPropId, UserAppPrmPropToken, UserAppPrmPropValue FROM gam.UserAppPrmProp WHERE RepId = ? and UserGUID = ? and AppId = ? and AppPrmGUID = ? and UserAppPrmToken = ? ORDER BY RepId, UserGUID, AppId, AppPrmGUID, UserAppPrmToken  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00DD12,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf, where each slot is a one-element
      /// typed array. Columns are read by 1-based position in SELECT order. After a nullable
      /// column, its wasNull result takes the next slot, so buf indices drift ahead of column
      /// numbers.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Application row: AppId, RepId and AppBaseAppId, with the base id's null flag in
               // buf[3].
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // Permission row for cursor 1. Description is column 1 in buf[0] with its null flag
               // in buf[1], so name, column 2, lands in buf[2]. Strings are read with lengths 254,
               // 40 and 1.
               case 1 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 254);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((String[]) buf[2])[0] = rslt.getString(2, 254);
                  ((String[]) buf[3])[0] = rslt.getString(3, 40);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((String[]) buf[6])[0] = rslt.getString(6, 1);
                  ((bool[]) buf[7])[0] = rslt.getBool(7);
                  return;
               case 2 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 254);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((String[]) buf[2])[0] = rslt.getString(2, 254);
                  ((String[]) buf[3])[0] = rslt.getString(3, 40);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((String[]) buf[6])[0] = rslt.getString(6, 1);
                  ((bool[]) buf[7])[0] = rslt.getBool(7);
                  return;
               // Role assignment row for cursor 3, 14 columns into 19 slots. Description (column
               // 6), both dates and both user columns each carry a null flag, and column 4 is the
               // numeric RoleId.
               case 3 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 254);
                  ((String[]) buf[1])[0] = rslt.getString(2, 40);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((String[]) buf[5])[0] = rslt.getString(6, 254);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((String[]) buf[7])[0] = rslt.getString(7, 254);
                  ((String[]) buf[8])[0] = rslt.getString(8, 1);
                  ((bool[]) buf[9])[0] = rslt.getBool(9);
                  ((bool[]) buf[10])[0] = rslt.getBool(10);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(11);
                  ((bool[]) buf[12])[0] = rslt.wasNull(11);
                  ((String[]) buf[13])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[14])[0] = rslt.wasNull(12);
                  ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(13);
                  ((bool[]) buf[16])[0] = rslt.wasNull(13);
                  ((String[]) buf[17])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[18])[0] = rslt.wasNull(14);
                  return;
               // Role property row for cursor 4, read without any null flag, so the caller's buf
               // needs eight slots.
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((String[]) buf[3])[0] = rslt.getString(4, 40);
                  ((String[]) buf[4])[0] = rslt.getString(5, 254);
                  ((String[]) buf[5])[0] = rslt.getString(6, 60);
                  ((String[]) buf[6])[0] = rslt.getString(7, 40);
                  ((String[]) buf[7])[0] = rslt.getVarchar(8);
                  return;
               // Cursor 5 reads column 6 as the inherited bool because its SELECT puts
               // RoleAppPrmInh there. Description moves to column 7, with its null flag in buf[7].
               case 5 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 254);
                  ((String[]) buf[1])[0] = rslt.getString(2, 40);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((bool[]) buf[5])[0] = rslt.getBool(6);
                  ((String[]) buf[6])[0] = rslt.getString(7, 254);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  ((String[]) buf[8])[0] = rslt.getString(8, 254);
                  ((String[]) buf[9])[0] = rslt.getString(9, 1);
                  ((bool[]) buf[10])[0] = rslt.getBool(10);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(11);
                  ((bool[]) buf[12])[0] = rslt.wasNull(11);
                  ((String[]) buf[13])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[14])[0] = rslt.wasNull(12);
                  ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(13);
                  ((bool[]) buf[16])[0] = rslt.wasNull(13);
                  ((String[]) buf[17])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[18])[0] = rslt.wasNull(14);
                  return;
               case 6 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((String[]) buf[3])[0] = rslt.getString(4, 40);
                  ((String[]) buf[4])[0] = rslt.getString(5, 254);
                  ((String[]) buf[5])[0] = rslt.getString(6, 60);
                  ((String[]) buf[6])[0] = rslt.getString(7, 40);
                  ((String[]) buf[7])[0] = rslt.getVarchar(8);
                  return;
               // User assignment row for cursor 7. The layout matches cursor 3, except column 4 is
               // the UserGUID string (length 40) rather than a long RoleId.
               case 7 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 254);
                  ((String[]) buf[1])[0] = rslt.getString(2, 40);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((String[]) buf[3])[0] = rslt.getString(4, 40);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((String[]) buf[5])[0] = rslt.getString(6, 254);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((String[]) buf[7])[0] = rslt.getString(7, 254);
                  ((String[]) buf[8])[0] = rslt.getString(8, 1);
                  ((bool[]) buf[9])[0] = rslt.getBool(9);
                  ((bool[]) buf[10])[0] = rslt.getBool(10);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(11);
                  ((bool[]) buf[12])[0] = rslt.wasNull(11);
                  ((String[]) buf[13])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[14])[0] = rslt.wasNull(12);
                  ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(13);
                  ((bool[]) buf[16])[0] = rslt.wasNull(13);
                  ((String[]) buf[17])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[18])[0] = rslt.wasNull(14);
                  return;
               // User property row. Unlike the role property cursors, it records wasNull for the
               // property value, so buf needs nine slots.
               case 8 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 40);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((String[]) buf[3])[0] = rslt.getString(4, 40);
                  ((String[]) buf[4])[0] = rslt.getString(5, 254);
                  ((String[]) buf[5])[0] = rslt.getString(6, 60);
                  ((String[]) buf[6])[0] = rslt.getString(7, 40);
                  ((String[]) buf[7])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[8])[0] = rslt.wasNull(8);
                  return;
               // Same layout as cursor 7, since cursors 7 and 9 select identical columns.
               case 9 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 254);
                  ((String[]) buf[1])[0] = rslt.getString(2, 40);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((String[]) buf[3])[0] = rslt.getString(4, 40);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((String[]) buf[5])[0] = rslt.getString(6, 254);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((String[]) buf[7])[0] = rslt.getString(7, 254);
                  ((String[]) buf[8])[0] = rslt.getString(8, 1);
                  ((bool[]) buf[9])[0] = rslt.getBool(9);
                  ((bool[]) buf[10])[0] = rslt.getBool(10);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(11);
                  ((bool[]) buf[12])[0] = rslt.wasNull(11);
                  ((String[]) buf[13])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[14])[0] = rslt.wasNull(12);
                  ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(13);
                  ((bool[]) buf[16])[0] = rslt.wasNull(13);
                  ((String[]) buf[17])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[18])[0] = rslt.wasNull(14);
                  return;
               // Same layout as cursor 8, including the ninth slot for the value's null flag.
               case 10 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 40);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((String[]) buf[3])[0] = rslt.getString(4, 40);
                  ((String[]) buf[4])[0] = rslt.getString(5, 254);
                  ((String[]) buf[5])[0] = rslt.getString(6, 60);
                  ((String[]) buf[6])[0] = rslt.getString(7, 40);
                  ((String[]) buf[7])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[8])[0] = rslt.wasNull(8);
                  return;
         }
      }

      /// <summary>
      /// Binds values for the given cursor. For dynamic cursors, parms starts with one short skip
      /// flag per placeholder, mirroring the builder's flag array, followed by the values in the
      /// same order. A flag of 0 binds the value at the next position, and any other flag skips it.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Running 1-based parameter position. It advances only when a value is actually bound, so
         // skipped placeholders leave no gaps.
         int GXv_int8 ;
         switch ( cursor )
         {
               // Example: flags {0,1} bind the repository id from parms[2] as parameter 1 and skip
               // the application id in parms[3], matching the SQL built when the application
               // filter is 0.
               case 0 :
                  GXv_int8 = 0;
                  if ( (short)((short)parms[0]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (int)parms[2]);
                  }
                  if ( (short)((short)parms[1]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (long)parms[3]);
                  }
                  return;
               // Example: flags {0,0,1,0,1,0} bind parms[6] as 1, parms[7] as 2, skip parms[8],
               // bind parms[9] as 3, skip parms[10] and bind parms[11] as 4. Four values are
               // bound, matching the four placeholders.
               case 1 :
                  GXv_int8 = 0;
                  if ( (short)((short)parms[0]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (int)parms[6]);
                  }
                  if ( (short)((short)parms[1]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (long)parms[7]);
                  }
                  if ( (short)((short)parms[2]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (String)parms[8]);
                  }
                  if ( (short)((short)parms[3]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (String)parms[9]);
                  }
                  if ( (short)((short)parms[4]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (String)parms[10]);
                  }
                  if ( (short)((short)parms[5]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (String)parms[11]);
                  }
                  return;
               case 2 :
                  GXv_int8 = 0;
                  if ( (short)((short)parms[0]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (int)parms[6]);
                  }
                  if ( (short)((short)parms[1]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (long)parms[7]);
                  }
                  if ( (short)((short)parms[2]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (String)parms[8]);
                  }
                  if ( (short)((short)parms[3]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (String)parms[9]);
                  }
                  if ( (short)((short)parms[4]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (String)parms[10]);
                  }
                  if ( (short)((short)parms[5]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (String)parms[11]);
                  }
                  return;
               // Eight flags in parms[0..7], then repository (int), role (long), application
               // (long) and five strings in parms[8..15]. The inherited filter of cursor 5 has no
               // entry here because it is inlined in the SQL.
               case 3 :
                  GXv_int8 = 0;
                  if ( (short)((short)parms[0]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (int)parms[8]);
                  }
                  if ( (short)((short)parms[1]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (long)parms[9]);
                  }
                  if ( (short)((short)parms[2]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (long)parms[10]);
                  }
                  if ( (short)((short)parms[3]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (String)parms[11]);
                  }
                  if ( (short)((short)parms[4]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (String)parms[12]);
                  }
                  if ( (short)((short)parms[5]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (String)parms[13]);
                  }
                  if ( (short)((short)parms[6]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (String)parms[14]);
                  }
                  if ( (short)((short)parms[7]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (String)parms[15]);
                  }
                  return;
               // Static key lookup: all five values are bound at fixed positions 1 to 5, with no
               // flags, in the order of the WHERE clause.
               case 4 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (String)parms[3]);
                  stmt.SetParameter(5, (String)parms[4]);
                  return;
               // Same flag and value layout as cursor 3. The two role builders share the
               // eight-slot scheme even though cursor 5 also filters on the inherited flag.
               case 5 :
                  GXv_int8 = 0;
                  if ( (short)((short)parms[0]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (int)parms[8]);
                  }
                  if ( (short)((short)parms[1]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (long)parms[9]);
                  }
                  if ( (short)((short)parms[2]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (long)parms[10]);
                  }
                  if ( (short)((short)parms[3]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (String)parms[11]);
                  }
                  if ( (short)((short)parms[4]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (String)parms[12]);
                  }
                  if ( (short)((short)parms[5]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (String)parms[13]);
                  }
                  if ( (short)((short)parms[6]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (String)parms[14]);
                  }
                  if ( (short)((short)parms[7]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (String)parms[15]);
                  }
                  return;
               case 6 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (String)parms[3]);
                  stmt.SetParameter(5, (String)parms[4]);
                  return;
               // Seven flags, then repository (int), user GUID (string), application (long) and
               // four filter strings in parms[7..13].
               case 7 :
                  GXv_int8 = 0;
                  if ( (short)((short)parms[0]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (int)parms[7]);
                  }
                  if ( (short)((short)parms[1]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (String)parms[8]);
                  }
                  if ( (short)((short)parms[2]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (long)parms[9]);
                  }
                  if ( (short)((short)parms[3]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (String)parms[10]);
                  }
                  if ( (short)((short)parms[4]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (String)parms[11]);
                  }
                  if ( (short)((short)parms[5]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (String)parms[12]);
                  }
                  if ( (short)((short)parms[6]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (String)parms[13]);
                  }
                  return;
               // Like cases 4 and 6, but position 2 takes the user GUID as a string instead of a
               // long role id.
               case 8 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (String)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (String)parms[3]);
                  stmt.SetParameter(5, (String)parms[4]);
                  return;
               // Same layout as case 7, since both user builders emit placeholders in the same
               // order.
               case 9 :
                  GXv_int8 = 0;
                  if ( (short)((short)parms[0]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (int)parms[7]);
                  }
                  if ( (short)((short)parms[1]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (String)parms[8]);
                  }
                  if ( (short)((short)parms[2]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (long)parms[9]);
                  }
                  if ( (short)((short)parms[3]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (String)parms[10]);
                  }
                  if ( (short)((short)parms[4]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (String)parms[11]);
                  }
                  if ( (short)((short)parms[5]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (String)parms[12]);
                  }
                  if ( (short)((short)parms[6]) == 0 )
                  {
                     GXv_int8 = (int)(GXv_int8+1);
                     stmt.SetParameter(GXv_int8, (String)parms[13]);
                  }
                  return;
               // Same five fixed positions as case 8.
               case 10 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (String)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (String)parms[3]);
                  stmt.SetParameter(5, (String)parms[4]);
                  return;
         }
      }

      /// <summary>
      /// Names the data store every cursor here runs against. All the SQL above reads tables in the
      /// gam schema.
      /// </summary>
      public String getDataStoreName( )
      {
         return "GAM";
      }

   }

}
