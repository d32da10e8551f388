/*
 * Holds one time segment of a tag detail as three decimal values (duration, offset and rate) and
 * maps them to XML/SOAP, GeneXus JSON and a DataContract REST wrapper. The decimals are the stored
 * form. XML and SOAP reach them only through the *_double string properties, which format with the
 * invariant culture and parse back with NumberUtil.Val. The REST wrapper exposes the same values
 * as fixed-precision strings and writes through the decimal properties of the wrapped instance.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cryptography;
using System;
using System.Collections;
using System.Globalization;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity
{
   [XmlRoot(ElementName = "QueryResponse.iData.iRes.tagData.iDetail.iTagSeg")]
   [XmlType(TypeName = "QueryResponse.iData.iRes.tagData.iDetail.iTagSeg", Namespace = "DravaDor")]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtQueryResponse_iData_iRes_tagData_iDetail_iTagSeg : GxUserType
   {
      /// <summary>
      /// Both constructors leave the three decimals at their default of zero; the context one also
      /// stores the context and calls initialize, which does nothing.
      /// </summary>
      public SdtQueryResponse_iData_iRes_tagData_iDetail_iTagSeg( )
      {
      }

      public SdtQueryResponse_iData_iRes_tagData_iDetail_iTagSeg (IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      #region Json
      /// <summary>
      /// Shared static map created on first use; nothing here fills it, so JsonMap yields null for
      /// any name.
      /// </summary>
      private static Hashtable mapper;

      public override string JsonMap( string value )
      {
         if (mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         // Adds the decimal properties, not the *_double strings, in the order duration, offset,
         // rate.
         AddObjectProperty("duration", gxTpr_Duration, false);
         AddObjectProperty("offset", gxTpr_Offset, false);
         AddObjectProperty("rate", gxTpr_Rate, false);
         return;
      }
      #endregion

      #region Properties

      /// <summary>
      /// String form used only by XML and SOAP, since the decimal property is marked ignored for
      /// both. The getter uses the invariant culture, so 2.5 is written as "2.5" whatever the
      /// server locale.
      /// </summary>
      [  SoapElement( ElementName = "duration" )]
      [  XmlElement( ElementName = "duration"   )]
      public string gxTpr_Duration_double
      {
         get { 
            return Convert.ToString( gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_iTagSeg_Duration, CultureInfo.InvariantCulture) ;
         }
         // Parses straight into the field without calling SetDirty, unlike the decimal setter
         // below.
         set { 
            gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_iTagSeg_Duration = NumberUtil.Val( value);
        }
      }

      /// <summary>
      /// Hidden from XML and SOAP; this is the property that ToJSON and the REST wrapper use, and
      /// its setter calls SetDirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Duration
      {
         get { 
            return gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_iTagSeg_Duration; 
         }
         set { 
            gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_iTagSeg_Duration = value;
            SetDirty("Duration");
         }
      }

      [  SoapElement( ElementName = "offset" )]
      [  XmlElement( ElementName = "offset"   )]
      public string gxTpr_Offset_double
      {
         get { 
            return Convert.ToString( gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_iTagSeg_Offset, CultureInfo.InvariantCulture) ;
         }
         set { 
            gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_iTagSeg_Offset = NumberUtil.Val( value);
        }
      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Offset
      {
         get { 
            return gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_iTagSeg_Offset; 
         }
         set { 
            gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_iTagSeg_Offset = value;
            SetDirty("Offset");
         }
      }

      [  SoapElement( ElementName = "rate" )]
      [  XmlElement( ElementName = "rate"   )]
      public string gxTpr_Rate_double
      {
         get { 
            return Convert.ToString( gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_iTagSeg_Rate, CultureInfo.InvariantCulture) ;
         }
         set { 
            gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_iTagSeg_Rate = NumberUtil.Val( value);
        }
      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Rate
      {
         get { 
            return gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_iTagSeg_Rate; 
         }
         set { 
            gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_iTagSeg_Rate = value;
            SetDirty("Rate");
         }
      }

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #endregion

     

      #region Attributes

      /// <summary>
      /// Static, so the type information is shared by all segment instances.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected override GXTypeInfo TypeInfo
      {
         get
         {
            return _typeProps;
         }
         set
         {
            _typeProps = value;
         }
      }
      #endregion

      public void initialize( )
      {
      }

    

      #region Declaration

      protected decimal gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_iTagSeg_Duration;

      protected decimal gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_iTagSeg_Offset;

      protected decimal gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_iTagSeg_Rate;

      #endregion
   }
   /// <summary>
   /// REST wrapper whose three members are strings ordered 0 to 2, each backed by the wrapped
   /// segment's decimal property.
   /// </summary>
   [DataContractAttribute(Name = "QueryResponse.iData.iRes.tagData.iDetail.iTagSeg", Namespace = "DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtQueryResponse_iData_iRes_tagData_iDetail_iTagSeg_RESTInterface : GxGenericCollectionItem<SdtQueryResponse_iData_iRes_tagData_iDetail_iTagSeg>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtQueryResponse_iData_iRes_tagData_iDetail_iTagSeg_RESTInterface() : base()
      {
      }

      public SdtQueryResponse_iData_iRes_tagData_iDetail_iTagSeg_RESTInterface(SdtQueryResponse_iData_iRes_tagData_iDetail_iTagSeg psdt) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMemberAttribute(Name = "duration", Order = 0)]
      public  string gxTpr_Duration
      {
         // Formats with StringUtil.Str at length 10 and 5 decimals, then LTrim removes the left
         // padding, so a duration of 1.5 comes out as "1.50000".
         get { 
            return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Duration, 10, 5));
         }

         // Parses with NumberUtil.Val using "." as the decimal separator and stores through the
         // decimal property, so SetDirty runs.
         set { 
            sdt.gxTpr_Duration = NumberUtil.Val( value, ".");
         }

      }

      [DataMemberAttribute(Name = "offset", Order = 1)]
      public  string gxTpr_Offset
      {
         get { 
            return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Offset, 10, 5));
         }

         set { 
            sdt.gxTpr_Offset = NumberUtil.Val( value, ".");
         }

      }

      [DataMemberAttribute(Name = "rate", Order = 2)]
      public  string gxTpr_Rate
      {
         get { 
            return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Rate, 10, 5));
         }

         set { 
            sdt.gxTpr_Rate = NumberUtil.Val( value, ".");
         }

      }


      #endregion

      #region Vanilla Properties

      /// <summary>
      /// Typed view of the base Sdt object that all three REST properties go through.
      /// </summary>
      public SdtQueryResponse_iData_iRes_tagData_iDetail_iTagSeg sdt
      {
         get { 
            return (SdtQueryResponse_iData_iRes_tagData_iDetail_iTagSeg)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before DataContract fills the members, creating an empty segment because
      /// deserialization skips constructors and the setters need a target.
      /// </summary>
      [System.Runtime.Serialization.OnDeserializing]
      void checkSdt(StreamingContext ctx)
      {
         if ( sdt == null )
         {
            sdt = new SdtQueryResponse_iData_iRes_tagData_iDetail_iTagSeg() ;
         }
      }
      #endregion
   }
}
