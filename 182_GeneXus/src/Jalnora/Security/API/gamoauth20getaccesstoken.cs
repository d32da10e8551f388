/*
 * Launches the class agamoauth20getaccesstoken in the same namespace. execute resolves that class
 * by name through ClassLoader, builds it with this procedure's context and calls its execute with
 * no arguments. executeSubmit instead sends the call to a COM queued component bound through a
 * moniker. Both constructors fetch the GAM and Default data stores from the context.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   public class gamoauth20getaccesstoken : GXProcedure
   {
      public gamoauth20getaccesstoken( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      public gamoauth20getaccesstoken( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         Iagamoauth20getaccesstokenQC agamoauth20getaccesstoken = null;
         try
         {
            Object queueObject = Marshal.BindToMoniker( "new:Jalnora.Security.API.agamoauth20getaccesstokenQC" );
            // The "queue:/" moniker prefix binds to a COM+ queued-component recorder, so the
            // execute call is recorded for later delivery instead of running on this thread.
            agamoauth20getaccesstoken = (Iagamoauth20getaccesstokenQC)(Marshal.BindToMoniker( "queue:/" + "new:Jalnora.Security.API.agamoauth20getaccesstokenQC" ));
            agamoauth20getaccesstoken.execute( );
         }
         finally
         {
            // The COM reference is released in finally, so it is freed even when execute throws.
            if ( agamoauth20getaccesstoken != null )
            {
               Marshal.ReleaseComObject( agamoauth20getaccesstoken );
            }
         }
      }

      void executePrivate( )
      {
         args = new Object[] {} ;
         // The target is resolved by type name at run time, so it must offer a constructor that
         // takes the context and a parameterless execute.
         ClassLoader.Execute("agamoauth20getaccesstoken","Jalnora.Security.API","agamoauth20getaccesstoken", new Object[] {context }, "execute", args);
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance created its own context, and it does not call
      /// exitApplication.
      /// </summary>
      public override void cleanup( )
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

      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private object[] args ;
   }
}
