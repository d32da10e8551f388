using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
/// <summary>
/// Appends to the given roles the children of a role, at every level, each role once (written from its callers,
/// gamusergivenidgetapproles and gamapplicationgivenidgetroles: the unfiltered, unpaged form of
/// gamgivenroleidgetchildrenfilter, which walks the role memberships).
/// </summary>
public class gamgivenroleidgetchildren : GeneXus.Procedure.GXProcedure
{
    public gamgivenroleidgetchildren( GeneXus.Application.IGxContext context )
    {
       this.context = context;
       IsMain = false;
    }

    public void execute( int aP0_RepId ,
                         long aP1_RoleId ,
                         ref GXBaseCollection<SdtRoleSDT> aP2_Roles ,
                         ref GXBaseCollection<SdtErrorSDT> aP3_Errors )
    {
       this.AV8RepId = aP0_RepId;
       this.AV9RoleId = aP1_RoleId;
       this.AV10Roles = aP2_Roles;
       this.AV11Errors = aP3_Errors;
       initialize();
       ExecutePrivate();
       aP2_Roles=this.AV10Roles;
       aP3_Errors=this.AV11Errors;
    }

    protected override void ExecutePrivate( )
    {
       // An empty filter: no role left out by id, no text or policy condition, Start and Limit 0 (no page).
       AV12RoleFilter = new SdtRoleFilterSDT(context);
       AV13index = 0;
       AV14count = 0;
       AV15isExit = false;
       new gamgivenroleidgetchildrenfilter(context ).execute( AV8RepId, AV9RoleId, AV12RoleFilter, true, ref  AV13index, ref  AV14count, ref  AV15isExit, ref  AV10Roles, ref  AV16Errors2) ;
       new gamconcaterrors(context ).execute( ref  AV11Errors,  AV16Errors2) ;
       cleanup();
    }

    public override void cleanup( )
    {
       ExitApp();
    }

    public override void initialize( )
    {
       AV12RoleFilter = new SdtRoleFilterSDT(context);
       AV16Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
    }

    private int AV8RepId ;
    private int AV13index ;
    private int AV14count ;
    private long AV9RoleId ;
    private bool AV15isExit ;
    private SdtRoleFilterSDT AV12RoleFilter ;
    private GXBaseCollection<SdtRoleSDT> AV10Roles ;
    private GXBaseCollection<SdtErrorSDT> AV11Errors ;
    private GXBaseCollection<SdtErrorSDT> AV16Errors2 ;
}

}
