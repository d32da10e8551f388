/*
 * Lists the repository users whose searchable text contains a filter string, turns each into a
 * GAMObject, and keeps only those the current authentication mode allows. execute and executeUdp
 * create fresh output collections, call initialize to build the working objects, then call
 * executePrivate. executePrivate queries the repository, then either converts its errors into
 * GXquery errors or walks the users, and ends by calling cleanup. All per-call state sits in
 * instance fields, so initialize must run before executePrivate on each instance.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   public class getusers : GXProcedure
   {
      /// <summary>
      /// Used standalone, the procedure creates and owns its own context, so IsMain is true and
      /// cleanup later closes that context's connections.
      /// </summary>
      public getusers( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Used from another procedure, it shares the caller's context, and IsMain false keeps
      /// cleanup from closing the caller's connections.
      /// </summary>
      public getusers( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void release( )
      {
      }

      public void execute( string aP0_FilterText ,
                           out IGxCollection aP1_GXqueryErrors ,
                           out IGxCollection aP2_GAMObjects )
      {
         this.AV11FilterText = aP0_FilterText;
         // Both outputs start empty on every call, so a run whose repository query fails returns
         // no objects, and a successful run returns no errors.
         this.AV15GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV17GAMObjects = new GxObjectCollection( context, "GAMObject", "GXquery", "SdtGAMObject", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP1_GXqueryErrors=this.AV15GXqueryErrors;
         aP2_GAMObjects=this.AV17GAMObjects;
      }

      public IGxCollection executeUdp( string aP0_FilterText ,
                                       out IGxCollection aP1_GXqueryErrors )
      {
         this.AV11FilterText = aP0_FilterText;
         this.AV15GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV17GAMObjects = new GxObjectCollection( context, "GAMObject", "GXquery", "SdtGAMObject", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP1_GXqueryErrors=this.AV15GXqueryErrors;
         aP2_GAMObjects=this.AV17GAMObjects;
         // Does the same work as execute, but returns the user objects and passes only the errors
         // through the out parameter.
         return AV17GAMObjects ;
      }

      public void executeSubmit( string aP0_FilterText ,
                                 out IGxCollection aP1_GXqueryErrors ,
                                 out IGxCollection aP2_GAMObjects )
      {
         getusers objgetusers;
         // The queued instance gets its own context, seeded from this one by
         // SetSubmitInitialConfig, and is initialized here so its worker thread only has to run
         // executePrivate.
         objgetusers = new getusers();
         objgetusers.AV11FilterText = aP0_FilterText;
         objgetusers.AV15GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objgetusers.AV17GAMObjects = new GxObjectCollection( context, "GAMObject", "GXquery", "SdtGAMObject", "GeneXus.Programs") ;
         objgetusers.context.SetSubmitInitialConfig(context);
         objgetusers.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback (executePrivateCatch), (Object)(objgetusers));
         // These out values are read from this instance, not from the queued one, so they hold
         // nothing produced by the background run.
         aP1_GXqueryErrors=this.AV15GXqueryErrors;
         aP2_GAMObjects=this.AV17GAMObjects;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getusers)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // A failure on the thread-pool thread has no caller to return to, so it is written to
            // the event log under this key and then rethrown.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Wraps the filter in % on both sides so it matches anywhere in the text; for example,
         // "ann" becomes "%ann%".
         AV10GAMUserFilter.gxTpr_Searchable = "%"+AV11FilterText+"%";
         AV14GAMUsers = new SdtGAMRepository(context).getusersorderby(AV10GAMUserFilter, 3, out AV12GAMErrors);
         if ( AV12GAMErrors.Count == 0 )
         {
            GXt_SdtGXqueryContext1 = AV19GXqueryContext;
            new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
            AV19GXqueryContext = GXt_SdtGXqueryContext1;
            GXt_boolean2 = AV18IsExternalAuthentication;
            new isexternalauthentication(context ).execute( out  GXt_boolean2) ;
            AV18IsExternalAuthentication = GXt_boolean2;
            // GeneXus collections are indexed from 1, so the loop reads Item(1) through
            // Item(Count) and does nothing when no users come back.
            AV23GXV1 = 1;
            while ( AV23GXV1 <= AV14GAMUsers.Count )
            {
               AV13GAMUser = ((SdtGAMUser)AV14GAMUsers.Item(AV23GXV1));
               AV16GAMObject = new SdtGAMObject(context);
               new gamusertogamobject(context ).execute(  AV13GAMUser, out  AV16GAMObject) ;
               // With external authentication on, external users are always kept and internal
               // users only when userismetadataadministrator reports true. With it off, only
               // internal users are kept, so an external user gets IncludeUser false and is
               // skipped.
               if ( AV18IsExternalAuthentication )
               {
                  if ( AV16GAMObject.gxTpr_Isexternal )
                  {
                     AV20IncludeUser = true;
                  }
                  else
                  {
                     GXt_boolean2 = AV20IncludeUser;
                     GXt_char3 = "";
                     // The user type is looked up by the object's GUID and checked together with
                     // the context's multiple-repositories setting.
                     new getusertype(context ).execute(  AV16GAMObject.gxTpr_Guid, out  GXt_char3) ;
                     new userismetadataadministrator(context ).execute(  AV19GXqueryContext.gxTpr_Multiplerepositories,  GXt_char3, out  GXt_boolean2) ;
                     AV20IncludeUser = GXt_boolean2;
                  }
               }
               else
               {
                  AV20IncludeUser = !AV16GAMObject.gxTpr_Isexternal;
               }
               // Every branch above assigns IncludeUser, so no value carries over from the
               // previous user.
               if ( AV20IncludeUser )
               {
                  AV17GAMObjects.Add(AV16GAMObject, 0);
               }
               AV23GXV1 = (int)(AV23GXV1+1);
            }
         }
         else
         {
            GXt_objcol_SdtGXqueryError4 = AV15GXqueryErrors;
            new gamerrorstogxqueryerrors(context ).execute(  AV12GAMErrors, out  GXt_objcol_SdtGXqueryError4) ;
            AV15GXqueryErrors = GXt_objcol_SdtGXqueryError4;
         }
         cleanup();
      }

      /// <summary>
      /// Runs at the end of executePrivate on both paths and closes connections only when this
      /// instance owns its context.
      /// </summary>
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
         // Rebuilds each working object and temporary and resets the context error code;
         // executePrivate dereferences the filter created here.
         AV10GAMUserFilter = new SdtGAMUserFilter(context);
         AV14GAMUsers = new GxExternalCollection( context, "SdtGAMUser", "GeneXus.Programs");
         AV12GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
         AV19GXqueryContext = new SdtGXqueryContext(context);
         GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
         AV13GAMUser = new SdtGAMUser(context);
         AV16GAMObject = new SdtGAMObject(context);
         GXt_char3 = "";
         GXt_objcol_SdtGXqueryError4 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      private int AV23GXV1 ;
      private string AV11FilterText ;
      private string GXt_char3 ;
      private bool AV18IsExternalAuthentication ;
      private bool AV20IncludeUser ;
      /// <summary>
      /// The GXt_ fields are scratch values passed as out arguments to nested procedures and then
      /// copied back into the AV fields.
      /// </summary>
      private bool GXt_boolean2 ;
      private IGxCollection aP1_GXqueryErrors ;
      private IGxCollection aP2_GAMObjects ;
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV12GAMErrors ;
      [ObjectCollection(ItemType=typeof( SdtGAMObject ))]
      private IGxCollection AV17GAMObjects ;
      [ObjectCollection(ItemType=typeof( SdtGAMUser ))]
      private IGxCollection AV14GAMUsers ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV15GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError4 ;
      private SdtGAMObject AV16GAMObject ;
      private SdtGAMUser AV13GAMUser ;
      private SdtGAMUserFilter AV10GAMUserFilter ;
      private SdtGXqueryContext AV19GXqueryContext ;
      private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
   }

}
