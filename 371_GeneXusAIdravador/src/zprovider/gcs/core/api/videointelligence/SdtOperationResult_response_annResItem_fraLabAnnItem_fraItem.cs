/*
 * Represents one frame of a frame label annotation: a time-offset string and a decimal confidence.
 * The user type stores the decimal and exposes it three ways: as a decimal for code and JSON, as
 * an invariant-culture string for XML and SOAP, and, through the REST wrapper, as a string with
 * fixed decimals. Each path parses or formats in its own way, so the same confidence can appear
 * with a different number of decimals depending on the serializer.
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
using System.Globalization;
using System.Runtime.Serialization;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence
{
   [DataContractAttribute(Name="OperationResult.response.annResItem.fraLabAnnItem.fraItem", Namespace="DravaDor")]
   [GxJsonSerialization("wrapped")]
   [GxJsonName("frames")]
   public class SdtOperationResult_response_annResItem_fraLabAnnItem_fraItem_RESTInterface : GxGenericCollectionItem<SdtOperationResult_response_annResItem_fraLabAnnItem_fraItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtOperationResult_response_annResItem_fraLabAnnItem_fraItem_RESTInterface(SdtOperationResult_response_annResItem_fraLabAnnItem_fraItem psdt ) : base(psdt)
      {
      }

      public SdtOperationResult_response_annResItem_fraLabAnnItem_fraItem_RESTInterface( )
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

      [DataMemberAttribute(Name="confidence", Order=1)]
      public  string gxTpr_Confidence
      {
         get {
            // Formats the decimal with a total length of 10 and 5 decimals, then trims the leading
            // padding. For example, 0.87 comes out as "0.87000".
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 10, 5)) ;
         }

         set {
            // Parses the incoming text with "." passed as the decimal separator, so "0.75" is read
            // as 0.75.
            sdt.gxTpr_Confidence = NumberUtil.Val( value, ".");
         }

      }

      public SdtOperationResult_response_annResItem_fraLabAnnItem_fraItem sdt
      {
         get {
            return (SdtOperationResult_response_annResItem_fraLabAnnItem_fraItem)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// The data-contract serializer skips constructors, so an empty frame is created here before
      /// members are assigned through sdt.
      /// </summary>
      [System.Runtime.Serialization.OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtOperationResult_response_annResItem_fraLabAnnItem_fraItem() ;
         }
      }

   }

   [DataContractAttribute(Name="OperationResult.response.annResItem.fraLabAnnItem.fraItem", Namespace="DravaDor")]
   [XmlRootAttribute(ElementName="OperationResult.response.annResItem.fraLabAnnItem.fraItem")]
   [XmlType(TypeName="OperationResult.response.annResItem.fraLabAnnItem.fraItem" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   [GxJsonName("frames")]
   public class SdtOperationResult_response_annResItem_fraLabAnnItem_fraItem : GxUserType
   {
      private static Hashtable mapper;


      /// <summary>
      /// Only the time offset is set here; the confidence decimal keeps its default of zero.
      /// </summary>
      public SdtOperationResult_response_annResItem_fraLabAnnItem_fraItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_fraItem_Timeoffset = "";
      }

      public SdtOperationResult_response_annResItem_fraLabAnnItem_fraItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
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
         AddObjectProperty("timeOffset", gxTpr_Timeoffset, false);


         // Passes the decimal itself, not the five-decimal text that the REST wrapper produces.
         AddObjectProperty("confidence", gxTpr_Confidence, false);
         return  ;
      }

      [SoapElement(ElementName="timeOffset")]
      [XmlElement(ElementName="timeOffset"   )]
      public string gxTpr_Timeoffset
      {
         get {
            return gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_fraItem_Timeoffset ;
         }

         set {
            gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_fraItem_Timeoffset = value;
            SetDirty("Timeoffset");
         }

      }

      /// <summary>
      /// XML and SOAP read and write confidence through this string member, because the decimal
      /// property is marked as ignored for both.
      /// </summary>
      [SoapElement(ElementName="confidence")]
      [XmlElement(ElementName="confidence"   )]
      public string gxTpr_Confidence_double
      {
         get {
            // The invariant culture keeps "." as the separator. A stored 0.87 is written as
            // "0.87", with no padding to five decimals.
            return Convert.ToString( gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_fraItem_Confidence, CultureInfo.InvariantCulture) ;
         }

         set {
            // Unlike the decimal setter, this one parses without an explicit separator and does
            // not mark Confidence dirty.
            gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_fraItem_Confidence = NumberUtil.Val( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Confidence
      {
         get {
            return gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_fraItem_Confidence ;
         }

         set {
            gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_fraItem_Confidence = value;
            // Only assignment through this decimal property records Confidence as dirty.
            SetDirty("Confidence");
         }

      }

      public override bool ShouldSerializeSdtJson()
      {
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

      public void initialize( )
      {
         // Confidence is not reset here and stays zero from the field default.
         gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_fraItem_Timeoffset = "";
      }

      #endregion

      #region Private Fields

      [SoapIgnore]
      [XmlIgnoreAttribute]
      private static GXTypeInfo _typeProps ;
      protected string gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_fraItem_Timeoffset ;
      protected decimal gxTv_SdtOperationResult_response_annResItem_fraLabAnnItem_fraItem_Confidence ;
      #endregion
   }
}
