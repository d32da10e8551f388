// Written from its caller: applicationmenuoptionapi.cs beside it runs a menu option's business component through it,
// as rolememrolebc and apppermissionbc run theirs: the record, the mode ("Insert", "Update", "Delete", "Display"),
// the messages and whether it succeeded. No part holds it nor the transaction of AppMenuOption, so the record's
// load and save are its cursors (appmenuoptionbc__default) over the tables of 705's reorganization: the option
// (AppMenuOption) with its translations (AppMenuOptionLng) and properties (AppMenuOptionProp), which a save writes
// anew; the messages are the transactions' own (GXM_noupdate for a key that exists, GXM_keynfound for one that
// does not). The option is inserted with the id it is given (no file numbers a new option).
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class appmenuoptionbc : GXProcedure
   {
      public appmenuoptionbc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref SdtAppMenuOption aP0_AppMenuOptionBC ,
                           ref string aP1_APIMode ,
                           ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                           out bool aP3_Return )
      {
         this.AV12AppMenuOptionBC = aP0_AppMenuOptionBC;
         this.AV9APIMode = aP1_APIMode;
         this.AV11Messages = aP2_Messages;
         this.AV8Return = false ;
         initialize();
         ExecutePrivate();
         aP0_AppMenuOptionBC=this.AV12AppMenuOptionBC;
         aP1_APIMode=this.AV9APIMode;
         aP2_Messages=this.AV11Messages;
         aP3_Return=this.AV8Return;
      }

      protected override void ExecutePrivate( )
      {
         AV11Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV10Key = new Object[] {AV12AppMenuOptionBC.gxTpr_Repid, AV12AppMenuOptionBC.gxTpr_Appid, AV12AppMenuOptionBC.gxTpr_Appmnuid, AV12AppMenuOptionBC.gxTpr_Appmnuoptid};
         if ( ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 ) || ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 ) )
         {
            bool insert = ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 ) ;
            if ( Exists( ) == insert )
            {
               AddMessage( insert ? "GXM_noupdate" : "GXM_keynfound", insert ? "DuplicatePrimaryKey" : "PrimaryKeyNotFound");
            }
            else
            {
               DateTime now = DateTimeUtil.ServerNow( context, pr_default);
               if ( insert )
               {
                  AV12AppMenuOptionBC.gxTpr_Appmnuoptcredate = now;
               }
               AV12AppMenuOptionBC.gxTpr_Appmnuoptupddate = now;
               Object[] values = new Object[] {AV12AppMenuOptionBC.gxTpr_Appmnuoptguid, AV12AppMenuOptionBC.gxTpr_Appmnuoptname, AV12AppMenuOptionBC.gxTpr_Appmnuoptdsc, AV12AppMenuOptionBC.gxTpr_Appmnuoptupddate, AV12AppMenuOptionBC.gxTpr_Appmnuoptupduser, AV12AppMenuOptionBC.gxTpr_Appmnuoptorder, AV12AppMenuOptionBC.gxTpr_Appmnuopttype, AV12AppMenuOptionBC.gxTpr_Appmnuoptrelappid, AV12AppMenuOptionBC.gxTpr_Appmnuoptrelprmpar, AV12AppMenuOptionBC.gxTpr_Appmnuoptrelmnuid, AV12AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid, AV12AppMenuOptionBC.gxTpr_Appmnuoptresource};
               if ( insert )
               {
                  /* Using cursor P00AO5 */
                  pr_default.execute(3, Concat( Concat( AV10Key, new Object[] {AV12AppMenuOptionBC.gxTpr_Appmnuoptcredate, AV12AppMenuOptionBC.gxTpr_Appmnuoptcreuser}), values));
               }
               else
               {
                  /* Using cursor P00AO6 */
                  pr_default.execute(4, Concat( values, AV10Key));
                  DeleteLevels( );
               }
               InsertLevels( );
               AV8Return = true ;
            }
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Delete") == 0 )
         {
            if ( Exists( ) )
            {
               DeleteLevels( );
               /* Using cursor P00AO11 */
               pr_default.execute(9, AV10Key);
               AV8Return = true ;
            }
            else
            {
               AddMessage( "GXM_keynfound", "PrimaryKeyNotFound");
            }
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Display") == 0 )
         {
            if ( Exists( ) )
            {
               AV12AppMenuOptionBC.gxTpr_Appmnuoptguid = P00AO2_A615AppMnuOptGUID[0];
               AV12AppMenuOptionBC.gxTpr_Appmnuoptname = P00AO2_A616AppMnuOptName[0];
               AV12AppMenuOptionBC.gxTpr_Appmnuoptdsc = P00AO2_A617AppMnuOptDsc[0];
               AV12AppMenuOptionBC.gxTpr_Appmnuoptcredate = P00AO2_A618AppMnuOptCreDate[0];
               AV12AppMenuOptionBC.gxTpr_Appmnuoptcreuser = P00AO2_A619AppMnuOptCreUser[0];
               AV12AppMenuOptionBC.gxTpr_Appmnuoptupddate = P00AO2_A620AppMnuOptUpdDate[0];
               AV12AppMenuOptionBC.gxTpr_Appmnuoptupduser = P00AO2_A621AppMnuOptUpdUser[0];
               AV12AppMenuOptionBC.gxTpr_Appmnuoptorder = P00AO2_A638AppMnuOptOrder[0];
               AV12AppMenuOptionBC.gxTpr_Appmnuopttype = P00AO2_A639AppMnuOptType[0];
               AV12AppMenuOptionBC.gxTpr_Appmnuoptrelappid = P00AO2_A640AppMnuOptRelAppId[0];
               AV12AppMenuOptionBC.gxTpr_Appmnuoptrelprmpar = P00AO2_A641AppMnuOptRelPrmPar[0];
               AV12AppMenuOptionBC.gxTpr_Appmnuoptrelmnuid = P00AO2_A642AppMnuOptRelMnuId[0];
               AV12AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = P00AO2_A643AppMnuOptRelPrmGUID[0];
               AV12AppMenuOptionBC.gxTpr_Appmnuoptresource = P00AO2_A644AppMnuOptResource[0];
               AV12AppMenuOptionBC.gxTpr_Lng.Clear();
               /* Using cursor P00AO3 */
               pr_default.execute(1, AV10Key);
               while ( (pr_default.getStatus(1) != 101) )
               {
                  AV13Language = new SdtAppMenuOption_Language(context);
                  AV13Language.gxTpr_Appmnuoptlngid = P00AO3_A622AppMnuOptLngId[0];
                  AV13Language.gxTpr_Appmnuoptnamelng = P00AO3_A623AppMnuOptNameLng[0];
                  AV13Language.gxTpr_Appmnuoptdsclng = P00AO3_A624AppMnuOptDscLng[0];
                  AV12AppMenuOptionBC.gxTpr_Lng.Add(AV13Language, 0);
                  pr_default.readNext(1);
               }
               pr_default.close(1);
               AV12AppMenuOptionBC.gxTpr_Prop.Clear();
               /* Using cursor P00AO4 */
               pr_default.execute(2, AV10Key);
               while ( (pr_default.getStatus(2) != 101) )
               {
                  AV14Property = new SdtAppMenuOption_Property(context);
                  AV14Property.gxTpr_Appmnuoptpropid = P00AO4_A625AppMnuOptPropId[0];
                  AV14Property.gxTpr_Appmnuoptproptoken = P00AO4_A626AppMnuOptPropToken[0];
                  AV14Property.gxTpr_Appmnuoptpropvalue = P00AO4_A627AppMnuOptPropValue[0];
                  AV12AppMenuOptionBC.gxTpr_Prop.Add(AV14Property, 0);
                  pr_default.readNext(2);
               }
               pr_default.close(2);
               AV8Return = true ;
            }
            else
            {
               AddMessage( "GXM_keynfound", "PrimaryKeyNotFound");
            }
         }
         else
         {
            AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV10Message.gxTpr_Type = 1;
            AV10Message.gxTpr_Description = context.GetMessage( "Action not supported.", "") ;
            AV11Messages.Add(AV10Message, 0);
         }
         cleanup();
      }

      /// <summary>Reads the option of the record's key (cursor P00AO2) into its buffers; whether it is there.</summary>
      private bool Exists( )
      {
         /* Using cursor P00AO2 */
         pr_default.execute(0, AV10Key);
         bool found = (pr_default.getStatus(0) != 101) ;
         pr_default.close(0);
         return found ;
      }

      private void InsertLevels( )
      {
         for ( int i = 1 ; i <= AV12AppMenuOptionBC.gxTpr_Lng.Count ; i++ )
         {
            AV13Language = ((SdtAppMenuOption_Language)AV12AppMenuOptionBC.gxTpr_Lng.Item(i));
            /* Using cursor P00AO7 */
            pr_default.execute(5, Concat( AV10Key, new Object[] {AV13Language.gxTpr_Appmnuoptlngid, AV13Language.gxTpr_Appmnuoptnamelng, AV13Language.gxTpr_Appmnuoptdsclng}));
         }
         for ( int i = 1 ; i <= AV12AppMenuOptionBC.gxTpr_Prop.Count ; i++ )
         {
            AV14Property = ((SdtAppMenuOption_Property)AV12AppMenuOptionBC.gxTpr_Prop.Item(i));
            /* Using cursor P00AO8 */
            pr_default.execute(6, Concat( AV10Key, new Object[] {AV14Property.gxTpr_Appmnuoptpropid, AV14Property.gxTpr_Appmnuoptproptoken, AV14Property.gxTpr_Appmnuoptpropvalue}));
         }
      }

      private void DeleteLevels( )
      {
         /* Using cursor P00AO9 */
         pr_default.execute(7, AV10Key);
         /* Using cursor P00AO10 */
         pr_default.execute(8, AV10Key);
      }

      private void AddMessage( string messageId ,
                               string id )
      {
         AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
         AV10Message.gxTpr_Id = id;
         AV10Message.gxTpr_Type = 1;
         AV10Message.gxTpr_Description = context.GetMessage( messageId, "");
         AV11Messages.Add(AV10Message, 0);
      }

      private static Object[] Concat( Object[] first ,
                                      Object[] second )
      {
         Object[] all = new Object[first.Length+second.Length] ;
         first.CopyTo(all, 0);
         second.CopyTo(all, first.Length);
         return all ;
      }

      public override void cleanup( )
      {
         CloseCursors();
         ExitApp();
      }

      public override void initialize( )
      {
         P00AO2_A615AppMnuOptGUID = new string[] {""} ;
         P00AO2_A616AppMnuOptName = new string[] {""} ;
         P00AO2_A617AppMnuOptDsc = new string[] {""} ;
         P00AO2_A618AppMnuOptCreDate = new DateTime[] {DateTime.MinValue} ;
         P00AO2_A619AppMnuOptCreUser = new string[] {""} ;
         P00AO2_A620AppMnuOptUpdDate = new DateTime[] {DateTime.MinValue} ;
         P00AO2_A621AppMnuOptUpdUser = new string[] {""} ;
         P00AO2_A638AppMnuOptOrder = new int[1] ;
         P00AO2_A639AppMnuOptType = new string[] {""} ;
         P00AO2_A640AppMnuOptRelAppId = new long[1] ;
         P00AO2_A641AppMnuOptRelPrmPar = new string[] {""} ;
         P00AO2_A642AppMnuOptRelMnuId = new long[1] ;
         P00AO2_A643AppMnuOptRelPrmGUID = new string[] {""} ;
         P00AO2_A644AppMnuOptResource = new string[] {""} ;
         P00AO3_A622AppMnuOptLngId = new string[] {""} ;
         P00AO3_A623AppMnuOptNameLng = new string[] {""} ;
         P00AO3_A624AppMnuOptDscLng = new string[] {""} ;
         P00AO4_A625AppMnuOptPropId = new string[] {""} ;
         P00AO4_A626AppMnuOptPropToken = new string[] {""} ;
         P00AO4_A627AppMnuOptPropValue = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new appmenuoptionbc__default(),
            new Object[][] {
                new Object[] {
               P00AO2_A615AppMnuOptGUID, P00AO2_A616AppMnuOptName, P00AO2_A617AppMnuOptDsc, P00AO2_A618AppMnuOptCreDate, P00AO2_A619AppMnuOptCreUser, P00AO2_A620AppMnuOptUpdDate, P00AO2_A621AppMnuOptUpdUser, P00AO2_A638AppMnuOptOrder, P00AO2_A639AppMnuOptType, P00AO2_A640AppMnuOptRelAppId,
               P00AO2_A641AppMnuOptRelPrmPar, P00AO2_A642AppMnuOptRelMnuId, P00AO2_A643AppMnuOptRelPrmGUID, P00AO2_A644AppMnuOptResource
               }
               , new Object[] {
               P00AO3_A622AppMnuOptLngId, P00AO3_A623AppMnuOptNameLng, P00AO3_A624AppMnuOptDscLng
               }
               , new Object[] {
               P00AO4_A625AppMnuOptPropId, P00AO4_A626AppMnuOptPropToken, P00AO4_A627AppMnuOptPropValue
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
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

      private string AV9APIMode ;
      private bool AV8Return ;
      private Object[] AV10Key ;
      private SdtAppMenuOption AV12AppMenuOptionBC ;
      private SdtAppMenuOption_Language AV13Language ;
      private SdtAppMenuOption_Property AV14Property ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
      private GeneXus.Utils.SdtMessages_Message AV10Message ;
      private IDataStoreProvider pr_default ;
      private string[] P00AO2_A615AppMnuOptGUID ;
      private string[] P00AO2_A616AppMnuOptName ;
      private string[] P00AO2_A617AppMnuOptDsc ;
      private DateTime[] P00AO2_A618AppMnuOptCreDate ;
      private string[] P00AO2_A619AppMnuOptCreUser ;
      private DateTime[] P00AO2_A620AppMnuOptUpdDate ;
      private string[] P00AO2_A621AppMnuOptUpdUser ;
      private int[] P00AO2_A638AppMnuOptOrder ;
      private string[] P00AO2_A639AppMnuOptType ;
      private long[] P00AO2_A640AppMnuOptRelAppId ;
      private string[] P00AO2_A641AppMnuOptRelPrmPar ;
      private long[] P00AO2_A642AppMnuOptRelMnuId ;
      private string[] P00AO2_A643AppMnuOptRelPrmGUID ;
      private string[] P00AO2_A644AppMnuOptResource ;
      private string[] P00AO3_A622AppMnuOptLngId ;
      private string[] P00AO3_A623AppMnuOptNameLng ;
      private string[] P00AO3_A624AppMnuOptDscLng ;
      private string[] P00AO4_A625AppMnuOptPropId ;
      private string[] P00AO4_A626AppMnuOptPropToken ;
      private string[] P00AO4_A627AppMnuOptPropValue ;
   }

}
