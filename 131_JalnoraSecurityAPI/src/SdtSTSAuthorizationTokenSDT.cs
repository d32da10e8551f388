/*
 * Holds a token response made of access_token, token_type, scope and a numeric expires_in. It can
 * be read and written as XML/SOAP, produced as JSON through ToJSON, and carried as a DataContract
 * payload by SdtSTSAuthorizationTokenSDT_RESTInterface. The REST class forwards all four
 * properties to the wrapped SdtSTSAuthorizationTokenSDT, so both share one set of fields. Among
 * the REST getters only access_token is trimmed, and expires_in is a short in both classes, so it
 * holds values from -32768 to 32767; a typical 3600 fits.
 */
namespace Jalnora.Security.API
{
   using System;
   using System.Collections;
   using GeneXus.Application;
   using System.Xml.Serialization;
   using System.Runtime.Serialization;
   using System.ServiceModel;
   using System.Web;
   using System.Web.SessionState;
   using GeneXus.Utils;
   [XmlRoot(ElementName="STSAuthorizationTokenSDT" )]
   [XmlType(TypeName="STSAuthorizationTokenSDT" , Namespace="jalnora.security" )]
   [Serializable]
   [XmlSerializerFormatAttribute]
   public class SdtSTSAuthorizationTokenSDT : GxUserType
   {
      /// <summary>
      /// Serializers use this constructor. It empties the three strings directly and does not touch
      /// expires_in, which keeps the default 0, so a new instance reports an expiry of 0 until one
      /// is assigned.
      /// </summary>
      public SdtSTSAuthorizationTokenSDT( )
      {
         /* Constructor for serialization */
         gxTv_SdtSTSAuthorizationTokenSDT_Access_token = "";
         gxTv_SdtSTSAuthorizationTokenSDT_Token_type = "";
         gxTv_SdtSTSAuthorizationTokenSDT_Scope = "";
      }

      /// <summary>
      /// Stores the context in the inherited field and then resets the string members through
      /// initialize; expires_in stays at its default of 0.
      /// </summary>
      public SdtSTSAuthorizationTokenSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Shared, lazily created and never filled in this class, so JsonMap returns null for any
      /// name.
      /// </summary>
      private static Hashtable mapper;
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
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Writes the four members in wire order, with keys equal to the XML element names.
      /// expires_in is written as a number and the strings are written as stored.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("access_token", gxTpr_Access_token, false);
         AddObjectProperty("token_type", gxTpr_Token_type, false);
         AddObjectProperty("expires_in", gxTpr_Expires_in, false);
         AddObjectProperty("scope", gxTpr_Scope, false);
         return  ;
      }
      [SoapElement(ElementName="access_token" )]
      [XmlElement(ElementName="access_token"   )]
      public string gxTpr_Access_token
      {
         get {
            return gxTv_SdtSTSAuthorizationTokenSDT_Access_token ;
         }

         // Stores the value as given, null included, and then reports the member to SetDirty; the
         // other three setters do the same.
         set {
            gxTv_SdtSTSAuthorizationTokenSDT_Access_token = (string)(value);
            SetDirty("Access_token");
         }

      }

      [SoapElement(ElementName="token_type" )]
      [XmlElement(ElementName="token_type"   )]
      public string gxTpr_Token_type
      {
         get {
            return gxTv_SdtSTSAuthorizationTokenSDT_Token_type ;
         }

         set {
            gxTv_SdtSTSAuthorizationTokenSDT_Token_type = (string)(value);
            SetDirty("Token_type");
         }

      }

      [SoapElement(ElementName="expires_in" )]
      [XmlElement(ElementName="expires_in"   )]
      public short gxTpr_Expires_in
      {
         get {
            return gxTv_SdtSTSAuthorizationTokenSDT_Expires_in ;
         }

         // The value is already a short, so the cast changes nothing. A number outside the short
         // range has to be narrowed by the caller before it reaches this setter.
         set {
            gxTv_SdtSTSAuthorizationTokenSDT_Expires_in = (short)(value);
            SetDirty("Expires_in");
         }

      }

      [SoapElement(ElementName="scope" )]
      [XmlElement(ElementName="scope"   )]
      public string gxTpr_Scope
      {
         get {
            return gxTv_SdtSTSAuthorizationTokenSDT_Scope ;
         }

         set {
            gxTv_SdtSTSAuthorizationTokenSDT_Scope = (string)(value);
            SetDirty("Scope");
         }

      }

      /// <summary>
      /// Resets only the three strings and calls no SetDirty. expires_in keeps whatever value it
      /// already held, so calling this on a used instance leaves the old expiry in place.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSTSAuthorizationTokenSDT_Access_token = "";
         gxTv_SdtSTSAuthorizationTokenSDT_Token_type = "";
         gxTv_SdtSTSAuthorizationTokenSDT_Scope = "";
         return  ;
      }
      protected string gxTv_SdtSTSAuthorizationTokenSDT_Access_token;
      protected string gxTv_SdtSTSAuthorizationTokenSDT_Token_type;
      /// <summary>
      /// Unlike the strings, this field gets no explicit starting value, so it relies on the
      /// default of 0.
      /// </summary>
      protected short gxTv_SdtSTSAuthorizationTokenSDT_Expires_in;
      protected string gxTv_SdtSTSAuthorizationTokenSDT_Scope;
   }

   /// <summary>
   /// The DataContract name and namespace match the XML type, and the Order values 0 to 3 match the
   /// ToJSON sequence.
   /// </summary>
   [DataContract(Name = @"STSAuthorizationTokenSDT", Namespace = "jalnora.security")]
   public class SdtSTSAuthorizationTokenSDT_RESTInterface : GxGenericCollectionItem<SdtSTSAuthorizationTokenSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSTSAuthorizationTokenSDT_RESTInterface( ) : base()
      {
      }

      public SdtSTSAuthorizationTokenSDT_RESTInterface( SdtSTSAuthorizationTokenSDT psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Only access_token is passed through RTrim, so a stored "tok  " is sent as "tok".
      /// token_type, expires_in and scope are returned as stored, and every setter stores input
      /// unchanged.
      /// </summary>
      [DataMember( Name = "access_token", Order = 0 )]
      public  string gxTpr_Access_token
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Access_token) ;
         }

         set {
            sdt.gxTpr_Access_token = (string)(value);
         }

      }

      [DataMember( Name = "token_type", Order = 1 )]
      public  string gxTpr_Token_type
      {
         get {
            return sdt.gxTpr_Token_type ;
         }

         set {
            sdt.gxTpr_Token_type = (string)(value);
         }

      }

      [DataMember( Name = "expires_in", Order = 2 )]
      public  short gxTpr_Expires_in
      {
         get {
            return sdt.gxTpr_Expires_in ;
         }

         set {
            sdt.gxTpr_Expires_in = (short)(value);
         }

      }

      [DataMember( Name = "scope", Order = 3 )]
      public  string gxTpr_Scope
      {
         get {
            return sdt.gxTpr_Scope ;
         }

         set {
            sdt.gxTpr_Scope = (string)(value);
         }

      }

      /// <summary>
      /// Typed access to the base class's Sdt; the cast throws if that holds a different type.
      /// </summary>
      public SdtSTSAuthorizationTokenSDT sdt
      {
         get {
            return (SdtSTSAuthorizationTokenSDT)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContractSerializer builds the object without its constructors, so this hook supplies
      /// an empty token object before members are read whenever none is wrapped. Without it, the
      /// setters would dereference null.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSTSAuthorizationTokenSDT() ;
         }
      }
   }
}
