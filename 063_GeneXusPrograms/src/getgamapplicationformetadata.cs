/*
 * Finds the GAM application linked to a metadata id, and creates it when it is missing. An empty
 * MetaId loads the application with a fixed GUID from the repository. A non-empty MetaId filters
 * the repository's applications by that GUID and takes the first match. If nothing matches, it
 * calls creategamapplicationformetadata and then runs this same procedure again to load the new
 * application. GAM errors are turned into GXquery errors by gamerrorstogxqueryerrors, and callers
 * should check that collection before they trust the returned application.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class getgamapplicationformetadata : GXProcedure
   {
      public getgamapplicationformetadata( )
      {
         context = new GeneXus.Application.GxContext() ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public getgamapplicationformetadata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_MetaId ,
                           out IGxCollection aP1_GXqueryErrors ,
                           out SdtGAMApplication aP2_GAMApplication )
      {
         this.AV15MetaId = aP0_MetaId;
         // Each run starts with a new, empty error collection, so a caller never sees errors left
         // over from an earlier call.
         this.AV17GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV12GAMApplication = new SdtGAMApplication(context);
         initialize();
         executePrivate();
         aP1_GXqueryErrors=this.AV17GXqueryErrors;
         aP2_GAMApplication=this.AV12GAMApplication;
      }

      /// <summary>
      /// Returns the application and gives back the error collection as an out parameter.
      /// </summary>
      public SdtGAMApplication executeUdp( string aP0_MetaId ,
                                           out IGxCollection aP1_GXqueryErrors )
      {
         this.AV15MetaId = aP0_MetaId;
         this.AV17GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV12GAMApplication = new SdtGAMApplication(context);
         initialize();
         executePrivate();
         aP1_GXqueryErrors=this.AV17GXqueryErrors;
         aP2_GAMApplication=this.AV12GAMApplication;
         return AV12GAMApplication ;
      }

      public void executeSubmit( string aP0_MetaId ,
                                 out IGxCollection aP1_GXqueryErrors ,
                                 out SdtGAMApplication aP2_GAMApplication )
      {
         getgamapplicationformetadata objgetgamapplicationformetadata;
         objgetgamapplicationformetadata = new getgamapplicationformetadata();
         objgetgamapplicationformetadata.AV15MetaId = aP0_MetaId;
         objgetgamapplicationformetadata.AV17GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objgetgamapplicationformetadata.AV12GAMApplication = new SdtGAMApplication(context);
         objgetgamapplicationformetadata.context.SetSubmitInitialConfig(context);
         objgetgamapplicationformetadata.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objgetgamapplicationformetadata);
         // These are the objects held by this instance; the queued instance fills its own separate
         // copies.
         aP1_GXqueryErrors=this.AV17GXqueryErrors;
         aP2_GAMApplication=this.AV12GAMApplication;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getgamapplicationformetadata)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // StrCmp against "" chooses the fixed-GUID lookup only for an exactly empty MetaId.
         if ( StringUtil.StrCmp(AV15MetaId, "") == 0 )
         {
            // The GUID literal is used as given whenever no metadata id is passed; the result is
            // stored even if the call also reports errors.
            AV12GAMApplication = new SdtGAMRepository(context).getapplicationbyguid( "46b0343c-e4f6-4cf8-a1f0-aa707d626af2", out  AV10GAMErrors) ;
            if ( AV10GAMErrors.Count > 0 )
            {
               // The temporary is loaded with the current collection and then replaced by
               // gamerrorstogxqueryerrors' out value.
               GXt_objcol_SdtGXqueryError1 = AV17GXqueryErrors;
               new gamerrorstogxqueryerrors(context ).execute(  AV10GAMErrors, out  GXt_objcol_SdtGXqueryError1) ;
               AV17GXqueryErrors = GXt_objcol_SdtGXqueryError1;
            }
         }
         else
         {
            // Only the Guid of the filter is set; the other filter fields keep the values they
            // were given in initialize.
            AV16GAMApplicationFilter.gxTpr_Guid = AV15MetaId;
            AV13GAMApplications = new SdtGAMRepository(context).getapplications(AV16GAMApplicationFilter, out  AV10GAMErrors);
            // A failed repository query skips both the match and the creation path, and its GAM
            // errors are converted instead.
            if ( AV10GAMErrors.Count == 0 )
            {
               if ( AV13GAMApplications.Count > 0 )
               {
                  // Collection items start at 1, so Item(1) is the first match; any later matches
                  // are ignored.
                  AV12GAMApplication = ((SdtGAMApplication)AV13GAMApplications.Item(1));
               }
               else
               {
                  GXt_objcol_SdtGXqueryError1 = AV17GXqueryErrors;
                  // Creation errors replace AV17GXqueryErrors and stop the reload below.
                  new creategamapplicationformetadata(context ).execute(  AV15MetaId, out  GXt_objcol_SdtGXqueryError1) ;
                  AV17GXqueryErrors = GXt_objcol_SdtGXqueryError1;
                  if ( AV17GXqueryErrors.Count == 0 )
                  {
                     GXt_SdtGAMApplication2 = AV12GAMApplication;
                     // A nested instance shares this context, so its IsMain is false and its
                     // cleanup leaves the connections open. Its error collection replaces this one
                     // through the out parameter.
                     new getgamapplicationformetadata(context ).execute(  AV15MetaId, out  AV17GXqueryErrors, out  GXt_SdtGAMApplication2) ;
                     AV12GAMApplication = GXt_SdtGAMApplication2;
                  }
               }
            }
            else
            {
               GXt_objcol_SdtGXqueryError1 = AV17GXqueryErrors;
               new gamerrorstogxqueryerrors(context ).execute(  AV10GAMErrors, out  GXt_objcol_SdtGXqueryError1) ;
               AV17GXqueryErrors = GXt_objcol_SdtGXqueryError1;
            }
         }
         // cleanup runs after every branch, including the branches that reported errors.
         cleanup();
      }

      public void cleanup( )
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
         // initialize gives every working variable a new object, so no GAM result or filter value
         // carries over from an earlier run of the same instance.
         AV10GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
         AV16GAMApplicationFilter = new SdtGAMApplicationFilter(context);
         AV13GAMApplications = new GxExternalCollection( context, "SdtGAMApplication", "GeneXus.Programs");
         GXt_SdtGAMApplication2 = new SdtGAMApplication(context);
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      private string AV15MetaId ;
      private IGxCollection aP1_GXqueryErrors ;
      private SdtGAMApplication aP2_GAMApplication ;
      [GeneXus.Utils.ObjectCollection(ItemType=typeof( SdtGAMApplication ))]
      private IGxCollection AV13GAMApplications ;
      [GeneXus.Utils.ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV10GAMErrors ;
      [GeneXus.Utils.ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV17GXqueryErrors ;
      [GeneXus.Utils.ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError1 ;
      private SdtGAMApplication AV12GAMApplication ;
      private SdtGAMApplication GXt_SdtGAMApplication2 ;
      private SdtGAMApplicationFilter AV16GAMApplicationFilter ;
   }

}
