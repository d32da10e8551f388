/*
 * Holds one best-guess label string from a web-detection result and writes it out under the JSON
 * key "label". The parameterless constructor only blanks the label, while the context constructor
 * stores the context and then blanks it through initialize, so both start with an empty string
 * rather than null. Each assignment through gxTpr_Label also records the change with SetDirty.
 */
using System ;
using System.Xml.Serialization;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
   [XmlRoot(ElementName="AnnotateImageResponse.iResponses.webDetect.iBestLabls")]
   [XmlType(TypeName="AnnotateImageResponse.iResponses.webDetect.iBestLabls" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   [GxJsonName("bestGuessLabels")]
   public class SdtAnnotateImageResponse_iResponses_webDetect_iBestLabls : GxUserType
   {
      /// <summary>
      /// Static and created on the first JsonMap call; this type adds no entries, so every lookup
      /// returns null.
      /// </summary>
      private static System.Collections.Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;
      public SdtAnnotateImageResponse_iResponses_webDetect_iBestLabls(  )
      {
         gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iBestLabls_Label = "" ;
      }

      public SdtAnnotateImageResponse_iResponses_webDetect_iBestLabls( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (String)(mapper[value]) ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// includeState is not read; the label is the only property handed to AddObjectProperty, and
      /// it is passed even when empty.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("label", gxTpr_Label, false);
      }

      [  SoapElement( ElementName = "label" )]
      [  XmlElement( ElementName = "label"   )]
      public string gxTpr_Label
      {
         get {
            return gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iBestLabls_Label ;
         }

         set {
            gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iBestLabls_Label = value;
            SetDirty("Label");
         }

      }

      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      /// <summary>
      /// Backed by a static field, so a value set through one instance is seen by every instance of
      /// this type.
      /// </summary>
      override protected GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      public  void initialize( )
      {
         gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iBestLabls_Label = "";
         return  ;
      }

      protected string gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iBestLabls_Label;
   }

}
