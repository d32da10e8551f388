// Written from its callers: SdtAppMenu beside it loads it by name (Jalnora.Security.API.Oracle.appmenu_bc) as the transaction
// of its record, and 182's appmenubc runs the record through it (Load by key, Save, Delete, Success, GetMessages). No part
// holds it, so its load and save are its cursors (appmenu_bc__default) over the table AppMenu of 705's reorganization; the
// messages are the transactions' own (GXM_noupdate for a key that exists, GXM_keynfound for one that does not), as
// 182's appmenuoptionbc gives them. The menu's translations and properties (its levels) are not read nor written here:
// no caller of this stop reads them.
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace Jalnora.Security.API.Oracle
{
   public class appmenu_bc : IGxSilentTrn
   {
      public appmenu_bc( IGxContext context )
      {
         this.context = context;
      }

      public IGxContext context { get; set; }

      public void initialize( )
      {
         messages = new msglist();
         P00AM1_A605AppMnuGUID = new string[] {""} ;
         P00AM1_A606AppMnuToken = new string[] {""} ;
         P00AM1_A607AppMnuName = new string[] {""} ;
         P00AM1_A608AppMnuDsc = new string[] {""} ;
         P00AM1_A609AppMnuSerOpt = new long[1] ;
         P00AM1_A610AppMnuCreDate = new DateTime[] {DateTime.MinValue} ;
         P00AM1_A611AppMnuCreUser = new string[] {""} ;
         P00AM1_A612AppMnuUpdDate = new DateTime[] {DateTime.MinValue} ;
         P00AM1_A613AppMnuUpdUser = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new appmenu_bc__default(),
            new Object[][] {
                new Object[] {
               P00AM1_A605AppMnuGUID, P00AM1_A606AppMnuToken, P00AM1_A607AppMnuName, P00AM1_A608AppMnuDsc, P00AM1_A609AppMnuSerOpt, P00AM1_A610AppMnuCreDate, P00AM1_A611AppMnuCreUser, P00AM1_A612AppMnuUpdDate, P00AM1_A613AppMnuUpdUser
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
         bcAppMenu = (SdtAppMenu)sdt;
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
         bcAppMenu.gxTpr_Repid = (int)key[0];
         bcAppMenu.gxTpr_Appid = (long)key[1];
         bcAppMenu.gxTpr_Appmnuid = (long)key[2];
         if ( Exists( ) )
         {
            bcAppMenu.gxTpr_Appmnuguid = P00AM1_A605AppMnuGUID[0];
            bcAppMenu.gxTpr_Appmnutoken = P00AM1_A606AppMnuToken[0];
            bcAppMenu.gxTpr_Appmnuname = P00AM1_A607AppMnuName[0];
            bcAppMenu.gxTpr_Appmnudsc = P00AM1_A608AppMnuDsc[0];
            bcAppMenu.gxTpr_Appmnuseropt = P00AM1_A609AppMnuSerOpt[0];
            bcAppMenu.gxTpr_Appmnucredate = P00AM1_A610AppMnuCreDate[0];
            bcAppMenu.gxTpr_Appmnucreuser = P00AM1_A611AppMnuCreUser[0];
            bcAppMenu.gxTpr_Appmnuupddate = P00AM1_A612AppMnuUpdDate[0];
            bcAppMenu.gxTpr_Appmnuupduser = P00AM1_A613AppMnuUpdUser[0];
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
            bcAppMenu.gxTpr_Appmnucredate = now;
            bcAppMenu.gxTpr_Appmnuupddate = now;
            /* Using cursor P00AM2 */
            pr_default.execute(1, new Object[] {bcAppMenu.gxTpr_Repid, bcAppMenu.gxTpr_Appid, bcAppMenu.gxTpr_Appmnuid, bcAppMenu.gxTpr_Appmnuguid, bcAppMenu.gxTpr_Appmnutoken, bcAppMenu.gxTpr_Appmnuname, bcAppMenu.gxTpr_Appmnudsc, bcAppMenu.gxTpr_Appmnuseropt, bcAppMenu.gxTpr_Appmnucredate, bcAppMenu.gxTpr_Appmnucreuser, bcAppMenu.gxTpr_Appmnuupddate, bcAppMenu.gxTpr_Appmnuupduser});
            Gx_mode = "UPD";
         }
         else if ( ! exists )
         {
            AddMessage( "GXM_keynfound", "PrimaryKeyNotFound");
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            /* Using cursor P00AM4 */
            pr_default.execute(3, new Object[] {bcAppMenu.gxTpr_Repid, bcAppMenu.gxTpr_Appid, bcAppMenu.gxTpr_Appmnuid});
            Gx_mode = "INS";
         }
         else
         {
            bcAppMenu.gxTpr_Appmnuupddate = DateTimeUtil.ServerNow( context, pr_default);
            /* Using cursor P00AM3 */
            pr_default.execute(2, new Object[] {bcAppMenu.gxTpr_Appmnuguid, bcAppMenu.gxTpr_Appmnutoken, bcAppMenu.gxTpr_Appmnuname, bcAppMenu.gxTpr_Appmnudsc, bcAppMenu.gxTpr_Appmnuseropt, bcAppMenu.gxTpr_Appmnuupddate, bcAppMenu.gxTpr_Appmnuupduser, bcAppMenu.gxTpr_Repid, bcAppMenu.gxTpr_Appid, bcAppMenu.gxTpr_Appmnuid});
         }
      }

      /// <summary>Reads the menu of the record's key (cursor P00AM1) into its buffers; whether it is there.</summary>
      private bool Exists( )
      {
         /* Using cursor P00AM1 */
         pr_default.execute(0, new Object[] {bcAppMenu.gxTpr_Repid, bcAppMenu.gxTpr_Appid, bcAppMenu.gxTpr_Appmnuid});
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
      private SdtAppMenu bcAppMenu ;
      private IDataStoreProvider pr_default ;
      private string[] P00AM1_A605AppMnuGUID ;
      private string[] P00AM1_A606AppMnuToken ;
      private string[] P00AM1_A607AppMnuName ;
      private string[] P00AM1_A608AppMnuDsc ;
      private long[] P00AM1_A609AppMnuSerOpt ;
      private DateTime[] P00AM1_A610AppMnuCreDate ;
      private string[] P00AM1_A611AppMnuCreUser ;
      private DateTime[] P00AM1_A612AppMnuUpdDate ;
      private string[] P00AM1_A613AppMnuUpdUser ;
   }

}
