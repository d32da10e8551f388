/*
 * Runs a three-string check by loading and invoking a separate program by name at run time;
 * nothing comes back to the caller. Both constructors bind ten named data stores from the context.
 * execute stores the inputs, resets the error code and runs the call on the caller's thread.
 * executeSubmit runs the same call on a thread-pool worker, using a fresh instance with its own
 * context. Connections are closed afterwards only when the instance created its own context.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using System.Threading;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class canbeparentajax : GXProcedure
   {
      public canbeparentajax( )
      {
         // Because this constructor builds its own context, IsMain is set to true, and cleanup
         // will then close that context's connections.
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

      public canbeparentajax( IGxContext context )
      {
         // The caller's context is shared here, so IsMain is false and cleanup leaves the caller's
         // connections open.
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
                           string aP1_FolderName ,
                           string aP2_CandidateParentName )
      {
         // executePrivate takes no parameters, so the inputs are kept in fields first.
         this.AV2MetaId = aP0_MetaId;
         this.AV3FolderName = aP1_FolderName;
         this.AV4CandidateParentName = aP2_CandidateParentName;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_FolderName ,
                                 string aP2_CandidateParentName )
      {
         canbeparentajax objcanbeparentajax;
         // A new instance gets its own context. The queued work therefore does not share this
         // instance's fields with the caller.
         objcanbeparentajax = new canbeparentajax();
         objcanbeparentajax.AV2MetaId = aP0_MetaId;
         objcanbeparentajax.AV3FolderName = aP1_FolderName;
         objcanbeparentajax.AV4CandidateParentName = aP2_CandidateParentName;
         // The caller's context is passed to the new context before initialize runs, and the work
         // is then queued.
         objcanbeparentajax.context.SetSubmitInitialConfig(context);
         objcanbeparentajax.initialize();
         // The call returns at once. Any result or failure appears only on the pool thread.
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objcanbeparentajax);
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((canbeparentajax)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // A failure on the pool thread is written to the event log under a fixed source name
            // and then rethrown.
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The arguments are boxed in parameter order. The target's execute must accept exactly
         // these three strings.
         args= new Object[] {(string)(AV2MetaId),(string)(AV3FolderName),(string)(AV4CandidateParentName) } ;
         // The target type is found by its assembly and full type name. It is constructed with
         // this context and its execute method is invoked with args.
         ClassLoader.Execute("acanbeparentajax","GeneXus.Programs.acanbeparentajax", new Object[] {context} , "execute", args);
         if ( ! ( (args==null) || (args.Length!=3) ) )
         {
         }
         // If Execute throws, this line is skipped and the connections stay open.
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

      /// <summary>
      /// This runs before every execution to reset the context's error code to 0.
      /// </summary>
      public override void initialize( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV2MetaId ;
      private string AV3FolderName ;
      private string AV4CandidateParentName ;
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
      private Object[] args ;
   }

}
