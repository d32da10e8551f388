/*
 * Holds the dominantColors object, whose only member is a collection of iColors entries, each
 * describing one color. The main class creates the collection on first read, keeps a null flag for
 * it and writes it to JSON. The REST class exposes the same collection as REST item wrappers and
 * hands incoming items back to it. An empty collection counts as absent for REST output, and the
 * parent type uses that same answer to decide whether to send dominantColors at all.
 */
using System;
using System.Reflection;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
   [XmlRoot(ElementName = "AnnotateImageResponse.iResponses.imgPropAnn.dominantColors")]
   [XmlType(TypeName = "AnnotateImageResponse.iResponses.imgPropAnn.dominantColors" , Namespace = "DravaDor" )]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors : GxUserType
   {
      public SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors( )
      {
      }

      public SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// As in the other types here, the static mapper stays empty, so every key maps to null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)(mapper[value]);
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// Adds colors whenever the collection exists, so a collection that was only read and never
      /// filled is still added with no entries.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_Colors != null )
         {
            AddObjectProperty("colors", gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_Colors, false);
         }
         return  ;
      }
      /// <summary>
      /// In XML this becomes a colors element with one iColors child per entry.
      /// </summary>
      [SoapElement(ElementName="colors")]
      [XmlArray(ElementName="colors")]
      [XmlArrayItem(ElementName="iColors"  , IsNullable=false )]
      public GXBaseCollection<SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors> gxTpr_Colors
      {
         get {
            // The collection is created with the stored context and the item type name; unlike the
            // setter, this path leaves the null flag alone, so it keeps whatever value the
            // constructor left.
            if ( gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_Colors == null )
            {
               gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_Colors = new GXBaseCollection<SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors>(context, "AnnotateImageResponse.iResponses.imgPropAnn.dominantColors.iColors", "");
            }
            SetDirty("Colors");
            return gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_Colors ;
         }

         set {
            gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_Colors_N = false;
            gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_Colors = value;
            SetDirty("Colors");
         }

      }

      /// <summary>
      /// Clears the field and raises the flag together.
      /// </summary>
      public void gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_Colors_SetNull( )
      {
         gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_Colors_N = true;
         gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_Colors = null;
      }

      public bool gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_Colors_IsNull( )
      {
         return (gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_Colors==null) ;
      }
      public bool ShouldSerializegxTpr_Colors_GxSimpleCollection_Json()
      {
         // The test is Count > 0, so both a missing and an empty collection give false, while a
         // collection with three entries gives true.
         return (gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_Colors != null) && (gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_Colors.Count > 0) ;
      }

      public override bool ShouldSerializeSdtJson()
      {
         // The collection is the object's only content, so it has something to send exactly when
         // the collection is non-empty; the parent's ShouldSerializegxTpr_Dominantcolors_Json
         // relies on this answer.
         return ShouldSerializegxTpr_Colors_GxSimpleCollection_Json();
      }



      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps;
         }
         set {
            _typeProps = value;
         }
      }

      public void initialize( )
      {
         // The flag is raised only here, so instances built with the parameterless constructor
         // start with it false.
         gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_Colors_N = true;
         return  ;
      }

      protected bool gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_Colors_N;
      protected GXBaseCollection<SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors> gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_Colors = null;
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps ;
      private static Hashtable mapper;
   }

   [DataContract(Name = @"AnnotateImageResponse.iResponses.imgPropAnn.dominantColors", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_RESTInterface(  ) : base()
      {
      }

      public SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_RESTInterface( SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "colors", Order = 0 , EmitDefaultValue = false )]
      public GxGenericCollection<SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_RESTInterface> gxTpr_Colors
      {
         get {
            // A missing or empty collection yields null, and EmitDefaultValue = false then omits
            // colors from the output.
            if ( sdt.ShouldSerializegxTpr_Colors_GxSimpleCollection_Json())
               return new GxGenericCollection<SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_RESTInterface>(sdt.gxTpr_Colors) ;
            else
               return null;
         }

         set {
            // Passes the inner collection, created on demand by the getter, to the incoming
            // value's LoadCollection; the incoming value must not be null.
            value.LoadCollection(sdt.gxTpr_Colors);
         }

      }




      public SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors sdt
      {
         get {
            return (SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Needed because DataContract deserialization skips constructors; the default inner
         // object is created before any member setter runs.
         if ( sdt == null )
         {
            sdt = new SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors() ;
         }
      }
   }
}
