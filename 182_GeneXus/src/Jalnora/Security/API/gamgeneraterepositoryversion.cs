// Written from its callers (105's and 507's gammigra302to303, 182's agamapi and AgamApi): the new
// version and upgrade stamps of a repository (its RepVer and RepUpg, 60 characters), from which
// gamreturnrepositorykey takes the 32-character key that the repository's connection passwords are
// encrypted with (characters 1-8 and 17-24 of the version, 9-16 and 25-32 of the upgrade stamp).
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API {
   /// <summary>
   /// Gives a new version stamp and a new upgrade stamp, each a fresh 32-character key of the
   /// runtime's cipher, so that every repository stamped gets a key of its own.
   /// </summary>
   public class gamgeneraterepositoryversion : GXProcedure
   {
      public gamgeneraterepositoryversion( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public gamgeneraterepositoryversion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out string aP0_Ver ,
                           out string aP1_Upg )
      {
         this.AV8Ver = "" ;
         this.AV9Upg = "" ;
         initialize();
         executePrivate();
         aP0_Ver=this.AV8Ver;
         aP1_Upg=this.AV9Upg;
      }

      void executePrivate( )
      {
         AV8Ver = Crypto.GetEncryptionKey( );
         AV9Upg = Crypto.GetEncryptionKey( );
         cleanup();
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
         AV8Ver = "";
         AV9Upg = "";
      }

      private string AV8Ver ;
      private string AV9Upg ;
   }

}
