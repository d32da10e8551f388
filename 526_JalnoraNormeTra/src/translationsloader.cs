/*
 * Runs the translations loader on a key string and version id, either in process or as a queued
 * COM+ call. The execute method stores its arguments in fields and calls initialize, then
 * executePrivate. executePrivate loads the atranslationsloader class by name, passes it the
 * arguments as an object array, and reads updated values back before cleanup. The constructor used
 * decides whether connections are closed at the end.
 */
namespace Jalnora.NormeTra {
   using System;
   #pragma warning disable 436
   /// <summary>
   /// translationsloader
   /// </summary>
   public class translationsloader : GeneXus.Procedure.GXProcedure {
      /// <summary>
      /// Creates its own context, and the data stores must be loaded before they can be fetched by
      /// name.
      /// </summary>
      public translationsloader( )
      {
         this.context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// For instantiation of the procedure from a parent context
      /// </summary>
      /// <param name="context">Current context</param>
      public translationsloader( GeneXus.Application.IGxContext context )
      {
         // Shares the caller's context, so IsMain is false.
         this.context = context;
         IsMain = false;
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref string aP0_keyString ,
                           ref long aP1_versionId )
      {
         this.AV2keyString = aP0_keyString;
         this.AV3versionId = aP1_versionId;
         initialize();
         executePrivate();
         aP0_keyString=this.AV2keyString;
         aP1_versionId=this.AV3versionId;
      }

      public long executeUdp( ref string aP0_keyString )
      {
         execute(ref aP0_keyString, ref aP1_versionId);
         return AV3versionId ;
      }

      public void executeSubmit( ref string aP0_keyString ,
                                 ref long aP1_versionId )
      {
         IatranslationsloaderQC svrObject = null;
         try
         {
            // The queue moniker records execute as a message instead of running it here. The
            // finally block releases the COM reference even if the call throws.
            object newObject = System.Runtime.InteropServices.Marshal.BindToMoniker( "new:Jalnora.NormeTra.atranslationsloaderQC" ) ;
            svrObject = (IatranslationsloaderQC)(System.Runtime.InteropServices.Marshal.BindToMoniker( "queue:/new:Jalnora.NormeTra.atranslationsloaderQC" )) ;
            svrObject.execute(aP0_keyString,aP1_versionId);
         }
         finally
         {
            if ( svrObject != null )
            {
               System.Runtime.InteropServices.Marshal.ReleaseComObject( svrObject );
            }
         }
         aP0_keyString=this.AV2keyString;
         aP1_versionId=this.AV3versionId;
      }

      private void executePrivate( )
      {
         this.args = new Object[] {(string)AV2keyString, (long)AV3versionId} ;
         // Constructs the class with this context and calls its execute; values written to ref
         // parameters come back in the same args array.
         GeneXus.Metadata.ClassLoader.Execute("atranslationsloader","Jalnora.NormeTra","atranslationsloader", new Object[] {context}, "execute", args);
         // Values are read back only from a two-element array, key string first, then version id.
         if (args != null && args.Length == 2)
         {
            AV2keyString = (string)args[0] ;
            AV3versionId = (long)args[1] ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that made its own context closes the connections; a parent context's
         // connections are left to the caller.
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

      private long AV3versionId ;
      private string AV2keyString ;
      private GeneXus.Data.IGxDataStore dsGXSVer2 ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private string aP0_keyString ;
      private long aP1_versionId ;
      private Object[] args ;
   }

}
