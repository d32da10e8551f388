using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The event data of a query viewer's layout change; the query structure editor keeps it in a hidden field and its callers set and read no field of it.
   /// </summary>
   [XmlRoot(ElementName="QueryViewerLayoutChangeEventInfo")]
   [XmlType(TypeName="QueryViewerLayoutChangeEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtQueryViewerLayoutChangeEventInfo : GxUserType
   {
      public SdtQueryViewerLayoutChangeEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtQueryViewerLayoutChangeEventInfo( IGxContext context )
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
