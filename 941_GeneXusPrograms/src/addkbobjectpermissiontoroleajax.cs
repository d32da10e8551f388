/*
 * Runs a KB object permission request for a role by handing the five inputs (meta id, role id,
 * object type, object name and query permission) to another procedure that is loaded by name at
 * run time. It can run inline through execute or on a thread-pool worker through executeSubmit.
 * Both paths copy the inputs into fields and reset the error code in initialize. executePrivate
 * then packs those fields into an argument array for the dynamic call and runs cleanup. Whether
 * cleanup closes database connections depends on which constructor built the instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class addkbobjectpermissiontoroleajax : GXProcedure
   {
      /// <summary>
      /// This constructor creates its own context and loads the data stores into it, so IsMain is
      /// set and cleanup will close this context's connections.
      /// </summary>
      public addkbobjectpermissiontoroleajax( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// This constructor shares the caller's context, so IsMain stays false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public addkbobjectpermissiontoroleajax( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_MetaId ,
                           long aP1_RoleId ,
                           string aP2_KBObjectType ,
                           string aP3_KBObjectName ,
                           string aP4_QueryPermission )
      {
         this.AV2MetaId = aP0_MetaId;
         this.AV3RoleId = aP1_RoleId;
         this.AV4KBObjectType = aP2_KBObjectType;
         this.AV5KBObjectName = aP3_KBObjectName;
         this.AV6QueryPermission = aP4_QueryPermission;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// The work runs on a fresh instance built by the parameterless constructor, so the worker
      /// owns its own context and closes its connections when done. SetSubmitInitialConfig seeds
      /// that context from the caller's, and this method returns as soon as the work item is
      /// queued.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 long aP1_RoleId ,
                                 string aP2_KBObjectType ,
                                 string aP3_KBObjectName ,
                                 string aP4_QueryPermission )
      {
         addkbobjectpermissiontoroleajax objaddkbobjectpermissiontoroleajax;
         objaddkbobjectpermissiontoroleajax = new addkbobjectpermissiontoroleajax();
         objaddkbobjectpermissiontoroleajax.AV2MetaId = aP0_MetaId;
         objaddkbobjectpermissiontoroleajax.AV3RoleId = aP1_RoleId;
         objaddkbobjectpermissiontoroleajax.AV4KBObjectType = aP2_KBObjectType;
         objaddkbobjectpermissiontoroleajax.AV5KBObjectName = aP3_KBObjectName;
         objaddkbobjectpermissiontoroleajax.AV6QueryPermission = aP4_QueryPermission;
         objaddkbobjectpermissiontoroleajax.context.SetSubmitInitialConfig(context);
         objaddkbobjectpermissiontoroleajax.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objaddkbobjectpermissiontoroleajax);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((addkbobjectpermissiontoroleajax)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log before it is rethrown, so the failure is
            // recorded even though nothing on the submitting thread observes it.
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // The argument order must match the execute signature of the loaded procedure, and each
         // cast fixes the boxed value to the type that procedure expects, such as long for the
         // role id.
         args = new Object[] {(string)AV2MetaId, (long)AV3RoleId, (string)AV4KBObjectType, (string)AV5KBObjectName, (string)AV6QueryPermission};
         // ClassLoader builds the named class with the current context as its only constructor
         // argument and invokes its execute method with args, so the loaded procedure runs on this
         // same context.
         ClassLoader.Execute("aaddkbobjectpermissiontoroleajax", "GeneXus.Programs.aaddkbobjectpermissiontoroleajax", new Object[] {context }, "execute", args);
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private long AV3RoleId ;
      private string AV2MetaId ;
      private string AV4KBObjectType ;
      private string AV5KBObjectName ;
      private string AV6QueryPermission ;
      private IGxDataStore dsDB2400 ;
      private IGxDataStore dsDB2Common ;
      private IGxDataStore dsAS400 ;
      private IGxDataStore dsInformix ;
      private IGxDataStore dsMySQL ;
      private IGxDataStore dsPostgreSQL ;
      private IGxDataStore dsOracle ;
      private IGxDataStore dsSQLServer ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private object[] args;
   }

}
