/*
 * Collects the roles a user holds in one repository, with an optional filter by application, into
 * a collection the caller passes in. ExecutePrivate runs the dynamic cursor P00EL2 over
 * UserMemAppRole joined to Role. For each row it builds an SdtRoleSDT. Without child roles, each
 * role is appended directly. With child roles, a role is added only if its Id is not already
 * present, and then its children are added through gamgivenroleidgetchildren, with their errors
 * merged. The __default helper builds the SQL, declares the cursor parameters and copies each
 * fetched row into the one-element P00EL2_ arrays. initialize creates those arrays and the data
 * store provider, so it must run before the cursor is used.
 */
using System;

using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
public class gamusergivenidgetapproles : GeneXus.Procedure.GXProcedure
{
    public gamusergivenidgetapproles( )
    {
       context = new GeneXus.Application.GxContext( );
       GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
       dsGAM = this.context.GetDataStore("GAM");
       dsDefault = this.context.GetDataStore("Gam");
    IsMain = true;
       context.SetDefaultTheme("Modern", false);
    }

    public gamusergivenidgetapproles( GeneXus.Application.IGxContext context )
    {
       this.context = context;
       IsMain = false;
       dsGAM = context.GetDataStore("GAM");
       dsDefault = context.GetDataStore("Gam");
    }

    public void execute( SdtCacheRepository aP0_CacheRepository ,
                         String aP1_UserGUID ,
                         bool aP2_GetChildrenRoles ,
                         long aP3_AppId ,
                         ref GeneXus.Utils.GXBaseCollection<SdtRoleSDT> aP4_Roles ,
                         out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP5_Errors )
    {
       // The caller's roles collection is used as it is, so new roles are added after whatever it
       // already holds.
       this.AV9CacheRepository = aP0_CacheRepository;
       this.AV15UserGUID = aP1_UserGUID;
       this.AV20GetChildrenRoles = aP2_GetChildrenRoles;
       this.AV21AppId = aP3_AppId;
       this.AV14Roles = aP4_Roles;
       // Errors always start as a fresh collection, so any errors the caller had are not kept.
       this.AV18Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
       initialize();
       ExecutePrivate();
       aP4_Roles=this.AV14Roles;
       aP5_Errors=this.AV18Errors;
    }

    public GeneXus.Utils.GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                                   String aP1_UserGUID ,
                                                                   bool aP2_GetChildrenRoles ,
                                                                   long aP3_AppId ,
                                                                   ref GeneXus.Utils.GXBaseCollection<SdtRoleSDT> aP4_Roles )
    {
       // The roles come back through the ref argument, while the errors are the return value.
       execute(aP0_CacheRepository, aP1_UserGUID, aP2_GetChildrenRoles, aP3_AppId, ref aP4_Roles, out aP5_Errors);
       return AV18Errors ;
    }

    public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                               String aP1_UserGUID ,
                               bool aP2_GetChildrenRoles ,
                               long aP3_AppId ,
                               ref GeneXus.Utils.GXBaseCollection<SdtRoleSDT> aP4_Roles ,
                               out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP5_Errors )
    {
       this.AV9CacheRepository = aP0_CacheRepository;
       this.AV15UserGUID = aP1_UserGUID;
       this.AV20GetChildrenRoles = aP2_GetChildrenRoles;
       this.AV21AppId = aP3_AppId;
       this.AV14Roles = aP4_Roles;
       this.AV18Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
       // Here initialize is not called directly, unlike execute.
       SubmitImpl();
       aP4_Roles=this.AV14Roles;
       aP5_Errors=this.AV18Errors;
    }

    protected override void ExecutePrivate( )
    {
       // A blank user GUID skips the query, so the roles stay unchanged and the errors stay empty.
       if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15UserGUID)) )
       {
          // These six values reach conditional_P00EL2 in this order and are unboxed there as long,
          // long, String, int, String, int. An argument of any other boxed type would make the
          // cast fail, so this order and these types must not change.
          pr_default.dynParam(0, new Object[]{ new Object[]{
                                               AV21AppId ,
                                               A493UserMemAppRoleAppId ,
                                               AV15UserGUID ,
                                               AV9CacheRepository.gxTpr_Id ,
                                               A286UserGUID ,
                                               A1RepId } ,
                                               new int[]{ 4, 4, 3, 3 }
          });
          /* Using cursor P00EL2 */
          pr_default.execute(0, new Object[] {AV15UserGUID, AV9CacheRepository.gxTpr_Id, AV21AppId});
          // Each pass handles the row that is already fetched. The loop ends when the cursor
          // reports status 101 after the last readNext.
          while ( (pr_default.getStatus(0) != 101) )
          {
             // Each value is the single element of a buffer array that getResults just filled for
             // the current row.
             A493UserMemAppRoleAppId = P00EL2_A493UserMemAppRoleAppId[0] ;
             A1RepId = P00EL2_A1RepId[0] ;
             A286UserGUID = P00EL2_A286UserGUID[0] ;
             A494UserMemAppRoleRoleId = P00EL2_A494UserMemAppRoleRoleId[0] ;
             A1057UserMemAppRoleRoleGUID = P00EL2_A1057UserMemAppRoleRoleGUID[0] ;
             A1058UserMemAppRoleRoleExtId = P00EL2_A1058UserMemAppRoleRoleExtId[0] ;
             n1058UserMemAppRoleRoleExtId = P00EL2_n1058UserMemAppRoleRoleExtId[0] ;
             A1059UserMemAppRoleRoleName = P00EL2_A1059UserMemAppRoleRoleName[0] ;
             n1059UserMemAppRoleRoleName = P00EL2_n1059UserMemAppRoleRoleName[0] ;
             A1060UserMemAppRoleRoleDsc = P00EL2_A1060UserMemAppRoleRoleDsc[0] ;
             n1060UserMemAppRoleRoleDsc = P00EL2_n1060UserMemAppRoleRoleDsc[0] ;
             A1061UserMemAppRoleRoleSecPolId = P00EL2_A1061UserMemAppRoleRoleSecPolId[0] ;
             n1061UserMemAppRoleRoleSecPolId = P00EL2_n1061UserMemAppRoleRoleSecPolId[0] ;
             A948UserMemAppRoleCreDate = P00EL2_A948UserMemAppRoleCreDate[0] ;
             n948UserMemAppRoleCreDate = P00EL2_n948UserMemAppRoleCreDate[0] ;
             A949UserMemAppRoleCreUser = P00EL2_A949UserMemAppRoleCreUser[0] ;
             n949UserMemAppRoleCreUser = P00EL2_n949UserMemAppRoleCreUser[0] ;
             A950UserMemAppRoleUpdDate = P00EL2_A950UserMemAppRoleUpdDate[0] ;
             n950UserMemAppRoleUpdDate = P00EL2_n950UserMemAppRoleUpdDate[0] ;
             A951UserMemAppRoleUpdUser = P00EL2_A951UserMemAppRoleUpdUser[0] ;
             n951UserMemAppRoleUpdUser = P00EL2_n951UserMemAppRoleUpdUser[0] ;
             A1057UserMemAppRoleRoleGUID = P00EL2_A1057UserMemAppRoleRoleGUID[0] ;
             A1058UserMemAppRoleRoleExtId = P00EL2_A1058UserMemAppRoleRoleExtId[0] ;
             n1058UserMemAppRoleRoleExtId = P00EL2_n1058UserMemAppRoleRoleExtId[0] ;
             A1059UserMemAppRoleRoleName = P00EL2_A1059UserMemAppRoleRoleName[0] ;
             n1059UserMemAppRoleRoleName = P00EL2_n1059UserMemAppRoleRoleName[0] ;
             A1060UserMemAppRoleRoleDsc = P00EL2_A1060UserMemAppRoleRoleDsc[0] ;
             n1060UserMemAppRoleRoleDsc = P00EL2_n1060UserMemAppRoleRoleDsc[0] ;
             A1061UserMemAppRoleRoleSecPolId = P00EL2_A1061UserMemAppRoleRoleSecPolId[0] ;
             n1061UserMemAppRoleRoleSecPolId = P00EL2_n1061UserMemAppRoleRoleSecPolId[0] ;
             // A new SdtRoleSDT is made for every row so that each added entry is a separate
             // object. Reusing one object would leave every entry showing the last row.
             AV11Role = new SdtRoleSDT(context);
             AV11Role.gxTpr_Id = A494UserMemAppRoleRoleId;
             AV11Role.gxTpr_Guid = A1057UserMemAppRoleRoleGUID;
             AV11Role.gxTpr_Externalid = A1058UserMemAppRoleRoleExtId;
             AV11Role.gxTpr_Name = A1059UserMemAppRoleRoleName;
             AV11Role.gxTpr_Description = A1060UserMemAppRoleRoleDsc;
             AV11Role.gxTpr_Securitypolicyid = A1061UserMemAppRoleRoleSecPolId;
             AV11Role.gxTpr_Datecreated = A948UserMemAppRoleCreDate;
             AV11Role.gxTpr_Usercreated = A949UserMemAppRoleCreUser;
             AV11Role.gxTpr_Dateupdated = A950UserMemAppRoleUpdDate;
             AV11Role.gxTpr_Userupdated = A951UserMemAppRoleUpdUser;
             // The duplicate check in S111 is done only on this branch.
             if ( AV20GetChildrenRoles )
             {
                S111 ();
                if ( returnInSub )
                {
                   pr_default.close(0);
                   cleanup();
                   if (true) return;
                }
                // The role's children are added to the same roles collection. Their errors arrive
                // in AV19Errors2 and are then appended to the returned errors.
                new gamgivenroleidgetchildren(context ).execute( AV9CacheRepository.gxTpr_Id,  AV11Role.gxTpr_Id, ref  AV14Roles, ref  AV19Errors2) ;
                new gamconcaterrors(context ).execute(  ref AV18Errors,  AV19Errors2) ;
             }
             else
             {
                // Without the duplicate check, a role the caller's collection already held is
                // added again.
                AV14Roles.Add(AV11Role, 0);
             }
             pr_default.readNext(0);
          }
          // The cursor is closed only when the query actually ran.
          pr_default.close(0);
       }
       cleanup();
    }

    /// <summary>
    /// Adds the current row's role unless a role with the same Id is already in the collection. It
    /// scans the collection from index 1 and stops at the first match. For example, with roles of
    /// Id 5 and 7 present, a row with Id 7 matches on the second item and is skipped. A row with Id
    /// 9 scans both items, finds no match and is added.
    /// </summary>
    protected void S111( )
    {
       returnInSub = false;
       AV13RoleOK = true;
       AV23GXV1 = 1;
       while ( AV23GXV1 <= AV14Roles.Count )
       {
          AV12RoleChk = ((SdtRoleSDT)AV14Roles.Item(AV23GXV1));
          if ( AV12RoleChk.gxTpr_Id == AV11Role.gxTpr_Id )
          {
             AV13RoleOK = false;
             if (true) break;
          }
          AV23GXV1 = (int)(AV23GXV1+1);
       }
       if ( AV13RoleOK )
       {
          AV14Roles.Add(AV11Role, 0);
       }
    }

    public override void cleanup( )
    {
       CloseCursors();
       if ( IsMain )
       {
          context.CloseConnections() ;
       }
       ExitApp();
    }

    public override void initialize( )
    {
       // This replaces the error collection that execute has just created, so the errors start
       // empty again.
       AV18Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
       A286UserGUID = "";
       // Each P00EL2_ array has exactly one element and holds one column of the current row. The
       // arrays come in pairs, a value and then an is-null flag for the nullable columns.
       P00EL2_A493UserMemAppRoleAppId = new long[1] ;
       P00EL2_A1RepId = new int[1] ;
       P00EL2_A286UserGUID = new String[] {""} ;
       P00EL2_A494UserMemAppRoleRoleId = new long[1] ;
       P00EL2_A1057UserMemAppRoleRoleGUID = new String[] {""} ;
       P00EL2_A1058UserMemAppRoleRoleExtId = new String[] {""} ;
       P00EL2_n1058UserMemAppRoleRoleExtId = new bool[] {false} ;
       P00EL2_A1059UserMemAppRoleRoleName = new String[] {""} ;
       P00EL2_n1059UserMemAppRoleRoleName = new bool[] {false} ;
       P00EL2_A1060UserMemAppRoleRoleDsc = new String[] {""} ;
       P00EL2_n1060UserMemAppRoleRoleDsc = new bool[] {false} ;
       P00EL2_A1061UserMemAppRoleRoleSecPolId = new int[1] ;
       P00EL2_n1061UserMemAppRoleRoleSecPolId = new bool[] {false} ;
       P00EL2_A948UserMemAppRoleCreDate = new DateTime[] {DateTime.MinValue} ;
       P00EL2_n948UserMemAppRoleCreDate = new bool[] {false} ;
       P00EL2_A949UserMemAppRoleCreUser = new String[] {""} ;
       P00EL2_n949UserMemAppRoleCreUser = new bool[] {false} ;
       P00EL2_A950UserMemAppRoleUpdDate = new DateTime[] {DateTime.MinValue} ;
       P00EL2_n950UserMemAppRoleUpdDate = new bool[] {false} ;
       P00EL2_A951UserMemAppRoleUpdUser = new String[] {""} ;
       P00EL2_n951UserMemAppRoleUpdUser = new bool[] {false} ;
       A1057UserMemAppRoleRoleGUID = "";
       A1058UserMemAppRoleRoleExtId = "";
       A1059UserMemAppRoleRoleName = "";
       A1060UserMemAppRoleRoleDsc = "";
       A948UserMemAppRoleCreDate = (DateTime)(DateTime.MinValue);
       A949UserMemAppRoleCreUser = "";
       A950UserMemAppRoleUpdDate = (DateTime)(DateTime.MinValue);
       A951UserMemAppRoleUpdUser = "";
       AV11Role = new SdtRoleSDT(context);
       AV19Errors2 = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
       AV12RoleChk = new SdtRoleSDT(context);
       // The buffer arrays are handed over in the order getResults writes them, from buf[0] to
       // buf[20]. Adding or moving a column means changing this list and getResults together.
       pr_default = new DataStoreProvider(context, new gamusergivenidgetapproles__default(),
          new Object[][] {
              new Object[] {
             P00EL2_A493UserMemAppRoleAppId, P00EL2_A1RepId, P00EL2_A286UserGUID, P00EL2_A494UserMemAppRoleRoleId, P00EL2_A1057UserMemAppRoleRoleGUID, P00EL2_A1058UserMemAppRoleRoleExtId, P00EL2_n1058UserMemAppRoleRoleExtId, P00EL2_A1059UserMemAppRoleRoleName, P00EL2_n1059UserMemAppRoleRoleName, P00EL2_A1060UserMemAppRoleRoleDsc,
             P00EL2_n1060UserMemAppRoleRoleDsc, P00EL2_A1061UserMemAppRoleRoleSecPolId, P00EL2_n1061UserMemAppRoleRoleSecPolId, P00EL2_A948UserMemAppRoleCreDate, P00EL2_n948UserMemAppRoleCreDate, P00EL2_A949UserMemAppRoleCreUser, P00EL2_n949UserMemAppRoleCreUser, P00EL2_A950UserMemAppRoleUpdDate, P00EL2_n950UserMemAppRoleUpdDate, P00EL2_A951UserMemAppRoleUpdUser,
             P00EL2_n951UserMemAppRoleUpdUser
             }
          }
       );
    }

    private int AV9CacheRepository_gxTpr_Id ;
    private int A1RepId ;
    private int A1061UserMemAppRoleRoleSecPolId ;
    private int AV23GXV1 ;
    private long AV21AppId ;
    private long A493UserMemAppRoleAppId ;
    private long A494UserMemAppRoleRoleId ;
    private String AV15UserGUID ;
    private String A286UserGUID ;
    private String A1057UserMemAppRoleRoleGUID ;
    private String A1059UserMemAppRoleRoleName ;
    private String A1060UserMemAppRoleRoleDsc ;
    private DateTime A948UserMemAppRoleCreDate ;
    private DateTime A950UserMemAppRoleUpdDate ;
    private bool AV20GetChildrenRoles ;
    private bool n1058UserMemAppRoleRoleExtId ;
    private bool n1059UserMemAppRoleRoleName ;
    private bool n1060UserMemAppRoleRoleDsc ;
    private bool n1061UserMemAppRoleRoleSecPolId ;
    private bool n948UserMemAppRoleCreDate ;
    private bool n949UserMemAppRoleCreUser ;
    private bool n950UserMemAppRoleUpdDate ;
    private bool n951UserMemAppRoleUpdUser ;
    private bool returnInSub ;
    private bool AV13RoleOK ;
    private String A1058UserMemAppRoleRoleExtId ;
    private String A949UserMemAppRoleCreUser ;
    private String A951UserMemAppRoleUpdUser ;
    private GeneXus.Data.IGxDataStore dsGAM ;
    private GeneXus.Data.IGxDataStore dsDefault ;
    private SdtCacheRepository AV9CacheRepository ;
    private GeneXus.Utils.GXBaseCollection<SdtRoleSDT> AV14Roles ;
    private GeneXus.Utils.GXBaseCollection<SdtRoleSDT> aP4_Roles ;
    private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV18Errors ;
    private IDataStoreProvider pr_default ;
    private long[] P00EL2_A493UserMemAppRoleAppId ;
    private int[] P00EL2_A1RepId ;
    private String[] P00EL2_A286UserGUID ;
    private long[] P00EL2_A494UserMemAppRoleRoleId ;
    private String[] P00EL2_A1057UserMemAppRoleRoleGUID ;
    private String[] P00EL2_A1058UserMemAppRoleRoleExtId ;
    private bool[] P00EL2_n1058UserMemAppRoleRoleExtId ;
    private String[] P00EL2_A1059UserMemAppRoleRoleName ;
    private bool[] P00EL2_n1059UserMemAppRoleRoleName ;
    private String[] P00EL2_A1060UserMemAppRoleRoleDsc ;
    private bool[] P00EL2_n1060UserMemAppRoleRoleDsc ;
    private int[] P00EL2_A1061UserMemAppRoleRoleSecPolId ;
    private bool[] P00EL2_n1061UserMemAppRoleRoleSecPolId ;
    private DateTime[] P00EL2_A948UserMemAppRoleCreDate ;
    private bool[] P00EL2_n948UserMemAppRoleCreDate ;
    private String[] P00EL2_A949UserMemAppRoleCreUser ;
    private bool[] P00EL2_n949UserMemAppRoleCreUser ;
    private DateTime[] P00EL2_A950UserMemAppRoleUpdDate ;
    private bool[] P00EL2_n950UserMemAppRoleUpdDate ;
    private String[] P00EL2_A951UserMemAppRoleUpdUser ;
    private bool[] P00EL2_n951UserMemAppRoleUpdUser ;
    private SdtRoleSDT AV11Role ;
    private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV19Errors2 ;
    private SdtRoleSDT AV12RoleChk ;
    private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP5_Errors ;
}

/// <summary>
/// Supplies the data store with the SQL, the parameter definitions and the mapping from columns to
/// buffers for the cursor used by the procedure above.
/// </summary>
public class gamusergivenidgetapproles__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Builds the SELECT statement for P00EL2 from the constraint values. Only AV21AppId decides the
   /// shape of the statement; the other arguments are not read here. The method returns the SQL
   /// text together with one short flag for each of the three declared parameters.
   /// </summary>
   protected  Object[] conditional_P00EL2( IGxContext context ,
                                           long AV21AppId ,
                                           long A493UserMemAppRoleAppId ,
                                           String AV15UserGUID ,
                                           int AV9CacheRepository_gxTpr_Id ,
                                           String A286UserGUID ,
                                           int A1RepId )
   {
      StringBuilder sWhereString;
      sWhereString = new StringBuilder();
      String scmdbuf;
      short[] GXv_int2;
      GXv_int2 = new short [3];
      Object[] GXv_Object3;
      GXv_Object3 = new Object [2];
      scmdbuf = "SELECT T1.UserMemAppRoleAppId, T1.RepId, T1.UserGUID, T1.UserMemAppRoleRoleId AS UserMemAppRoleRoleId, T2.RoleGUID AS UserMemAppRoleRoleGUID, T2.RoleExtId AS UserMemAppRoleRoleExtId, T2.RoleName AS UserMemAppRoleRoleName, T2.RoleDsc AS UserMemAppRoleRoleDsc, T2.RoleSecPolId AS UserMemAppRoleRoleSecPolId, T1.UserMemAppRoleCreDate, T1.UserMemAppRoleCreUser, T1.UserMemAppRoleUpdDate, T1.UserMemAppRoleUpdUser FROM (UserMemAppRole T1 INNER JOIN Role T2 ON T2.RepId = T1.RepId AND T2.RoleId = T1.UserMemAppRoleRoleId)";
      // The user and repository filter is always present, so the query never spans users or
      // repositories.
      AddWhere(sWhereString, "(T1.UserGUID = :AV15UserGUID and T1.RepId = :AV9CacheRepository__Id)");
      // An AppId of 0 means all applications. For example, AppId 42 adds "(T1.UserMemAppRoleAppId
      // = :AV21AppId)", while 0 leaves that clause out.
      if ( ! (0==AV21AppId) )
      {
         AddWhere(sWhereString, "(T1.UserMemAppRoleAppId = :AV21AppId)");
      }
      else
      {
         // Index 2 lines up with the third parameter, AV21AppId. It is set exactly when that
         // parameter's placeholder is missing from the SQL.
         GXv_int2[2] = 1;
      }
      scmdbuf = scmdbuf + sWhereString;
      // The WHERE clause fixes both ordering columns, so the order of rows within one user's roles
      // is left to the database.
      scmdbuf = scmdbuf + " ORDER BY T1.UserGUID, T1.RepId";
      GXv_Object3[0] = scmdbuf;
      GXv_Object3[1] = GXv_int2;
      return GXv_Object3 ;
   }

   public override Object [] getDynamicStatement( int cursor ,
                                                  IGxContext context ,
                                                  Object [] dynConstraints )
   {
      switch ( cursor )
      {
            case 0 :
                  // The casts unbox the constraint array built by dynParam in ExecutePrivate, so
                  // the positions and types there must stay the same.
                  return conditional_P00EL2(context, (long)dynConstraints[0] , (long)dynConstraints[1] , (String)dynConstraints[2] , (int)dynConstraints[3] , (String)dynConstraints[4] , (int)dynConstraints[5] );
      }
      // Any cursor other than 0 goes to the base class.
      return base.getDynamicStatement(cursor, context, dynConstraints);
   }

   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      // One forward-reading cursor, at index 0, which matches the cursor number used by
      // pr_default.
      return new Cursor[] {
       new ForEachCursor(def[0])
      };
   }

   /// <summary>
   /// The definitions are static and built on the first call, so every instance shares them.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00EL2;
         // The parameters are listed in the same order as the values passed to pr_default.execute:
         // user GUID, repository Id, application Id.
         prmP00EL2 = new Object[] {
         new ParDef("AV15UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,
         new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
         new ParDef("AV21AppId",GXType.Number,12,0)
         } ;
         def= new CursorDef[] {
             new CursorDef("P00EL2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00EL2, 100,GxCacheFrequency.OFF ,true,false )
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // SQL column ordinals start at 1, while buffer indexes start at 0. Each nullable
            // column takes two slots, its value and then its wasNull flag, so from column 6 on the
            // buffer index no longer follows the ordinal. For example, column 7, RoleName, goes to
            // buf[7] and its null flag to buf[8].
            case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((String[]) buf[2])[0] = rslt.getString(3, 40);
               ((long[]) buf[3])[0] = rslt.getLong(4);
               ((String[]) buf[4])[0] = rslt.getString(5, 40);
               ((String[]) buf[5])[0] = rslt.getVarchar(6);
               ((bool[]) buf[6])[0] = rslt.wasNull(6);
               ((String[]) buf[7])[0] = rslt.getString(7, 254);
               ((bool[]) buf[8])[0] = rslt.wasNull(7);
               ((String[]) buf[9])[0] = rslt.getString(8, 254);
               ((bool[]) buf[10])[0] = rslt.wasNull(8);
               ((int[]) buf[11])[0] = rslt.getInt(9);
               ((bool[]) buf[12])[0] = rslt.wasNull(9);
               ((DateTime[]) buf[13])[0] = rslt.getGXDateTime(10);
               ((bool[]) buf[14])[0] = rslt.wasNull(10);
               ((String[]) buf[15])[0] = rslt.getVarchar(11);
               ((bool[]) buf[16])[0] = rslt.wasNull(11);
               ((DateTime[]) buf[17])[0] = rslt.getGXDateTime(12);
               ((bool[]) buf[18])[0] = rslt.wasNull(12);
               ((String[]) buf[19])[0] = rslt.getVarchar(13);
               ((bool[]) buf[20])[0] = rslt.wasNull(13);
               return;
      }
   }

   public override String getDataStoreName( )
   {
      // This name tells the framework which data store the cursor runs against.
      return "GAM";
   }

}

}
