using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// The key under which a value is kept in the server's cache: the key text and the kind of cache it
   /// belongs to.
   /// (Written for this build from its callers; no part holds it.)
   /// </summary>
   [XmlRoot(ElementName="CacheKey")]
   [XmlType(TypeName="CacheKey" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtCacheKey : GxUserType
   {
      public SdtCacheKey( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtCacheKey(IGxContext context)
      {
         this.context = context;
         initialize();
      }
      [SoapElement(ElementName="Key")]
      [XmlElement(ElementName="Key")]
      public string gxTpr_Key
      {
         get {
            return gxTv_SdtCacheKey_Key ;
         }

         set {
            gxTv_SdtCacheKey_Key = value;
            SetDirty("Key");
         }

      }

      [SoapElement(ElementName="Type")]
      [XmlElement(ElementName="Type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtCacheKey_Type ;
         }

         set {
            gxTv_SdtCacheKey_Type = value;
            SetDirty("Type");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtCacheKey_Key = "";
         gxTv_SdtCacheKey_Type = "";
      }

      protected string gxTv_SdtCacheKey_Key ;
      protected string gxTv_SdtCacheKey_Type ;
   }

}
