using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// A restriction that applies to a query: the attribute's name and its properties (its type, whether
   /// it is required, and its values).
   /// (Written for this build from its callers; no part holds it.)
   /// </summary>
   [XmlRoot(ElementName="Restriction")]
   [XmlType(TypeName="Restriction" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtRestriction : GxUserType
   {
      public SdtRestriction( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtRestriction(IGxContext context)
      {
         this.context = context;
         initialize();
      }
      [SoapElement(ElementName="AttName")]
      [XmlElement(ElementName="AttName")]
      public string gxTpr_Attname
      {
         get {
            return gxTv_SdtRestriction_Attname ;
         }

         set {
            gxTv_SdtRestriction_Attname = value;
            SetDirty("Attname");
         }

      }

      [SoapElement(ElementName="Properties")]
      [XmlElement(ElementName="Properties")]
      public SdtAttributeRestriction gxTpr_Properties
      {
         get {
            if ( gxTv_SdtRestriction_Properties == null )
            {
               gxTv_SdtRestriction_Properties = new SdtAttributeRestriction(context);
            }
            return gxTv_SdtRestriction_Properties ;
         }

         set {
            gxTv_SdtRestriction_Properties = value;
            SetDirty("Properties");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtRestriction_Attname = "";
      }

      protected string gxTv_SdtRestriction_Attname ;
      protected SdtAttributeRestriction gxTv_SdtRestriction_Properties ;
   }

}
