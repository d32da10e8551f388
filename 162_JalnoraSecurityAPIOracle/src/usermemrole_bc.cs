// Written from its callers: SdtUserMemRole beside it loads it by name (Jalnora.Security.API.Oracle.usermemrole_bc) as the
// transaction of its record, and 182's usermemrolebc (both namespaces) runs the record through it (Load by key, Save, Delete,
// Success, GetMessages) for userroleapi. No part holds it, so its load and save are its cursors (usermemrole_bc__default)
// over the table UserMemRole of 705's reorganization; a load also reads the role's own columns that the record carries
// (its GUID, external id, name, description and security policy) from Role. The messages are the transactions' own
// (GXM_noupdate for a key that exists, GXM_keynfound for one that does not). The membership's properties (its level) are
// not read nor written here: no caller reads them.
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace Jalnora.Security.API.Oracle
{
   public class usermemrole_bc : SilentTrnBase
   {
      public usermemrole_bc( IGxContext context ) : base(context)
      {
      }

      public override void initialize( )
      {
         messages = new msglist();
         P00UM1_A81UserMemRoleCreDate = new DateTime[] {DateTime.MinValue} ;
         P00UM1_A82UserMemRoleCreUser = new string[] {""} ;
         P00UM1_A83UserMemRoleUpdDate = new DateTime[] {DateTime.MinValue} ;
         P00UM1_A84UserMemRoleUpdUser = new string[] {""} ;
         P00UM5_A5RoleGUID = new string[] {""} ;
         P00UM5_A3RoleExtId = new string[] {""} ;
         P00UM5_A15RoleName = new string[] {""} ;
         P00UM5_A740RoleDsc = new string[] {""} ;
         P00UM5_A4RoleSecPolId = new int[1] ;
         pr_default = new DataStoreProvider(context, new usermemrole_bc__default(),
            new Object[][] {
                new Object[] {
               P00UM1_A81UserMemRoleCreDate, P00UM1_A82UserMemRoleCreUser, P00UM1_A83UserMemRoleUpdDate, P00UM1_A84UserMemRoleUpdUser
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00UM5_A5RoleGUID, P00UM5_A3RoleExtId, P00UM5_A15RoleName, P00UM5_A740RoleDsc, P00UM5_A4RoleSecPolId
               }
            }
         );
      }

      public override void SetSDT( GxSilentTrnSdt sdt ,
                                   short sdtToBc )
      {
         bcUserMemRole = (SdtUserMemRole)sdt;
      }

      protected override void SetKey( object[] key )
      {
         bcUserMemRole.gxTpr_Userguid = (string)key[0];
         bcUserMemRole.gxTpr_Repid = (int)key[1];
         bcUserMemRole.gxTpr_Usermemroleroleid = (long)key[2];
      }

      protected override void Load( )
      {
         bcUserMemRole.gxTpr_Usermemrolecredate = P00UM1_A81UserMemRoleCreDate[0];
         bcUserMemRole.gxTpr_Usermemrolecreuser = P00UM1_A82UserMemRoleCreUser[0];
         bcUserMemRole.gxTpr_Usermemroleupddate = P00UM1_A83UserMemRoleUpdDate[0];
         bcUserMemRole.gxTpr_Usermemroleupduser = P00UM1_A84UserMemRoleUpdUser[0];
         /* Using cursor P00UM5 */
         pr_default.execute(4, new Object[] {bcUserMemRole.gxTpr_Repid, bcUserMemRole.gxTpr_Usermemroleroleid});
         if ( pr_default.getStatus(4) != 101 )
         {
            bcUserMemRole.gxTpr_Usermemroleroleguid = P00UM5_A5RoleGUID[0];
            bcUserMemRole.gxTpr_Usermemroleroleextid = P00UM5_A3RoleExtId[0];
            bcUserMemRole.gxTpr_Usermemrolerolename = P00UM5_A15RoleName[0];
            bcUserMemRole.gxTpr_Usermemroleroledsc = P00UM5_A740RoleDsc[0];
            bcUserMemRole.gxTpr_Usermemrolerolesecpolid = P00UM5_A4RoleSecPolId[0];
         }
         pr_default.close(4);
      }

      protected override void Insert( DateTime now )
      {
         bcUserMemRole.gxTpr_Usermemrolecredate = now;
         bcUserMemRole.gxTpr_Usermemroleupddate = now;
         /* Using cursor P00UM2 */
         pr_default.execute(1, new Object[] {bcUserMemRole.gxTpr_Userguid, bcUserMemRole.gxTpr_Repid, bcUserMemRole.gxTpr_Usermemroleroleid, bcUserMemRole.gxTpr_Usermemrolecredate, bcUserMemRole.gxTpr_Usermemrolecreuser, bcUserMemRole.gxTpr_Usermemroleupddate, bcUserMemRole.gxTpr_Usermemroleupduser});
      }

      protected override void Delete( )
      {
         /* Using cursor P00UM4 */
         pr_default.execute(3, new Object[] {bcUserMemRole.gxTpr_Userguid, bcUserMemRole.gxTpr_Repid, bcUserMemRole.gxTpr_Usermemroleroleid});
      }

      protected override void Update( DateTime now )
      {
         bcUserMemRole.gxTpr_Usermemroleupddate = now;
         /* Using cursor P00UM3 */
         pr_default.execute(2, new Object[] {bcUserMemRole.gxTpr_Usermemroleupddate, bcUserMemRole.gxTpr_Usermemroleupduser, bcUserMemRole.gxTpr_Userguid, bcUserMemRole.gxTpr_Repid, bcUserMemRole.gxTpr_Usermemroleroleid});
      }

      /// <summary>Reads the membership of the record's key (cursor P00UM1) into its buffers; whether it is there.</summary>
      protected override bool Exists( )
      {
         /* Using cursor P00UM1 */
         pr_default.execute(0, new Object[] {bcUserMemRole.gxTpr_Userguid, bcUserMemRole.gxTpr_Repid, bcUserMemRole.gxTpr_Usermemroleroleid});
         bool found = (pr_default.getStatus(0) != 101) ;
         pr_default.close(0);
         return found ;
      }

      private SdtUserMemRole bcUserMemRole ;
      private DateTime[] P00UM1_A81UserMemRoleCreDate ;
      private string[] P00UM1_A82UserMemRoleCreUser ;
      private DateTime[] P00UM1_A83UserMemRoleUpdDate ;
      private string[] P00UM1_A84UserMemRoleUpdUser ;
      private string[] P00UM5_A5RoleGUID ;
      private string[] P00UM5_A3RoleExtId ;
      private string[] P00UM5_A15RoleName ;
      private string[] P00UM5_A740RoleDsc ;
      private int[] P00UM5_A4RoleSecPolId ;
   }

}
