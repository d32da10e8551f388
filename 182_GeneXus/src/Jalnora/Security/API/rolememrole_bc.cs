// Written from its callers: the transaction of the business component SdtRoleMemRole (a role's membership in another
// role), which 182's rolememrolebc loads ("Display", "Delete"), saves ("Insert", "Clone") and deletes through the record,
// and which no part holds. Its statements (rolememrole_bc__default) are over the table RoleMemRole of 705's
// reorganization; its messages are the transactions' own (GXM_noupdate for a key that exists, GXM_keynfound for one that
// does not). A new record inserts; a loaded one updates; Delete deletes.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   public class rolememrole_bc : IGxSilentTrn
   {
      public rolememrole_bc( IGxContext context )
      {
         this.context = context;
      }

      public IGxContext context { get; set; }

      public void initialize( )
      {
         Gx_mode = "INS";
         messages = new msglist();
         BC00R2_A1RepId = new int[1] ;
         BC00R2_A18RoleMemRoleParent = new long[1] ;
         BC00R2_A19RoleMemRoleChild = new long[1] ;
         BC00R2_A20RoleMemRoleCreDate = new DateTime[] {DateTime.MinValue} ;
         BC00R2_A21RoleMemRoleCreUser = new string[] {""} ;
         BC00R2_A22RoleMemRoleUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC00R2_A23RoleMemRoleUpdUser = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new rolememrole_bc__default(),
            new Object[][] {
                new Object[] {
               BC00R2_A1RepId, BC00R2_A18RoleMemRoleParent, BC00R2_A19RoleMemRoleChild, BC00R2_A20RoleMemRoleCreDate, BC00R2_A21RoleMemRoleCreUser, BC00R2_A22RoleMemRoleUpdDate, BC00R2_A23RoleMemRoleUpdUser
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

      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         bcRoleMemRole = (SdtRoleMemRole)(sdt);
      }

      public string GetMode( )
      {
         return Gx_mode ;
      }

      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
      }

      public int Errors( )
      {
         return AnyError ;
      }

      public msglist GetMessages( )
      {
         return messages ;
      }

      public void LoadKey( Object[] obj )
      {
         messages.removeAllItems();
         AnyError = 0;
         bcRoleMemRole.gxTpr_Repid = (int)obj[0];
         bcRoleMemRole.gxTpr_Rolememroleparent = (long)obj[1];
         bcRoleMemRole.gxTpr_Rolememrolechild = (long)obj[2];
         if ( GetByPrimaryKey( ) )
         {
            bcRoleMemRole.gxTpr_Rolememrolecredate = BC00R2_A20RoleMemRoleCreDate[0];
            bcRoleMemRole.gxTpr_Rolememrolecreuser = BC00R2_A21RoleMemRoleCreUser[0];
            bcRoleMemRole.gxTpr_Rolememroleupddate = BC00R2_A22RoleMemRoleUpdDate[0];
            bcRoleMemRole.gxTpr_Rolememroleupduser = BC00R2_A23RoleMemRoleUpdUser[0];
            Gx_mode = "UPD";
         }
         else
         {
            AddError( "GXM_keynfound", "PrimaryKeyNotFound");
            Gx_mode = "INS";
         }
      }

      public void Save( )
      {
         messages.removeAllItems();
         AnyError = 0;
         Object[] key = new Object[] {bcRoleMemRole.gxTpr_Repid, bcRoleMemRole.gxTpr_Rolememroleparent, bcRoleMemRole.gxTpr_Rolememrolechild};
         bool found = GetByPrimaryKey( ) ;
         DateTime now = DateTimeUtil.ServerNow( context, pr_default);
         if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            if ( found )
            {
               /* Using cursor BC00R5 */
               pr_default.execute(3, key);
               Gx_mode = "INS";
            }
            else
            {
               AddError( "GXM_keynfound", "PrimaryKeyNotFound");
            }
         }
         else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            if ( found )
            {
               bcRoleMemRole.gxTpr_Rolememroleupddate = now;
               /* Using cursor BC00R4 */
               pr_default.execute(2, new Object[] {bcRoleMemRole.gxTpr_Rolememroleupddate, bcRoleMemRole.gxTpr_Rolememroleupduser, key[0], key[1], key[2]});
            }
            else
            {
               AddError( "GXM_keynfound", "PrimaryKeyNotFound");
            }
         }
         else if ( found )
         {
            AddError( "GXM_noupdate", "DuplicatePrimaryKey");
         }
         else
         {
            bcRoleMemRole.gxTpr_Rolememrolecredate = now;
            bcRoleMemRole.gxTpr_Rolememroleupddate = now;
            /* Using cursor BC00R3 */
            pr_default.execute(1, new Object[] {key[0], key[1], key[2], bcRoleMemRole.gxTpr_Rolememrolecredate, bcRoleMemRole.gxTpr_Rolememrolecreuser, bcRoleMemRole.gxTpr_Rolememroleupddate, bcRoleMemRole.gxTpr_Rolememroleupduser});
            Gx_mode = "UPD";
         }
      }

      /// <summary>Reads the row of the record's key (cursor BC00R2) into its buffers; whether it is there.</summary>
      private bool GetByPrimaryKey( )
      {
         /* Using cursor BC00R2 */
         pr_default.execute(0, new Object[] {bcRoleMemRole.gxTpr_Repid, bcRoleMemRole.gxTpr_Rolememroleparent, bcRoleMemRole.gxTpr_Rolememrolechild});
         bool found = (pr_default.getStatus(0) != 101) ;
         pr_default.close(0);
         return found ;
      }

      private void AddError( string messageId ,
                             string id )
      {
         messages.addItem(context.GetMessage( messageId, ""), id, 1, "");
         AnyError = 1;
      }

      private string Gx_mode ;
      private int AnyError ;
      private msglist messages ;
      private SdtRoleMemRole bcRoleMemRole ;
      private IDataStoreProvider pr_default ;
      private int[] BC00R2_A1RepId ;
      private long[] BC00R2_A18RoleMemRoleParent ;
      private long[] BC00R2_A19RoleMemRoleChild ;
      private DateTime[] BC00R2_A20RoleMemRoleCreDate ;
      private string[] BC00R2_A21RoleMemRoleCreUser ;
      private DateTime[] BC00R2_A22RoleMemRoleUpdDate ;
      private string[] BC00R2_A23RoleMemRoleUpdUser ;
   }

}
