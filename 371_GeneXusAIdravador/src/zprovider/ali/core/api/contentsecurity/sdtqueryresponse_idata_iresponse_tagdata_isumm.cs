/*
 * Holds a summary entry of a tagData result: the Chinese and English category and tag names plus a
 * decimal rate, mapped to XML/SOAP, GeneXus JSON and a DataContract REST wrapper. Setters on the
 * typed properties call SetDirty with the property name. The rate is stored as a decimal and
 * reaches XML and SOAP only through the gxTpr_Rate_double string. The REST wrapper keeps no fields
 * and forwards every member to the wrapped instance, turning the rate into a fixed-precision
 * string and back.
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
   [XmlRoot(ElementName = "QueryResponse.iData.iRes.tagData.iSumm")]
   [XmlType(TypeName = "QueryResponse.iData.iRes.tagData.iSumm", Namespace = "DravaDor")]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtQueryResponse_iData_iRes_tagData_iSumm : GxUserType
   {
      /// <summary>
      /// The parameterless constructor sets the four strings to empty and leaves the rate at zero
      /// and the context unset.
      /// </summary>
      public SdtQueryResponse_iData_iRes_tagData_iSumm( )
      {
         gxTv_SdtQueryResponse_iData_iRes_tagData_iSumm_Cncategory = "";

         gxTv_SdtQueryResponse_iData_iRes_tagData_iSumm_Encategory = "";

         gxTv_SdtQueryResponse_iData_iRes_tagData_iSumm_Tagcnname = "";

         gxTv_SdtQueryResponse_iData_iRes_tagData_iSumm_Tagenname = "";

         
      }

      /// <summary>
      /// Stores the context and calls initialize, which gives the same empty strings as the
      /// parameterless constructor.
      /// </summary>
      public SdtQueryResponse_iData_iRes_tagData_iSumm (IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      #region Json
      /// <summary>
      /// Static map shared by all instances and created on the first JsonMap call; no entries are
      /// added here, so every lookup returns null.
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
         // Properties are added in alphabetical order of their JSON names, with rate passed as a
         // decimal.
         AddObjectProperty("cnCategory", gxTpr_Cncategory, false);
         AddObjectProperty("enCategory", gxTpr_Encategory, false);
         AddObjectProperty("rate", gxTpr_Rate, false);
         AddObjectProperty("tagCnName", gxTpr_Tagcnname, false);
         AddObjectProperty("tagEnName", gxTpr_Tagenname, false);
         return;
      }
      #endregion

      #region Properties

      [  SoapElement( ElementName = "cnCategory" )]
      [  XmlElement( ElementName = "cnCategory"   )]
      public string gxTpr_Cncategory
      {
         get { 
            return gxTv_SdtQueryResponse_iData_iRes_tagData_iSumm_Cncategory; 
         }
         set { 
            gxTv_SdtQueryResponse_iData_iRes_tagData_iSumm_Cncategory = value;
            SetDirty("Cncategory");
         }
      }

      [  SoapElement( ElementName = "enCategory" )]
      [  XmlElement( ElementName = "enCategory"   )]
      public string gxTpr_Encategory
      {
         get { 
            return gxTv_SdtQueryResponse_iData_iRes_tagData_iSumm_Encategory; 
         }
         set { 
            gxTv_SdtQueryResponse_iData_iRes_tagData_iSumm_Encategory = value;
            SetDirty("Encategory");
         }
      }

      /// <summary>
      /// Only XML and SOAP see the rate, through this string. The getter writes it with the
      /// invariant culture, so 0.75 becomes "0.75", and the setter parses with NumberUtil.Val
      /// straight into the field without SetDirty.
      /// </summary>
      [  SoapElement( ElementName = "rate" )]
      [  XmlElement( ElementName = "rate"   )]
      public string gxTpr_Rate_double
      {
         get { 
            return Convert.ToString( gxTv_SdtQueryResponse_iData_iRes_tagData_iSumm_Rate, CultureInfo.InvariantCulture) ;
         }
         set { 
            gxTv_SdtQueryResponse_iData_iRes_tagData_iSumm_Rate = NumberUtil.Val( value);
        }
      }

      /// <summary>
      /// Ignored by XML and SOAP; used by ToJSON and the REST wrapper, and its setter calls
      /// SetDirty("Rate").
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Rate
      {
         get { 
            return gxTv_SdtQueryResponse_iData_iRes_tagData_iSumm_Rate; 
         }
         set { 
            gxTv_SdtQueryResponse_iData_iRes_tagData_iSumm_Rate = value;
            SetDirty("Rate");
         }
      }

      [  SoapElement( ElementName = "tagCnName" )]
      [  XmlElement( ElementName = "tagCnName"   )]
      public string gxTpr_Tagcnname
      {
         get { 
            return gxTv_SdtQueryResponse_iData_iRes_tagData_iSumm_Tagcnname; 
         }
         set { 
            gxTv_SdtQueryResponse_iData_iRes_tagData_iSumm_Tagcnname = value;
            SetDirty("Tagcnname");
         }
      }

      [  SoapElement( ElementName = "tagEnName" )]
      [  XmlElement( ElementName = "tagEnName"   )]
      public string gxTpr_Tagenname
      {
         get { 
            return gxTv_SdtQueryResponse_iData_iRes_tagData_iSumm_Tagenname; 
         }
         set { 
            gxTv_SdtQueryResponse_iData_iRes_tagData_iSumm_Tagenname = value;
            SetDirty("Tagenname");
         }
      }

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #endregion

      #region Attributes

      /// <summary>
      /// Static, so one type information object is shared by all summary instances.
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

      /// <summary>
      /// Resets only the four strings; the rate keeps its current value.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtQueryResponse_iData_iRes_tagData_iSumm_Cncategory = "";

         gxTv_SdtQueryResponse_iData_iRes_tagData_iSumm_Encategory = "";

         gxTv_SdtQueryResponse_iData_iRes_tagData_iSumm_Tagcnname = "";

         gxTv_SdtQueryResponse_iData_iRes_tagData_iSumm_Tagenname = "";

      }

      #region Declaration

      protected string gxTv_SdtQueryResponse_iData_iRes_tagData_iSumm_Cncategory;

      protected string gxTv_SdtQueryResponse_iData_iRes_tagData_iSumm_Encategory;

      protected decimal gxTv_SdtQueryResponse_iData_iRes_tagData_iSumm_Rate;

      protected string gxTv_SdtQueryResponse_iData_iRes_tagData_iSumm_Tagcnname;

      protected string gxTv_SdtQueryResponse_iData_iRes_tagData_iSumm_Tagenname;

      #endregion
   }
   /// <summary>
   /// REST wrapper listing the five members in the same order as ToJSON, numbered 0 to 4.
   /// </summary>
   [DataContractAttribute(Name = "QueryResponse.iData.iRes.tagData.iSumm", Namespace = "DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtQueryResponse_iData_iRes_tagData_iSumm_RESTInterface : GxGenericCollectionItem<SdtQueryResponse_iData_iRes_tagData_iSumm>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtQueryResponse_iData_iRes_tagData_iSumm_RESTInterface() : base()
      {
      }

      public SdtQueryResponse_iData_iRes_tagData_iSumm_RESTInterface(SdtQueryResponse_iData_iRes_tagData_iSumm psdt) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMemberAttribute(Name = "cnCategory", Order = 0)]
      public  string gxTpr_Cncategory
      {
         get { 
            return sdt.gxTpr_Cncategory; 
         }

         set { 
            sdt.gxTpr_Cncategory = value;
         }

      }

      [DataMemberAttribute(Name = "enCategory", Order = 1)]
      public  string gxTpr_Encategory
      {
         get { 
            return sdt.gxTpr_Encategory; 
         }

         set { 
            sdt.gxTpr_Encategory = value;
         }

      }

      [DataMemberAttribute(Name = "rate", Order = 2)]
      public  string gxTpr_Rate
      {
         // Uses StringUtil.Str with length 10 and 5 decimals, then LTrim drops the left padding,
         // so a rate of 0.75 is sent as "0.75000".
         get { 
            return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Rate, 10, 5));
         }

         // Parses the text with "." as the decimal separator and stores it through gxTpr_Rate, so
         // the change goes through SetDirty.
         set { 
            sdt.gxTpr_Rate = NumberUtil.Val( value, ".");
         }

      }

      [DataMemberAttribute(Name = "tagCnName", Order = 3)]
      public  string gxTpr_Tagcnname
      {
         get { 
            return sdt.gxTpr_Tagcnname; 
         }

         set { 
            sdt.gxTpr_Tagcnname = value;
         }

      }

      [DataMemberAttribute(Name = "tagEnName", Order = 4)]
      public  string gxTpr_Tagenname
      {
         get { 
            return sdt.gxTpr_Tagenname; 
         }

         set { 
            sdt.gxTpr_Tagenname = value;
         }

      }


      #endregion

      #region Vanilla Properties

      /// <summary>
      /// Typed cast of the base Sdt object; all REST members read and write through it.
      /// </summary>
      public SdtQueryResponse_iData_iRes_tagData_iSumm sdt
      {
         get { 
            return (SdtQueryResponse_iData_iRes_tagData_iSumm)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContract deserialization skips constructors, so this creates an empty summary before
      /// any member setter runs and needs one.
      /// </summary>
      [System.Runtime.Serialization.OnDeserializing]
      void checkSdt(StreamingContext ctx)
      {
         if ( sdt == null )
         {
            sdt = new SdtQueryResponse_iData_iRes_tagData_iSumm() ;
         }
      }
      #endregion
   }
}
