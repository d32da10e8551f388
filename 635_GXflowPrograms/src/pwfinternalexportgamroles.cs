/*
 * Produces a page of roles for export. It puts start and limit into a filter, gets that window of
 * roles from pwflistgamroles with an empty order, and copies every role except a fixed set of
 * excluded ones into the output collection. Roles are excluded if they match one of nine GUIDs or
 * the name "Unknown" or "Administrator". Filtering runs after paging, so the output can be shorter
 * than the window: start 1 and limit 10, with two excluded roles among the first ten, yields eight
 * roles. Each run goes initialize, executePrivate, cleanup in that order.
 */
using System;
namespace GXflow.Programs {
   using GeneXus.Application;
   using GeneXus.Configuration;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   public class pwfinternalexportgamroles : GXProcedure
   {
      /// <summary>
      /// Standalone use with its own context; IsMain makes cleanup close its connections.
      /// </summary>
      public pwfinternalexportgamroles( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open on cleanup.
      /// </summary>
      public pwfinternalexportgamroles( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Allocates the result collection before initialize so executePrivate has somewhere to add
      /// roles, then hands it out through aP2_roles.
      /// </summary>
      public void execute( long aP0_start ,
                           long aP1_limit ,
                           out GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP2_roles )
      {
         this.AV37start = aP0_start;
         this.AV24limit = aP1_limit;
         this.AV35roles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "kbaux") ;
         initialize();
         executePrivate();
         aP2_roles=this.AV35roles;
      }

      /// <summary>
      /// Same run as execute, returning the filtered collection directly.
      /// </summary>
      public GXBaseCollection<SdtWFSDTRoles_WFSDTRole> executeUdp( long aP0_start ,
                                                                   long aP1_limit )
      {
         execute(aP0_start, aP1_limit, out aP2_roles);
         return AV35roles ;
      }

      /// <summary>
      /// Runs the export on a separate instance with its own context, seeded from this one, through
      /// Submit.
      /// </summary>
      public void executeSubmit( long aP0_start ,
                                 long aP1_limit ,
                                 out GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP2_roles )
      {
         pwfinternalexportgamroles objpwfinternalexportgamroles;
         objpwfinternalexportgamroles = new pwfinternalexportgamroles();
         objpwfinternalexportgamroles.AV37start = aP0_start;
         objpwfinternalexportgamroles.AV24limit = aP1_limit;
         objpwfinternalexportgamroles.AV35roles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "kbaux") ;
         objpwfinternalexportgamroles.context.SetSubmitInitialConfig(context);
         objpwfinternalexportgamroles.initialize();
         Submit( executePrivateCatch,objpwfinternalexportgamroles);
         aP2_roles=this.AV35roles;
      }

      /// <summary>
      /// Submit callback: logs the exception with the "SaltoStable" label and rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfinternalexportgamroles)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The filter carries only paging here; its other fields stay as a new SdtWFSDTFilter sets
         // them.
         AV15filter.gxTpr_Start = AV37start;
         AV15filter.gxTpr_Limit = AV24limit;
         // Gets only the paged window from GAM, not the full role list, so exclusion applies
         // within the page.
         new GXflow.Programs.pwflistgamroles(context ).execute(  AV15filter,  AV28order, out  AV48allRoles, out  AV13count, out  AV41WFError) ;
         // Walks the page with a 1-based index, reading Count through the List view of the
         // collection.
         AV51GXV1 = 1;
         while ( AV51GXV1 <= ((System.Collections.Generic.List<SdtWFSDTRoles_WFSDTRole>)AV48allRoles).Count )
         {
            AV34role = ((SdtWFSDTRoles_WFSDTRole)AV48allRoles.Item(AV51GXV1));
            // A role is kept only if its GUID matches none of the nine listed values and its name
            // is neither "Unknown" nor "Administrator"; StrCmp returns 0 on a match, so any single
            // match drops the role.
            if ( ( StringUtil.StrCmp(AV34role.gxTpr_Guid, "9b4dc916-1019-4af2-958c-c433dd45e2b1") != 0 ) && ( StringUtil.StrCmp(AV34role.gxTpr_Guid, "0052c515-3d6f-4aca-a237-6fea92679131") != 0 ) && ( StringUtil.StrCmp(AV34role.gxTpr_Guid, "0c36e227-7ad4-471c-820c-d2437a4ec704") != 0 ) && ( StringUtil.StrCmp(AV34role.gxTpr_Guid, "848c63b0-c443-44b6-bdbe-b0d653e2b3af") != 0 ) && ( StringUtil.StrCmp(AV34role.gxTpr_Guid, "e3dd98ff-7dad-4808-88f4-bd0a2258e157") != 0 ) && ( StringUtil.StrCmp(AV34role.gxTpr_Guid, "ebf1d42e-e316-4c22-8f9d-55933f86a678") != 0 ) && ( StringUtil.StrCmp(AV34role.gxTpr_Guid, "ac3755a7-0f37-487e-a5fc-78f9565af24d") != 0 ) && ( StringUtil.StrCmp(AV34role.gxTpr_Guid, "5f93932b-ac3f-48dc-a20f-660bfb8d670b") != 0 ) && ( StringUtil.StrCmp(AV34role.gxTpr_Guid, "2a056983-867d-46ac-af50-079fd66d4586") != 0 ) && ( StringUtil.StrCmp(AV34role.gxTpr_Name, "Unknown") != 0 ) && ( StringUtil.StrCmp(AV34role.gxTpr_Name, "Administrator") != 0 ) )
            {
               // Only roles that passed every check reach the output collection.
               AV35roles.Add(AV34role, 0);
            }
            AV51GXV1 = (int)(AV51GXV1+1);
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
      /// Creates a fresh filter, an empty order, an empty collection for the fetched page and a
      /// role object that the loop overwrites.
      /// </summary>
      public override void initialize( )
      {
         AV15filter = new SdtWFSDTFilter(context);
         AV28order = "";
         AV48allRoles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "kbaux");
         AV34role = new SdtWFSDTRoles_WFSDTRole(context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Cached configuration lookups, the same as in the other procedures.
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

      /// <summary>
      /// AV51GXV1 is the loop index; AV13count and AV41WFError receive the outputs of
      /// pwflistgamroles.
      /// </summary>
      private short AV41WFError ;
      private int AV51GXV1 ;
      private long AV37start ;
      private long AV24limit ;
      private long AV13count ;
      private string AV28order ;
      private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP2_roles ;
      private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> AV35roles ;
      private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> AV48allRoles ;
      private SdtWFSDTFilter AV15filter ;
      private SdtWFSDTRoles_WFSDTRole AV34role ;
   }

}
