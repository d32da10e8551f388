using System;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
/// <summary>
/// Writes the given XML text to the given file path, replacing the file.
/// </summary>
public class writexmlfile : GXProcedure {
   public writexmlfile( )  {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("GXquery");
   }

   public writexmlfile( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   public void execute( string aP0_FilePathName ,
                        string aP1_XML )
   {
      this.AV8FilePathName = aP0_FilePathName;
      this.AV9XML = aP1_XML;
      initialize();
      executePrivate();

   }

   void executePrivate( )
   {
      System.IO.File.WriteAllText( AV8FilePathName, AV9XML);
      cleanup();
   }

   public void cleanup( )
   {
      if ( IsMain )
      {
         context.CloseConnections();
      }
      exitApplication();
   }

   public override void initialize( )
   {
      context.Gx_err = 0;
   }

   private string AV8FilePathName ;
   private string AV9XML ;
}

}
