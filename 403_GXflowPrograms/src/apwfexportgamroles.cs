using System;
using System.Threading;
using GX;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
namespace GXflow.Programs {
   public class apwfexportgamroles : GXProcedure
   {
      /// <summary>
      /// The value is read from configuration once and cached in a static field shared by every
      /// instance. "Default" is used when the key is missing.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// A schema of "S" gives the prefix "S."; an empty schema gives no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            return string.Empty;
         }
      }

      /// <summary>
      /// Any exception returns exit code 1; otherwise the runtime exit code is returned.
      /// </summary>
      public static int Main( string [] args )
      {
         try
         {
            Config.ParseArgs(ref args);
            return new apwfexportgamroles().executeCmdLine(args);
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            System.Console.WriteLine( e.ToString() );
            return 1 ;
         }
      }

      public int executeCmdLine( string[] args )
      {
         // With no argument the path is empty.
         string aP0_xml = (args.Length > 0)? (string)(args[0]): "";	
         execute(aP0_xml );
         return GXRuntime.ExitCode ;
      }

      /// <summary>
      /// This constructor owns its context and loads data stores itself, so cleanup closes
      /// connections. The constructor that takes a context leaves them open for the caller.
      /// </summary>
      public apwfexportgamroles( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context ) ;
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");

      }

      public apwfexportgamroles( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_xml )
      {
         this.AV46xml = aP0_xml;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs on a pool thread using a fresh instance and a copy of the caller's submit settings.
      /// It returns at once, so the file may not exist yet when the caller continues.
      /// </summary>
      public void executeSubmit( string aP0_xml )
      {
         apwfexportgamroles objapwfexportgamroles;
         objapwfexportgamroles = new apwfexportgamroles();
         objapwfexportgamroles.AV46xml = aP0_xml;
         objapwfexportgamroles.context.SetSubmitInitialConfig(context);
         objapwfexportgamroles.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem((WaitCallback) PropagateCulture( new WaitCallback( executePrivateCatch ) ), objapwfexportgamroles);
      }

      /// <summary>
      /// Failures are logged and printed but not rethrown, so a queued export fails quietly instead
      /// of ending the process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apwfexportgamroles)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            System.Console.WriteLine( e.ToString() );
         }
      }

      void executePrivate( )
      {
         // Start 1 and limit 0 ask for every role with no upper bound, before the fixed role set
         // is filtered out.
         new pwfinternalexportgamroles(context ).execute( 1,  0, out  AV35roles) ;
         // A relative path is resolved against the physical path given to the writer in
         // initialize.
         AV47xmlwriter.Open( AV46xml);
         // Writing starts only after the roles are fetched, so a failure there leaves no partial
         // file. The collection is written as raw text, so the writer does not escape it again.
         AV47xmlwriter.WriteStartDocument("UTF-8", 0);
         // The outer element is named "WFSDTRoles"; changing that name or the namespace changes
         // the file format readers expect.
         AV47xmlwriter.WriteRawText( AV35roles.ToXml(false, true, "WFSDTRoles", "kbaux"));
         AV47xmlwriter.Close( );
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created the context; a shared context stays
      /// open for the caller's further work.
      /// </summary>
      public override void cleanup( )
      {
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

      public override void initialize( )
      {
         AV35roles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "kbaux");
         AV47xmlwriter = new GXXMLWriter(context.GetPhysicalPath());
         context.Gx_err = 0;
      }

      private string AV46xml ;
      private GXXMLWriter AV47xmlwriter ;
      private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> AV35roles ;
      private static string _GXflowDataStore=null  ;
      private static string _GXflowDBSchema=null  ;
      private static string _GXFlowDeclareRI=null  ;
   }

   public class pwfinternalexportgamroles : GXProcedure
   {
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            return string.Empty;
         }
      }

      public pwfinternalexportgamroles( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context ) ;
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");

      }

      public pwfinternalexportgamroles( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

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

      public GXBaseCollection<SdtWFSDTRoles_WFSDTRole> executeUdp( long aP0_start ,
                                                                   long aP1_limit )
      {
         execute(aP0_start, aP1_limit, out aP2_roles);
         return AV35roles ;
      }

      /// <summary>
      /// The returned collection is this instance's own field, not the one the background copy
      /// fills, so the caller never sees the queued result.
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
         System.Threading.ThreadPool.QueueUserWorkItem((WaitCallback) PropagateCulture( new WaitCallback( executePrivateCatch ) ), objpwfinternalexportgamroles);
         aP2_roles=this.AV35roles;
      }

      /// <summary>
      /// Unlike the top-level export, this rethrows after logging. An exception leaving a pool
      /// thread ends the process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfinternalexportgamroles)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         AV15filter.gxTpr_Start = AV37start;
         AV15filter.gxTpr_Limit = AV24limit;
         // AV28order is empty and is handed on unchanged; the list call reads it into AV29order
         // but never uses it, so results come back in repository order.
         new pwflistgamroles(context ).execute(  AV15filter,  AV28order, out  AV48allRoles, out  AV13count, out  AV41WFError) ;
         AV51GXV1 = 1;
         while ( AV51GXV1 <= AV48allRoles.Count )
         {
            AV34role = ((SdtWFSDTRoles_WFSDTRole)AV48allRoles.Item(AV51GXV1));
            // A role is kept only if its Guid matches none of these fixed values and its name is
            // neither "Unknown" nor "Administrator". Comparison is exact, so a differently cased
            // name still passes. Order from the list call is preserved.
            if ( ( StringUtil.StrCmp(AV34role.gxTpr_Guid, "9b4dc916-1019-4af2-958c-c433dd45e2b1") != 0 ) && ( StringUtil.StrCmp(AV34role.gxTpr_Guid, "0052c515-3d6f-4aca-a237-6fea92679131") != 0 ) && ( StringUtil.StrCmp(AV34role.gxTpr_Guid, "0c36e227-7ad4-471c-820c-d2437a4ec704") != 0 ) && ( StringUtil.StrCmp(AV34role.gxTpr_Guid, "848c63b0-c443-44b6-bdbe-b0d653e2b3af") != 0 ) && ( StringUtil.StrCmp(AV34role.gxTpr_Guid, "e3dd98ff-7dad-4808-88f4-bd0a2258e157") != 0 ) && ( StringUtil.StrCmp(AV34role.gxTpr_Guid, "ebf1d42e-e316-4c22-8f9d-55933f86a678") != 0 ) && ( StringUtil.StrCmp(AV34role.gxTpr_Guid, "ac3755a7-0f37-487e-a5fc-78f9565af24d") != 0 ) && ( StringUtil.StrCmp(AV34role.gxTpr_Guid, "5f93932b-ac3f-48dc-a20f-660bfb8d670b") != 0 ) && ( StringUtil.StrCmp(AV34role.gxTpr_Guid, "2a056983-867d-46ac-af50-079fd66d4586") != 0 ) && ( StringUtil.StrCmp(AV34role.gxTpr_Name, "Unknown") != 0 ) && ( StringUtil.StrCmp(AV34role.gxTpr_Name, "Administrator") != 0 ) )
            {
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

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         AV15filter = new SdtWFSDTFilter(context);
         AV28order = "";
         AV48allRoles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "kbaux");
         AV34role = new SdtWFSDTRoles_WFSDTRole(context);
         context.Gx_err = 0;
      }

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
      private static string _GXflowDataStore=null  ;
      private static string _GXflowDBSchema=null  ;
      private static string _GXFlowDeclareRI=null  ;
   }

   public class pwflistgamroles : GXProcedure
   {
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            return string.Empty;
         }
      }

      public pwflistgamroles( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context ) ;
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");

      }

      public pwflistgamroles( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtWFSDTFilter aP0_filter ,
                           string aP1_order ,
                           out GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP2_roles ,
                           out long aP3_count ,
                           out short aP4_WFError )
      {
         this.AV16filter = aP0_filter;
         this.AV29order = aP1_order;
         this.AV35roles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "kbaux") ;
         this.AV14count = 0 ;
         this.AV41WFError = 0 ;
         initialize();
         executePrivate();
         aP2_roles=this.AV35roles;
         aP3_count=this.AV14count;
         aP4_WFError=this.AV41WFError;
      }

      public short executeUdp( SdtWFSDTFilter aP0_filter ,
                               string aP1_order ,
                               out GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP2_roles ,
                               out long aP3_count )
      {
         execute(aP0_filter, aP1_order, out aP2_roles, out aP3_count, out aP4_WFError);
         return AV41WFError ;
      }

      /// <summary>
      /// As with the other submit methods, the out values come from this instance, not from the
      /// queued copy; count and error come back as whatever this instance holds at that moment.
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
         objpwflistgamroles.AV14count = 0 ;
         objpwflistgamroles.AV41WFError = 0 ;
         objpwflistgamroles.context.SetSubmitInitialConfig(context);
         objpwflistgamroles.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem((WaitCallback) PropagateCulture( new WaitCallback( executePrivateCatch ) ), objpwflistgamroles);
         aP2_roles=this.AV35roles;
         aP3_count=this.AV14count;
         aP4_WFError=this.AV41WFError;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwflistgamroles)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         AV19GAMRoleFilter.gxTpr_Name = AV16filter.gxTpr_Name;
         // Only the name from the workflow filter is passed on to the role filter; start and limit
         // are applied locally over the full returned list. Errors from the repository land in
         // AV18GAMErrors and are never read, so AV41WFError stays 0.
         AV20GAMRoles = new SdtGAMRepository(context).getroles(AV19GAMRoleFilter, out  AV18GAMErrors) ;
         // Count is the total the repository returned, not the number copied, so it can exceed the
         // size of AV35roles when start or limit narrow the range.
         AV14count = (long)(AV20GAMRoles.Count);
         AV22i = AV16filter.gxTpr_Start;
         // Start is a 1-based position and limit is an absolute end position, not a count; limit 0
         // means no upper bound. With start 1 and limit 0 every role is copied; start 3, limit 5
         // copies items 3 to 5. A start of 0 would ask Item for position 0, so callers pass 1 or
         // more.
         while ( ( AV22i <= AV14count ) && ( ( AV22i <= AV16filter.gxTpr_Limit ) || ( AV16filter.gxTpr_Limit == 0 ) ) )
         {
            // Item is indexed from 1 here, matching the loop's start value.
            AV8GAMRole = ((SdtGAMRole)AV20GAMRoles.Item((int)(AV22i)));
            // A new item is built each pass because Add stores the object itself; reusing one
            // instance would leave every entry pointing at the last role.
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

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         AV19GAMRoleFilter = new SdtGAMRoleFilter(context);
         AV20GAMRoles = new GXExternalCollection<SdtGAMRole>( context, "GeneXus.Programs.genexussecurity.SdtGAMRole", "GXflow.Programs");
         AV18GAMErrors = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
         AV8GAMRole = new SdtGAMRole(context);
         AV46role = new SdtWFSDTRoles_WFSDTRole(context);
         context.Gx_err = 0;
      }

      private short AV41WFError ;
      private long AV14count ;
      private long AV22i ;
      private string AV29order ;
      private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP2_roles ;
      private long aP3_count ;
      private short aP4_WFError ;
      private GXExternalCollection<SdtGAMRole> AV20GAMRoles ;
      private GXExternalCollection<SdtGAMError> AV18GAMErrors ;
      private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> AV35roles ;
      private SdtGAMRole AV8GAMRole ;
      private SdtGAMRoleFilter AV19GAMRoleFilter ;
      private SdtWFSDTFilter AV16filter ;
      private SdtWFSDTRoles_WFSDTRole AV46role ;
      private static string _GXflowDataStore=null  ;
      private static string _GXflowDBSchema=null  ;
      private static string _GXFlowDeclareRI=null  ;
   }

}
