/*
 * Holds three OAuth-related strings (ClientId, ClientSecret and Scope) and makes them available as
 * XML/SOAP, as JSON through ToJSON, and as a DataContract payload through
 * SdtOauthAdditionalParametersSDT_RESTInterface. The REST class forwards every property to the
 * SdtOauthAdditionalParametersSDT held by its base class instead of keeping copies. Writes through
 * either class therefore reach the same fields and the same SetDirty calls, and reads differ only
 * in the trimming that the REST getters apply.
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
   [XmlRoot(ElementName="OauthAdditionalParametersSDT" )]
   [XmlType(TypeName="OauthAdditionalParametersSDT" , Namespace="jalnora.security" )]
   [Serializable]
   [XmlSerializerFormatAttribute]
   public class SdtOauthAdditionalParametersSDT : GxUserType
   {
      /// <summary>
      /// Serializers use this constructor. It empties the three strings directly without initialize
      /// or SetDirty and leaves context unset.
      /// </summary>
      public SdtOauthAdditionalParametersSDT( )
      {
         /* Constructor for serialization */
         gxTv_SdtOauthAdditionalParametersSDT_Clientid = "";
         gxTv_SdtOauthAdditionalParametersSDT_Clientsecret = "";
         gxTv_SdtOauthAdditionalParametersSDT_Scope = "";
      }

      /// <summary>
      /// Stores the context in the inherited field and then resets all three members through
      /// initialize.
      /// </summary>
      public SdtOauthAdditionalParametersSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Created empty on first use and shared by all instances. No code in this class adds
      /// entries, so JsonMap returns null for every name.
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
      /// Emits ClientId, ClientSecret and Scope in that fixed order, with keys equal to the XML
      /// element names and values as stored, without trimming.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("ClientId", gxTpr_Clientid, false);
         AddObjectProperty("ClientSecret", gxTpr_Clientsecret, false);
         AddObjectProperty("Scope", gxTpr_Scope, false);
         return  ;
      }
      [SoapElement(ElementName="ClientId" )]
      [XmlElement(ElementName="ClientId"   )]
      public string gxTpr_Clientid
      {
         get {
            return gxTv_SdtOauthAdditionalParametersSDT_Clientid ;
         }

         // Stores the value unchanged, null included, and then hands the member name to SetDirty;
         // the ClientSecret and Scope setters follow the same pattern.
         set {
            gxTv_SdtOauthAdditionalParametersSDT_Clientid = (string)(value);
            SetDirty("Clientid");
         }

      }

      [SoapElement(ElementName="ClientSecret" )]
      [XmlElement(ElementName="ClientSecret"   )]
      public string gxTpr_Clientsecret
      {
         get {
            return gxTv_SdtOauthAdditionalParametersSDT_Clientsecret ;
         }

         set {
            gxTv_SdtOauthAdditionalParametersSDT_Clientsecret = (string)(value);
            SetDirty("Clientsecret");
         }

      }

      [SoapElement(ElementName="Scope" )]
      [XmlElement(ElementName="Scope"   )]
      public string gxTpr_Scope
      {
         get {
            return gxTv_SdtOauthAdditionalParametersSDT_Scope ;
         }

         set {
            gxTv_SdtOauthAdditionalParametersSDT_Scope = (string)(value);
            SetDirty("Scope");
         }

      }

      /// <summary>
      /// Resets all three members to empty. Because it writes the fields directly, none of them is
      /// reported to SetDirty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtOauthAdditionalParametersSDT_Clientid = "";
         gxTv_SdtOauthAdditionalParametersSDT_Clientsecret = "";
         gxTv_SdtOauthAdditionalParametersSDT_Scope = "";
         return  ;
      }
      /// <summary>
      /// Protected, so subclasses can write these directly and skip SetDirty.
      /// </summary>
      protected string gxTv_SdtOauthAdditionalParametersSDT_Clientid;
      protected string gxTv_SdtOauthAdditionalParametersSDT_Clientsecret;
      protected string gxTv_SdtOauthAdditionalParametersSDT_Scope;
   }

   /// <summary>
   /// Its DataContract name and namespace mirror the XML type so both formats name the payload the
   /// same way. The Order values 0 to 2 follow the ToJSON sequence.
   /// </summary>
   [DataContract(Name = @"OauthAdditionalParametersSDT", Namespace = "jalnora.security")]
   public class SdtOauthAdditionalParametersSDT_RESTInterface : GxGenericCollectionItem<SdtOauthAdditionalParametersSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtOauthAdditionalParametersSDT_RESTInterface( ) : base()
      {
      }

      public SdtOauthAdditionalParametersSDT_RESTInterface( SdtOauthAdditionalParametersSDT psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// ClientId and ClientSecret are returned through RTrim, so a stored "id  " is sent as "id".
      /// Scope, further down, is returned untrimmed, and every setter stores its input as received.
      /// </summary>
      [DataMember( Name = "ClientId", Order = 0 )]
      public  string gxTpr_Clientid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Clientid) ;
         }

         set {
            sdt.gxTpr_Clientid = (string)(value);
         }

      }

      [DataMember( Name = "ClientSecret", Order = 1 )]
      public  string gxTpr_Clientsecret
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Clientsecret) ;
         }

         set {
            sdt.gxTpr_Clientsecret = (string)(value);
         }

      }

      [DataMember( Name = "Scope", Order = 2 )]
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
      /// Typed view of the base class's Sdt; the cast throws if another type is stored there.
      /// </summary>
      public SdtOauthAdditionalParametersSDT sdt
      {
         get {
            return (SdtOauthAdditionalParametersSDT)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContractSerializer does not call constructors, so before members are read in, this
      /// hook installs an empty instance when none is wrapped, which keeps the setters from
      /// dereferencing null.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtOauthAdditionalParametersSDT() ;
         }
      }
   }
}
