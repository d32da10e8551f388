using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// An element of the query viewer's Elements list, which the preview page keeps in a hidden
   /// field and hands to the viewer control. Nothing in the tree names its fields, so it has none
   /// here: the list holds, serializes and reads back its items.
   /// </summary>
   [XmlRoot(ElementName="QueryViewerElements.Element")]
   [XmlType(TypeName="QueryViewerElements.Element" , Namespace="GXquerySD" )]
   [Serializable]
   public class SdtQueryViewerElements_Element : GxUserType
   {
      public SdtQueryViewerElements_Element( )
      {
      }

      public SdtQueryViewerElements_Element( IGxContext context )
      {
         this.context = context;
      }
   }

}
