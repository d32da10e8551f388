using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// Stands in for the security server's object: it refuses everything this build has no
   /// server for.
   /// A property of a security (GAM) permission: its id and value. It only holds what the caller sets.
   /// </summary>
   [Serializable]
   public class SdtGAMProperty : GxUserType
   {
      public SdtGAMProperty( )
      {
         gxTpr_Id = "";
         gxTpr_Value = "";
      }

      public SdtGAMProperty( IGxContext context ) : this()
      {
         this.context = context;
      }

      public string gxTpr_Id { get; set; }

      public string gxTpr_Value { get; set; }
   }
}
