/*
 * Performs one business-component action on a user application parameter record, chosen by the
 * exact, case-sensitive mode string. The modes are Insert, Update, Delete, Display and Clone. All
 * parameters are passed by ref, so the caller gets back the record, the mode, the messages and a
 * success flag. In the Clone case the record is replaced by a freshly loaded copy. Any other mode
 * adds an "Action not supported." message and returns false.
 */
using System;
using GeneXus.Mime;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.XML;
using GeneXus.Procedure;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class userappprmbc : GXProcedure
   {
      public userappprmbc( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      public userappprmbc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The record, mode and message collection go in by ref and are copied back after
      /// ExecutePrivate, so reassignments made inside, such as in Clone, reach the caller.
      /// </summary>
      public void execute( ref SdtUserAppPrm aP0_UserAppPrmBC ,
                           ref string aP1_APIMode ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out bool aP3_Return )
      {
         this.AV8UserAppPrmBC = aP0_UserAppPrmBC;
         this.AV9APIMode = aP1_APIMode;
         this.AV11Messages = aP2_Messages;
         this.AV12Return = false ;
         initialize();
         ExecutePrivate();
         aP0_UserAppPrmBC=this.AV8UserAppPrmBC;
         aP1_APIMode=this.AV9APIMode;
         aP2_Messages=this.AV11Messages;
         aP3_Return=this.AV12Return;
      }

      public bool executeUdp( ref SdtUserAppPrm aP0_UserAppPrmBC ,
                              ref string aP1_APIMode ,
                              ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         execute(ref aP0_UserAppPrmBC, ref aP1_APIMode, ref aP2_Messages, out aP3_Return);
         return AV12Return ;
      }

      public void executeSubmit( ref SdtUserAppPrm aP0_UserAppPrmBC ,
                                 ref string aP1_APIMode ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out bool aP3_Return )
      {
         this.AV8UserAppPrmBC = aP0_UserAppPrmBC;
         this.AV9APIMode = aP1_APIMode;
         this.AV11Messages = aP2_Messages;
         this.AV12Return = false ;
         SubmitImpl();
         aP0_UserAppPrmBC=this.AV8UserAppPrmBC;
         aP1_APIMode=this.AV9APIMode;
         aP2_Messages=this.AV11Messages;
         aP3_Return=this.AV12Return;
      }

      protected override void ExecutePrivate( )
      {
         // StrCmp is an exact match, so a mode such as "insert" in lower case falls through to the
         // unsupported branch.
         if ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 )
         {
            // Insert and Update both just call Save; which of the two actually happens is left to
            // the business component. Return and Messages come from the component afterwards.
            AV8UserAppPrmBC.Save();
            AV12Return = AV8UserAppPrmBC.Success();
            AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV8UserAppPrmBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 )
         {
            AV8UserAppPrmBC.Save();
            AV12Return = AV8UserAppPrmBC.Success();
            AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV8UserAppPrmBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Delete") == 0 )
         {
            // The record is loaded by its five key properties (repository id, user GUID,
            // application id, parameter GUID and token). Delete runs only when that load
            // succeeded, and Return then reflects the later of the two operations.
            AV8UserAppPrmBC.Load(AV8UserAppPrmBC.gxTpr_Repid, AV8UserAppPrmBC.gxTpr_Userguid, AV8UserAppPrmBC.gxTpr_Appid, AV8UserAppPrmBC.gxTpr_Appprmguid, AV8UserAppPrmBC.gxTpr_Userappprmtoken);
            if ( AV8UserAppPrmBC.Success() )
            {
               AV8UserAppPrmBC.Delete();
            }
            AV12Return = AV8UserAppPrmBC.Success();
            AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV8UserAppPrmBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Display") == 0 )
         {
            // Display loads the record into the caller's object in place and reports whether the
            // load succeeded.
            AV8UserAppPrmBC.Load(AV8UserAppPrmBC.gxTpr_Repid, AV8UserAppPrmBC.gxTpr_Userguid, AV8UserAppPrmBC.gxTpr_Appid, AV8UserAppPrmBC.gxTpr_Appprmguid, AV8UserAppPrmBC.gxTpr_Userappprmtoken);
            AV12Return = AV8UserAppPrmBC.Success();
            AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV8UserAppPrmBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Clone") == 0 )
         {
            GXt_SdtUserAppPrm1 = AV8UserAppPrmBC;
            // The loader builds a new instance from the five keys, and that instance replaces the
            // caller's record.
            new userappprmloader(context ).execute( AV8UserAppPrmBC.gxTpr_Repid, AV8UserAppPrmBC.gxTpr_Userguid, AV8UserAppPrmBC.gxTpr_Appid, AV8UserAppPrmBC.gxTpr_Appprmguid, AV8UserAppPrmBC.gxTpr_Userappprmtoken, out GXt_SdtUserAppPrm1) ;
            AV8UserAppPrmBC = GXt_SdtUserAppPrm1;
            // The parameter GUID is blanked before Save, so the copy is saved with an empty
            // parameter GUID instead of the source record's.
            AV8UserAppPrmBC.gxTpr_Appprmguid = "";
            AV8UserAppPrmBC.Save();
            AV12Return = AV8UserAppPrmBC.Success();
            AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV8UserAppPrmBC.GetMessages();
         }
         else
         {
            // Unlike the other branches, this one adds a message of type 1 to the caller's
            // existing collection instead of replacing it with the component's messages.
            AV12Return = false;
            AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV10Message.gxTpr_Type = 1;
            AV10Message.gxTpr_Description = context.GetMessage( "Action not supported.", "");
            AV11Messages.Add(AV10Message, 0);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Allocates the loader's output holder and the message object. Both are replaced later if
         // the Clone or unsupported branch runs.
         GXt_SdtUserAppPrm1 = new SdtUserAppPrm(context);
         AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
      }

      private string AV9APIMode ;
      private bool AV12Return ;
      private SdtUserAppPrm AV8UserAppPrmBC ;
      private SdtUserAppPrm aP0_UserAppPrmBC ;
      private string aP1_APIMode ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private GeneXus.Utils.SdtMessages_Message AV10Message ;
      private SdtUserAppPrm GXt_SdtUserAppPrm1 ;
      private bool aP3_Return ;
   }

}
