/*
 * Runs aversionrequesthandler either inline, by loading it by name through ClassLoader with this
 * procedure's context, or through the COM+ queued component. The constructors fetch the GXSVer2,
 * GAM and Default data stores from the context. Inline, the handler is built with the shared
 * context and so leaves connections open; this procedure's cleanup closes them when it owns the
 * context.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
namespace Jalnora.NormeTra
{
   public class versionrequesthandler : GXProcedure
   {
      public versionrequesthandler( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      public versionrequesthandler( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         IaversionrequesthandlerQC objaversionrequesthandlerQC = null;
         try
         {
            // A "queue:/new:" moniker returns a recorder for the queued component, so execute is
            // recorded and run later by COM+ rather than on this thread.
            object objaversionrequesthandler = System.Runtime.InteropServices.Marshal.BindToMoniker("new:Jalnora.NormeTra.aversionrequesthandlerQC");
            objaversionrequesthandlerQC = (IaversionrequesthandlerQC)System.Runtime.InteropServices.Marshal.BindToMoniker("queue:/new:Jalnora.NormeTra.aversionrequesthandlerQC");
            objaversionrequesthandlerQC.execute();
         }
         finally
         {
            // The COM reference is released even when execute throws.
            if ( objaversionrequesthandlerQC != null )
            {
               System.Runtime.InteropServices.Marshal.ReleaseComObject(objaversionrequesthandlerQC);
            }
         }
      }

      private void executePrivate( )
      {
         args = new object[] {};
         // ClassLoader creates the handler by type name with this context as its constructor
         // argument and calls its parameterless execute.
         ClassLoader.Execute("aversionrequesthandler","Jalnora.NormeTra","aversionrequesthandler", new object[] {context}, "execute", args);
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this procedure created its own context.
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
      }

      private IGxDataStore dsGXSVer2 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private object[] args ;
   }

}
