using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
/// <summary>
/// Returns the repository's default role with its children at every level, or no role when the repository has no
/// default role or it is not found (written from its callers: usergetallroles, usergetallpermissions, gamgetuserroles,
/// the OAuth user info, which call it when a user has no role of its own).
/// </summary>
public class gamreturndefaultrepositoryroles : GeneXus.Procedure.GXProcedure
{
    public gamreturndefaultrepositoryroles( GeneXus.Application.IGxContext context )
    {
       this.context = context;
       IsMain = false;
       dsGAM = context.GetDataStore("GAM");
       dsDefault = context.GetDataStore("Gam");
    }

    public void execute( int aP0_RepId ,
                         long aP1_DefaultRoleId ,
                         out GXBaseCollection<SdtRoleSDT> aP2_Roles ,
                         out GXBaseCollection<SdtErrorSDT> aP3_Errors )
    {
       this.AV8RepId = aP0_RepId;
       this.AV9DefaultRoleId = aP1_DefaultRoleId;
       this.AV10Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "genexus.security") ;
       this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
       initialize();
       ExecutePrivate();
       aP2_Roles=this.AV10Roles;
       aP3_Errors=this.AV11Errors;
    }

    protected override void ExecutePrivate( )
    {
       if ( ! (0==AV9DefaultRoleId) )
       {
          /* Using cursor P00DR2 */
          pr_default.execute(0, new Object[] {AV8RepId, AV9DefaultRoleId});
          if ( (pr_default.getStatus(0) != 101) )
          {
             AV12Role = new SdtRoleSDT(context);
             AV12Role.gxTpr_Id = AV9DefaultRoleId;
             AV12Role.gxTpr_Guid = P00DR2_A13RoleGUID[0];
             AV12Role.gxTpr_Externalid = P00DR2_A3RoleExtId[0];
             AV12Role.gxTpr_Name = P00DR2_A15RoleName[0];
             AV12Role.gxTpr_Description = P00DR2_A740RoleDsc[0];
             AV12Role.gxTpr_Securitypolicyid = P00DR2_A4RoleSecPolId[0];
             AV12Role.gxTpr_Datecreated = P00DR2_A980RoleCreDate[0];
             AV12Role.gxTpr_Usercreated = P00DR2_A981RoleCreUser[0];
             AV12Role.gxTpr_Dateupdated = P00DR2_A982RoleUpdDate[0];
             AV12Role.gxTpr_Userupdated = P00DR2_A983RoleUpdUser[0];
             AV10Roles.Add(AV12Role, 0);
          }
          pr_default.close(0);
          if ( AV10Roles.Count > 0 )
          {
             new gamgivenroleidgetchildren(context ).execute( AV8RepId,  AV9DefaultRoleId, ref  AV10Roles, ref  AV11Errors) ;
          }
       }
       cleanup();
    }

    public override void cleanup( )
    {
       CloseCursors();
       ExitApp();
    }

    public override void initialize( )
    {
       AV12Role = new SdtRoleSDT(context);
       P00DR2_A13RoleGUID = new String[] {""} ;
       P00DR2_A3RoleExtId = new String[] {""} ;
       P00DR2_A15RoleName = new String[] {""} ;
       P00DR2_A740RoleDsc = new String[] {""} ;
       P00DR2_A4RoleSecPolId = new int[1] ;
       P00DR2_A980RoleCreDate = new DateTime[] {DateTime.MinValue} ;
       P00DR2_A981RoleCreUser = new String[] {""} ;
       P00DR2_A982RoleUpdDate = new DateTime[] {DateTime.MinValue} ;
       P00DR2_A983RoleUpdUser = new String[] {""} ;
       pr_default = new DataStoreProvider(context, new gamreturndefaultrepositoryroles__default(),
          new Object[][] {
              new Object[] {
             P00DR2_A13RoleGUID, P00DR2_A3RoleExtId, P00DR2_A15RoleName, P00DR2_A740RoleDsc, P00DR2_A4RoleSecPolId, P00DR2_A980RoleCreDate, P00DR2_A981RoleCreUser, P00DR2_A982RoleUpdDate, P00DR2_A983RoleUpdUser
             }
          }
       );
    }

    private int AV8RepId ;
    private long AV9DefaultRoleId ;
    private GeneXus.Data.IGxDataStore dsGAM ;
    private GeneXus.Data.IGxDataStore dsDefault ;
    private GXBaseCollection<SdtRoleSDT> AV10Roles ;
    private GXBaseCollection<SdtErrorSDT> AV11Errors ;
    private SdtRoleSDT AV12Role ;
    private IDataStoreProvider pr_default ;
    private String[] P00DR2_A13RoleGUID ;
    private String[] P00DR2_A3RoleExtId ;
    private String[] P00DR2_A15RoleName ;
    private String[] P00DR2_A740RoleDsc ;
    private int[] P00DR2_A4RoleSecPolId ;
    private DateTime[] P00DR2_A980RoleCreDate ;
    private String[] P00DR2_A981RoleCreUser ;
    private DateTime[] P00DR2_A982RoleUpdDate ;
    private String[] P00DR2_A983RoleUpdUser ;
}

}
