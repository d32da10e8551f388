using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The data of a query viewer's item-click event; the query structure editor keeps it in a hidden field and its callers set and read no field of it.
   /// </summary>
   [XmlRoot(ElementName="QueryViewerItemClickData")]
   [XmlType(TypeName="QueryViewerItemClickData" , Namespace="GXquery" )]
   [Serializable]
   public class SdtQueryViewerItemClickData : GxUserType
   {
      public SdtQueryViewerItemClickData( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtQueryViewerItemClickData( IGxContext context )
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
