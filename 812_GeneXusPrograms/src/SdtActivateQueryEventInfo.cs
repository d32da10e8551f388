using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Sent when the tab of the query of the given name becomes active.
   /// </summary>
   [XmlRoot(ElementName="ActivateQueryEventInfo")]
   [XmlType(TypeName="ActivateQueryEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtActivateQueryEventInfo : GxUserType
   {
      public SdtActivateQueryEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtActivateQueryEventInfo( IGxContext context )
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
            return gxTv_SdtActivateQueryEventInfo_Name ;
         }

         set {
            gxTv_SdtActivateQueryEventInfo_Name = value;
            SetDirty("Name");
         }

      }

      public void initialize( )
      {
         gxTv_SdtActivateQueryEventInfo_Name = "";
      }

      protected string gxTv_SdtActivateQueryEventInfo_Name ;
   }

}
