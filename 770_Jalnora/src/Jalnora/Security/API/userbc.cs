/*
 * Carries out one action on a User business component according to an API mode string. Insert and
 * Update save the object; Delete and Display load it by its UserGUID; Clone copies a stored user
 * under a blank GUID and saves the copy. Every branch except the last sets Return from the
 * component's Success and replaces the messages with the component's own. Any other mode returns
 * false with an added message. The user, mode and messages pass by reference, so the caller sees
 * the changed or replaced objects.
 */
using System;
namespace Jalnora.Security.API {
   using GeneXus.Utils;
   public class userbc : GeneXus.Procedure.GXProcedure {
      public userbc( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public userbc( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Each ref value is copied in, possibly replaced, and copied back. Return starts false and
      /// stays false unless a mode reports success.
      /// </summary>
      public void execute( ref SdtUser aP0_UserBC ,
                           ref string aP1_APIMode ,
                           ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out bool aP3_Return )
      {
         this.AV12UserBC = aP0_UserBC;
         this.AV9APIMode = aP1_APIMode;
         this.AV11Messages = aP2_Messages;
         this.AV8Return = false ;
         initialize();
         executePrivate();
         aP0_UserBC=this.AV12UserBC;
         aP1_APIMode=this.AV9APIMode;
         aP2_Messages=this.AV11Messages;
         aP3_Return=this.AV8Return;
      }

      public bool executeUdp( ref SdtUser aP0_UserBC ,
                              ref string aP1_APIMode ,
                              ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         this.AV12UserBC = aP0_UserBC;
         this.AV9APIMode = aP1_APIMode;
         this.AV11Messages = aP2_Messages;
         this.AV8Return = false ;
         initialize();
         executePrivate();
         aP0_UserBC=this.AV12UserBC;
         aP1_APIMode=this.AV9APIMode;
         aP2_Messages=this.AV11Messages;
         aP3_Return=this.AV8Return;
         return this.AV8Return ;
      }

      public void executeSubmit( ref SdtUser aP0_UserBC ,
                                 ref string aP1_APIMode ,
                                 ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out bool aP3_Return )
      {
         userbc objuserbc;
         objuserbc = new userbc();
         objuserbc.AV12UserBC = aP0_UserBC;
         objuserbc.AV9APIMode = aP1_APIMode;
         objuserbc.AV11Messages = aP2_Messages;
         objuserbc.AV8Return = false ;
         objuserbc.context.SetSubmitInitialConfig(context);
         objuserbc.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objuserbc);
         aP0_UserBC=this.AV12UserBC;
         aP1_APIMode=this.AV9APIMode;
         aP2_Messages=this.AV11Messages;
         aP3_Return=this.AV8Return;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((userbc)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk",  e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Modes are matched by string comparison in the order Insert, Update, Delete, Display,
         // Clone; any other value falls through to the final branch.
         if ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 )
         {
            // Insert and Update take identical steps: Save, then Success and GetMessages read back
            // that save's outcome.
            AV12UserBC.Save();
            AV8Return = AV12UserBC.Success();
            AV11Messages = AV12UserBC.GetMessages();
         }
         else
         {
            if ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 )
            {
               AV12UserBC.Save();
               AV8Return = AV12UserBC.Success();
               AV11Messages = AV12UserBC.GetMessages();
            }
            else
            {
               if ( StringUtil.StrCmp(AV9APIMode, "Delete") == 0 )
               {
                  // Delete first loads the record by the GUID already on the object, so the caller
                  // only needs to set UserGUID. If the load fails, Delete is skipped and the
                  // load's failure and messages are returned.
                  AV12UserBC.Load(AV12UserBC.gxTpr_Userguid);
                  if ( AV12UserBC.Success() )
                  {
                     AV12UserBC.Delete();
                  }
                  AV8Return = AV12UserBC.Success();
                  AV11Messages = AV12UserBC.GetMessages();
               }
               else
               {
                  if ( StringUtil.StrCmp(AV9APIMode, "Display") == 0 )
                  {
                     // Display loads the stored user for the object's GUID into the same object,
                     // which goes back to the caller through the ref parameter.
                     AV12UserBC.Load(AV12UserBC.gxTpr_Userguid);
                     AV8Return = AV12UserBC.Success();
                     AV11Messages = AV12UserBC.GetMessages();
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV9APIMode, "Clone") == 0 )
                     {
                        // Clone fetches the source user by GUID through userloader, whose output
                        // replaces the working object. The GUID is then blanked so the copy is not
                        // saved under the source's key.
                        GXt_SdtUser1 = AV12UserBC;
                        new userloader(context ).execute( AV12UserBC.gxTpr_Userguid, out  GXt_SdtUser1) ;
                        AV12UserBC = GXt_SdtUser1;
                        AV12UserBC.gxTpr_Userguid = "";
                        AV12UserBC.Save();
                        AV8Return = AV12UserBC.Success();
                        AV11Messages = AV12UserBC.GetMessages();
                     }
                     else
                     {
                        // Unsupported modes return false and add a type-1 message to the caller's
                        // own collection instead of replacing it.
                        AV8Return = false ;
                        AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
                        AV10Message.gxTpr_Type = 1;
                        AV10Message.gxTpr_Description = context.GetMessage( "Action not supported.", "");
                        AV11Messages.Add(AV10Message, 0);
                     }
                  }
               }
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // GXt_SdtUser1 only holds the Clone result and is reassigned before it is used.
         GXt_SdtUser1 = new SdtUser(context);
         AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
         context.Gx_err = 0;
      }

      private string AV9APIMode ;
      private bool AV8Return ;
      private SdtUser aP0_UserBC ;
      private string aP1_APIMode ;
      private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private bool aP3_Return ;
      private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
      private GeneXus.Utils.SdtMessages_Message AV10Message ;
      private SdtUser AV12UserBC ;
      private SdtUser GXt_SdtUser1 ;
   }
}
