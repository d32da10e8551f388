using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Tells the components that the user's preferences changed; it carries nothing else.
   /// </summary>
   [XmlRoot(ElementName="UserPreferencesChangedEventInfo")]
   [XmlType(TypeName="UserPreferencesChangedEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtUserPreferencesChangedEventInfo : GxUserType
   {
      public SdtUserPreferencesChangedEventInfo( )
      {
         /* Constructor for serialization */
      }

      public SdtUserPreferencesChangedEventInfo( IGxContext context )
      {
         this.context = context;
      }

   }

}
