/*
 * Lists roles from the GAM repository as workflow role records, one page at a time. It copies the
 * filter's name into a GAM role filter and fetches all matching roles with
 * SdtGAMRepository.getroles, recording their total as the count. It then converts the items from
 * index start up to index limit into SdtWFSDTRoles_WFSDTRole records that hold GUID, name and
 * description. A limit of 0 takes every item from start to the end of the list. The count returned
 * is the total before paging, not the number of records returned.
 */
using System;
namespace GXflow.Programs {
   using GeneXus.Application;
   using GeneXus.Configuration;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   public class pwflistgamroles : GXProcedure
   {
      /// <summary>
      /// Standalone use with its own context; cleanup will close its connections.
      /// </summary>
      public pwflistgamroles( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open on cleanup.
      /// </summary>
      public pwflistgamroles( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Resets roles, count and error code, then runs. The returned count is the GAM total and the
      /// roles are only the page; the error code stays 0, because executePrivate does not set it.
      /// </summary>
      public void execute( SdtWFSDTFilter aP0_filter ,
                           string aP1_order ,
                           out GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP2_roles ,
                           out long aP3_count ,
                           out short aP4_WFError )
      {
         this.AV16filter = aP0_filter;
         this.AV29order = aP1_order;
         this.AV35roles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "kbaux") ;
         this.AV14count = 0;
         this.AV41WFError = 0;
         initialize();
         executePrivate();
         aP2_roles=this.AV35roles;
         aP3_count=this.AV14count;
         aP4_WFError=this.AV41WFError;
      }

      /// <summary>
      /// Returns the error code, with roles and count as out parameters.
      /// </summary>
      public short executeUdp( SdtWFSDTFilter aP0_filter ,
                               string aP1_order ,
                               out GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP2_roles ,
                               out long aP3_count )
      {
         execute(aP0_filter, aP1_order, out aP2_roles, out aP3_count, out aP4_WFError);
         return AV41WFError ;
      }

      /// <summary>
      /// Runs the listing on a separate instance with its own context through Submit, with
      /// executePrivateCatch as the callback.
      /// </summary>
      public void executeSubmit( SdtWFSDTFilter aP0_filter ,
                                 string aP1_order ,
                                 out GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP2_roles ,
                                 out long aP3_count ,
                                 out short aP4_WFError )
      {
         pwflistgamroles objpwflistgamroles;
         objpwflistgamroles = new pwflistgamroles();
         objpwflistgamroles.AV16filter = aP0_filter;
         objpwflistgamroles.AV29order = aP1_order;
         objpwflistgamroles.AV35roles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "kbaux") ;
         objpwflistgamroles.AV14count = 0;
         objpwflistgamroles.AV41WFError = 0;
         objpwflistgamroles.context.SetSubmitInitialConfig(context);
         objpwflistgamroles.initialize();
         Submit( executePrivateCatch,objpwflistgamroles);
         aP2_roles=this.AV35roles;
         aP3_count=this.AV14count;
         aP4_WFError=this.AV41WFError;
      }

      /// <summary>
      /// Submit callback: logs the exception with the "SaltoStable" label and rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwflistgamroles)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Only the name goes to GAM; paging is applied afterwards to the full result.
         AV19GAMRoleFilter.gxTpr_Name = AV16filter.gxTpr_Name;
         // Any GAM errors are written to AV18GAMErrors.
         AV20GAMRoles = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).getroles( AV19GAMRoleFilter, out AV18GAMErrors);
         AV14count = AV20GAMRoles.Count;
         // Index into the 1-based GAM collection; the REST entry point turns a start of 0 into 1
         // before the value gets here.
         AV22i = AV16filter.gxTpr_Start;
         // Limit is the last index, not a count. With 7 roles, start 3 and limit 5 give items 3, 4
         // and 5; limit 0 gives items 3 to 7; start 6 with limit 5 gives none. The count check
         // stops the loop at the end of the list.
         while ( ( AV22i <= AV14count ) && ( ( AV22i <= AV16filter.gxTpr_Limit ) || ( AV16filter.gxTpr_Limit == 0 ) ) )
         {
            AV8GAMRole = ((GeneXus.Programs.genexussecurity.SdtGAMRole)AV20GAMRoles.Item((int)(AV22i)));
            // A new record per item, so each added entry is its own object rather than one shared
            // instance.
            AV46role = new SdtWFSDTRoles_WFSDTRole(context);
            AV46role.gxTpr_Guid = AV8GAMRole.gxTpr_Guid;
            AV46role.gxTpr_Name = AV8GAMRole.gxTpr_Name;
            AV46role.gxTpr_Description = AV8GAMRole.gxTpr_Description;
            AV35roles.Add(AV46role, 0);
            AV22i = (long)(AV22i+1);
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

      /// <summary>
      /// Allocates the GAM filter, the role and error collections and the working records, then
      /// resets the context error code.
      /// </summary>
      public override void initialize( )
      {
         AV19GAMRoleFilter = new GeneXus.Programs.genexussecurity.SdtGAMRoleFilter(context);
         AV20GAMRoles = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMRole>( context, "GeneXus.Programs.genexussecurity.SdtGAMRole", "GXflow.Programs");
         AV18GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
         AV8GAMRole = new GeneXus.Programs.genexussecurity.SdtGAMRole(context);
         AV46role = new SdtWFSDTRoles_WFSDTRole(context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Cached per class: the first read loads GXflowDataStore, falling back to "Default".
      /// </summary>
      static string _GXflowDataStore = default( string );
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Cached GXflowDBSchema setting, empty when not configured.
      /// </summary>
      static string _GXflowDBSchema = default( string );
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      static string _GXFlowDeclareRI = default( string ) ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Schema plus a dot when a schema is set, otherwise empty.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
         if ( GXflowDBSchema != String.Empty)
         {
            return GXflowDBSchema + "." ;
         }
         else
         {
            return String.Empty ;
         }
         }
      }

      private short AV41WFError ;
      private long AV14count ;
      /// <summary>
      /// Current 1-based position in the GAM role collection while paging.
      /// </summary>
      private long AV22i ;
      private string AV29order ;
      private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP2_roles ;
      private long aP3_count ;
      private short aP4_WFError ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMRole> AV20GAMRoles ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV18GAMErrors ;
      private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> AV35roles ;
      private GeneXus.Programs.genexussecurity.SdtGAMRole AV8GAMRole ;
      private GeneXus.Programs.genexussecurity.SdtGAMRoleFilter AV19GAMRoleFilter ;
      private SdtWFSDTFilter AV16filter ;
      private SdtWFSDTRoles_WFSDTRole AV46role ;
   }

}
