/*
 * Runs the agamoauth20getuserinfo procedure through the class loader, sharing this procedure's
 * context, and passes no arguments. executeSubmit instead queues the call as a COM queued
 * component through a moniker. It then releases the COM object even if execute throws.
 */
using System.Runtime.InteropServices;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   [GxProcedure()]
   public class gamoauth20getuserinfo : GXProcedure
   {
      public gamoauth20getuserinfo( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context, so cleanup does not close its connections.
      /// </summary>
      public gamoauth20getuserinfo( IGxContext context )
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

      public void executeSubmit( )
      {
         Iagamoauth20getuserinfoQC queuedComponent = null;
         try
         {
            // The "queue:/new:" moniker gives a queued proxy, so execute is recorded for queued
            // delivery instead of running inline.
            object newComponent = Marshal.BindToMoniker("new:GeneXus.Security.API.agamoauth20getuserinfoQC");
            queuedComponent = (Iagamoauth20getuserinfoQC)Marshal.BindToMoniker("queue:/new:GeneXus.Security.API.agamoauth20getuserinfoQC");
            queuedComponent.execute();
         }
         finally
         {
            if ( queuedComponent != null )
            {
               Marshal.ReleaseComObject(queuedComponent);
            }
         }
      }

      protected override void ExecutePrivate( )
      {
         args = new object[] {};
         // Resolves the class by name at run time and calls its execute method, passing the
         // current context to its constructor and an empty argument array.
         ClassLoader.Execute( "agamoauth20getuserinfo", "GeneXus.Security.API", "agamoauth20getuserinfo", new object[] { context }, "execute", args);
         cleanup();
      }

      /// <summary>
      /// Unlike the other procedures, this cleanup does not call ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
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
      private object[] args ;
   }

}
