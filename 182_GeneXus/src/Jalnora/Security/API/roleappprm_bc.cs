// Written from its callers: the transaction of the business component SdtRoleAppPrm (a permission granted to a role in an
// application), which 182's roleappprmbc loads ("Display", "Delete"), saves ("Insert", "Update", "Clone") and deletes
// through the record for roleappprmapi, and which no part holds. Its statements (roleappprm_bc__default) are over the
// tables RoleAppPrm and RoleAppPrmProp of 705's reorganization; a save writes the properties (Prop) anew. Its messages
// are the transactions' own (GXM_noupdate for a key that exists, GXM_keynfound for one that does not). A new record
// inserts; a loaded one updates; Delete deletes.
// RoleAppPrmProp requires its audit columns: a property without a creation date takes the save's time, as its update date.
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   public class roleappprm_bc : SilentTrnBase
   {
      public roleappprm_bc( IGxContext context ) : base(context)
      {
      }

      public override void initialize( )
      {
         messages = new msglist();
         P00RA1_A1006RoleAppPrmType = new string[] {""} ;
         P00RA1_A1007RoleAppPrmInh = new bool[] {false} ;
         P00RA1_A1008RoleAppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
         P00RA1_A1009RoleAppPrmCreUser = new string[] {""} ;
         P00RA1_A1010RoleAppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
         P00RA1_A1011RoleAppPrmUpdUser = new string[] {""} ;
         P00RA1_A1004AppPrmName = new string[] {""} ;
         P00RA5_A1012RoleAppPrmPropId = new string[] {""} ;
         P00RA5_A1013RoleAppPrmPropToken = new string[] {""} ;
         P00RA5_A1014RoleAppPrmPropValue = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new roleappprm_bc__default(),
            new Object[][] {
                new Object[] {
               P00RA1_A1006RoleAppPrmType, P00RA1_A1007RoleAppPrmInh, P00RA1_A1008RoleAppPrmCreDate, P00RA1_A1009RoleAppPrmCreUser, P00RA1_A1010RoleAppPrmUpdDate, P00RA1_A1011RoleAppPrmUpdUser, P00RA1_A1004AppPrmName
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00RA5_A1012RoleAppPrmPropId, P00RA5_A1013RoleAppPrmPropToken, P00RA5_A1014RoleAppPrmPropValue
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
         bcRoleAppPrm = (SdtRoleAppPrm)sdt;
      }

      protected override void SetKey( object[] key )
      {
         bcRoleAppPrm.gxTpr_Repid = (int)key[0];
         bcRoleAppPrm.gxTpr_Roleid = (long)key[1];
         bcRoleAppPrm.gxTpr_Appid = (long)key[2];
         bcRoleAppPrm.gxTpr_Appprmguid = (string)key[3];
         bcRoleAppPrm.gxTpr_Roleappprmtoken = (string)key[4];
         bcRoleAppPrm.gxTpr_Prop.Clear();
      }

      protected override void Load( )
      {
         bcRoleAppPrm.gxTpr_Roleappprmtype = P00RA1_A1006RoleAppPrmType[0];
         bcRoleAppPrm.gxTpr_Roleappprminh = P00RA1_A1007RoleAppPrmInh[0];
         bcRoleAppPrm.gxTpr_Roleappprmcredate = P00RA1_A1008RoleAppPrmCreDate[0];
         bcRoleAppPrm.gxTpr_Roleappprmcreuser = P00RA1_A1009RoleAppPrmCreUser[0];
         bcRoleAppPrm.gxTpr_Roleappprmupddate = P00RA1_A1010RoleAppPrmUpdDate[0];
         bcRoleAppPrm.gxTpr_Roleappprmupduser = P00RA1_A1011RoleAppPrmUpdUser[0];
         bcRoleAppPrm.gxTpr_Appprmname = P00RA1_A1004AppPrmName[0];
         /* Using cursor P00RA5 */
         pr_default.execute(4, Key( ));
         while ( pr_default.getStatus(4) != 101 )
         {
            SdtRoleAppPrm_Property property = new SdtRoleAppPrm_Property(context);
            property.gxTpr_Roleappprmpropid = P00RA5_A1012RoleAppPrmPropId[0];
            property.gxTpr_Roleappprmproptoken = P00RA5_A1013RoleAppPrmPropToken[0];
            property.gxTpr_Roleappprmpropvalue = P00RA5_A1014RoleAppPrmPropValue[0];
            bcRoleAppPrm.gxTpr_Prop.Add(property, 0);
            pr_default.readNext(4);
         }
         pr_default.close(4);
      }

      protected override void Insert( DateTime now )
      {
         bcRoleAppPrm.gxTpr_Roleappprmcredate = now;
         bcRoleAppPrm.gxTpr_Roleappprmupddate = now;
         /* Using cursor P00RA2 */
         pr_default.execute(1, new Object[] {bcRoleAppPrm.gxTpr_Repid, bcRoleAppPrm.gxTpr_Roleid, bcRoleAppPrm.gxTpr_Appid, bcRoleAppPrm.gxTpr_Appprmguid, bcRoleAppPrm.gxTpr_Roleappprmtoken, bcRoleAppPrm.gxTpr_Roleappprmtype, (short)(bcRoleAppPrm.gxTpr_Roleappprminh ? 1 : 0), bcRoleAppPrm.gxTpr_Roleappprmcredate, bcRoleAppPrm.gxTpr_Roleappprmcreuser, bcRoleAppPrm.gxTpr_Roleappprmupddate, bcRoleAppPrm.gxTpr_Roleappprmupduser, bcRoleAppPrm.gxTpr_Appprmname});
         SaveProperties( );
      }

      protected override void Delete( )
      {
         /* Using cursor P00RA7 */
         pr_default.execute(6, Key( ));
         /* Using cursor P00RA4 */
         pr_default.execute(3, Key( ));
      }

      protected override void Update( DateTime now )
      {
         bcRoleAppPrm.gxTpr_Roleappprmupddate = now;
         /* Using cursor P00RA3 */
         pr_default.execute(2, new Object[] {bcRoleAppPrm.gxTpr_Roleappprmtype, (short)(bcRoleAppPrm.gxTpr_Roleappprminh ? 1 : 0), bcRoleAppPrm.gxTpr_Roleappprmupddate, bcRoleAppPrm.gxTpr_Roleappprmupduser, bcRoleAppPrm.gxTpr_Appprmname, bcRoleAppPrm.gxTpr_Repid, bcRoleAppPrm.gxTpr_Roleid, bcRoleAppPrm.gxTpr_Appid, bcRoleAppPrm.gxTpr_Appprmguid, bcRoleAppPrm.gxTpr_Roleappprmtoken});
         /* Using cursor P00RA7 */
         pr_default.execute(6, Key( ));
         SaveProperties( );
      }

      /// <summary>Writes the permission's properties (cursor P00RA6).</summary>
      private void SaveProperties( )
      {
         foreach ( SdtRoleAppPrm_Property property in bcRoleAppPrm.gxTpr_Prop )
         {
            if ( property.gxTpr_Roleappprmpropcredate == DateTime.MinValue )
            {
               property.gxTpr_Roleappprmpropcredate = bcRoleAppPrm.gxTpr_Roleappprmupddate;
            }
            property.gxTpr_Roleappprmpropupddate = bcRoleAppPrm.gxTpr_Roleappprmupddate;
            pr_default.execute(5, new Object[] {bcRoleAppPrm.gxTpr_Repid, bcRoleAppPrm.gxTpr_Roleid, bcRoleAppPrm.gxTpr_Appid, bcRoleAppPrm.gxTpr_Appprmguid, bcRoleAppPrm.gxTpr_Roleappprmtoken, property.gxTpr_Roleappprmpropid, property.gxTpr_Roleappprmproptoken, property.gxTpr_Roleappprmpropvalue, property.gxTpr_Roleappprmpropcredate, property.gxTpr_Roleappprmpropcreuser, property.gxTpr_Roleappprmpropupddate, property.gxTpr_Roleappprmpropupduser});
         }
      }

      private Object[] Key( )
      {
         return new Object[] {bcRoleAppPrm.gxTpr_Repid, bcRoleAppPrm.gxTpr_Roleid, bcRoleAppPrm.gxTpr_Appid, bcRoleAppPrm.gxTpr_Appprmguid, bcRoleAppPrm.gxTpr_Roleappprmtoken} ;
      }

      /// <summary>Reads the permission of the record's key (cursor P00RA1) into its buffers; whether it is there.</summary>
      protected override bool Exists( )
      {
         /* Using cursor P00RA1 */
         pr_default.execute(0, Key( ));
         bool found = (pr_default.getStatus(0) != 101) ;
         pr_default.close(0);
         return found ;
      }

      private SdtRoleAppPrm bcRoleAppPrm ;
      private string[] P00RA1_A1006RoleAppPrmType ;
      private bool[] P00RA1_A1007RoleAppPrmInh ;
      private DateTime[] P00RA1_A1008RoleAppPrmCreDate ;
      private string[] P00RA1_A1009RoleAppPrmCreUser ;
      private DateTime[] P00RA1_A1010RoleAppPrmUpdDate ;
      private string[] P00RA1_A1011RoleAppPrmUpdUser ;
      private string[] P00RA1_A1004AppPrmName ;
      private string[] P00RA5_A1012RoleAppPrmPropId ;
      private string[] P00RA5_A1013RoleAppPrmPropToken ;
      private string[] P00RA5_A1014RoleAppPrmPropValue ;
   }

}
