/*
 * Holds the mustache attribute of a detected face, a numeric confidence plus a boolean value, and
 * serializes it three ways. ToJSON builds the JSON form, string-typed element properties carry the
 * XML and SOAP form, and a companion wrapper class exposes the REST data contract. The wrapper
 * keeps no data of its own and forwards every read and write to the typed properties here, so
 * values set through it pass through their dirty-marking setters.
 */
using GeneXus.Utils;
using GeneXus.Xml;
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Http.Server;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Http.Client;
using System.Globalization;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "GetResponse.FacesItem.Face.Mustache")]
   [XmlType(TypeName = "GetResponse.FacesItem.Face.Mustache" , Namespace = "DravaDor" )]
   [Serializable]
   public class SdtGetResponse_FacesItem_Face_Mustache : GxUserType
   {
      public SdtGetResponse_FacesItem_Face_Mustache( )
      {
      }

      public SdtGetResponse_FacesItem_Face_Mustache( IGxContext context )
      {
         this.context = context;
         initialize();
      }
      static Hashtable mapper;
      /// <summary>
      /// Lazily creates the shared name map on first call. Nothing in this class adds entries, so a
      /// lookup on this map returns null for any name.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         // The no-argument form passes true, but the overload below never reads the flag, so both
         // forms emit the same two properties.
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         // The JSON names here must match the REST data-member names so both outputs describe the
         // object the same way.
         AddObjectProperty("Confidence", gxTpr_Confidence, false);


         AddObjectProperty("Value", gxTpr_Value, false);
         return;
      }

      #region Properties

      /// <summary>
      /// XML and SOAP see Confidence only through this string form, because the decimal property
      /// below carries XmlIgnore.
      /// </summary>
      [SoapElement(ElementName="Confidence")]
      [XmlElement(ElementName="Confidence")]
      public string gxTpr_Confidence_double
      {
         get {
            // Invariant culture keeps a period as the decimal separator, so 0.75 is written as
            // 0.75 even on a server whose culture uses a comma.
            return System.Convert.ToString(gxTv_SdtGetResponse_FacesItem_Face_Mustache_Confidence, CultureInfo.InvariantCulture);
         }

         set {
            // Writes the backing field directly, so unlike the decimal setter this path does not
            // mark Confidence dirty.
            gxTv_SdtGetResponse_FacesItem_Face_Mustache_Confidence =NumberUtil.Val( value);
         }

      }
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Confidence
      {
         get {
            return gxTv_SdtGetResponse_FacesItem_Face_Mustache_Confidence;
         }

         set {
            gxTv_SdtGetResponse_FacesItem_Face_Mustache_Confidence = value;
            // Marks the member dirty under its serialized name, the same name used in ToJSON.
            SetDirty("Confidence");
         }

      }

      [SoapElement(ElementName="Value")]
      [XmlElement(ElementName="Value")]
      public bool gxTpr_Value
      {
         get {
            return gxTv_SdtGetResponse_FacesItem_Face_Mustache_Value;
         }

         set {
            gxTv_SdtGetResponse_FacesItem_Face_Mustache_Value = value;
            SetDirty("Value");
         }

      }

      #endregion

      /// <summary>
      /// Returns true unconditionally, so JSON serialization of this type is always enabled.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #region Initialization

      public void initialize( )
      {
         return  ;
      }


     #region Static Type Properties 
  
      /// <summary>
      /// Backed by a static field, so the type information is shared by every instance of this
      /// class rather than kept per object.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps;
         }

         set {
            _typeProps = value;
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;

      #endregion


      #endregion

      #region Declaration

      protected decimal gxTv_SdtGetResponse_FacesItem_Face_Mustache_Confidence;
      protected bool gxTv_SdtGetResponse_FacesItem_Face_Mustache_Value;

      #endregion

   }

   /// <summary>
   /// REST wrapper whose members convert to and from the wrapped mustache object; Order fixes
   /// Confidence before Value in the output.
   /// </summary>
   [DataContract(Name = @"GetResponse.FacesItem.Face.Mustache", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtGetResponse_FacesItem_Face_Mustache_RESTInterface : GxGenericCollectionItem<SdtGetResponse_FacesItem_Face_Mustache>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGetResponse_FacesItem_Face_Mustache_RESTInterface() : base()
      {
      }

      public SdtGetResponse_FacesItem_Face_Mustache_RESTInterface( SdtGetResponse_FacesItem_Face_Mustache psdt ) : base(psdt)
      {
      }
      #region Properties

      [DataMember( Name = "Confidence", Order = 0 )]
      public string gxTpr_Confidence
      {
         get {
            // A value of 3.5 comes out as 3.50000: five fixed decimals, with left padding trimmed.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 10, 5));
         }

         set {
            // Values parsed here go through the typed setter, so they are flagged dirty.
            sdt.gxTpr_Confidence = NumberUtil.Val( value, ".");
         }
      }

      [DataMember( Name = "Value", Order = 1 )]
      public bool gxTpr_Value
      {
         get {
            return sdt.gxTpr_Value;
         }

         set {
            sdt.gxTpr_Value = value;
         }
      }

      #endregion

      public SdtGetResponse_FacesItem_Face_Mustache sdt
      {
         get {
            return (SdtGetResponse_FacesItem_Face_Mustache)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before any member is deserialized. Without it, the setters above would dereference a
      /// missing wrapped object.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGetResponse_FacesItem_Face_Mustache() ;
         }
      }
   }
}
