/*
 * Starts agaminitdb either in-process or through a COM+ queue, holding handles to the GAM and
 * Default data stores of its context. execute resets the error code and loads agaminitdb by name
 * through ClassLoader. It passes this procedure's context as the constructor argument and then
 * calls agaminitdb's parameterless execute. cleanup closes connections only when this instance
 * created its own context. executeSubmit instead binds a queued agaminitdbQC moniker and calls
 * execute on the returned proxy.
 */
using System;
using System.Runtime.InteropServices;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Services;
using System.EnterpriseServices;
namespace GeneXus.Security.API
{
   public class gaminitdb : GXProcedure
   {
      public gaminitdb( )
      {
         context = new GxContext();
         Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");

         IsMain = true ;
      }

      public gaminitdb( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      IGxDataStore dsGAM ;
      IGxDataStore dsDefault ;

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         args = new Object[] {} ;
         // The class is resolved by assembly, namespace and type name at run time; args stays
         // empty because agaminitdb.execute takes no parameters.
         ClassLoader.Execute("agaminitdb","GeneXus.Security.API","agaminitdb", new Object[] {context}, "execute", args);
         cleanup();
      }

      public void executeSubmit( )
      {
         IagaminitdbQC agaminitdbqc = null;
         try
         {
            Object oWsdlClient;
            oWsdlClient = Marshal.BindToMoniker("new:GeneXus.Security.API.agaminitdbQC");
            agaminitdbqc = (IagaminitdbQC)Marshal.BindToMoniker("queue:/new:GeneXus.Security.API.agaminitdbQC");
            agaminitdbqc.execute();
         }
         finally
         {
            // The proxy is released in finally, so a failing execute still frees it; when the
            // queued bind itself throws, the variable is still null and nothing is released.
            if( agaminitdbqc != null)
            {
               Marshal.ReleaseComObject(agaminitdbqc);
            }
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private Object[] args ;
   }

}
