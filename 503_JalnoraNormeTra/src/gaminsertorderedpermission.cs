/*
 * Moves one permission, chosen by exact name, from an input collection to an output collection.
 * execute stores both collections and the name. executePrivate then scans the input in order and
 * stops at the first item whose name equals the given string. It adds that item to the output and
 * removes it from the input; if nothing matches, neither collection changes. Both collections are
 * passed by reference and assigned back to the ref parameters after the run.
 */
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Programs;
using System;
using GeneXus.Mail;
using GeneXus.Application;
using GeneXus.Storage;
namespace Jalnora.NormeTra
{
   public class gaminsertorderedpermission : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates and loads its own context, so cleanup closes its connections.
      /// </summary>
      public gaminsertorderedpermission( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public gaminsertorderedpermission( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> aP0_GAMPermissionsIn ,
                           ref GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> aP1_GAMPermissionsOut ,
                           string aP2_permission )
      {
         this.AV8GAMPermissionsIn = aP0_GAMPermissionsIn;
         this.AV9GAMPermissionsOut = aP1_GAMPermissionsOut;
         this.AV10permission = aP2_permission;
         initialize();
         executePrivate();
         aP0_GAMPermissionsIn=this.AV8GAMPermissionsIn;
         aP1_GAMPermissionsOut=this.AV9GAMPermissionsOut;
      }

      public void executeSubmit( ref GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> aP0_GAMPermissionsIn ,
                                 ref GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> aP1_GAMPermissionsOut ,
                                 string aP2_permission )
      {
         gaminsertorderedpermission objgaminsertorderedpermission;
         // Runs the move on a fresh instance through Submit, giving it the same collection
         // references and the permission name.
         objgaminsertorderedpermission = new gaminsertorderedpermission();
         objgaminsertorderedpermission.AV8GAMPermissionsIn = aP0_GAMPermissionsIn;
         objgaminsertorderedpermission.AV9GAMPermissionsOut = aP1_GAMPermissionsOut;
         objgaminsertorderedpermission.AV10permission = aP2_permission;
         objgaminsertorderedpermission.context.SetSubmitInitialConfig(context);
         objgaminsertorderedpermission.initialize();
         Submit( executePrivateCatch,objgaminsertorderedpermission);
         aP0_GAMPermissionsIn=this.AV8GAMPermissionsIn;
         aP1_GAMPermissionsOut=this.AV9GAMPermissionsOut;
      }

      /// <summary>
      /// Submit callback: runs executePrivate on the state instance and logs, then rethrows, any
      /// exception.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gaminsertorderedpermission)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
                  GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
                  throw ;
         }
      }

      void executePrivate( )
      {
         // AV12count tracks the 1-based position of the current item alongside the loop index
         // AV14GXV1; after a match it holds the position of the matching item.
         AV13found = false;
         AV12count = 1;
         AV14GXV1 = 1;
         while ( AV14GXV1 <= AV8GAMPermissionsIn.Count )
         {
            AV11GAMPermission = ((GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission)AV8GAMPermissionsIn.Item(AV14GXV1));
            // StrCmp compares names exactly, including case, so "Read" does not match "read".
            if ( StringUtil.StrCmp(AV11GAMPermission.gxTpr_Name, AV10permission) == 0 )
            {
               AV13found = true;
               // Only the first match is moved; a later item with the same name stays in the
               // input.
               break;
            }
            AV12count = (short)(AV12count+1);
            AV14GXV1 = (int)(AV14GXV1+1);
         }
         if ( AV13found )
         {
            // Example: input [A, B, C] and permission "B". A fails and count becomes 2, then B
            // matches, so item 2 (B) is added to the output and then removed, leaving the input as
            // [A, C]. Adding has to come first, because after RemoveItem position 2 holds C.
            AV9GAMPermissionsOut.Add(((GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission)AV8GAMPermissionsIn.Item(AV12count)), 0);
            AV8GAMPermissionsIn.RemoveItem(AV12count);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only a standalone instance closes the connections of its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Only the loop variable needs an empty object here; both collections come from the
         // caller.
         AV11GAMPermission = new GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission(context);
      }

      private short AV12count ;
      private int AV14GXV1 ;
      private bool AV13found ;
      private string AV10permission ;
      [ObjectCollection(ItemType=typeof( GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission ))]
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> aP0_GAMPermissionsIn ;
      [ObjectCollection(ItemType=typeof( GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission ))]
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> aP1_GAMPermissionsOut ;
      [ObjectCollection(ItemType=typeof( GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission ))]
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> AV8GAMPermissionsIn ;
      [ObjectCollection(ItemType=typeof( GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission ))]
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> AV9GAMPermissionsOut ;
      private GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission AV11GAMPermission ;
   }

}
