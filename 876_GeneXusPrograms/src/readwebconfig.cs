using System;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
/// <summary>
/// Reads the whole text of the given web.config file.
/// </summary>
public class readwebconfig : GXProcedure {
   public readwebconfig( )  {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("GXquery");
   }

   public readwebconfig( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   public void execute( string aP0_FilePathName ,
                        out string aP1_XML )
   {
      this.AV8FilePathName = aP0_FilePathName;
      initialize();
      executePrivate();
      aP1_XML=this.AV9XML;
   }

   void executePrivate( )
   {
      AV9XML = System.IO.File.ReadAllText( AV8FilePathName);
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
