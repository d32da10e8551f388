/*
 * Holds a segment with two string members, startTimeOffset and endTimeOffset, for XML or SOAP and
 * for GeneXus JSON output. A data-contract REST wrapper class forwards both members to the wrapped
 * instance. The offsets stay plain strings: nothing here parses, validates or compares them. An
 * empty value or an end that precedes its start therefore passes through unchanged.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using System.ServiceModel;
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using System.Web.Services.Protocols;
using System.Xml;
using System.Web.Services;
using System.Xml.Schema;
using GeneXus.Programs;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence
{
   /// <summary>
   /// XML root and type names carry the full dotted segItem.segment path. Unlike the item types, no
   /// GxJsonName attribute is given.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="OperationResult.response.annResItem.segLabAnnItem.segItem.segment")]
   [XmlType(TypeName="OperationResult.response.annResItem.segLabAnnItem.segItem.segment" , Namespace="DravaDor" )]
   [Serializable]
   public class SdtOperationResult_response_annResItem_segLabAnnItem_segItem_segment : GxUserType
   {
      /// <summary>
      /// Starts both offsets as empty strings, the same values initialize assigns, so neither
      /// serializer sees null on a fresh instance.
      /// </summary>
      public SdtOperationResult_response_annResItem_segLabAnnItem_segItem_segment( )
      {
         /* Constructor for serialization */
         gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_segItem_segment_Starttimeoffset = "";
         gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_segItem_segment_Endtimeoffset = "";
      }

      /// <summary>
      /// Stores the context and then empties both offsets through initialize.
      /// </summary>
      public SdtOperationResult_response_annResItem_segLabAnnItem_segItem_segment( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      private static Hashtable mapper;
      /// <summary>
      /// The map stays empty, so any lookup, for example JsonMap("endTimeOffset"), returns null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// Always writes both offsets, in start-then-end order, even when they are empty.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("startTimeOffset", gxTpr_Starttimeoffset, false);

         AddObjectProperty("endTimeOffset", gxTpr_Endtimeoffset, false);
      }

      /// <summary>
      /// The getter returns the stored string as is. The setter stores any value, including null,
      /// and calls SetDirty with "Starttimeoffset".
      /// </summary>
      [SoapElement(ElementName="startTimeOffset" )]
      [XmlElement(ElementName="startTimeOffset" )]
      public string gxTpr_Starttimeoffset
      {
         get {
            return gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_segItem_segment_Starttimeoffset ;
         }

         set {
            gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_segItem_segment_Starttimeoffset = value;
            SetDirty("Starttimeoffset");
         }

      }

      [SoapElement(ElementName="endTimeOffset" )]
      [XmlElement(ElementName="endTimeOffset" )]
      public string gxTpr_Endtimeoffset
      {
         get {
            return gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_segItem_segment_Endtimeoffset ;
         }

         set {
            gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_segItem_segment_Endtimeoffset = value;
            SetDirty("Endtimeoffset");
         }

      }

      /// <summary>
      /// Always true, so an enclosing object treats a segment with two empty offsets as
      /// serializable.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true;
      }



      #region Dirty methods

      /// <summary>
      /// Backed by the static _typeProps, so the value is shared by every instance of this class.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }
         set {
            _typeProps = value ;
         }
      }

      /// <summary>
      /// Resets both offsets to empty strings; the context constructor calls it.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_segItem_segment_Starttimeoffset = "";
         gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_segItem_segment_Endtimeoffset = "";
         return  ;
      }

      protected string gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_segItem_segment_Starttimeoffset ;
      protected string gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_segItem_segment_Endtimeoffset ;
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps = null;
      #endregion Dirty methods

   }

   /// <summary>
   /// Default JSON serialization with EmitDefaultValue left at true, so both offsets are emitted
   /// even when null. Order 0 and 1 keep the start before the end.
   /// </summary>
   [DataContract(Name="OperationResult.response.annResItem.segLabAnnItem.segItem.segment", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtOperationResult_response_annResItem_segLabAnnItem_segItem_segment_RESTInterface : GxGenericCollectionItem<SdtOperationResult_response_annResItem_segLabAnnItem_segItem_segment>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtOperationResult_response_annResItem_segLabAnnItem_segItem_segment_RESTInterface( ) : base()
      {
      }

      public SdtOperationResult_response_annResItem_segLabAnnItem_segItem_segment_RESTInterface( SdtOperationResult_response_annResItem_segLabAnnItem_segItem_segment psdt ) : base(psdt)
      {
      }

      [DataMember( Name="startTimeOffset" , Order=0 )]
      public  string gxTpr_Starttimeoffset
      {
         get {
            return sdt.gxTpr_Starttimeoffset ;
         }

         set {
            sdt.gxTpr_Starttimeoffset = value;
         }

      }

      [DataMember( Name="endTimeOffset" , Order=1 )]
      public  string gxTpr_Endtimeoffset
      {
         get {
            return sdt.gxTpr_Endtimeoffset ;
         }

         set {
            sdt.gxTpr_Endtimeoffset = value;
         }

      }

      /// <summary>
      /// Typed view of the base-class Sdt; both forwarding properties above go through it.
      /// </summary>
      public SdtOperationResult_response_annResItem_segLabAnnItem_segItem_segment sdt
      {
         get {
            return (SdtOperationResult_response_annResItem_segLabAnnItem_segItem_segment)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates the target before deserialization sets the offsets, because DataContractSerializer
      /// does not run constructors. The instance comes from the parameterless constructor, so both
      /// offsets begin empty.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtOperationResult_response_annResItem_segLabAnnItem_segItem_segment() ;
         }
      }
   }

}
