using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// Stands in for the security server's object: it refuses everything this build has no
   /// server for.
   /// An attribute of a security (GAM) user: its id and value. It only holds what the caller sets.
   /// </summary>
   [Serializable]
   public class SdtGAMUserAttribute : GxUserType
   {
      public SdtGAMUserAttribute( )
      {
         gxTpr_Id = "";
         gxTpr_Value = "";
      }

      public SdtGAMUserAttribute( IGxContext context ) : this()
      {
         this.context = context;
      }

      public string gxTpr_Id { get; set; }

      public string gxTpr_Value { get; set; }
   }
}
