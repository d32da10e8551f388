using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// How an attribute is restricted for a user or role: Total or Partial, whether a value is required, and the values it is restricted to.
   /// </summary>
   [XmlRoot(ElementName="AttributeRestriction")]
   [XmlType(TypeName="AttributeRestriction" , Namespace="GXquery" )]
   [Serializable]
   public class SdtAttributeRestriction : GxUserType
   {
      public SdtAttributeRestriction( )
      {
         /* Constructor for serialization */
         gxTv_SdtAttributeRestriction_Type = "";
         gxTv_SdtAttributeRestriction_Required = false;
         gxTv_SdtAttributeRestriction_Values = new GxSimpleCollection();
      }

      public SdtAttributeRestriction( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Type", gxTpr_Type, includeState);
         AddObjectProperty("Required", gxTpr_Required, includeState);
         AddObjectProperty("Values", gxTpr_Values, includeState);
      }

      [XmlElement(ElementName="Type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtAttributeRestriction_Type ;
         }

         set {
            gxTv_SdtAttributeRestriction_Type = value;
            SetDirty("Type");
         }

      }

      [XmlElement(ElementName="Required")]
      public bool gxTpr_Required
      {
         get {
            return gxTv_SdtAttributeRestriction_Required ;
         }

         set {
            gxTv_SdtAttributeRestriction_Required = value;
            SetDirty("Required");
         }

      }

      [XmlElement(ElementName="Values")]
      public IGxCollection gxTpr_Values
      {
         get {
            return gxTv_SdtAttributeRestriction_Values ;
         }

         set {
            gxTv_SdtAttributeRestriction_Values = value;
            SetDirty("Values");
         }

      }

      public void initialize( )
      {
         gxTv_SdtAttributeRestriction_Type = "";
         gxTv_SdtAttributeRestriction_Required = false;
         gxTv_SdtAttributeRestriction_Values = new GxSimpleCollection();
      }

      protected string gxTv_SdtAttributeRestriction_Type ;
      protected bool gxTv_SdtAttributeRestriction_Required ;
      protected IGxCollection gxTv_SdtAttributeRestriction_Values ;
   }

}
