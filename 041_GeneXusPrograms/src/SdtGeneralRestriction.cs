using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// A restriction on one attribute: the attribute's name and the values it is restricted to.
   /// (Written for this build from its callers; no part holds it.)
   /// </summary>
   [XmlRoot(ElementName="GeneralRestriction")]
   [XmlType(TypeName="GeneralRestriction" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtGeneralRestriction : GxUserType
   {
      public SdtGeneralRestriction( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtGeneralRestriction(IGxContext context)
      {
         this.context = context;
         initialize();
      }
      [SoapElement(ElementName="AttName")]
      [XmlElement(ElementName="AttName")]
      public string gxTpr_Attname
      {
         get {
            return gxTv_SdtGeneralRestriction_Attname ;
         }

         set {
            gxTv_SdtGeneralRestriction_Attname = value;
            SetDirty("Attname");
         }

      }

      [SoapElement(ElementName="Values")]
      [XmlArray(ElementName="Values")]
      [XmlArrayItem(ElementName="item")]
      public IGxCollection gxTpr_Values
      {
         get {
            if ( gxTv_SdtGeneralRestriction_Values == null )
            {
               gxTv_SdtGeneralRestriction_Values = new GxSimpleCollection();
            }
            return gxTv_SdtGeneralRestriction_Values ;
         }

         set {
            gxTv_SdtGeneralRestriction_Values = value;
            SetDirty("Values");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtGeneralRestriction_Attname = "";
      }

      protected string gxTv_SdtGeneralRestriction_Attname ;
      protected IGxCollection gxTv_SdtGeneralRestriction_Values ;
   }

}
