/*
 * Holds an image size as two whole-number fields, width and height, which serialize to XML and
 * JSON under the name Dimension. SdtDimension stores the values and marks each changed field
 * dirty. SdtDimension_RESTInterface wraps an instance for REST data-contract serialization and
 * exposes both fields as strings, converting on each get and set.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System.Xml.Serialization;

namespace GeneXus.AI.dravador.zcommon.media.image
{
   [XmlRoot(ElementName="Dimension")]
   [XmlType(TypeName="Dimension" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtDimension : GxUserType
   {
      /// <summary>
      /// The parameterless constructor sets no context and skips initialize.
      /// </summary>
      public SdtDimension( )
      {
      }

      public SdtDimension( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      private static Hashtable mapper;
      /// <summary>
      /// Nothing here adds entries to mapper, so JsonMap returns null for any name.
      /// </summary>
      public override String JsonMap( String value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value];
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Writes width and height as JSON properties; includeState does not change the output.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("width", gxTpr_Width, false);
         AddObjectProperty("height", gxTpr_Height, false);
         return  ;
      }

      [SoapElement(ElementName="width")]
      [XmlElement(ElementName="width")]
      public long gxTpr_Width
      {
         get {
            return gxTv_SdtDimension_Width ;
         }

         // SetDirty records that Width changed.
         set {
            gxTv_SdtDimension_Width = value;
            SetDirty("Width");
         }

      }

      [SoapElement(ElementName="height")]
      [XmlElement(ElementName="height")]
      public long gxTpr_Height
      {
         get {
            return gxTv_SdtDimension_Height ;
         }

         set {
            gxTv_SdtDimension_Height = value;
            SetDirty("Height");
         }

      }

      public override bool ShouldSerializeSdtJson( ){
         return true;
      }

      protected override GXTypeInfo TypeInfo
      {
         get
         {
            return _typeProps ;
         }

         set
         {
            _typeProps = value ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;
      protected long gxTv_SdtDimension_Width;

      protected long gxTv_SdtDimension_Height;

   }

   [DataContract(Name=@"Dimension", Namespace=@"DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtDimension_RESTInterface : GxGenericCollectionItem<SdtDimension>, IRequiresSessionState
   {
      public SdtDimension_RESTInterface( ) : base()
      {
      }

      public SdtDimension_RESTInterface( SdtDimension psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Creates the wrapped SdtDimension before data-contract deserialization, so the property
      /// setters below have an object to write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDimension() ;
         }
      }

      [DataMember( Name = "width" , Order = 0 )]
      public string gxTpr_Width
      {
         get {
            // Formats the number as text with no decimals, trimming the leading padding that Str
            // adds.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Width), 10, 0));
         }

         set {
            // Parses with . as the decimal separator and casts to long, so a fractional value such
            // as 12.9 is truncated to 12.
            sdt.gxTpr_Width = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "height" , Order = 1 )]
      public string gxTpr_Height
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Height), 10, 0));
         }

         set {
            sdt.gxTpr_Height = (long)(NumberUtil.Val( value, "."));
         }

      }

      public SdtDimension sdt
      {
         get {
            return (SdtDimension)Sdt;
         }

         set {
            Sdt = value;
         }

      }

   }

}
