using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Tells the sharing grid that a user or role (a GAM object) was selected; it carries nothing else.
   /// </summary>
   [XmlRoot(ElementName="AfterSelectGAMObjectEventInfo")]
   [XmlType(TypeName="AfterSelectGAMObjectEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtAfterSelectGAMObjectEventInfo : GxUserType
   {
      public SdtAfterSelectGAMObjectEventInfo( )
      {
         /* Constructor for serialization */
      }

      public SdtAfterSelectGAMObjectEventInfo( IGxContext context )
      {
         this.context = context;
      }
   }

}
