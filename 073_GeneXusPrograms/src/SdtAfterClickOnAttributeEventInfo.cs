using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the attributes tree and grid tell their listeners when the user clicks an attribute or attribute folder: which one, of what type, from which component, whether it was a double click, with its properties.
   /// </summary>
   [XmlRoot(ElementName="AfterClickOnAttributeEventInfo")]
   [XmlType(TypeName="AfterClickOnAttributeEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtAfterClickOnAttributeEventInfo : GxUserType
   {
      public SdtAfterClickOnAttributeEventInfo( )
      {
         /* Constructor for serialization */
         gxTv_SdtAfterClickOnAttributeEventInfo_Parentcomponent = "";
         gxTv_SdtAfterClickOnAttributeEventInfo_Name = "";
         gxTv_SdtAfterClickOnAttributeEventInfo_Type = "";
         gxTv_SdtAfterClickOnAttributeEventInfo_Isdoubleclick = false;
         gxTv_SdtAfterClickOnAttributeEventInfo_Properties = new GxSimpleCollection();
      }

      public SdtAfterClickOnAttributeEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("ParentComponent", gxTpr_Parentcomponent, includeState);
         AddObjectProperty("Name", gxTpr_Name, includeState);
         AddObjectProperty("Type", gxTpr_Type, includeState);
         AddObjectProperty("IsDoubleClick", gxTpr_Isdoubleclick, includeState);
         AddObjectProperty("Properties", gxTpr_Properties, includeState);
      }

      [XmlElement(ElementName="ParentComponent")]
      public string gxTpr_Parentcomponent
      {
         get {
            return gxTv_SdtAfterClickOnAttributeEventInfo_Parentcomponent ;
         }

         set {
            gxTv_SdtAfterClickOnAttributeEventInfo_Parentcomponent = value;
            SetDirty("Parentcomponent");
         }

      }

      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtAfterClickOnAttributeEventInfo_Name ;
         }

         set {
            gxTv_SdtAfterClickOnAttributeEventInfo_Name = value;
            SetDirty("Name");
         }

      }

      [XmlElement(ElementName="Type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtAfterClickOnAttributeEventInfo_Type ;
         }

         set {
            gxTv_SdtAfterClickOnAttributeEventInfo_Type = value;
            SetDirty("Type");
         }

      }

      [XmlElement(ElementName="IsDoubleClick")]
      public bool gxTpr_Isdoubleclick
      {
         get {
            return gxTv_SdtAfterClickOnAttributeEventInfo_Isdoubleclick ;
         }

         set {
            gxTv_SdtAfterClickOnAttributeEventInfo_Isdoubleclick = value;
            SetDirty("Isdoubleclick");
         }

      }

      [XmlElement(ElementName="Properties")]
      public IGxCollection gxTpr_Properties
      {
         get {
            return gxTv_SdtAfterClickOnAttributeEventInfo_Properties ;
         }

         set {
            gxTv_SdtAfterClickOnAttributeEventInfo_Properties = value;
            SetDirty("Properties");
         }

      }

      public void initialize( )
      {
         gxTv_SdtAfterClickOnAttributeEventInfo_Parentcomponent = "";
         gxTv_SdtAfterClickOnAttributeEventInfo_Name = "";
         gxTv_SdtAfterClickOnAttributeEventInfo_Type = "";
         gxTv_SdtAfterClickOnAttributeEventInfo_Isdoubleclick = false;
         gxTv_SdtAfterClickOnAttributeEventInfo_Properties = new GxSimpleCollection();
      }

      protected string gxTv_SdtAfterClickOnAttributeEventInfo_Parentcomponent ;
      protected string gxTv_SdtAfterClickOnAttributeEventInfo_Name ;
      protected string gxTv_SdtAfterClickOnAttributeEventInfo_Type ;
      protected bool gxTv_SdtAfterClickOnAttributeEventInfo_Isdoubleclick ;
      protected IGxCollection gxTv_SdtAfterClickOnAttributeEventInfo_Properties ;
   }

}
