using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The data of a query viewer's filter-changed event; the query structure editor keeps it in a hidden field and its callers set and read no field of it.
   /// </summary>
   [XmlRoot(ElementName="QueryViewerFilterChangedData")]
   [XmlType(TypeName="QueryViewerFilterChangedData" , Namespace="GXquery" )]
   [Serializable]
   public class SdtQueryViewerFilterChangedData : GxUserType
   {
      public SdtQueryViewerFilterChangedData( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtQueryViewerFilterChangedData( IGxContext context )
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
