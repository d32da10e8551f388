/*
 * Holds the five string members of an external authentication response and exposes them in three
 * ways: XML/SOAP serialization through the attributes on SdtExternalAuthenticationResponseSDT,
 * JSON through its ToJSON override, and a DataContract form through
 * SdtExternalAuthenticationResponseSDT_RESTInterface. The REST class keeps no values of its own.
 * Each of its properties reads and writes the SdtExternalAuthenticationResponseSDT that its base
 * class wraps, so both views share one set of backing fields. Values set through either class
 * reach the same setters and therefore the same SetDirty call.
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
   /// <summary>
   /// The wire format is fixed by these XML names and by the SoapElement and XmlElement names on
   /// each property, not by the C# member names. Renaming a property leaves the payload unchanged,
   /// but editing any of these strings breaks clients that send or read the old element name.
   /// </summary>
   [XmlRoot(ElementName="ExternalAuthenticationResponseSDT" )]
   [XmlType(TypeName="ExternalAuthenticationResponseSDT" , Namespace="jalnora.security" )]
   [Serializable]
   [XmlSerializerFormatAttribute]
   public class SdtExternalAuthenticationResponseSDT : GxUserType
   {
      /// <summary>
      /// Serializers create instances through this constructor. It sets the five strings to empty
      /// directly rather than through initialize, and it leaves context unset, so a new instance
      /// starts with no null member and no SetDirty call.
      /// </summary>
      public SdtExternalAuthenticationResponseSDT( )
      {
         /* Constructor for serialization */
         gxTv_SdtExternalAuthenticationResponseSDT_Gamtoken = "";
         gxTv_SdtExternalAuthenticationResponseSDT_Authenticationtypeid = "";
         gxTv_SdtExternalAuthenticationResponseSDT_Autenticationtypename = "";
         gxTv_SdtExternalAuthenticationResponseSDT_Methodname = "";
         gxTv_SdtExternalAuthenticationResponseSDT_String = "";
      }

      /// <summary>
      /// Stores the context in the inherited context field and then resets every member to empty
      /// through initialize.
      /// </summary>
      public SdtExternalAuthenticationResponseSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Shared by every instance and created empty on first use. Nothing in this class adds
      /// entries to it, so JsonMap returns null for any name it is given.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         // A Hashtable lookup gives null for an absent key instead of throwing, and the cast to
         // string passes that null through.
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Adds the members in a fixed order under the same names as the XML elements. It reads them
      /// through the gxTpr properties, so the JSON carries the stored values without the trimming
      /// that the REST wrapper applies.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("GAMToken", gxTpr_Gamtoken, false);
         AddObjectProperty("AuthenticationTypeId", gxTpr_Authenticationtypeid, false);
         AddObjectProperty("AutenticationTypeName", gxTpr_Autenticationtypename, false);
         AddObjectProperty("MethodName", gxTpr_Methodname, false);
         AddObjectProperty("String", gxTpr_String, false);
         return  ;
      }
      [SoapElement(ElementName="GAMToken" )]
      [XmlElement(ElementName="GAMToken"   )]
      public string gxTpr_Gamtoken
      {
         get {
            return gxTv_SdtExternalAuthenticationResponseSDT_Gamtoken ;
         }

         // Stores the value as given, null included, and then reports the member to SetDirty. The
         // other four setters do the same, while the constructors and initialize write the fields
         // without this step.
         set {
            gxTv_SdtExternalAuthenticationResponseSDT_Gamtoken = (string)(value);
            SetDirty("Gamtoken");
         }

      }

      [SoapElement(ElementName="AuthenticationTypeId" )]
      [XmlElement(ElementName="AuthenticationTypeId"   )]
      public string gxTpr_Authenticationtypeid
      {
         get {
            return gxTv_SdtExternalAuthenticationResponseSDT_Authenticationtypeid ;
         }

         set {
            gxTv_SdtExternalAuthenticationResponseSDT_Authenticationtypeid = (string)(value);
            SetDirty("Authenticationtypeid");
         }

      }

      [SoapElement(ElementName="AutenticationTypeName" )]
      [XmlElement(ElementName="AutenticationTypeName"   )]
      public string gxTpr_Autenticationtypename
      {
         get {
            return gxTv_SdtExternalAuthenticationResponseSDT_Autenticationtypename ;
         }

         set {
            gxTv_SdtExternalAuthenticationResponseSDT_Autenticationtypename = (string)(value);
            SetDirty("Autenticationtypename");
         }

      }

      [SoapElement(ElementName="MethodName" )]
      [XmlElement(ElementName="MethodName"   )]
      public string gxTpr_Methodname
      {
         get {
            return gxTv_SdtExternalAuthenticationResponseSDT_Methodname ;
         }

         set {
            gxTv_SdtExternalAuthenticationResponseSDT_Methodname = (string)(value);
            SetDirty("Methodname");
         }

      }

      [SoapElement(ElementName="String" )]
      [XmlElement(ElementName="String"   )]
      public string gxTpr_String
      {
         get {
            return gxTv_SdtExternalAuthenticationResponseSDT_String ;
         }

         set {
            gxTv_SdtExternalAuthenticationResponseSDT_String = (string)(value);
            SetDirty("String");
         }

      }

      /// <summary>
      /// Resets all five members to empty without calling SetDirty. In the code shown, the context
      /// constructor is its only caller.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtExternalAuthenticationResponseSDT_Gamtoken = "";
         gxTv_SdtExternalAuthenticationResponseSDT_Authenticationtypeid = "";
         gxTv_SdtExternalAuthenticationResponseSDT_Autenticationtypename = "";
         gxTv_SdtExternalAuthenticationResponseSDT_Methodname = "";
         gxTv_SdtExternalAuthenticationResponseSDT_String = "";
         return  ;
      }
      /// <summary>
      /// The backing fields are protected, so a subclass can write them directly and bypass the
      /// SetDirty calls that the properties make.
      /// </summary>
      protected string gxTv_SdtExternalAuthenticationResponseSDT_Gamtoken;
      protected string gxTv_SdtExternalAuthenticationResponseSDT_Authenticationtypeid;
      protected string gxTv_SdtExternalAuthenticationResponseSDT_Autenticationtypename;
      protected string gxTv_SdtExternalAuthenticationResponseSDT_Methodname;
      protected string gxTv_SdtExternalAuthenticationResponseSDT_String;
   }

   /// <summary>
   /// Its DataContract name and namespace match the XML type, so the REST payload uses the same
   /// type name. It wraps one SdtExternalAuthenticationResponseSDT, and during deserialization
   /// checkSdt supplies that instance when it is missing.
   /// </summary>
   [DataContract(Name = @"ExternalAuthenticationResponseSDT", Namespace = "jalnora.security")]
   public class SdtExternalAuthenticationResponseSDT_RESTInterface : GxGenericCollectionItem<SdtExternalAuthenticationResponseSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtExternalAuthenticationResponseSDT_RESTInterface( ) : base()
      {
      }

      public SdtExternalAuthenticationResponseSDT_RESTInterface( SdtExternalAuthenticationResponseSDT psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// The Order values 0 to 4 follow the same member sequence as ToJSON. The getter applies
      /// RTrim, so a stored "abc  " is sent as "abc", while the setter stores input untouched; a
      /// read after a write can therefore lose trailing spaces.
      /// </summary>
      [DataMember( Name = "GAMToken", Order = 0 )]
      public  string gxTpr_Gamtoken
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Gamtoken) ;
         }

         set {
            sdt.gxTpr_Gamtoken = (string)(value);
         }

      }

      [DataMember( Name = "AuthenticationTypeId", Order = 1 )]
      public  string gxTpr_Authenticationtypeid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Authenticationtypeid) ;
         }

         set {
            sdt.gxTpr_Authenticationtypeid = (string)(value);
         }

      }

      [DataMember( Name = "AutenticationTypeName", Order = 2 )]
      public  string gxTpr_Autenticationtypename
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Autenticationtypename) ;
         }

         set {
            sdt.gxTpr_Autenticationtypename = (string)(value);
         }

      }

      [DataMember( Name = "MethodName", Order = 3 )]
      public  string gxTpr_Methodname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Methodname) ;
         }

         set {
            sdt.gxTpr_Methodname = (string)(value);
         }

      }

      [DataMember( Name = "String", Order = 4 )]
      public  string gxTpr_String
      {
         // Unlike the other four getters, this one returns the value without RTrim, so trailing
         // spaces in String survive output.
         get {
            return sdt.gxTpr_String ;
         }

         set {
            sdt.gxTpr_String = (string)(value);
         }

      }

      /// <summary>
      /// Gives a typed view of the base class's Sdt. The cast throws if Sdt holds another type and
      /// passes null through unchanged.
      /// </summary>
      public SdtExternalAuthenticationResponseSDT sdt
      {
         get {
            return (SdtExternalAuthenticationResponseSDT)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContractSerializer builds the object without running its constructors, so the wrapped
      /// instance can be null. Before any member is read in, this hook puts in a fresh empty
      /// instance; without it, the first property setter would dereference null.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtExternalAuthenticationResponseSDT() ;
         }
      }
   }
}
