/*
 * Runs the procedure class agamoauth20getuserinfo, which is loaded by name at run time. It passes
 * this object's context and no arguments, then closes connections if this instance owns its
 * context. execute runs it in process, while executeSubmit hands the work to a queued COM
 * component.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Metadata;
using System.Runtime.InteropServices;
using Jalnora.Security;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace Jalnora.Security.API
{
   public class gamoauth20getuserinfo : GXProcedure
   {
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private Object[] args ;
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, so IsMain is true and
      /// cleanup closes the connections it opened.
      /// </summary>
      public gamoauth20getuserinfo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Nested call: shares the caller's context and leaves its connections open for the caller to
      /// close.
      /// </summary>
      public gamoauth20getuserinfo( IGxContext context )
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
         Iagamoauth20getuserinfoQC objagamoauth20getuserinfoqc = null ;
         Object moniker ;
         try
         {
            // Binds a queued instance through the COM "queue:/new:" moniker and runs execute on
            // it; the finally block releases the COM reference only when binding succeeded.
            moniker = Marshal.BindToMoniker("new:Jalnora.Security.API.agamoauth20getuserinfoQC");
            objagamoauth20getuserinfoqc = (Iagamoauth20getuserinfoQC) Marshal.BindToMoniker("queue:/new:Jalnora.Security.API.agamoauth20getuserinfoQC");
            objagamoauth20getuserinfoqc.execute();
         }
         finally
         {
            if ( objagamoauth20getuserinfoqc != null )
            {
               Marshal.ReleaseComObject(objagamoauth20getuserinfoqc);
            }
         }
      }

      void executePrivate( )
      {
         /* Start of Object: "agamoauth20getuserinfo" */
         args = new Object[] {};
         // ClassLoader resolves the class by assembly, namespace and type name and invokes its
         // execute method, passing the shared context as the constructor argument and an empty
         // argument list.
         ClassLoader.Execute("agamoauth20getuserinfo","Jalnora.Security.API","agamoauth20getuserinfo", new Object[] {context}, "execute", args);
         /* End of Object: "agamoauth20getuserinfo" */
         this.cleanup();
      }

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

   }

}
