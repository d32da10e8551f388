using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Sent after a parameter is selected in the select-parameter popup; its callers set and read no field of it.
   /// </summary>
   [XmlRoot(ElementName="AfterSelectParameterEventInfo")]
   [XmlType(TypeName="AfterSelectParameterEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtAfterSelectParameterEventInfo : GxUserType
   {
      public SdtAfterSelectParameterEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtAfterSelectParameterEventInfo( IGxContext context )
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
