/*
 * Holds one API entry (name, call template, HTTP method, catalog, full URL, timeout and provider)
 * as a serializable GeneXus structured type, and exposes it to REST clients through a
 * data-contract wrapper. SdtAPI keeps the values in protected fields. Each setter marks its
 * property dirty, and ToJSON writes the values out under the same names its XML elements use.
 * SdtAPI_RESTInterface owns no data of its own: every property reads or writes the wrapped SdtAPI,
 * and a deserialization hook creates that instance first so the setters have a target.
 */
using GeneXus.Utils;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application ;

namespace GeneXus.AI.dravador.zcommon
{
   [XmlRoot(ElementName="API")]
   [XmlType(TypeName="API" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtAPI : GxUserType
   {
      /// <summary>
      /// Parameterless constructor used by serializers. Every string field gets "" so none reads as
      /// null, Timeout stays at the short default of 0, and no context is set.
      /// </summary>
      public SdtAPI( )
      {
         /* Constructor for serialization */
         gxTv_SdtAPI_Name = "";

         gxTv_SdtAPI_Calltemplate = "";

         gxTv_SdtAPI_Httpmethod = "";

         gxTv_SdtAPI_Catalog = "";

         gxTv_SdtAPI_Fullurl = "";

         gxTv_SdtAPI_Provider = "";

      }

      /// <summary>
      /// Stores the context before calling initialize, which resets the six strings to "".
      /// </summary>
      public SdtAPI( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Shared by all instances and created lazily on the first lookup. Nothing here adds entries,
      /// so JsonMap returns null for any name passed in.
      /// </summary>
      private static System.Collections.Hashtable mapper;
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (String)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// The includeState flag isn't read here. The seven properties are added in a fixed order
      /// under their public names with the XML casing, for example "HttpMethod" rather than
      /// "Httpmethod".
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Name", gxTpr_Name, false);


         AddObjectProperty("CallTemplate", gxTpr_Calltemplate, false);


         AddObjectProperty("HttpMethod", gxTpr_Httpmethod, false);


         AddObjectProperty("Catalog", gxTpr_Catalog, false);


         AddObjectProperty("FullUrl", gxTpr_Fullurl, false);


         AddObjectProperty("Timeout", gxTpr_Timeout, false);


         AddObjectProperty("Provider", gxTpr_Provider, false);

         return  ;
      }

      [SoapElement(ElementName="Name" )]
      [XmlElement(ElementName="Name")]
      public  string gxTpr_Name
      {
         get {
            return gxTv_SdtAPI_Name ;
         }

         // Each setter marks its property dirty under a key whose casing can differ from the
         // element name, such as "Calltemplate" for CallTemplate or "Fullurl" for FullUrl. Keep
         // these spellings when matching dirty names.
         set {
            gxTv_SdtAPI_Name = (string)(value);
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName="CallTemplate" )]
      [XmlElement(ElementName="CallTemplate")]
      public  string gxTpr_Calltemplate
      {
         get {
            return gxTv_SdtAPI_Calltemplate ;
         }

         set {
            gxTv_SdtAPI_Calltemplate = (string)(value);
            SetDirty("Calltemplate");
         }

      }

      [SoapElement(ElementName="HttpMethod" )]
      [XmlElement(ElementName="HttpMethod")]
      public  string gxTpr_Httpmethod
      {
         get {
            return gxTv_SdtAPI_Httpmethod ;
         }

         set {
            gxTv_SdtAPI_Httpmethod = (string)(value);
            SetDirty("Httpmethod");
         }

      }

      [SoapElement(ElementName="Catalog" )]
      [XmlElement(ElementName="Catalog")]
      public  string gxTpr_Catalog
      {
         get {
            return gxTv_SdtAPI_Catalog ;
         }

         set {
            gxTv_SdtAPI_Catalog = (string)(value);
            SetDirty("Catalog");
         }

      }

      [SoapElement(ElementName="FullUrl" )]
      [XmlElement(ElementName="FullUrl")]
      public  string gxTpr_Fullurl
      {
         get {
            return gxTv_SdtAPI_Fullurl ;
         }

         set {
            gxTv_SdtAPI_Fullurl = (string)(value);
            SetDirty("Fullurl");
         }

      }

      /// <summary>
      /// Stored as a 16-bit short, so only values from -32768 to 32767 fit. Neither constructor nor
      /// initialize assigns it, so it starts at 0.
      /// </summary>
      [SoapElement(ElementName="Timeout" )]
      [XmlElement(ElementName="Timeout")]
      public  short gxTpr_Timeout
      {
         get {
            return gxTv_SdtAPI_Timeout ;
         }

         set {
            gxTv_SdtAPI_Timeout = (short)(value);
            SetDirty("Timeout");
         }

      }

      [SoapElement(ElementName="Provider" )]
      [XmlElement(ElementName="Provider")]
      public  string gxTpr_Provider
      {
         get {
            return gxTv_SdtAPI_Provider ;
         }

         set {
            gxTv_SdtAPI_Provider = (string)(value);
            SetDirty("Provider");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      /// <summary>
      /// Backed by a static field, so a value set through any instance is seen by every SdtAPI.
      /// </summary>
      protected override GXTypeInfo TypeInfo {
         get {
            return _typeProps;
         }

         set {
            _typeProps = value;
         }

      }

      /// <summary>
      /// Resets only the six string fields to "". Timeout keeps whatever value it already had.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAPI_Name = "";
         gxTv_SdtAPI_Calltemplate = "";
         gxTv_SdtAPI_Httpmethod = "";
         gxTv_SdtAPI_Catalog = "";
         gxTv_SdtAPI_Fullurl = "";
         gxTv_SdtAPI_Provider = "";
         return  ;
      }

      [XmlIgnore]
      [SoapIgnore]
      private static GeneXus.Utils.GXTypeInfo _typeProps;
      protected string gxTv_SdtAPI_Name ;
      protected string gxTv_SdtAPI_Calltemplate ;
      protected string gxTv_SdtAPI_Httpmethod ;
      protected string gxTv_SdtAPI_Catalog ;
      protected string gxTv_SdtAPI_Fullurl ;
      protected short gxTv_SdtAPI_Timeout ;
      protected string gxTv_SdtAPI_Provider ;
   }

   /// <summary>
   /// Data-contract view of SdtAPI for REST. DataMember Order 0 to 6 fixes the member sequence,
   /// which matches the order ToJSON uses.
   /// </summary>
   [DataContract(Name=@"API", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtAPI_RESTInterface : GxGenericCollectionItem<SdtAPI>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAPI_RESTInterface( ) : base()
      {
      }

      public SdtAPI_RESTInterface( SdtAPI psdt ) : base(psdt)
      {
      }

      [DataMember( Name="Name", Order=0)]
      public  string gxTpr_Name
      {
         get {
            return sdt.gxTpr_Name ;
         }

         set {
            sdt.gxTpr_Name = (string)(value);
         }

      }

      [DataMember( Name="CallTemplate", Order=1)]
      public  string gxTpr_Calltemplate
      {
         get {
            return sdt.gxTpr_Calltemplate ;
         }

         set {
            sdt.gxTpr_Calltemplate = (string)(value);
         }

      }

      /// <summary>
      /// Only this getter trims. RTrim drops trailing spaces, so a stored "GET   " is sent as
      /// "GET", while the setter stores incoming values unchanged.
      /// </summary>
      [DataMember( Name="HttpMethod", Order=2)]
      public  string gxTpr_Httpmethod
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Httpmethod) ;
         }

         set {
            sdt.gxTpr_Httpmethod = (string)(value);
         }

      }

      [DataMember( Name="Catalog", Order=3)]
      public  string gxTpr_Catalog
      {
         get {
            return sdt.gxTpr_Catalog ;
         }

         set {
            sdt.gxTpr_Catalog = (string)(value);
         }

      }

      [DataMember( Name="FullUrl", Order=4)]
      public  string gxTpr_Fullurl
      {
         get {
            return sdt.gxTpr_Fullurl ;
         }

         set {
            sdt.gxTpr_Fullurl = (string)(value);
         }

      }

      [DataMember( Name="Timeout", Order=5)]
      public  short gxTpr_Timeout
      {
         get {
            return sdt.gxTpr_Timeout ;
         }

         set {
            sdt.gxTpr_Timeout = (short)(value);
         }

      }

      [DataMember( Name="Provider", Order=6)]
      public  string gxTpr_Provider
      {
         get {
            return sdt.gxTpr_Provider ;
         }

         set {
            sdt.gxTpr_Provider = (string)(value);
         }

      }

      /// <summary>
      /// Typed view over the base Sdt slot. The cast assumes the slot holds an SdtAPI.
      /// </summary>
      public SdtAPI sdt
      {
         get {
            return (SdtAPI)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before members are assigned during data-contract deserialization, which does not call
      /// constructors. Without it sdt would be null and the first property setter would throw.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAPI() ;
         }
      }

   }

}
