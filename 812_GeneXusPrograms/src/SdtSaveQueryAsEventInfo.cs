using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The main page's request to save the open query under another name; its callers set and read no field of it.
   /// </summary>
   [XmlRoot(ElementName="SaveQueryAsEventInfo")]
   [XmlType(TypeName="SaveQueryAsEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtSaveQueryAsEventInfo : GxUserType
   {
      public SdtSaveQueryAsEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtSaveQueryAsEventInfo( IGxContext context )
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
