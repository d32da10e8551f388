/*
 * Runs the OAuth 2.0 access-token procedure. It does no work itself but hands off to an
 * implementation class. Synchronous execution loads that class by name through ClassLoader and
 * calls its execute method with the current context. Submitted execution instead binds a queued
 * COM component and invokes it. Cleanup closes connections only when this instance created its own
 * context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Runtime.InteropServices;
using GeneXus.Configuration;
using System.Web.Services;
using System.Xml.Serialization;
namespace GeneXus.Security.API {
   public class gamoauth20getaccesstoken_v20 : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and data stores and marks itself as main.
      /// </summary>
      public gamoauth20getaccesstoken_v20( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
      }

      /// <summary>
      /// Nested use: reuses the caller's context and does not close its connections.
      /// </summary>
      public gamoauth20getaccesstoken_v20( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      public void execute( )
      {
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Queued execution goes through a COM moniker instead of ClassLoader.
      /// </summary>
      public void executeSubmit( )
      {
         Iagamoauth20getaccesstoken_v20QC wrkr = null;
         try
         {
            object instance = Marshal.BindToMoniker("new:GeneXus.Security.API.agamoauth20getaccesstoken_v20QC");
            wrkr = (Iagamoauth20getaccesstoken_v20QC)Marshal.BindToMoniker("queue:/new:GeneXus.Security.API.agamoauth20getaccesstoken_v20QC");
            wrkr.execute();
         }
         finally
         {
            // The finally block releases the COM reference even if execute throws.
            if ( wrkr != null )
            {
               Marshal.ReleaseComObject(wrkr);
            }
         }
      }

      protected override void ExecutePrivate( )
      {
         args= new Object[] {} ;
         // Resolves the implementation by assembly, namespace and class name at run time,
         // constructs it with the context and calls its execute method with no arguments.
         ClassLoader.Execute("agamoauth20getaccesstoken_v20","GeneXus.Security.API","agamoauth20getaccesstoken_v20", new Object[] {context}  , "execute", args);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Only an instance that owns its context closes the connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
      }

      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private Object[] args ;
   }

}
