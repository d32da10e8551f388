using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// The user of a security (GAM) session.
   /// </summary>
   [Serializable]
   public class SdtGAMUser : GxUserType
   {
      public SdtGAMUser( )
      {
         gxTpr_Name = "";
      }

      public SdtGAMUser( IGxContext context ) : this()
      {
         this.context = context;
      }

      public string gxTpr_Name { get; set; }

      /// <summary>
      /// The id of the user signed in to the security session: no one signs in in this build, so
      /// it is always empty.
      /// </summary>
      public string getid( )
      {
         return "";
      }

      /// <summary>
      /// Loads the user of the given id from the security repository: this build has none, so
      /// nothing is loaded and the user stays empty.
      /// </summary>
      public void load( string guid )
      {
      }
   }
}
