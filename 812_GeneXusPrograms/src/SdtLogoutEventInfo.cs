using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Sent to the page's listeners when the user signs out; the event carries no data.
   /// </summary>
   [XmlRoot(ElementName="LogoutEventInfo")]
   [XmlType(TypeName="LogoutEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtLogoutEventInfo : GxUserType
   {
      public SdtLogoutEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtLogoutEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
      }

      public void initialize( )
      {
      }

   }

}
