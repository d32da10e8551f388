using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
/// <summary>
/// Returns the roles a user holds in the repository, and with GetChildrenRoles each role's children at every level,
/// each role once (written from its callers: usergetroles, usergetallroles, usergetallpermissions, gamgetuserroles,
/// getallusersorderby, the OAuth user info; in the form of gamusergivenidgetapproles, without the application).
/// </summary>
public class gamusergivenidgetroles : GeneXus.Procedure.GXProcedure
{
    public gamusergivenidgetroles( GeneXus.Application.IGxContext context )
    {
       this.context = context;
       IsMain = false;
       dsGAM = context.GetDataStore("GAM");
       dsDefault = context.GetDataStore("Gam");
    }

    public void execute( SdtCacheRepository aP0_CacheRepository ,
                         String aP1_UserGUID ,
                         bool aP2_GetChildrenRoles ,
                         out GXBaseCollection<SdtRoleSDT> aP3_Roles ,
                         out GXBaseCollection<SdtErrorSDT> aP4_Errors )
    {
       this.AV9CacheRepository = aP0_CacheRepository;
       this.AV15UserGUID = aP1_UserGUID;
       this.AV20GetChildrenRoles = aP2_GetChildrenRoles;
       this.AV14Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "genexus.security") ;
       this.AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
       initialize();
       ExecutePrivate();
       aP3_Roles=this.AV14Roles;
       aP4_Errors=this.AV18Errors;
    }

    protected override void ExecutePrivate( )
    {
       // A blank user identifier skips the query and returns no roles.
       if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15UserGUID)) )
       {
          /* Using cursor P00UR2 */
          pr_default.execute(0, new Object[] {AV15UserGUID, AV9CacheRepository.gxTpr_Id});
          while ( (pr_default.getStatus(0) != 101) )
          {
             A1RepId = P00UR2_A1RepId[0] ;
             A286UserGUID = P00UR2_A286UserGUID[0] ;
             AV11Role = new SdtRoleSDT(context);
             AV11Role.gxTpr_Id = P00UR2_A3UserMemRoleRoleId[0];
             AV11Role.gxTpr_Guid = P00UR2_A4UserMemRoleRoleGUID[0];
             AV11Role.gxTpr_Externalid = P00UR2_A5UserMemRoleRoleExtId[0];
             AV11Role.gxTpr_Name = P00UR2_A7UserMemRoleRoleName[0];
             AV11Role.gxTpr_Description = P00UR2_A9UserMemRoleRoleDsc[0];
             AV11Role.gxTpr_Securitypolicyid = P00UR2_A11UserMemRoleRoleSecPolId[0];
             AV11Role.gxTpr_Datecreated = P00UR2_A13UserMemRoleCreDate[0];
             AV11Role.gxTpr_Usercreated = P00UR2_A15UserMemRoleCreUser[0];
             AV11Role.gxTpr_Dateupdated = P00UR2_A17UserMemRoleUpdDate[0];
             AV11Role.gxTpr_Userupdated = P00UR2_A19UserMemRoleUpdUser[0];
             if ( AV20GetChildrenRoles )
             {
                // The role is added once, then its children, which the called procedure adds only when absent.
                S111 ();
                new gamgivenroleidgetchildren(context ).execute( AV9CacheRepository.gxTpr_Id,  AV11Role.gxTpr_Id, ref  AV14Roles, ref  AV19Errors2) ;
                new gamconcaterrors(context ).execute(  ref AV18Errors,  AV19Errors2) ;
             }
             else
             {
                AV14Roles.Add(AV11Role, 0);
             }
             pr_default.readNext(0);
          }
          pr_default.close(0);
       }
       cleanup();
    }

    /// <summary>
    /// Adds the current role only if no role with the same Id is already in the collection.
    /// </summary>
    protected void S111( )
    {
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
       ExitApp();
    }

    public override void initialize( )
    {
       A286UserGUID = "";
       P00UR2_A1RepId = new int[1] ;
       P00UR2_A286UserGUID = new String[] {""} ;
       P00UR2_A3UserMemRoleRoleId = new long[1] ;
       P00UR2_A4UserMemRoleRoleGUID = new String[] {""} ;
       P00UR2_A5UserMemRoleRoleExtId = new String[] {""} ;
       P00UR2_n6 = new bool[] {false} ;
       P00UR2_A7UserMemRoleRoleName = new String[] {""} ;
       P00UR2_n8 = new bool[] {false} ;
       P00UR2_A9UserMemRoleRoleDsc = new String[] {""} ;
       P00UR2_n10 = new bool[] {false} ;
       P00UR2_A11UserMemRoleRoleSecPolId = new int[1] ;
       P00UR2_n12 = new bool[] {false} ;
       P00UR2_A13UserMemRoleCreDate = new DateTime[] {DateTime.MinValue} ;
       P00UR2_n14 = new bool[] {false} ;
       P00UR2_A15UserMemRoleCreUser = new String[] {""} ;
       P00UR2_n16 = new bool[] {false} ;
       P00UR2_A17UserMemRoleUpdDate = new DateTime[] {DateTime.MinValue} ;
       P00UR2_n18 = new bool[] {false} ;
       P00UR2_A19UserMemRoleUpdUser = new String[] {""} ;
       P00UR2_n20 = new bool[] {false} ;
       AV11Role = new SdtRoleSDT(context);
       AV12RoleChk = new SdtRoleSDT(context);
       AV19Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
       pr_default = new DataStoreProvider(context, new gamusergivenidgetroles__default(),
          new Object[][] {
              new Object[] {
             P00UR2_A1RepId, P00UR2_A286UserGUID, P00UR2_A3UserMemRoleRoleId, P00UR2_A4UserMemRoleRoleGUID, P00UR2_A5UserMemRoleRoleExtId, P00UR2_n6, P00UR2_A7UserMemRoleRoleName, P00UR2_n8, P00UR2_A9UserMemRoleRoleDsc, P00UR2_n10,
             P00UR2_A11UserMemRoleRoleSecPolId, P00UR2_n12, P00UR2_A13UserMemRoleCreDate, P00UR2_n14, P00UR2_A15UserMemRoleCreUser, P00UR2_n16, P00UR2_A17UserMemRoleUpdDate, P00UR2_n18, P00UR2_A19UserMemRoleUpdUser, P00UR2_n20
             }
          }
       );
    }

    private int A1RepId ;
    private int AV23GXV1 ;
    private String AV15UserGUID ;
    private String A286UserGUID ;
    private bool AV20GetChildrenRoles ;
    private bool AV13RoleOK ;
    private GeneXus.Data.IGxDataStore dsGAM ;
    private GeneXus.Data.IGxDataStore dsDefault ;
    private SdtCacheRepository AV9CacheRepository ;
    private GXBaseCollection<SdtRoleSDT> AV14Roles ;
    private GXBaseCollection<SdtErrorSDT> AV18Errors ;
    private GXBaseCollection<SdtErrorSDT> AV19Errors2 ;
    private IDataStoreProvider pr_default ;
    private int[] P00UR2_A1RepId ;
    private String[] P00UR2_A286UserGUID ;
    private long[] P00UR2_A3UserMemRoleRoleId ;
    private String[] P00UR2_A4UserMemRoleRoleGUID ;
    private String[] P00UR2_A5UserMemRoleRoleExtId ;
    private bool[] P00UR2_n6 ;
    private String[] P00UR2_A7UserMemRoleRoleName ;
    private bool[] P00UR2_n8 ;
    private String[] P00UR2_A9UserMemRoleRoleDsc ;
    private bool[] P00UR2_n10 ;
    private int[] P00UR2_A11UserMemRoleRoleSecPolId ;
    private bool[] P00UR2_n12 ;
    private DateTime[] P00UR2_A13UserMemRoleCreDate ;
    private bool[] P00UR2_n14 ;
    private String[] P00UR2_A15UserMemRoleCreUser ;
    private bool[] P00UR2_n16 ;
    private DateTime[] P00UR2_A17UserMemRoleUpdDate ;
    private bool[] P00UR2_n18 ;
    private String[] P00UR2_A19UserMemRoleUpdUser ;
    private bool[] P00UR2_n20 ;
    private SdtRoleSDT AV11Role ;
    private SdtRoleSDT AV12RoleChk ;
}

}
