using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Asks the query of the given name to be saved.
   /// </summary>
   [XmlRoot(ElementName="SaveQueryEventInfo")]
   [XmlType(TypeName="SaveQueryEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtSaveQueryEventInfo : GxUserType
   {
      public SdtSaveQueryEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtSaveQueryEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Name", gxTpr_Name, includeState);
      }

      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtSaveQueryEventInfo_Name ;
         }

         set {
            gxTv_SdtSaveQueryEventInfo_Name = value;
            SetDirty("Name");
         }

      }

      public void initialize( )
      {
         gxTv_SdtSaveQueryEventInfo_Name = "";
      }

      protected string gxTv_SdtSaveQueryEventInfo_Name ;
   }

}
