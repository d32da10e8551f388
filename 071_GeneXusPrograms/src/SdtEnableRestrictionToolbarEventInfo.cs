using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Tells the component that holds the restriction toolbar whether to enable it.
   /// </summary>
   [XmlRoot(ElementName="EnableRestrictionToolbarEventInfo")]
   [XmlType(TypeName="EnableRestrictionToolbarEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtEnableRestrictionToolbarEventInfo : GxUserType
   {
      public SdtEnableRestrictionToolbarEventInfo( )
      {
         /* Constructor for serialization */
         gxTv_SdtEnableRestrictionToolbarEventInfo_Parentcomponent = "";
         gxTv_SdtEnableRestrictionToolbarEventInfo_Toolbarenabled = false;
      }

      public SdtEnableRestrictionToolbarEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("ParentComponent", gxTpr_Parentcomponent, includeState);
         AddObjectProperty("ToolbarEnabled", gxTpr_Toolbarenabled, includeState);
      }

      [XmlElement(ElementName="ParentComponent")]
      public string gxTpr_Parentcomponent
      {
         get {
            return gxTv_SdtEnableRestrictionToolbarEventInfo_Parentcomponent ;
         }

         set {
            gxTv_SdtEnableRestrictionToolbarEventInfo_Parentcomponent = value;
            SetDirty("Parentcomponent");
         }

      }

      [XmlElement(ElementName="ToolbarEnabled")]
      public bool gxTpr_Toolbarenabled
      {
         get {
            return gxTv_SdtEnableRestrictionToolbarEventInfo_Toolbarenabled ;
         }

         set {
            gxTv_SdtEnableRestrictionToolbarEventInfo_Toolbarenabled = value;
            SetDirty("Toolbarenabled");
         }

      }

      public void initialize( )
      {
         gxTv_SdtEnableRestrictionToolbarEventInfo_Parentcomponent = "";
         gxTv_SdtEnableRestrictionToolbarEventInfo_Toolbarenabled = false;
      }

      protected string gxTv_SdtEnableRestrictionToolbarEventInfo_Parentcomponent ;
      protected bool gxTv_SdtEnableRestrictionToolbarEventInfo_Toolbarenabled ;
   }

}
