// Written from its callers: SdtRole beside it loads it by name (Jalnora.Security.API.Oracle.role_bc) as the transaction of
// its record, and 182's rolebc (both namespaces) runs the record through it (Load by key, Save, Delete, Success,
// GetMessages), which roleapi fills with the role's translations (Lng) and properties (Prop) and reads back. No part holds
// it, so its load and save are its cursors (role_bc__default) over the tables Role, RoleLng and RoleProp of 705's
// reorganization; a save writes the levels anew (the lines not marked deleted). The messages are the transactions' own
// (GXM_noupdate for a key that exists, GXM_keynfound for one that does not), as the other transactions give them. The role
// is stored under the key the record holds: no caller gives the rule that numbers a new role.
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace Jalnora.Security.API.Oracle
{
   public class role_bc : SilentTrnBase
   {
      public role_bc( IGxContext context ) : base(context)
      {
      }

      public override void initialize( )
      {
         messages = new msglist();
         P00RL1_A3RoleExtId = new string[] {""} ;
         P00RL1_A4RoleSecPolId = new int[1] ;
         P00RL1_A5RoleGUID = new string[] {""} ;
         P00RL1_A15RoleName = new string[] {""} ;
         P00RL1_A740RoleDsc = new string[] {""} ;
         P00RL1_A743RoleCreDate = new DateTime[] {DateTime.MinValue} ;
         P00RL1_A744RoleCreUser = new string[] {""} ;
         P00RL1_A745RoleUpdDate = new DateTime[] {DateTime.MinValue} ;
         P00RL1_A746RoleUpdUser = new string[] {""} ;
         P00RL5_A688RoleLngId = new string[] {""} ;
         P00RL5_A689RoleNameLng = new string[] {""} ;
         P00RL5_A742RoleDscLng = new string[] {""} ;
         P00RL6_A695RolePropId = new string[] {""} ;
         P00RL6_A696RolePropToken = new string[] {""} ;
         P00RL6_A697RolePropValue = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new role_bc__default(),
            new Object[][] {
                new Object[] {
               P00RL1_A3RoleExtId, P00RL1_A4RoleSecPolId, P00RL1_A5RoleGUID, P00RL1_A15RoleName, P00RL1_A740RoleDsc, P00RL1_A743RoleCreDate, P00RL1_A744RoleCreUser, P00RL1_A745RoleUpdDate, P00RL1_A746RoleUpdUser
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00RL5_A688RoleLngId, P00RL5_A689RoleNameLng, P00RL5_A742RoleDscLng
               }
               , new Object[] {
               P00RL6_A695RolePropId, P00RL6_A696RolePropToken, P00RL6_A697RolePropValue
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      public override void SetSDT( GxSilentTrnSdt sdt ,
                                   short sdtToBc )
      {
         bcRole = (SdtRole)sdt;
      }

      protected override void SetKey( object[] key )
      {
         bcRole.gxTpr_Repid = (int)key[0];
         bcRole.gxTpr_Roleid = (long)key[1];
         bcRole.gxTpr_Lng.ClearCollection();
         bcRole.gxTpr_Prop.ClearCollection();
      }

      protected override void Load( )
      {
         bcRole.gxTpr_Roleextid = P00RL1_A3RoleExtId[0];
         bcRole.gxTpr_Rolesecpolid = P00RL1_A4RoleSecPolId[0];
         bcRole.gxTpr_Roleguid = P00RL1_A5RoleGUID[0];
         bcRole.gxTpr_Rolename = P00RL1_A15RoleName[0];
         bcRole.gxTpr_Roledsc = P00RL1_A740RoleDsc[0];
         bcRole.gxTpr_Rolecredate = P00RL1_A743RoleCreDate[0];
         bcRole.gxTpr_Rolecreuser = P00RL1_A744RoleCreUser[0];
         bcRole.gxTpr_Roleupddate = P00RL1_A745RoleUpdDate[0];
         bcRole.gxTpr_Roleupduser = P00RL1_A746RoleUpdUser[0];
         /* Using cursor P00RL5 */
         pr_default.execute(4, new Object[] {bcRole.gxTpr_Repid, bcRole.gxTpr_Roleid});
         while ( pr_default.getStatus(4) != 101 )
         {
            SdtRole_Language language = new SdtRole_Language(context);
            bcRole.gxTpr_Lng.Add(language, 0);
            language.gxTpr_Rolelngid = P00RL5_A688RoleLngId[0];
            language.gxTpr_Rolenamelng = P00RL5_A689RoleNameLng[0];
            language.gxTpr_Roledsclng = P00RL5_A742RoleDscLng[0];
            language.gxTpr_Mode = "";
            language.gxTpr_Modified = 0;
            pr_default.readNext(4);
         }
         pr_default.close(4);
         /* Using cursor P00RL6 */
         pr_default.execute(5, new Object[] {bcRole.gxTpr_Repid, bcRole.gxTpr_Roleid});
         while ( pr_default.getStatus(5) != 101 )
         {
            SdtRole_Property property = new SdtRole_Property(context);
            bcRole.gxTpr_Prop.Add(property, 0);
            property.gxTpr_Rolepropid = P00RL6_A695RolePropId[0];
            property.gxTpr_Roleproptoken = P00RL6_A696RolePropToken[0];
            property.gxTpr_Rolepropvalue = P00RL6_A697RolePropValue[0];
            property.gxTpr_Mode = "";
            property.gxTpr_Modified = 0;
            pr_default.readNext(5);
         }
         pr_default.close(5);
      }

      protected override void Insert( DateTime now )
      {
         bcRole.gxTpr_Rolecredate = now;
         bcRole.gxTpr_Roleupddate = now;
         /* Using cursor P00RL2 */
         pr_default.execute(1, new Object[] {bcRole.gxTpr_Repid, bcRole.gxTpr_Roleid, bcRole.gxTpr_Roleextid, bcRole.gxTpr_Rolesecpolid, bcRole.gxTpr_Roleguid, bcRole.gxTpr_Rolename, bcRole.gxTpr_Roledsc, bcRole.gxTpr_Rolecredate, bcRole.gxTpr_Rolecreuser, bcRole.gxTpr_Roleupddate, bcRole.gxTpr_Roleupduser});
         SaveLevels( );
      }

      protected override void Delete( )
      {
         DeleteLevels( );
         /* Using cursor P00RL4 */
         pr_default.execute(3, new Object[] {bcRole.gxTpr_Repid, bcRole.gxTpr_Roleid});
      }

      protected override void Update( DateTime now )
      {
         bcRole.gxTpr_Roleupddate = now;
         /* Using cursor P00RL3 */
         pr_default.execute(2, new Object[] {bcRole.gxTpr_Roleextid, bcRole.gxTpr_Rolesecpolid, bcRole.gxTpr_Roleguid, bcRole.gxTpr_Rolename, bcRole.gxTpr_Roledsc, bcRole.gxTpr_Roleupddate, bcRole.gxTpr_Roleupduser, bcRole.gxTpr_Repid, bcRole.gxTpr_Roleid});
         DeleteLevels( );
         SaveLevels( );
      }

      /// <summary>Writes the role's translations and properties (cursors P00RL7, P00RL8), those not marked deleted.</summary>
      private void SaveLevels( )
      {
         foreach ( SdtRole_Language language in bcRole.gxTpr_Lng )
         {
            if ( StringUtil.StrCmp(language.gxTpr_Mode, "DLT") != 0 )
            {
               pr_default.execute(6, new Object[] {bcRole.gxTpr_Repid, bcRole.gxTpr_Roleid, language.gxTpr_Rolelngid, language.gxTpr_Rolenamelng, language.gxTpr_Roledsclng});
            }
         }
         foreach ( SdtRole_Property property in bcRole.gxTpr_Prop )
         {
            if ( StringUtil.StrCmp(property.gxTpr_Mode, "DLT") != 0 )
            {
               pr_default.execute(7, new Object[] {bcRole.gxTpr_Repid, bcRole.gxTpr_Roleid, property.gxTpr_Rolepropid, property.gxTpr_Roleproptoken, property.gxTpr_Rolepropvalue});
            }
         }
      }

      /// <summary>Deletes the role's stored translations and properties (cursors P00RL9, P00RL10).</summary>
      private void DeleteLevels( )
      {
         pr_default.execute(8, new Object[] {bcRole.gxTpr_Repid, bcRole.gxTpr_Roleid});
         pr_default.execute(9, new Object[] {bcRole.gxTpr_Repid, bcRole.gxTpr_Roleid});
      }

      /// <summary>Reads the role of the record's key (cursor P00RL1) into its buffers; whether it is there.</summary>
      protected override bool Exists( )
      {
         /* Using cursor P00RL1 */
         pr_default.execute(0, new Object[] {bcRole.gxTpr_Repid, bcRole.gxTpr_Roleid});
         bool found = (pr_default.getStatus(0) != 101) ;
         pr_default.close(0);
         return found ;
      }

      private SdtRole bcRole ;
      private string[] P00RL1_A3RoleExtId ;
      private int[] P00RL1_A4RoleSecPolId ;
      private string[] P00RL1_A5RoleGUID ;
      private string[] P00RL1_A15RoleName ;
      private string[] P00RL1_A740RoleDsc ;
      private DateTime[] P00RL1_A743RoleCreDate ;
      private string[] P00RL1_A744RoleCreUser ;
      private DateTime[] P00RL1_A745RoleUpdDate ;
      private string[] P00RL1_A746RoleUpdUser ;
      private string[] P00RL5_A688RoleLngId ;
      private string[] P00RL5_A689RoleNameLng ;
      private string[] P00RL5_A742RoleDscLng ;
      private string[] P00RL6_A695RolePropId ;
      private string[] P00RL6_A696RolePropToken ;
      private string[] P00RL6_A697RolePropValue ;
   }

}
