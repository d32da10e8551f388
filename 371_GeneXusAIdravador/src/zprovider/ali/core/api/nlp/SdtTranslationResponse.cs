/*
 * Holds a translation result for JSON, XML and SOAP exchange: an optional nested data object with
 * the translated text, an error message, a numeric error code, and service fields such as Message,
 * Code, RequestId, HostId and Recommended. SdtTranslationResponse keeps the values and marks each
 * property dirty when it is set. SdtTranslationResponse_RESTInterface wraps an instance and
 * exposes the same fields to data-contract serialization by reading and writing through its sdt
 * property. The nested data object is created on first read and is emitted only when it exists.
 */
using GeneXus;
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using System.Xml;
using System.Web.SessionState;

namespace GeneXus.AI.dravador.zprovider.ali.core.api.nlp
{
   [XmlRoot(ElementName="TranslationResponse")]
   [XmlType(TypeName="TranslationResponse" , Namespace="DravaDor" )]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtTranslationResponse : GxUserType
   {
      /// <summary>
      /// Used by serializers without a context: the strings start empty, but initialize is not
      /// called, so the null flag of data keeps its default false.
      /// </summary>
      public SdtTranslationResponse( )
      {
         /* Constructor for serialization */
         gxTv_SdtTranslationResponse_Errormsg = "";
         gxTv_SdtTranslationResponse_Message = "";
         gxTv_SdtTranslationResponse_Code = "";
         gxTv_SdtTranslationResponse_Requestid = "";
         gxTv_SdtTranslationResponse_Hostid = "";
         gxTv_SdtTranslationResponse_Recommended = "";
      }

      /// <summary>
      /// Context constructor; initialize resets the text fields and marks data as null.
      /// </summary>
      public SdtTranslationResponse(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Creates the static map lazily on the first call; a key with no entry gives null.
      /// </summary>
      public override String JsonMap(String value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value];
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         // data is written only when the object exists, while the other seven fields are always
         // written, empty or zero if never set.
         if ( gxTv_SdtTranslationResponse_Data != null)
         {
            AddObjectProperty("data", gxTv_SdtTranslationResponse_Data, false);
         }
         AddObjectProperty("errorMsg", gxTpr_Errormsg, false);
         AddObjectProperty("errorCode", gxTpr_Errorcode, false);
         AddObjectProperty("Message", gxTpr_Message, false);
         AddObjectProperty("Code", gxTpr_Code, false);
         AddObjectProperty("RequestId", gxTpr_Requestid, false);
         AddObjectProperty("HostId", gxTpr_Hostid, false);
         AddObjectProperty("Recommended", gxTpr_Recommended, false);
         return  ;
      }


      [SoapElement(ElementName="data" )]
      [XmlElement(ElementName="data"  )]
      public SdtTranslationResponse_data gxTpr_Data
      {
         // Reading creates the nested object on demand, clears its null flag and marks it dirty,
         // so a mere read makes data appear in later JSON output.
         get {
            if ( gxTv_SdtTranslationResponse_Data == null )
            {
               gxTv_SdtTranslationResponse_Data = new SdtTranslationResponse_data(context);
            }
            gxTv_SdtTranslationResponse_Data_N = false;
            SetDirty("Data");
            return gxTv_SdtTranslationResponse_Data ;
         }

         set {
            gxTv_SdtTranslationResponse_Data_N = false;
            gxTv_SdtTranslationResponse_Data = value;
            SetDirty("Data");
         }

      }

      /// <summary>
      /// Sets the flag and drops the object; the IsNull check below looks only at the reference,
      /// not at the flag.
      /// </summary>
      public void gxTv_SdtTranslationResponse_Data_SetNull()
      {
         gxTv_SdtTranslationResponse_Data_N = true;
         gxTv_SdtTranslationResponse_Data = null;
      }

      public bool gxTv_SdtTranslationResponse_Data_IsNull()
      {
         if (gxTv_SdtTranslationResponse_Data == null)
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// data is emitted only when it exists and itself reports that it should be serialized.
      /// </summary>
      public bool ShouldSerializegxTpr_Data_Json()
      {
         return (gxTv_SdtTranslationResponse_Data != null)&&(gxTv_SdtTranslationResponse_Data.ShouldSerializeSdtJson()) ;
      }

      [SoapElement(ElementName="errorMsg" )]
      [XmlElement(ElementName="errorMsg"  )]
      public string gxTpr_Errormsg
      {
         get {
            return gxTv_SdtTranslationResponse_Errormsg ;
         }

         set {
            gxTv_SdtTranslationResponse_Errormsg = value;
            SetDirty("Errormsg");
         }

      }

      /// <summary>
      /// XML view of the decimal error code as text; the invariant culture keeps "." as the decimal
      /// separator, e.g. 12.5 gives "12.5". The setter parses the text with NumberUtil.Val.
      /// </summary>
      [SoapElement(ElementName="errorCode" )]
      [XmlElement(ElementName="errorCode"  )]
      public string gxTpr_Errorcode_double
      {
         get {
            return  Convert.ToString(gxTv_SdtTranslationResponse_Errorcode, System.Globalization.CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtTranslationResponse_Errorcode =  NumberUtil.Val(value) ;
         }

      }

      /// <summary>
      /// The numeric value behind both the XML text form and the REST string form.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Errorcode
      {
         get {
            return gxTv_SdtTranslationResponse_Errorcode ;
         }

         set {
            gxTv_SdtTranslationResponse_Errorcode = value;
            SetDirty("Errorcode");
         }

      }

      [SoapElement(ElementName="Message" )]
      [XmlElement(ElementName="Message"  )]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtTranslationResponse_Message ;
         }

         set {
            gxTv_SdtTranslationResponse_Message = value;
            SetDirty("Message");
         }

      }

      [SoapElement(ElementName="Code" )]
      [XmlElement(ElementName="Code"  )]
      public string gxTpr_Code
      {
         get {
            return gxTv_SdtTranslationResponse_Code ;
         }

         set {
            gxTv_SdtTranslationResponse_Code = value;
            SetDirty("Code");
         }

      }

      [SoapElement(ElementName="RequestId" )]
      [XmlElement(ElementName="RequestId"  )]
      public string gxTpr_Requestid
      {
         get {
            return gxTv_SdtTranslationResponse_Requestid ;
         }

         set {
            gxTv_SdtTranslationResponse_Requestid = value;
            SetDirty("Requestid");
         }

      }

      [SoapElement(ElementName="HostId" )]
      [XmlElement(ElementName="HostId"  )]
      public string gxTpr_Hostid
      {
         get {
            return gxTv_SdtTranslationResponse_Hostid ;
         }

         set {
            gxTv_SdtTranslationResponse_Hostid = value;
            SetDirty("Hostid");
         }

      }

      [SoapElement(ElementName="Recommended" )]
      [XmlElement(ElementName="Recommended"  )]
      public string gxTpr_Recommended
      {
         get {
            return gxTv_SdtTranslationResponse_Recommended ;
         }

         set {
            gxTv_SdtTranslationResponse_Recommended = value;
            SetDirty("Recommended");
         }

      }

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }



      #region Static TypeInfo
      /// <summary>
      /// Static, so one type-info instance is shared by every SdtTranslationResponse.
      /// </summary>
      [NonSerialized]
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;
      override protected GXTypeInfo TypeInfo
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
      /// Resets the text fields to empty and marks data null; the error code is not touched here
      /// and stays 0 on a new instance.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTranslationResponse_Data_N = true;
         gxTv_SdtTranslationResponse_Errormsg = "";
         gxTv_SdtTranslationResponse_Message = "";
         gxTv_SdtTranslationResponse_Code = "";
         gxTv_SdtTranslationResponse_Requestid = "";
         gxTv_SdtTranslationResponse_Hostid = "";
         gxTv_SdtTranslationResponse_Recommended = "";
         return  ;
      }

      /// <summary>
      /// True when data counts as null; initialize and SetNull set it, and either accessor of
      /// gxTpr_Data clears it.
      /// </summary>
      protected bool gxTv_SdtTranslationResponse_Data_N;
      protected string gxTv_SdtTranslationResponse_Errormsg;
      protected decimal gxTv_SdtTranslationResponse_Errorcode;
      protected string gxTv_SdtTranslationResponse_Message;
      protected string gxTv_SdtTranslationResponse_Code;
      protected string gxTv_SdtTranslationResponse_Requestid;
      protected string gxTv_SdtTranslationResponse_Hostid;
      protected string gxTv_SdtTranslationResponse_Recommended;
      protected SdtTranslationResponse_data gxTv_SdtTranslationResponse_Data=null ;
      /// <summary>
      /// Shared across instances and created empty by JsonMap.
      /// </summary>
      protected static Hashtable mapper;
   }

   /// <summary>
   /// REST wrapper with no values of its own: every property reads and writes the wrapped sdt.
   /// </summary>
   [GxJsonSerialization("default")]
   [DataContract(Name = @"TranslationResponse", Namespace = "DravaDor")]
   public class SdtTranslationResponse_RESTInterface : GxGenericCollectionItem<SdtTranslationResponse>, IRequiresSessionState
   {
      public SdtTranslationResponse_RESTInterface( ) : base()
      {
      }

      public SdtTranslationResponse_RESTInterface( SdtTranslationResponse psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      /// <summary>
      /// Returns a new wrapper around data only when the inner object should be serialized; a null
      /// is left out of the output because EmitDefaultValue is false.
      /// </summary>
      [DataMember(Name="data", Order=0, EmitDefaultValue=false)]
      public  SdtTranslationResponse_data_RESTInterface gxTpr_Data
      {
         get {
            if (sdt.ShouldSerializegxTpr_Data_Json()) return new SdtTranslationResponse_data_RESTInterface(sdt.gxTpr_Data) ;
            else return null ;
         }

         // Stores the inner object of the given wrapper directly in the wrapped response.
         set {
            sdt.gxTpr_Data = value.sdt;
         }

      }

      [DataMember(Name="errorMsg", Order=1)]
      public  string gxTpr_Errormsg
      {
         get {
            return sdt.gxTpr_Errormsg ;
         }

         set {
            sdt.gxTpr_Errormsg = value;
         }

      }

      /// <summary>
      /// Formats the code in a field of width 10 with 5 decimals and trims the leading spaces, e.g.
      /// 12 becomes "12.00000"; the setter parses with "." as the separator.
      /// </summary>
      [DataMember(Name="errorCode", Order=2)]
      public  string gxTpr_Errorcode
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Errorcode, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Errorcode =  NumberUtil.Val( value, ".") ;
         }

      }

      [DataMember(Name="Message", Order=3)]
      public  string gxTpr_Message
      {
         get {
            return sdt.gxTpr_Message ;
         }

         set {
            sdt.gxTpr_Message = value;
         }

      }

      [DataMember(Name="Code", Order=4)]
      public  string gxTpr_Code
      {
         get {
            return sdt.gxTpr_Code ;
         }

         set {
            sdt.gxTpr_Code = value;
         }

      }

      [DataMember(Name="RequestId", Order=5)]
      public  string gxTpr_Requestid
      {
         get {
            return sdt.gxTpr_Requestid ;
         }

         set {
            sdt.gxTpr_Requestid = value;
         }

      }

      [DataMember(Name="HostId", Order=6)]
      public  string gxTpr_Hostid
      {
         get {
            return sdt.gxTpr_Hostid ;
         }

         set {
            sdt.gxTpr_Hostid = value;
         }

      }

      [DataMember(Name="Recommended", Order=7)]
      public  string gxTpr_Recommended
      {
         get {
            return sdt.gxTpr_Recommended ;
         }

         set {
            sdt.gxTpr_Recommended = value;
         }

      }

      #endregion

      /// <summary>
      /// Typed view over the base collection item's Sdt; all REST properties go through it.
      /// </summary>
      public SdtTranslationResponse sdt
      {
         get {
            return (SdtTranslationResponse)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before deserialization fills any member, so the setters above have an object to write
      /// into; that object comes from the parameterless constructor and has no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTranslationResponse() ;
         }
      }
   }
}
