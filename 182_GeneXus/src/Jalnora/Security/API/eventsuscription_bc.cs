// Written from its callers: the transaction of the business component SdtEventSuscription (131), which loads it by name
// (Jalnora.Security.API.eventsuscription_bc) and which 182's eventsubscriptionbc runs for eventsubscriptionapi ("Insert",
// "Display", "Update", "Delete"); no part holds it. Its statements (eventsuscription_bc__default) are over the tables
// EventSuscription and EventSuscriptionProp of 705's reorganization, in the form of role_bc: the properties (level Prop)
// are read on load and written anew on save; a property key given twice is written once, with its last value (the API's
// update adds the caller's properties after the loaded ones). Its messages are the transactions' own (GXM_noupdate for
// a key that exists, GXM_keynfound for one that does not).
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   public class eventsuscription_bc : SilentTrnBase
   {
      public eventsuscription_bc( IGxContext context ) : base(context)
      {
      }

      public override void initialize( )
      {
         Gx_mode = "INS";
         messages = new msglist();
         P00ES1_A1103EveSusDsc = new string[] {""} ;
         P00ES1_A1104EveSusStatus = new string[] {""} ;
         P00ES1_A1105EveSusEntity = new string[] {""} ;
         P00ES1_A1106EveSusAction = new string[] {""} ;
         P00ES1_A1107EveSusClassName = new string[] {""} ;
         P00ES1_A1108EveSusFileName = new string[] {""} ;
         P00ES1_A1109EveSusMethodName = new string[] {""} ;
         P00ES1_A1110EveSusCreDate = new DateTime[] {DateTime.MinValue} ;
         P00ES1_A1111EveSusCreUser = new string[] {""} ;
         P00ES1_A1112EveSusUpdDate = new DateTime[] {DateTime.MinValue} ;
         P00ES1_A1113EveSusUpdUser = new string[] {""} ;
         P00ES5_A1114EveSusPropId = new string[] {""} ;
         P00ES5_A1115EveSusPropToken = new string[] {""} ;
         P00ES5_A1116EveSusPropValue = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new eventsuscription_bc__default(),
            new Object[][] {
                new Object[] {
               P00ES1_A1103EveSusDsc, P00ES1_A1104EveSusStatus, P00ES1_A1105EveSusEntity, P00ES1_A1106EveSusAction, P00ES1_A1107EveSusClassName, P00ES1_A1108EveSusFileName, P00ES1_A1109EveSusMethodName, P00ES1_A1110EveSusCreDate, P00ES1_A1111EveSusCreUser, P00ES1_A1112EveSusUpdDate, P00ES1_A1113EveSusUpdUser
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00ES5_A1114EveSusPropId, P00ES5_A1115EveSusPropToken, P00ES5_A1116EveSusPropValue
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
         bcEventSuscription = (SdtEventSuscription)sdt;
      }

      protected override void SetKey( object[] key )
      {
         bcEventSuscription.gxTpr_Repid = (int)key[0];
         bcEventSuscription.gxTpr_Evesusid = (string)key[1];
         bcEventSuscription.gxTpr_Prop.Clear();
      }

      protected override void Load( )
      {
         bcEventSuscription.gxTpr_Evesusdsc = P00ES1_A1103EveSusDsc[0];
         bcEventSuscription.gxTpr_Evesusstatus = P00ES1_A1104EveSusStatus[0];
         bcEventSuscription.gxTpr_Evesusentity = P00ES1_A1105EveSusEntity[0];
         bcEventSuscription.gxTpr_Evesusaction = P00ES1_A1106EveSusAction[0];
         bcEventSuscription.gxTpr_Evesusclassname = P00ES1_A1107EveSusClassName[0];
         bcEventSuscription.gxTpr_Evesusfilename = P00ES1_A1108EveSusFileName[0];
         bcEventSuscription.gxTpr_Evesusmethodname = P00ES1_A1109EveSusMethodName[0];
         bcEventSuscription.gxTpr_Evesuscredate = P00ES1_A1110EveSusCreDate[0];
         bcEventSuscription.gxTpr_Evesuscreuser = P00ES1_A1111EveSusCreUser[0];
         bcEventSuscription.gxTpr_Evesusupddate = P00ES1_A1112EveSusUpdDate[0];
         bcEventSuscription.gxTpr_Evesusupduser = P00ES1_A1113EveSusUpdUser[0];
         /* Using cursor P00ES5 */
         pr_default.execute(4, new Object[] {bcEventSuscription.gxTpr_Repid, bcEventSuscription.gxTpr_Evesusid});
         while ( pr_default.getStatus(4) != 101 )
         {
            SdtEventSuscription_Property property = new SdtEventSuscription_Property(context);
            bcEventSuscription.gxTpr_Prop.Add(property, 0);
            property.gxTpr_Evesuspropid = P00ES5_A1114EveSusPropId[0];
            property.gxTpr_Evesusproptoken = P00ES5_A1115EveSusPropToken[0];
            property.gxTpr_Evesuspropvalue = P00ES5_A1116EveSusPropValue[0];
            property.gxTpr_Mode = "";
            property.gxTpr_Modified = 0;
            pr_default.readNext(4);
         }
         pr_default.close(4);
      }

      protected override void Insert( DateTime now )
      {
         bcEventSuscription.gxTpr_Evesuscredate = now;
         bcEventSuscription.gxTpr_Evesusupddate = now;
         /* Using cursor P00ES2 */
         pr_default.execute(1, new Object[] {bcEventSuscription.gxTpr_Repid, bcEventSuscription.gxTpr_Evesusid, bcEventSuscription.gxTpr_Evesusdsc, bcEventSuscription.gxTpr_Evesusstatus, bcEventSuscription.gxTpr_Evesusentity, bcEventSuscription.gxTpr_Evesusaction, bcEventSuscription.gxTpr_Evesusclassname, bcEventSuscription.gxTpr_Evesusfilename, bcEventSuscription.gxTpr_Evesusmethodname, bcEventSuscription.gxTpr_Evesuscredate, bcEventSuscription.gxTpr_Evesuscreuser, bcEventSuscription.gxTpr_Evesusupddate, bcEventSuscription.gxTpr_Evesusupduser});
         SaveLevels( );
      }

      protected override void Delete( )
      {
         /* Using cursor P00ES6 */
         pr_default.execute(5, new Object[] {bcEventSuscription.gxTpr_Repid, bcEventSuscription.gxTpr_Evesusid});
         /* Using cursor P00ES4 */
         pr_default.execute(3, new Object[] {bcEventSuscription.gxTpr_Repid, bcEventSuscription.gxTpr_Evesusid});
      }

      protected override void Update( DateTime now )
      {
         bcEventSuscription.gxTpr_Evesusupddate = now;
         /* Using cursor P00ES3 */
         pr_default.execute(2, new Object[] {bcEventSuscription.gxTpr_Evesusdsc, bcEventSuscription.gxTpr_Evesusstatus, bcEventSuscription.gxTpr_Evesusentity, bcEventSuscription.gxTpr_Evesusaction, bcEventSuscription.gxTpr_Evesusclassname, bcEventSuscription.gxTpr_Evesusfilename, bcEventSuscription.gxTpr_Evesusmethodname, bcEventSuscription.gxTpr_Evesusupddate, bcEventSuscription.gxTpr_Evesusupduser, bcEventSuscription.gxTpr_Repid, bcEventSuscription.gxTpr_Evesusid});
         /* Using cursor P00ES6 */
         pr_default.execute(5, new Object[] {bcEventSuscription.gxTpr_Repid, bcEventSuscription.gxTpr_Evesusid});
         SaveLevels( );
      }

      /// <summary>Writes the properties not marked deleted (cursor P00ES7), each key once, with its last value.</summary>
      private void SaveLevels( )
      {
         HashSet<string> written = new HashSet<string>();
         for ( int i = bcEventSuscription.gxTpr_Prop.Count ; i >= 1 ; i-- )
         {
            SdtEventSuscription_Property property = (SdtEventSuscription_Property)bcEventSuscription.gxTpr_Prop.Item(i);
            if ( StringUtil.StrCmp(property.gxTpr_Mode, "DLT") != 0 && written.Add(StringUtil.RTrim( property.gxTpr_Evesuspropid)+"\n"+StringUtil.RTrim( property.gxTpr_Evesusproptoken)) )
            {
               pr_default.execute(6, new Object[] {bcEventSuscription.gxTpr_Repid, bcEventSuscription.gxTpr_Evesusid, property.gxTpr_Evesuspropid, property.gxTpr_Evesusproptoken, property.gxTpr_Evesuspropvalue});
            }
         }
      }

      /// <summary>Reads the subscription of the record's key (cursor P00ES1) into its buffers; whether it is there.</summary>
      protected override bool Exists( )
      {
         /* Using cursor P00ES1 */
         pr_default.execute(0, new Object[] {bcEventSuscription.gxTpr_Repid, bcEventSuscription.gxTpr_Evesusid});
         bool found = (pr_default.getStatus(0) != 101) ;
         pr_default.close(0);
         return found ;
      }

      private SdtEventSuscription bcEventSuscription ;
      private string[] P00ES1_A1103EveSusDsc ;
      private string[] P00ES1_A1104EveSusStatus ;
      private string[] P00ES1_A1105EveSusEntity ;
      private string[] P00ES1_A1106EveSusAction ;
      private string[] P00ES1_A1107EveSusClassName ;
      private string[] P00ES1_A1108EveSusFileName ;
      private string[] P00ES1_A1109EveSusMethodName ;
      private DateTime[] P00ES1_A1110EveSusCreDate ;
      private string[] P00ES1_A1111EveSusCreUser ;
      private DateTime[] P00ES1_A1112EveSusUpdDate ;
      private string[] P00ES1_A1113EveSusUpdUser ;
      private string[] P00ES5_A1114EveSusPropId ;
      private string[] P00ES5_A1115EveSusPropToken ;
      private string[] P00ES5_A1116EveSusPropValue ;
   }

}
