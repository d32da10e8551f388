using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The initialization info a query structure editor is given and passes on with its InitializeQryStructureEventInfo; its callers set and read no field of it.
   /// </summary>
   [XmlRoot(ElementName="QryStructureInitializationInfo")]
   [XmlType(TypeName="QryStructureInitializationInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtQryStructureInitializationInfo : GxUserType
   {
      public SdtQryStructureInitializationInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtQryStructureInitializationInfo( IGxContext context )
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
