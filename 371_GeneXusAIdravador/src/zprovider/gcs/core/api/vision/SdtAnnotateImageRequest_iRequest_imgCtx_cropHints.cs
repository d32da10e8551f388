/*
 * Holds crop hint parameters as a list of aspect ratios stored as long values. The plain class
 * serializes through its own ToJSON and XML attributes, and the REST wrapper below turns the longs
 * into strings and back for data-contract JSON. A null flag (the _N field) records whether the
 * list has been set. initialize raises it, SetNull raises it again, and both setters and the
 * gxTpr_Aspectratios getter clear it. Emission checks look only at the list itself: it must exist
 * and hold at least one item.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Reflection;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision {
[XmlType(TypeName ="AnnotateImageRequest.iRequest.imgCtx.cropHints", Namespace ="DravaDor")]
[XmlRoot(ElementName ="AnnotateImageRequest.iRequest.imgCtx.cropHints")]
[Serializable]
[GxJsonName("cropHintsParams")]
[XmlSerializerFormat]
public class SdtAnnotateImageRequest_iRequest_imgCtx_cropHints : GxUserType
{
   /// <summary>
   /// Shared by all instances and created empty on the first JsonMap call. Nothing is ever added to
   /// it, so every lookup returns null.
   /// </summary>
   private static Hashtable mapper;
   [SoapIgnore]
   [XmlIgnore]
   private static GXTypeInfo _typeProps ;
   public SdtAnnotateImageRequest_iRequest_imgCtx_cropHints( )
   {
      /* Constructor for serialization */
   }

   public SdtAnnotateImageRequest_iRequest_imgCtx_cropHints( IGxContext context )
   {
      this.context = context;
      initialize();
   }

   public override String JsonMap( String value )
   {
      if ( mapper == null )
      {
         mapper = new Hashtable();
      }
      return (String)mapper[value]  ;
   }

   public override void  ToJSON( )
   {
      ToJSON( true) ;
      return  ;
   }

   public override void  ToJSON( bool includeState )
   {
      // Tests only for a non-null list. An empty list created by a getter is still written here,
      // while the ShouldSerialize checks below also require Count > 0.
      if ( gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_cropHints_Aspectratios != null )
      {
         AddObjectProperty("aspectRatios", gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_cropHints_Aspectratios, false);
      }
      return  ;
   }
   [XmlArray(ElementName="aspectRatios")]
   [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
   [SoapElement(ElementName="aspectRatios")]
   public GxSimpleCollection<long> gxTpr_Aspectratios_GxSimpleCollection
   {
      // XML-facing accessor. It creates an empty list on demand but, unlike gxTpr_Aspectratios,
      // leaves the null flag and dirty tracking untouched when read.
      get {
         if ( gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_cropHints_Aspectratios == null )
         {
            gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_cropHints_Aspectratios = new GxSimpleCollection<long>();
         }
         return gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_cropHints_Aspectratios ;
      }

      set {
         gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_cropHints_Aspectratios_N = false;
         gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_cropHints_Aspectratios = value;
      }

   }

   [XmlIgnore]
   [SoapIgnore]
   public GxSimpleCollection<long> gxTpr_Aspectratios
   {
      // Any read marks the field as set and dirty, even if the caller never adds an item.
      get {
         if ( gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_cropHints_Aspectratios == null )
         {
            gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_cropHints_Aspectratios = new GxSimpleCollection<long>();
         }
         gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_cropHints_Aspectratios_N = false;
         SetDirty("Aspectratios");
         return gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_cropHints_Aspectratios ;
      }

      set {
         gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_cropHints_Aspectratios_N = false;
         gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_cropHints_Aspectratios = value;
         SetDirty("Aspectratios");
      }

   }

   /// <summary>
   /// Drops the list and raises the flag. A later read through either getter starts again from a
   /// new empty list.
   /// </summary>
   public void gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_cropHints_Aspectratios_SetNull( )
   {
      gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_cropHints_Aspectratios_N = true;
      gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_cropHints_Aspectratios = null;
   }

   /// <summary>
   /// Looks only at the reference, not at the _N flag. After any getter call it returns false, even
   /// when the list has zero items.
   /// </summary>
   public bool gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_cropHints_Aspectratios_IsNull( )
   {
      return (gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_cropHints_Aspectratios==null) ;
   }

   /// <summary>
   /// Example: a list holding 4 and 3 has Count 2, so this returns true. An empty or null list
   /// returns false.
   /// </summary>
   public bool ShouldSerializegxTpr_Aspectratios_GxSimpleCollection_Json()
   {
      return ((gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_cropHints_Aspectratios != null && gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_cropHints_Aspectratios.Count > 0))  ;
   }

   /// <summary>
   /// The object counts as empty exactly when its only member does.
   /// </summary>
   public override bool ShouldSerializeSdtJson()
   {
      return ShouldSerializegxTpr_Aspectratios_GxSimpleCollection_Json() ;
   }

   /// <summary>
   /// Backed by a static field, so a value set through any instance applies to every instance of
   /// this class.
   /// </summary>
   protected override GXTypeInfo TypeInfo
   {
      get {
         return _typeProps ;
      }

      set {
         _typeProps = value;
      }

   }

   /// <summary>
   /// Only the context constructor calls this. The parameterless constructor leaves the flag at its
   /// default of false.
   /// </summary>
   public void initialize( )
   {

      gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_cropHints_Aspectratios_N = true;
      return  ;
   }

   protected bool gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_cropHints_Aspectratios_N;
   protected GxSimpleCollection<long> gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_cropHints_Aspectratios=null ;
}
[DataContractAttribute(Name="AnnotateImageRequest.iRequest.imgCtx.cropHints", Namespace="DravaDor")]
[GxJsonSerialization("default")]
[GxJsonName("cropHintsParams")]
public class SdtAnnotateImageRequest_iRequest_imgCtx_cropHints_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageRequest_iRequest_imgCtx_cropHints>, System.Web.SessionState.IRequiresSessionState
{
   public SdtAnnotateImageRequest_iRequest_imgCtx_cropHints_RESTInterface( ) : base()
   {
   }

   public SdtAnnotateImageRequest_iRequest_imgCtx_cropHints_RESTInterface( SdtAnnotateImageRequest_iRequest_imgCtx_cropHints psdt ) : base(psdt)
   {
   }
   [DataMember( Name = "aspectRatios", Order = 0 , EmitDefaultValue = false)]
   public  GxSimpleCollection<String> gxTpr_Aspectratios
   {
      get {
         if ( sdt.ShouldSerializegxTpr_Aspectratios_GxSimpleCollection_Json() )
         {
            // Converts the stored longs to text. Because of the check above, an empty list yields
            // null rather than an empty array.
            return sdt.gxTpr_Aspectratios.ToStringCollection(10, 0) ;
         }
         else
         {
            return null ;
         }
      }

      set {
         // Goes through the reading getter, so the stored list is created if needed and marked set
         // and dirty before the strings are loaded into it.
         sdt.gxTpr_Aspectratios.FromStringCollection(value);
      }

   }

   public SdtAnnotateImageRequest_iRequest_imgCtx_cropHints sdt
   {
      get {
         return (SdtAnnotateImageRequest_iRequest_imgCtx_cropHints)Sdt;
      }
      set {
         Sdt = value;
      }
   }

   /// <summary>
   /// Ensures an object exists to receive values when the serializer skipped the constructors.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtAnnotateImageRequest_iRequest_imgCtx_cropHints() ;
      }
   }
}
}
