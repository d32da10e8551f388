/*
 * Fetches the GAM permissions a user holds on one object. Every argument is forwarded to
 * getuserpermissions, with the fixed "A" added as its third argument, and the two collections it
 * produces are passed back: GXquery errors and GAM permissions. execute returns both collections
 * as out parameters, executeUdp returns the permissions and gives the errors through an out
 * parameter, and executeSubmit runs the work on a thread-pool thread. The empty collections each
 * entry point creates are overwritten by whatever getuserpermissions assigns to its out
 * parameters, since C# requires every out parameter to be set.
 */
using GeneXus;
using System;
using GeneXus.Utils;
using GeneXus.Application;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   public class getkbobjectuserpermissions : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone form: creates and owns its context, so cleanup closes the connections.
      /// </summary>
      public getkbobjectuserpermissions( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested form: shares the caller's context, so cleanup does not close its connections.
      /// </summary>
      public getkbobjectuserpermissions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Both out collections are read from the fields after executePrivate, so they hold what the
      /// nested call produced rather than the empty collections created here.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           string aP1_UserGUID ,
                           string aP2_NameFilter ,
                           bool aP3_IncludeProperties ,
                           bool aP4_IncludeInheritedPermissions ,
                           out GeneXus.Utils.IGxCollection aP5_GXqueryErrors ,
                           out GeneXus.Utils.IGxCollection aP6_GAMPermissions )
      {
         this.AV12MetaId = aP0_MetaId;
         this.AV14UserGUID = aP1_UserGUID;
         this.AV13NameFilter = aP2_NameFilter;
         this.AV11IncludeProperties = aP3_IncludeProperties;
         this.AV10IncludeInheritedPermissions = aP4_IncludeInheritedPermissions;
         this.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV8GAMPermissions = new GeneXus.Utils.GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP5_GXqueryErrors=this.AV9GXqueryErrors;
         aP6_GAMPermissions=this.AV8GAMPermissions;
      }

      /// <summary>
      /// Same run as execute, but the permissions collection is the return value and only the
      /// errors come back through an out parameter. aP6_GAMPermissions here is a private field, not
      /// a parameter.
      /// </summary>
      public GeneXus.Utils.IGxCollection executeUdp( string aP0_MetaId ,
                                                     string aP1_UserGUID ,
                                                     string aP2_NameFilter ,
                                                     bool aP3_IncludeProperties ,
                                                     bool aP4_IncludeInheritedPermissions ,
                                                     out GeneXus.Utils.IGxCollection aP5_GXqueryErrors )
      {
         this.AV12MetaId = aP0_MetaId;
         this.AV14UserGUID = aP1_UserGUID;
         this.AV13NameFilter = aP2_NameFilter;
         this.AV11IncludeProperties = aP3_IncludeProperties;
         this.AV10IncludeInheritedPermissions = aP4_IncludeInheritedPermissions;
         this.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV8GAMPermissions = new GeneXus.Utils.GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP5_GXqueryErrors=this.AV9GXqueryErrors;
         aP6_GAMPermissions=this.AV8GAMPermissions;
         return AV8GAMPermissions ;
      }

      /// <summary>
      /// The queued instance receives the arguments, its own new collections and this context's
      /// submit configuration, and is initialized before queuing. The out parameters are filled
      /// from this instance's fields, not from the queued instance, whose results are produced
      /// later on the worker thread.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_UserGUID ,
                                 string aP2_NameFilter ,
                                 bool aP3_IncludeProperties ,
                                 bool aP4_IncludeInheritedPermissions ,
                                 out GeneXus.Utils.IGxCollection aP5_GXqueryErrors ,
                                 out GeneXus.Utils.IGxCollection aP6_GAMPermissions )
      {
         getkbobjectuserpermissions objgetkbobjectuserpermissions;
         objgetkbobjectuserpermissions = new getkbobjectuserpermissions();
         objgetkbobjectuserpermissions.AV12MetaId = aP0_MetaId;
         objgetkbobjectuserpermissions.AV14UserGUID = aP1_UserGUID;
         objgetkbobjectuserpermissions.AV13NameFilter = aP2_NameFilter;
         objgetkbobjectuserpermissions.AV11IncludeProperties = aP3_IncludeProperties;
         objgetkbobjectuserpermissions.AV10IncludeInheritedPermissions = aP4_IncludeInheritedPermissions;
         objgetkbobjectuserpermissions.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objgetkbobjectuserpermissions.AV8GAMPermissions = new GeneXus.Utils.GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs") ;
         objgetkbobjectuserpermissions.context.SetSubmitInitialConfig(context);
         objgetkbobjectuserpermissions.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,objgetkbobjectuserpermissions);
         aP5_GXqueryErrors=this.AV9GXqueryErrors;
         aP6_GAMPermissions=this.AV8GAMPermissions;
      }

      /// <summary>
      /// Thread-pool entry: logs any exception from the queued run to the event log, then rethrows
      /// it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((getkbobjectuserpermissions)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The literal "A" is always sent as the third argument, and the name filter and both
         // flags are passed unchanged. Both out arguments are written straight into the fields
         // that the entry points hand back.
         new getuserpermissions(context ).execute(  AV12MetaId,  AV14UserGUID,  "A",  AV13NameFilter,  AV11IncludeProperties,  AV10IncludeInheritedPermissions, out  AV9GXqueryErrors, out  AV8GAMPermissions) ;
         cleanup();
      }

      public void cleanup( )
      {
         // Connections are closed only when this instance created its own context; exitApplication
         // runs either way.
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Only resets the context error code; this procedure prepares no cursor or buffer.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private string AV12MetaId ;
      private string AV14UserGUID ;
      private string AV13NameFilter ;
      private bool AV11IncludeProperties ;
      private bool AV10IncludeInheritedPermissions ;
      private GeneXus.Utils.IGxCollection aP5_GXqueryErrors ;
      private GeneXus.Utils.IGxCollection aP6_GAMPermissions ;
      /// <summary>
      /// The attribute records the item type of this collection field: SdtGAMPermission for the
      /// permissions, and SdtGXqueryError for the errors field below.
      /// </summary>
      [GeneXus.Utils.ObjectCollectionAttribute( ItemType=typeof( SdtGAMPermission ) )]
      private GeneXus.Utils.IGxCollection AV8GAMPermissions ;
      [GeneXus.Utils.ObjectCollectionAttribute( ItemType=typeof( SdtGXqueryError ) )]
      private GeneXus.Utils.IGxCollection AV9GXqueryErrors ;
   }

}
