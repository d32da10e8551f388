/*
 * Forwards a string id and a long id to a type loaded by name at runtime, "adeleteroleajax",
 * through ClassLoader.Execute, and contains no data logic of its own. Both constructors look up
 * the same ten named data stores on the context, but only the parameterless one creates that
 * context and loads the stores into it. execute runs the forwarded call on the calling thread,
 * while executeSubmit sets up a separate instance and runs it on the thread pool. After the call,
 * cleanup closes connections only when this instance created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebServices;
namespace GeneXus.Programs {
   public class deleteroleajax : GXProcedure
   {
      public deleteroleajax( )
      {
         // Building a private context makes this instance the owner of its connections, which is
         // why IsMain is true and cleanup later closes them.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDB2400 = this.context.GetDataStore("DB2400");
         dsDB2Common = this.context.GetDataStore("DB2Common");
         dsAS400 = this.context.GetDataStore("AS400");
         dsInformix = this.context.GetDataStore("Informix");
         dsMySQL = this.context.GetDataStore("MySQL");
         dsPostgreSQL = this.context.GetDataStore("PostgreSQL");
         dsOracle = this.context.GetDataStore("Oracle");
         dsSQLServer = this.context.GetDataStore("SQLServer");
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
      }

      public deleteroleajax( IGxContext context )
      {
         // Reuses the caller's context without loading data stores into it, and IsMain false keeps
         // cleanup from closing the caller's connections.
         this.context = context;
         IsMain = false;
         dsDB2400 = this.context.GetDataStore("DB2400");
         dsDB2Common = this.context.GetDataStore("DB2Common");
         dsAS400 = this.context.GetDataStore("AS400");
         dsInformix = this.context.GetDataStore("Informix");
         dsMySQL = this.context.GetDataStore("MySQL");
         dsPostgreSQL = this.context.GetDataStore("PostgreSQL");
         dsOracle = this.context.GetDataStore("Oracle");
         dsSQLServer = this.context.GetDataStore("SQLServer");
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_MetaId ,
                           long aP1_RoleId )
      {
         this.AV2MetaId = aP0_MetaId;
         this.AV3RoleId = aP1_RoleId;
         // initialize resets Gx_err to 0 before the forwarded call.
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_MetaId ,
                                 long aP1_RoleId )
      {
         deleteroleajax objdeleteroleajax;
         // The worker gets its own context, seeded from this one through SetSubmitInitialConfig,
         // and the method returns without waiting for the queued call.
         objdeleteroleajax = new deleteroleajax();
         objdeleteroleajax.AV2MetaId = aP0_MetaId;
         objdeleteroleajax.AV3RoleId = aP1_RoleId;
         objdeleteroleajax.context.SetSubmitInitialConfig(context);
         objdeleteroleajax.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ), objdeleteroleajax);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((deleteroleajax)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The failure is logged under a fixed key before being rethrown on the worker thread.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // The two arguments are passed in this order to the method named execute on the type
         // loaded by name, so that method must accept a string followed by a long.
         args = new Object[] {(string)AV2MetaId,(long)AV3RoleId} ;
         ClassLoader.Execute("adeleteroleajax","GeneXus.Programs.adeleteroleajax", new Object[] {context }, "execute", args);
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance opened its own context.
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
      private IGxDataStore dsDB2400;
      private IGxDataStore dsDB2Common;
      private IGxDataStore dsAS400;
      private IGxDataStore dsInformix;
      private IGxDataStore dsMySQL;
      private IGxDataStore dsPostgreSQL;
      private IGxDataStore dsOracle;
      private IGxDataStore dsSQLServer;
      private IGxDataStore dsGAM;
      private IGxDataStore dsDefault;
      private Object[] args ;
   }

}
