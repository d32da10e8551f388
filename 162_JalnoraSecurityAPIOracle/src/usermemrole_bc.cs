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
   public class usermemrole_bc : IGxSilentTrn
   {
      public usermemrole_bc( IGxContext context )
      {
         this.context = context;
      }

      public IGxContext context { get; set; }

      public void initialize( )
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

      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         bcUserMemRole = (SdtUserMemRole)sdt;
      }

      public string GetMode( )
      {
         return Gx_mode ;
      }

      public void SetMode( string mode )
      {
         Gx_mode = mode;
      }

      public int Errors( )
      {
         return AnyError ;
      }

      public msglist GetMessages( )
      {
         return messages ;
      }

      public void LoadKey( object[] key )
      {
         messages.removeAllItems();
         AnyError = 0;
         bcUserMemRole.gxTpr_Userguid = (string)key[0];
         bcUserMemRole.gxTpr_Repid = (int)key[1];
         bcUserMemRole.gxTpr_Usermemroleroleid = (long)key[2];
         if ( Exists( ) )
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
            Gx_mode = "UPD";
         }
         else
         {
            AddMessage( "GXM_keynfound", "PrimaryKeyNotFound");
            Gx_mode = "INS";
         }
      }

      public void Save( )
      {
         messages.removeAllItems();
         AnyError = 0;
         bool exists = Exists( ) ;
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            if ( exists )
            {
               AddMessage( "GXM_noupdate", "DuplicatePrimaryKey");
               return  ;
            }
            DateTime now = DateTimeUtil.ServerNow( context, pr_default);
            bcUserMemRole.gxTpr_Usermemrolecredate = now;
            bcUserMemRole.gxTpr_Usermemroleupddate = now;
            /* Using cursor P00UM2 */
            pr_default.execute(1, new Object[] {bcUserMemRole.gxTpr_Userguid, bcUserMemRole.gxTpr_Repid, bcUserMemRole.gxTpr_Usermemroleroleid, bcUserMemRole.gxTpr_Usermemrolecredate, bcUserMemRole.gxTpr_Usermemrolecreuser, bcUserMemRole.gxTpr_Usermemroleupddate, bcUserMemRole.gxTpr_Usermemroleupduser});
            Gx_mode = "UPD";
         }
         else if ( ! exists )
         {
            AddMessage( "GXM_keynfound", "PrimaryKeyNotFound");
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            /* Using cursor P00UM4 */
            pr_default.execute(3, new Object[] {bcUserMemRole.gxTpr_Userguid, bcUserMemRole.gxTpr_Repid, bcUserMemRole.gxTpr_Usermemroleroleid});
            Gx_mode = "INS";
         }
         else
         {
            bcUserMemRole.gxTpr_Usermemroleupddate = DateTimeUtil.ServerNow( context, pr_default);
            /* Using cursor P00UM3 */
            pr_default.execute(2, new Object[] {bcUserMemRole.gxTpr_Usermemroleupddate, bcUserMemRole.gxTpr_Usermemroleupduser, bcUserMemRole.gxTpr_Userguid, bcUserMemRole.gxTpr_Repid, bcUserMemRole.gxTpr_Usermemroleroleid});
         }
      }

      /// <summary>Reads the membership of the record's key (cursor P00UM1) into its buffers; whether it is there.</summary>
      private bool Exists( )
      {
         /* Using cursor P00UM1 */
         pr_default.execute(0, new Object[] {bcUserMemRole.gxTpr_Userguid, bcUserMemRole.gxTpr_Repid, bcUserMemRole.gxTpr_Usermemroleroleid});
         bool found = (pr_default.getStatus(0) != 101) ;
         pr_default.close(0);
         return found ;
      }

      private void AddMessage( string messageId ,
                               string id )
      {
         messages.addItem(context.GetMessage( messageId, ""), id, 1);
         AnyError = 1;
      }

      private string Gx_mode = "INS" ;
      private int AnyError ;
      private msglist messages ;
      private SdtUserMemRole bcUserMemRole ;
      private IDataStoreProvider pr_default ;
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
