/*
 * Looks up the numeric id of a GAM application whose name equals a given string, ignoring letter
 * case. The name comes in through execute, executeUdp or executeSubmit. Each of these stores it,
 * resets the result to 0 and calls initialize to create empty working objects. executePrivate then
 * asks the GAM repository for applications filtered by that name and scans what comes back. The
 * result stays 0 when no returned application matches, and executePrivate ends by calling cleanup.
 */
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.genexussecurity;
using System;
using GeneXus.Mail;
using GeneXus.Application;
using GeneXus.Storage;
namespace Jalnora.NormeTra
{
   public class gamgetapplicationidbyname : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, so IsMain is true and
      /// cleanup later closes this context's connections.
      /// </summary>
      public gamgetapplicationidbyname( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Used when called from other code: shares the caller's context and sets IsMain false, so
      /// cleanup leaves the caller's connections open.
      /// </summary>
      public gamgetapplicationidbyname( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Name ,
                           out short aP1_Id )
      {
         this.AV13Name = aP0_Name;
         this.AV12Id = 0 ;
         initialize();
         executePrivate();
         aP1_Id=this.AV12Id;
      }

      public short executeUdp( string aP0_Name )
      {
         // Passes the aP1_Id field as the out target only to satisfy the signature; the value
         // returned is AV12Id, which execute has just filled.
         execute(aP0_Name, out aP1_Id);
         return AV12Id ;
      }

      public void executeSubmit( string aP0_Name ,
                                 out short aP1_Id )
      {
         gamgetapplicationidbyname objgamgetapplicationidbyname;
         // Runs the lookup on a fresh instance with its own context, seeded from this one by
         // SetSubmitInitialConfig, and hands executePrivateCatch to Submit with that instance as
         // its state.
         objgamgetapplicationidbyname = new gamgetapplicationidbyname();
         objgamgetapplicationidbyname.AV13Name = aP0_Name;
         objgamgetapplicationidbyname.AV12Id = 0 ;
         objgamgetapplicationidbyname.context.SetSubmitInitialConfig(context);
         objgamgetapplicationidbyname.initialize();
         Submit( executePrivateCatch,objgamgetapplicationidbyname);
         aP1_Id=this.AV12Id;
      }

      /// <summary>
      /// Background entry point for Submit: casts the state object back to this class and runs its
      /// executePrivate; any exception is written to the event log and then rethrown unchanged.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gamgetapplicationidbyname)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
                  GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
                  throw ;
         }
      }

      void executePrivate( )
      {
         // Replaces the empty repository created in initialize with the one returned by get().
         AV11GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).get();
         AV8GAMApplicationFilter = new GeneXus.Programs.genexussecurity.SdtGAMApplicationFilter(context);
         AV8GAMApplicationFilter.gxTpr_Name = AV13Name;
         // Errors reported by the repository call are collected in AV10GAMError.
         AV9GAMApplications = AV11GAMRepository.getapplications(AV8GAMApplicationFilter, out  AV10GAMError);
         if ( AV9GAMApplications.Count > 0 )
         {
            AV15GXV1 = 1;
            // GeneXus collections are 1-based, so the index runs from 1 up to and including Count.
            while ( AV15GXV1 <= AV9GAMApplications.Count )
            {
               AV14GAMApplication = ((GeneXus.Programs.genexussecurity.SdtGAMApplication)AV9GAMApplications.Item(AV15GXV1));
               // Compares the lowercase forms, so case is ignored: with AV13Name "Backend", an
               // application named "BACKEND" matches and its id is taken.
               if ( StringUtil.StrCmp(StringUtil.Lower( AV14GAMApplication.gxTpr_Name), StringUtil.Lower( AV13Name)) == 0 )
               {
                  AV12Id = (short)(AV14GAMApplication.gxTpr_Id);
                  // Stops at the first match; later applications with the same name are not looked
                  // at.
                  break;
               }
               AV15GXV1 = (int)(AV15GXV1+1);
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only a standalone instance owns its context, so only that instance closes the
         // connections.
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
         // Creates empty working objects before executePrivate runs; the repository and filter are
         // replaced there with live ones.
         AV11GAMRepository = new SdtGAMRepository(context);
         AV8GAMApplicationFilter = new SdtGAMApplicationFilter(context);
         AV9GAMApplications = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplication>( context, "GeneXus.Programs.genexussecurity.SdtGAMApplication", "Jalnora.NormeTra");
         AV10GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         AV14GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context);
      }

      private short AV12Id ;
      private int AV15GXV1 ;
      private string AV13Name ;
      private short aP1_Id ;
      [ObjectCollection(ItemType=typeof( GeneXus.Programs.genexussecurity.SdtGAMApplication ))]
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplication> AV9GAMApplications ;
      [ObjectCollection(ItemType=typeof( GeneXus.Programs.genexussecurity.SdtGAMError ))]
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV10GAMError ;
      private GeneXus.Programs.genexussecurity.SdtGAMApplicationFilter AV8GAMApplicationFilter ;
      private GeneXus.Programs.genexussecurity.SdtGAMApplication AV14GAMApplication ;
      private GeneXus.Programs.genexussecurity.SdtGAMRepository AV11GAMRepository ;
   }

}
