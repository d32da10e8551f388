/*
 * Models a token response with access_token, token_type, expires_in, scope, jti, error and
 * error_description, plus an optional nested ext_attr object, in XML or SOAP, GeneXus JSON and
 * DataContract JSON forms. SdtTokenSap keeps expires_in as a decimal and exposes it to XML as an
 * invariant-culture string, while the REST wrapper formats and parses it with StringUtil and
 * NumberUtil. The nested object is created on demand: reading gxTpr_Ext_attr builds one, while
 * ToJSON checks the field directly so that serializing alone makes no empty object.
 * SdtTokenSap_RESTInterface holds no data and forwards all members to the wrapped instance.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Management;

namespace GeneXus.AI.dravador.zcommon.http
{
   [XmlRoot(ElementName = "TokenSap")]
   [XmlType(TypeName = "TokenSap", Namespace = "DravaDor")]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtTokenSap : GxUserType
   {
      /// <summary>
      /// Expires_in is not set here and stays at the decimal default of zero. The ext_attr null
      /// flag also keeps its default of false, whereas initialize sets it to true.
      /// </summary>
      public SdtTokenSap( )
      {
         gxTv_SdtTokenSap_Access_token = "";
         gxTv_SdtTokenSap_Token_type = "";
         gxTv_SdtTokenSap_Scope = "";
         gxTv_SdtTokenSap_Jti = "";
         gxTv_SdtTokenSap_Error = "";
         gxTv_SdtTokenSap_Error_description = "";
      }

      public SdtTokenSap(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      static System.Collections.Hashtable mapper;
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// Properties are emitted in the contract's order. ext_attr is read from the field rather
      /// than the property, because the property getter would create an empty object and mark it
      /// dirty; this way a token without ext_attr leaves it out.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("access_token", gxTpr_Access_token, false);


         AddObjectProperty("token_type", gxTpr_Token_type, false);


         AddObjectProperty("expires_in", gxTpr_Expires_in, false);


         AddObjectProperty("scope", gxTpr_Scope, false);



         if ( gxTv_SdtTokenSap_Ext_attr != null)
         {
            AddObjectProperty("ext_attr", gxTv_SdtTokenSap_Ext_attr, false);
         }

         AddObjectProperty("jti", gxTpr_Jti, false);


         AddObjectProperty("error", gxTpr_Error, false);


         AddObjectProperty("error_description", gxTpr_Error_description, false);

         return;
      }

      #region Json
      [SoapElement(ElementName = "access_token")]
      [XmlElement(ElementName = "access_token")]
      public  string gxTpr_Access_token
      {
         get {
            return gxTv_SdtTokenSap_Access_token ;
         }

         set {
            gxTv_SdtTokenSap_Access_token = value;
            SetDirty("Access_token");
         }

      }

      [SoapElement(ElementName = "token_type")]
      [XmlElement(ElementName = "token_type")]
      public  string gxTpr_Token_type
      {
         get {
            return gxTv_SdtTokenSap_Token_type ;
         }

         set {
            gxTv_SdtTokenSap_Token_type = value;
            SetDirty("Token_type");
         }

      }

      /// <summary>
      /// XML and SOAP see expires_in through this string view, so 3600 becomes "3600" regardless of
      /// the thread culture, and the setter parses text back with NumberUtil.Val. Unlike
      /// gxTpr_Expires_in, this setter writes the field without calling SetDirty.
      /// </summary>
      [SoapElement(ElementName = "expires_in")]
      [XmlElement(ElementName = "expires_in")]
      public string gxTpr_Expires_in_double
      {
         get {
            return Convert.ToString( gxTv_SdtTokenSap_Expires_in, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtTokenSap_Expires_in = NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Holds the decimal value itself. It is hidden from XML and SOAP so that the expires_in
      /// element comes only from the string view above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Expires_in
      {
         get {
            return gxTv_SdtTokenSap_Expires_in ;
         }

         set {
            gxTv_SdtTokenSap_Expires_in = value;
            SetDirty("Expires_in");
         }

      }

      [SoapElement(ElementName = "scope")]
      [XmlElement(ElementName = "scope")]
      public  string gxTpr_Scope
      {
         get {
            return gxTv_SdtTokenSap_Scope ;
         }

         set {
            gxTv_SdtTokenSap_Scope = value;
            SetDirty("Scope");
         }

      }

      [SoapElement(ElementName = "ext_attr")]
      [XmlElement(ElementName = "ext_attr")]
      public SdtTokenSap_ext_attr gxTpr_Ext_attr
      {
         // Any read, even one made only to check the value, creates a missing ext_attr with this
         // object's context, clears the null flag and marks the property dirty.
         get {
            if ( gxTv_SdtTokenSap_Ext_attr == null )
            {
               gxTv_SdtTokenSap_Ext_attr = new SdtTokenSap_ext_attr(context);
            }
            gxTv_SdtTokenSap_Ext_attr_N = false;
            SetDirty("Ext_attr");
            return gxTv_SdtTokenSap_Ext_attr ;
         }

         set {
            gxTv_SdtTokenSap_Ext_attr_N = false;
            gxTv_SdtTokenSap_Ext_attr = value;
            SetDirty("Ext_attr");
         }

      }

      /// <summary>
      /// Sets the flag and drops the object; a later read of gxTpr_Ext_attr creates a fresh empty
      /// one.
      /// </summary>
      public void gxTv_SdtTokenSap_Ext_attr_SetNull()
      {
         gxTv_SdtTokenSap_Ext_attr_N = true;
         gxTv_SdtTokenSap_Ext_attr = null;
      }

      /// <summary>
      /// Reports on the field alone; the _N flag is not consulted.
      /// </summary>
      public bool gxTv_SdtTokenSap_Ext_attr_IsNull()
      {
         return (gxTv_SdtTokenSap_Ext_attr==null) ;
      }
      /// <summary>
      /// True exactly when ext_attr is present, since SdtTokenSap_ext_attr.ShouldSerializeSdtJson
      /// always returns true. The REST wrapper uses this to decide whether to emit the member.
      /// </summary>
      public bool ShouldSerializegxTpr_Ext_attr_Json()
      {
         return  (gxTv_SdtTokenSap_Ext_attr != null && ((SdtTokenSap_ext_attr)gxTv_SdtTokenSap_Ext_attr).ShouldSerializeSdtJson())  ;
      }

      [SoapElement(ElementName = "jti")]
      [XmlElement(ElementName = "jti")]
      public  string gxTpr_Jti
      {
         get {
            return gxTv_SdtTokenSap_Jti ;
         }

         set {
            gxTv_SdtTokenSap_Jti = value;
            SetDirty("Jti");
         }

      }

      [SoapElement(ElementName = "error")]
      [XmlElement(ElementName = "error")]
      public  string gxTpr_Error
      {
         get {
            return gxTv_SdtTokenSap_Error ;
         }

         set {
            gxTv_SdtTokenSap_Error = value;
            SetDirty("Error");
         }

      }

      [SoapElement(ElementName = "error_description")]
      [XmlElement(ElementName = "error_description")]
      public  string gxTpr_Error_description
      {
         get {
            return gxTv_SdtTokenSap_Error_description ;
         }

         set {
            gxTv_SdtTokenSap_Error_description = value;
            SetDirty("Error_description");
         }

      }

      #endregion

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }
      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }
      [XmlIgnore]
      [SoapIgnore]
      private static GeneXus.Utils.GXTypeInfo _typeProps ;

      protected string gxTv_SdtTokenSap_Access_token ;
      protected string gxTv_SdtTokenSap_Token_type ;
      protected decimal gxTv_SdtTokenSap_Expires_in ;
      protected string gxTv_SdtTokenSap_Scope ;
      /// <summary>
      /// Null flag for ext_attr. It is set by initialize and by SetNull, and cleared by any read or
      /// write of the property.
      /// </summary>
      protected bool gxTv_SdtTokenSap_Ext_attr_N ;
      protected SdtTokenSap_ext_attr gxTv_SdtTokenSap_Ext_attr=null ;
      protected string gxTv_SdtTokenSap_Jti ;
      protected string gxTv_SdtTokenSap_Error ;
      protected string gxTv_SdtTokenSap_Error_description ;

      /// <summary>
      /// Expires_in is not touched here; on a new object it is already zero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTokenSap_Access_token = "";
         gxTv_SdtTokenSap_Token_type = "";
         gxTv_SdtTokenSap_Scope = "";
         gxTv_SdtTokenSap_Ext_attr_N = true;
         gxTv_SdtTokenSap_Jti = "";
         gxTv_SdtTokenSap_Error = "";
         gxTv_SdtTokenSap_Error_description = "";
      }

   }

   [DataContract(Name = @"TokenSap", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtTokenSap_RESTInterface : GxGenericCollectionItem<SdtTokenSap>, IRequiresSessionState
   {
      public SdtTokenSap_RESTInterface() : base()
      {
      }

      public SdtTokenSap_RESTInterface( SdtTokenSap psdt ) : base(psdt)
      {
      }

      #region Json
      [DataMember(Name="access_token", Order=0)]
      public  string gxTpr_Access_token
      {
         get {
            return sdt.gxTpr_Access_token;

         }

         set {
            sdt.gxTpr_Access_token = value;
         }

      }

      [DataMember(Name="token_type", Order=1)]
      public  string gxTpr_Token_type
      {
         get {
            return sdt.gxTpr_Token_type;

         }

         set {
            sdt.gxTpr_Token_type = value;
         }

      }

      /// <summary>
      /// Gives expires_in as text by calling StringUtil.Str with 10 and 5 as its size arguments,
      /// after which LTrim removes the leading padding. Incoming text is parsed by NumberUtil.Val
      /// with "." as the decimal separator, so "3600" sets 3600 and "3600.5" sets 3600.5.
      /// </summary>
      [DataMember(Name="expires_in", Order=2)]
      public  string gxTpr_Expires_in
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Expires_in, 10, 5));
         }

         set {
            sdt.gxTpr_Expires_in = NumberUtil.Val( value, ".");
         }

      }

      [DataMember(Name="scope", Order=3)]
      public  string gxTpr_Scope
      {
         get {
            return sdt.gxTpr_Scope;

         }

         set {
            sdt.gxTpr_Scope = value;
         }

      }

      /// <summary>
      /// When the wrapped token has no ext_attr, the getter returns null and EmitDefaultValue=false
      /// leaves the member out. Otherwise each read builds a new wrapper around the same nested
      /// object, so changes made through it reach the token.
      /// </summary>
      [DataMember(Name="ext_attr", Order=4, EmitDefaultValue=false)]
      public  SdtTokenSap_ext_attr_RESTInterface gxTpr_Ext_attr
      {
         get {
            if (sdt.ShouldSerializegxTpr_Ext_attr_Json())
            { 
            return new SdtTokenSap_ext_attr_RESTInterface(sdt.gxTpr_Ext_attr) ; 
            }
            else
            {
            return null; 
            }

         }

         set {
            // Stores the nested object taken from the incoming wrapper, which clears the null flag
            // and marks ext_attr dirty.
            sdt.gxTpr_Ext_attr = value.sdt;
         }

      }

      [DataMember(Name="jti", Order=5)]
      public  string gxTpr_Jti
      {
         get {
            return sdt.gxTpr_Jti;

         }

         set {
            sdt.gxTpr_Jti = value;
         }

      }

      [DataMember(Name="error", Order=6)]
      public  string gxTpr_Error
      {
         get {
            return sdt.gxTpr_Error;

         }

         set {
            sdt.gxTpr_Error = value;
         }

      }

      [DataMember(Name="error_description", Order=7)]
      public  string gxTpr_Error_description
      {
         get {
            return sdt.gxTpr_Error_description;

         }

         set {
            sdt.gxTpr_Error_description = value;
         }

      }

      #endregion

      public SdtTokenSap sdt
      {
         get { 
            return (SdtTokenSap)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Supplies an empty token before members are read, because the serializer creates this
      /// wrapper without running its constructor.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTokenSap() ;
         }
      }
   }
}
