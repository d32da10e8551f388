// Written from its callers: SdtAppRole beside it loads it by name (Jalnora.Security.API.Oracle.approle_bc) as the
// transaction of its record, and 182's approlebc runs the record through it (Load by key, Save, Delete, Success,
// GetMessages) for applicationroleapi. No part holds it, so its load and save are its cursors (approle_bc__default) over the
// table AppRole of 705's reorganization; a load also reads the role's own columns that the record carries (its GUID,
// external id, name, description and security policy) from Role. The messages are the transactions' own (GXM_noupdate for
// a key that exists, GXM_keynfound for one that does not). The record's Rest level is not read nor written here: no caller
// reads it.
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace Jalnora.Security.API.Oracle
{
   public class approle_bc : SilentTrnBase
   {
      public approle_bc( IGxContext context ) : base(context)
      {
      }

      public override void initialize( )
      {
         messages = new msglist();
         P00AR1_A489AppRoleCreDate = new DateTime[] {DateTime.MinValue} ;
         P00AR1_A490AppRoleCreUser = new string[] {""} ;
         P00AR1_A491AppRoleUpdDate = new DateTime[] {DateTime.MinValue} ;
         P00AR1_A492AppRoleUpdUser = new string[] {""} ;
         P00AR1_A493AppRoleTokenTypeGUID = new string[] {""} ;
         P00AR5_A5RoleGUID = new string[] {""} ;
         P00AR5_A3RoleExtId = new string[] {""} ;
         P00AR5_A15RoleName = new string[] {""} ;
         P00AR5_A740RoleDsc = new string[] {""} ;
         P00AR5_A4RoleSecPolId = new int[1] ;
         pr_default = new DataStoreProvider(context, new approle_bc__default(),
            new Object[][] {
                new Object[] {
               P00AR1_A489AppRoleCreDate, P00AR1_A490AppRoleCreUser, P00AR1_A491AppRoleUpdDate, P00AR1_A492AppRoleUpdUser, P00AR1_A493AppRoleTokenTypeGUID
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00AR5_A5RoleGUID, P00AR5_A3RoleExtId, P00AR5_A15RoleName, P00AR5_A740RoleDsc, P00AR5_A4RoleSecPolId
               }
            }
         );
      }

      public override void SetSDT( GxSilentTrnSdt sdt ,
                                   short sdtToBc )
      {
         bcAppRole = (SdtAppRole)sdt;
      }

      protected override void SetKey( object[] key )
      {
         bcAppRole.gxTpr_Repid = (int)key[0];
         bcAppRole.gxTpr_Approleappid = (long)key[1];
         bcAppRole.gxTpr_Approleroleid = (long)key[2];
      }

      protected override void Load( )
      {
         bcAppRole.gxTpr_Approlecredate = P00AR1_A489AppRoleCreDate[0];
         bcAppRole.gxTpr_Approlecreuser = P00AR1_A490AppRoleCreUser[0];
         bcAppRole.gxTpr_Approleupddate = P00AR1_A491AppRoleUpdDate[0];
         bcAppRole.gxTpr_Approleupduser = P00AR1_A492AppRoleUpdUser[0];
         bcAppRole.gxTpr_Approletokentypeguid = P00AR1_A493AppRoleTokenTypeGUID[0];
         /* Using cursor P00AR5 */
         pr_default.execute(4, new Object[] {bcAppRole.gxTpr_Repid, bcAppRole.gxTpr_Approleroleid});
         if ( pr_default.getStatus(4) != 101 )
         {
            bcAppRole.gxTpr_Approleroleguid = P00AR5_A5RoleGUID[0];
            bcAppRole.gxTpr_Approleroleextid = P00AR5_A3RoleExtId[0];
            bcAppRole.gxTpr_Approlerolename = P00AR5_A15RoleName[0];
            bcAppRole.gxTpr_Approleroledsc = P00AR5_A740RoleDsc[0];
            bcAppRole.gxTpr_Approlerolesecpolid = P00AR5_A4RoleSecPolId[0];
         }
         pr_default.close(4);
      }

      protected override void Insert( DateTime now )
      {
         bcAppRole.gxTpr_Approlecredate = now;
         bcAppRole.gxTpr_Approleupddate = now;
         /* Using cursor P00AR2 */
         pr_default.execute(1, new Object[] {bcAppRole.gxTpr_Repid, bcAppRole.gxTpr_Approleappid, bcAppRole.gxTpr_Approleroleid, bcAppRole.gxTpr_Approlecredate, bcAppRole.gxTpr_Approlecreuser, bcAppRole.gxTpr_Approleupddate, bcAppRole.gxTpr_Approleupduser, bcAppRole.gxTpr_Approletokentypeguid});
      }

      protected override void Delete( )
      {
         /* Using cursor P00AR4 */
         pr_default.execute(3, new Object[] {bcAppRole.gxTpr_Repid, bcAppRole.gxTpr_Approleappid, bcAppRole.gxTpr_Approleroleid});
      }

      protected override void Update( DateTime now )
      {
         bcAppRole.gxTpr_Approleupddate = now;
         /* Using cursor P00AR3 */
         pr_default.execute(2, new Object[] {bcAppRole.gxTpr_Approleupddate, bcAppRole.gxTpr_Approleupduser, bcAppRole.gxTpr_Approletokentypeguid, bcAppRole.gxTpr_Repid, bcAppRole.gxTpr_Approleappid, bcAppRole.gxTpr_Approleroleid});
      }

      /// <summary>Reads the application role of the record's key (cursor P00AR1) into its buffers; whether it is there.</summary>
      protected override bool Exists( )
      {
         /* Using cursor P00AR1 */
         pr_default.execute(0, new Object[] {bcAppRole.gxTpr_Repid, bcAppRole.gxTpr_Approleappid, bcAppRole.gxTpr_Approleroleid});
         bool found = (pr_default.getStatus(0) != 101) ;
         pr_default.close(0);
         return found ;
      }

      private SdtAppRole bcAppRole ;
      private DateTime[] P00AR1_A489AppRoleCreDate ;
      private string[] P00AR1_A490AppRoleCreUser ;
      private DateTime[] P00AR1_A491AppRoleUpdDate ;
      private string[] P00AR1_A492AppRoleUpdUser ;
      private string[] P00AR1_A493AppRoleTokenTypeGUID ;
      private string[] P00AR5_A5RoleGUID ;
      private string[] P00AR5_A3RoleExtId ;
      private string[] P00AR5_A15RoleName ;
      private string[] P00AR5_A740RoleDsc ;
      private int[] P00AR5_A4RoleSecPolId ;
   }

}
