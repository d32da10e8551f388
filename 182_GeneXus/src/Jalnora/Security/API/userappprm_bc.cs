// Written from its callers: the transaction of the business component SdtUserAppPrm (a permission granted to a user in an
// application), which 182's userappprmbc loads ("Display", "Delete"), saves ("Insert", "Update", "Clone") and deletes
// through the record for userappprmapi, and which no part holds. Its statements (userappprm_bc__default) are over the
// tables UserAppPrm and UserAppPrmProp of 705's reorganization; a save writes the properties (Prop) anew. Its messages
// are the transactions' own (GXM_noupdate for a key that exists, GXM_keynfound for one that does not). A new record
// inserts; a loaded one updates; Delete deletes.
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   public class userappprm_bc : SilentTrnBase
   {
      public userappprm_bc( IGxContext context ) : base(context)
      {
      }

      public override void initialize( )
      {
         messages = new msglist();
         P00UP1_A1006UserAppPrmType = new string[] {""} ;
         P00UP1_A1007UserAppPrmInh = new bool[] {false} ;
         P00UP1_A1008UserAppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
         P00UP1_A1009UserAppPrmCreUser = new string[] {""} ;
         P00UP1_A1010UserAppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
         P00UP1_A1011UserAppPrmUpdUser = new string[] {""} ;
         P00UP1_A1004AppPrmName = new string[] {""} ;
         P00UP5_A1012UserAppPrmPropId = new string[] {""} ;
         P00UP5_A1013UserAppPrmPropToken = new string[] {""} ;
         P00UP5_A1014UserAppPrmPropValue = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new userappprm_bc__default(),
            new Object[][] {
                new Object[] {
               P00UP1_A1006UserAppPrmType, P00UP1_A1007UserAppPrmInh, P00UP1_A1008UserAppPrmCreDate, P00UP1_A1009UserAppPrmCreUser, P00UP1_A1010UserAppPrmUpdDate, P00UP1_A1011UserAppPrmUpdUser, P00UP1_A1004AppPrmName
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00UP5_A1012UserAppPrmPropId, P00UP5_A1013UserAppPrmPropToken, P00UP5_A1014UserAppPrmPropValue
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
         bcUserAppPrm = (SdtUserAppPrm)sdt;
      }

      protected override void SetKey( object[] key )
      {
         bcUserAppPrm.gxTpr_Repid = (int)key[0];
         bcUserAppPrm.gxTpr_Userguid = (string)key[1];
         bcUserAppPrm.gxTpr_Appid = (long)key[2];
         bcUserAppPrm.gxTpr_Appprmguid = (string)key[3];
         bcUserAppPrm.gxTpr_Userappprmtoken = (string)key[4];
         bcUserAppPrm.gxTpr_Prop.Clear();
      }

      protected override void Load( )
      {
         bcUserAppPrm.gxTpr_Userappprmtype = P00UP1_A1006UserAppPrmType[0];
         bcUserAppPrm.gxTpr_Userappprminh = P00UP1_A1007UserAppPrmInh[0];
         bcUserAppPrm.gxTpr_Userappprmcredate = P00UP1_A1008UserAppPrmCreDate[0];
         bcUserAppPrm.gxTpr_Userappprmcreuser = P00UP1_A1009UserAppPrmCreUser[0];
         bcUserAppPrm.gxTpr_Userappprmupddate = P00UP1_A1010UserAppPrmUpdDate[0];
         bcUserAppPrm.gxTpr_Userappprmupduser = P00UP1_A1011UserAppPrmUpdUser[0];
         bcUserAppPrm.gxTpr_Appprmname = P00UP1_A1004AppPrmName[0];
         /* Using cursor P00UP5 */
         pr_default.execute(4, Key( ));
         while ( pr_default.getStatus(4) != 101 )
         {
            SdtUserAppPrm_Property property = new SdtUserAppPrm_Property(context);
            property.gxTpr_Userappprmpropid = P00UP5_A1012UserAppPrmPropId[0];
            property.gxTpr_Userappprmproptoken = P00UP5_A1013UserAppPrmPropToken[0];
            property.gxTpr_Userappprmpropvalue = P00UP5_A1014UserAppPrmPropValue[0];
            bcUserAppPrm.gxTpr_Prop.Add(property, 0);
            pr_default.readNext(4);
         }
         pr_default.close(4);
      }

      protected override void Insert( DateTime now )
      {
         bcUserAppPrm.gxTpr_Userappprmcredate = now;
         bcUserAppPrm.gxTpr_Userappprmupddate = now;
         /* Using cursor P00UP2 */
         pr_default.execute(1, new Object[] {bcUserAppPrm.gxTpr_Repid, bcUserAppPrm.gxTpr_Userguid, bcUserAppPrm.gxTpr_Appid, bcUserAppPrm.gxTpr_Appprmguid, bcUserAppPrm.gxTpr_Userappprmtoken, bcUserAppPrm.gxTpr_Userappprmtype, (short)(bcUserAppPrm.gxTpr_Userappprminh ? 1 : 0), bcUserAppPrm.gxTpr_Userappprmcredate, bcUserAppPrm.gxTpr_Userappprmcreuser, bcUserAppPrm.gxTpr_Userappprmupddate, bcUserAppPrm.gxTpr_Userappprmupduser, bcUserAppPrm.gxTpr_Appprmname});
         SaveProperties( );
      }

      protected override void Delete( )
      {
         /* Using cursor P00UP7 */
         pr_default.execute(6, Key( ));
         /* Using cursor P00UP4 */
         pr_default.execute(3, Key( ));
      }

      protected override void Update( DateTime now )
      {
         bcUserAppPrm.gxTpr_Userappprmupddate = now;
         /* Using cursor P00UP3 */
         pr_default.execute(2, new Object[] {bcUserAppPrm.gxTpr_Userappprmtype, (short)(bcUserAppPrm.gxTpr_Userappprminh ? 1 : 0), bcUserAppPrm.gxTpr_Userappprmupddate, bcUserAppPrm.gxTpr_Userappprmupduser, bcUserAppPrm.gxTpr_Appprmname, bcUserAppPrm.gxTpr_Repid, bcUserAppPrm.gxTpr_Userguid, bcUserAppPrm.gxTpr_Appid, bcUserAppPrm.gxTpr_Appprmguid, bcUserAppPrm.gxTpr_Userappprmtoken});
         /* Using cursor P00UP7 */
         pr_default.execute(6, Key( ));
         SaveProperties( );
      }

      /// <summary>Writes the permission's properties (cursor P00UP6).</summary>
      private void SaveProperties( )
      {
         foreach ( SdtUserAppPrm_Property property in bcUserAppPrm.gxTpr_Prop )
         {
            pr_default.execute(5, new Object[] {bcUserAppPrm.gxTpr_Repid, bcUserAppPrm.gxTpr_Userguid, bcUserAppPrm.gxTpr_Appid, bcUserAppPrm.gxTpr_Appprmguid, bcUserAppPrm.gxTpr_Userappprmtoken, property.gxTpr_Userappprmpropid, property.gxTpr_Userappprmproptoken, property.gxTpr_Userappprmpropvalue});
         }
      }

      private Object[] Key( )
      {
         return new Object[] {bcUserAppPrm.gxTpr_Repid, bcUserAppPrm.gxTpr_Userguid, bcUserAppPrm.gxTpr_Appid, bcUserAppPrm.gxTpr_Appprmguid, bcUserAppPrm.gxTpr_Userappprmtoken} ;
      }

      /// <summary>Reads the permission of the record's key (cursor P00UP1) into its buffers; whether it is there.</summary>
      protected override bool Exists( )
      {
         /* Using cursor P00UP1 */
         pr_default.execute(0, Key( ));
         bool found = (pr_default.getStatus(0) != 101) ;
         pr_default.close(0);
         return found ;
      }

      private SdtUserAppPrm bcUserAppPrm ;
      private string[] P00UP1_A1006UserAppPrmType ;
      private bool[] P00UP1_A1007UserAppPrmInh ;
      private DateTime[] P00UP1_A1008UserAppPrmCreDate ;
      private string[] P00UP1_A1009UserAppPrmCreUser ;
      private DateTime[] P00UP1_A1010UserAppPrmUpdDate ;
      private string[] P00UP1_A1011UserAppPrmUpdUser ;
      private string[] P00UP1_A1004AppPrmName ;
      private string[] P00UP5_A1012UserAppPrmPropId ;
      private string[] P00UP5_A1013UserAppPrmPropToken ;
      private string[] P00UP5_A1014UserAppPrmPropValue ;
   }

}
