/*
 * Holds one frame of an explicit annotation: a time offset and a pornography-likelihood value,
 * both kept as strings. The user type stores the values and marks each property dirty when it is
 * set, while the REST wrapper passes every get and set straight through to it. JSON output always
 * includes both properties, even as empty strings, because ShouldSerializeSdtJson is always true
 * and ToJSON writes without conditions.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Xml;
using System.Xml.Schema;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Reflection;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
using GeneXus.Web.Security;
using System.Runtime.Serialization;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence
{
   /// <summary>
   /// Wrapper members simply delegate to sdt, so the wrapper keeps no values of its own.
   /// </summary>
   [DataContractAttribute(Name="OperationResult.response.annResItem.expAnn.fraItem", Namespace="DravaDor")]
   [GxJsonSerialization("wrapped")]
   [GxJsonName("frames")]
   public class SdtOperationResult_response_annResItem_expAnn_fraItem_RESTInterface : GxGenericCollectionItem<SdtOperationResult_response_annResItem_expAnn_fraItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtOperationResult_response_annResItem_expAnn_fraItem_RESTInterface(SdtOperationResult_response_annResItem_expAnn_fraItem psdt ) : base(psdt)
      {
      }

      public SdtOperationResult_response_annResItem_expAnn_fraItem_RESTInterface( )
      {
      }

      [DataMemberAttribute(Name="timeOffset", Order=0)]
      public  string gxTpr_Timeoffset
      {
         get {
            return sdt.gxTpr_Timeoffset ;
         }

         set {
            sdt.gxTpr_Timeoffset = value;
         }

      }

      [DataMemberAttribute(Name="pornographyLikelihood", Order=1)]
      public  string gxTpr_Pornlike
      {
         get {
            return sdt.gxTpr_Pornlike ;
         }

         set {
            sdt.gxTpr_Pornlike = value;
         }

      }

      public SdtOperationResult_response_annResItem_expAnn_fraItem sdt
      {
         get {
            return (SdtOperationResult_response_annResItem_expAnn_fraItem)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before data-contract deserialization fills the members. That serializer skips
      /// constructors, so an empty frame is created here to give the setters an object to write to.
      /// </summary>
      [System.Runtime.Serialization.OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtOperationResult_response_annResItem_expAnn_fraItem() ;
         }
      }

   }

   [DataContractAttribute(Name="OperationResult.response.annResItem.expAnn.fraItem", Namespace="DravaDor")]
   [XmlRootAttribute(ElementName="OperationResult.response.annResItem.expAnn.fraItem")]
   [XmlType(TypeName="OperationResult.response.annResItem.expAnn.fraItem" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   [GxJsonName("frames")]
   public class SdtOperationResult_response_annResItem_expAnn_fraItem : GxUserType
   {
      private static Hashtable mapper;


      /// <summary>
      /// Both strings start empty rather than null, so readers of a fresh frame get "" for each
      /// property.
      /// </summary>
      public SdtOperationResult_response_annResItem_expAnn_fraItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtOperationResult_response_annResItem_expAnn_fraItem_Timeoffset = "";
         gxTv_SdtOperationResult_response_annResItem_expAnn_fraItem_Pornlike = "";
      }

      public SdtOperationResult_response_annResItem_expAnn_fraItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         // Static map built once. Only the JSON name "pornographyLikelihood" is mapped, to
         // "Pornlike", so a lookup of "timeOffset" returns null.
         if ( mapper == null )
         {
            mapper = new Hashtable();
            mapper["pornographyLikelihood"] = "Pornlike";
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         // Both properties are written unconditionally, so a frame that was never filled in yields
         // two empty-string values.
         AddObjectProperty("timeOffset", gxTpr_Timeoffset, false);


         AddObjectProperty("pornographyLikelihood", gxTpr_Pornlike, false);
         return  ;
      }

      [SoapElement(ElementName="timeOffset")]
      [XmlElement(ElementName="timeOffset"   )]
      public string gxTpr_Timeoffset
      {
         get {
            return gxTv_SdtOperationResult_response_annResItem_expAnn_fraItem_Timeoffset ;
         }

         set {
            gxTv_SdtOperationResult_response_annResItem_expAnn_fraItem_Timeoffset = value;
            SetDirty("Timeoffset");
         }

      }

      /// <summary>
      /// The XML and SOAP element name is "pornLike", while the JSON and DataContract name is
      /// "pornographyLikelihood". Renaming one affects only its own format.
      /// </summary>
      [SoapElement(ElementName="pornLike")]
      [XmlElement(ElementName="pornLike"   )]
      public string gxTpr_Pornlike
      {
         get {
            return gxTv_SdtOperationResult_response_annResItem_expAnn_fraItem_Pornlike ;
         }

         set {
            // Any assignment, even of the same value, marks Pornlike dirty.
            gxTv_SdtOperationResult_response_annResItem_expAnn_fraItem_Pornlike = value;
            SetDirty("Pornlike");
         }

      }

      public override bool ShouldSerializeSdtJson()
      {
         // Always true, so a frame is serialized even when both values are empty.
         return true ;
      }

      #region Generic implementation
      [SoapIgnore]
      [XmlIgnoreAttribute]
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
      /// Applies the same empty-string defaults as the parameterless constructor when a context is
      /// supplied.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtOperationResult_response_annResItem_expAnn_fraItem_Timeoffset = "";
         gxTv_SdtOperationResult_response_annResItem_expAnn_fraItem_Pornlike = "";
      }

      #endregion

      #region Private Fields

      [SoapIgnore]
      [XmlIgnoreAttribute]
      private static GXTypeInfo _typeProps ;
      protected string gxTv_SdtOperationResult_response_annResItem_expAnn_fraItem_Timeoffset ;
      protected string gxTv_SdtOperationResult_response_annResItem_expAnn_fraItem_Pornlike ;
      #endregion
   }
}
