// Written from its callers: gamauthenticationtypeapi.cs of both namespaces runs an authentication type's business component
// through it, as applicationmenuoptionapi runs appmenuoptionbc: the record, the mode ("Insert", "Update", "Delete",
// "Display"), the messages and whether it succeeded. No part holds it nor the transaction of AuthenticationType, so the
// record's load and save are its cursors (authenticationtypebc__default) over the tables of 705's reorganization: the type
// (AuthenticationType, keyed by RepId and AutTypeName) with its translations (AuthenticationTypeLng) and properties
// (AuthenticationTypeProp), which a save writes anew; the messages are the transactions' own (GXM_noupdate for a key that
// exists, GXM_keynfound for one that does not), as appmenuoptionbc gives them.
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   public class authenticationtypebc : GXProcedure
   {
      public authenticationtypebc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref SdtAuthenticationType aP0_AuthenticationTypeBC ,
                           ref string aP1_APIMode ,
                           ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                           out bool aP3_Return )
      {
         this.AV12AuthenticationTypeBC = aP0_AuthenticationTypeBC;
         this.AV9APIMode = aP1_APIMode;
         this.AV11Messages = aP2_Messages;
         this.AV8Return = false ;
         initialize();
         ExecutePrivate();
         aP0_AuthenticationTypeBC=this.AV12AuthenticationTypeBC;
         aP1_APIMode=this.AV9APIMode;
         aP2_Messages=this.AV11Messages;
         aP3_Return=this.AV8Return;
      }

      protected override void ExecutePrivate( )
      {
         AV11Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV10Key = new Object[] {AV12AuthenticationTypeBC.gxTpr_Repid, AV12AuthenticationTypeBC.gxTpr_Auttypename};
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
                  AV12AuthenticationTypeBC.gxTpr_Auttypecredate = now;
               }
               AV12AuthenticationTypeBC.gxTpr_Auttypeupddate = now;
               Object[] values = new Object[] {AV12AuthenticationTypeBC.gxTpr_Auttypetype, AV12AuthenticationTypeBC.gxTpr_Auttypefunc, (short)(AV12AuthenticationTypeBC.gxTpr_Auttypeisena ? 1 : 0), AV12AuthenticationTypeBC.gxTpr_Auttypedsc, AV12AuthenticationTypeBC.gxTpr_Auttypeupddate, AV12AuthenticationTypeBC.gxTpr_Auttypeupduser};
               if ( insert )
               {
                  /* Using cursor P00AT5 */
                  pr_default.execute(3, Concat( Concat( AV10Key, new Object[] {AV12AuthenticationTypeBC.gxTpr_Auttypecredate, AV12AuthenticationTypeBC.gxTpr_Auttypecreuser}), values));
               }
               else
               {
                  /* Using cursor P00AT6 */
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
               /* Using cursor P00AT11 */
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
               AV12AuthenticationTypeBC.gxTpr_Auttypetype = P00AT2_A340AutTypeType[0];
               AV12AuthenticationTypeBC.gxTpr_Auttypefunc = P00AT2_A272AutTypeFunc[0];
               AV12AuthenticationTypeBC.gxTpr_Auttypeisena = P00AT2_A357AutTypeIsEna[0];
               AV12AuthenticationTypeBC.gxTpr_Auttypedsc = P00AT2_A356AutTypeDsc[0];
               AV12AuthenticationTypeBC.gxTpr_Auttypecredate = P00AT2_A388AutTypeCreDate[0];
               AV12AuthenticationTypeBC.gxTpr_Auttypecreuser = P00AT2_A389AutTypeCreUser[0];
               AV12AuthenticationTypeBC.gxTpr_Auttypeupddate = P00AT2_A390AutTypeUpdDate[0];
               AV12AuthenticationTypeBC.gxTpr_Auttypeupduser = P00AT2_A391AutTypeUpdUser[0];
               AV12AuthenticationTypeBC.gxTpr_Lng.Clear();
               /* Using cursor P00AT3 */
               pr_default.execute(1, AV10Key);
               while ( (pr_default.getStatus(1) != 101) )
               {
                  AV13Language = new SdtAuthenticationType_Language(context);
                  AV13Language.gxTpr_Auttypelngid = P00AT3_A749AutTypeLngId[0];
                  AV13Language.gxTpr_Auttypenamelng = P00AT3_A750AutTypeNameLng[0];
                  AV13Language.gxTpr_Auttypedsclng = P00AT3_A751AutTypeDscLng[0];
                  AV12AuthenticationTypeBC.gxTpr_Lng.Add(AV13Language, 0);
                  pr_default.readNext(1);
               }
               pr_default.close(1);
               AV12AuthenticationTypeBC.gxTpr_Prop.Clear();
               /* Using cursor P00AT4 */
               pr_default.execute(2, AV10Key);
               while ( (pr_default.getStatus(2) != 101) )
               {
                  AV14Property = new SdtAuthenticationType_Property(context);
                  AV14Property.gxTpr_Auttypepropid = P00AT4_A341AutTypePropId[0];
                  AV14Property.gxTpr_Auttypeproptoken = P00AT4_A752AutTypePropToken[0];
                  AV14Property.gxTpr_Auttypepropvalue = P00AT4_A343AutTypePropValue[0];
                  AV12AuthenticationTypeBC.gxTpr_Prop.Add(AV14Property, 0);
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

      /// <summary>Reads the type of the record's key (cursor P00AT2) into its buffers; whether it is there.</summary>
      private bool Exists( )
      {
         /* Using cursor P00AT2 */
         pr_default.execute(0, AV10Key);
         bool found = (pr_default.getStatus(0) != 101) ;
         pr_default.close(0);
         return found ;
      }

      private void InsertLevels( )
      {
         for ( int i = 1 ; i <= AV12AuthenticationTypeBC.gxTpr_Lng.Count ; i++ )
         {
            AV13Language = ((SdtAuthenticationType_Language)AV12AuthenticationTypeBC.gxTpr_Lng.Item(i));
            /* Using cursor P00AT7 */
            pr_default.execute(5, Concat( AV10Key, new Object[] {AV13Language.gxTpr_Auttypelngid, AV13Language.gxTpr_Auttypenamelng, AV13Language.gxTpr_Auttypedsclng}));
         }
         for ( int i = 1 ; i <= AV12AuthenticationTypeBC.gxTpr_Prop.Count ; i++ )
         {
            AV14Property = ((SdtAuthenticationType_Property)AV12AuthenticationTypeBC.gxTpr_Prop.Item(i));
            /* Using cursor P00AT8 */
            pr_default.execute(6, Concat( AV10Key, new Object[] {AV14Property.gxTpr_Auttypepropid, AV14Property.gxTpr_Auttypeproptoken, AV14Property.gxTpr_Auttypepropvalue}));
         }
      }

      private void DeleteLevels( )
      {
         /* Using cursor P00AT9 */
         pr_default.execute(7, AV10Key);
         /* Using cursor P00AT10 */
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
         P00AT2_A340AutTypeType = new string[] {""} ;
         P00AT2_A272AutTypeFunc = new string[] {""} ;
         P00AT2_A357AutTypeIsEna = new bool[] {false} ;
         P00AT2_A356AutTypeDsc = new string[] {""} ;
         P00AT2_A388AutTypeCreDate = new DateTime[] {DateTime.MinValue} ;
         P00AT2_A389AutTypeCreUser = new string[] {""} ;
         P00AT2_A390AutTypeUpdDate = new DateTime[] {DateTime.MinValue} ;
         P00AT2_A391AutTypeUpdUser = new string[] {""} ;
         P00AT3_A749AutTypeLngId = new string[] {""} ;
         P00AT3_A750AutTypeNameLng = new string[] {""} ;
         P00AT3_A751AutTypeDscLng = new string[] {""} ;
         P00AT4_A341AutTypePropId = new string[] {""} ;
         P00AT4_A752AutTypePropToken = new string[] {""} ;
         P00AT4_A343AutTypePropValue = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new authenticationtypebc__default(),
            new Object[][] {
                new Object[] {
               P00AT2_A340AutTypeType, P00AT2_A272AutTypeFunc, P00AT2_A357AutTypeIsEna, P00AT2_A356AutTypeDsc, P00AT2_A388AutTypeCreDate, P00AT2_A389AutTypeCreUser, P00AT2_A390AutTypeUpdDate, P00AT2_A391AutTypeUpdUser
               }
               , new Object[] {
               P00AT3_A749AutTypeLngId, P00AT3_A750AutTypeNameLng, P00AT3_A751AutTypeDscLng
               }
               , new Object[] {
               P00AT4_A341AutTypePropId, P00AT4_A752AutTypePropToken, P00AT4_A343AutTypePropValue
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
      private SdtAuthenticationType AV12AuthenticationTypeBC ;
      private SdtAuthenticationType_Language AV13Language ;
      private SdtAuthenticationType_Property AV14Property ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
      private GeneXus.Utils.SdtMessages_Message AV10Message ;
      private IDataStoreProvider pr_default ;
      private string[] P00AT2_A340AutTypeType ;
      private string[] P00AT2_A272AutTypeFunc ;
      private bool[] P00AT2_A357AutTypeIsEna ;
      private string[] P00AT2_A356AutTypeDsc ;
      private DateTime[] P00AT2_A388AutTypeCreDate ;
      private string[] P00AT2_A389AutTypeCreUser ;
      private DateTime[] P00AT2_A390AutTypeUpdDate ;
      private string[] P00AT2_A391AutTypeUpdUser ;
      private string[] P00AT3_A749AutTypeLngId ;
      private string[] P00AT3_A750AutTypeNameLng ;
      private string[] P00AT3_A751AutTypeDscLng ;
      private string[] P00AT4_A341AutTypePropId ;
      private string[] P00AT4_A752AutTypePropToken ;
      private string[] P00AT4_A343AutTypePropValue ;
   }

}
