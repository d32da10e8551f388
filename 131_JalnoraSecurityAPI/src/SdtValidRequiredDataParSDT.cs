/*
 * Defines a data type holding one string, UserAutTypeType, and fourteen bool flags named HasEmail
 * through HasPhoto, together with a DataContract wrapper for REST use. SdtValidRequiredDataParSDT
 * keeps the values in protected fields and reports each change through SetDirty. It writes every
 * member out by name in ToJSON and carries XML and SOAP element names for XML serialization.
 * SdtValidRequiredDataParSDT_RESTInterface exposes the same members in the same order. It forwards
 * each read and write to the wrapped instance, and only the string is trimmed on the way out.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Web.Services;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   /// <summary>
   /// The XmlRoot, XmlType and XmlElement names match the keys written by ToJSON(bool), so XML and
   /// JSON output use the same member names.
   /// </summary>
   [XmlRoot(ElementName="ValidRequiredDataParSDT")]
   [XmlType(TypeName="ValidRequiredDataParSDT" , Namespace="jalnora.security" )]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtValidRequiredDataParSDT : GxUserType
   {
      /// <summary>
      /// Used by serializers that need a parameterless constructor: the string starts as "" rather
      /// than null, every flag starts false, and no context is set.
      /// </summary>
      public SdtValidRequiredDataParSDT( )
      {
         /* Constructor for serialization */
         gxTv_SdtValidRequiredDataParSDT_Userauttypetype = "";
      }

      /// <summary>
      /// The context is stored before initialize runs, so anything that reads it during
      /// initialization sees the given value.
      /// </summary>
      public SdtValidRequiredDataParSDT(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Static, so a single table is shared by every instance.
      /// </summary>
      static Hashtable mapper;
      /// <summary>
      /// Looks value up in mapper and returns null for every key, because nothing in this class
      /// adds entries. A null value makes the Hashtable indexer throw ArgumentNullException.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Delegates with includeState true; the result is the same as calling the overload directly.
      /// </summary>
      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// includeState is not read, so both calls produce the same output. Keys are written with
      /// UserAutTypeType first, then the flags in declaration order, which is the order the REST
      /// wrapper's DataMember attributes also use.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("UserAutTypeType", gxTpr_Userauttypetype, false);
         AddObjectProperty("HasEmail", gxTpr_Hasemail, false);

         AddObjectProperty("HasFirstName", gxTpr_Hasfirstname, false);

         AddObjectProperty("HasLastName", gxTpr_Haslastname, false);

         AddObjectProperty("HasBirthday", gxTpr_Hasbirthday, false);

         AddObjectProperty("HasGender", gxTpr_Hasgender, false);

         AddObjectProperty("HasPhone", gxTpr_Hasphone, false);

         AddObjectProperty("HasAddress", gxTpr_Hasaddress, false);

         AddObjectProperty("HasCity", gxTpr_Hascity, false);

         AddObjectProperty("HasState", gxTpr_Hasstate, false);

         AddObjectProperty("HasPostCode", gxTpr_Haspostcode, false);

         AddObjectProperty("HasCountry", gxTpr_Hascountry, false);

         AddObjectProperty("HasLanguage", gxTpr_Haslanguage, false);

         AddObjectProperty("HasTimeZone", gxTpr_Hastimezone, false);

         AddObjectProperty("HasPhoto", gxTpr_Hasphoto, false);

      }

      /// <summary>
      /// The stored text is returned untrimmed here; only the REST wrapper trims trailing blanks.
      /// </summary>
      [SoapElement(ElementName="UserAutTypeType")]
      [XmlElement(ElementName="UserAutTypeType")]
      public string gxTpr_Userauttypetype
      {
         get {
            return gxTv_SdtValidRequiredDataParSDT_Userauttypetype ;
         }

         set {
            gxTv_SdtValidRequiredDataParSDT_Userauttypetype = value;
            SetDirty("Userauttypetype");
         }

      }

      /// <summary>
      /// Each flag follows the same pattern: the setter stores the value, then passes the member
      /// name, such as "Hasemail", to SetDirty. The name is given in this capitalisation, not the
      /// capitalisation of the XML element.
      /// </summary>
      [SoapElement(ElementName="HasEmail")]
      [XmlElement(ElementName="HasEmail")]
      public bool gxTpr_Hasemail
      {
         get {
            return gxTv_SdtValidRequiredDataParSDT_Hasemail ;
         }

         set {
            gxTv_SdtValidRequiredDataParSDT_Hasemail = value;
            SetDirty("Hasemail");
         }

      }

      [SoapElement(ElementName="HasFirstName")]
      [XmlElement(ElementName="HasFirstName")]
      public bool gxTpr_Hasfirstname
      {
         get {
            return gxTv_SdtValidRequiredDataParSDT_Hasfirstname ;
         }

         set {
            gxTv_SdtValidRequiredDataParSDT_Hasfirstname = value;
            SetDirty("Hasfirstname");
         }

      }

      [SoapElement(ElementName="HasLastName")]
      [XmlElement(ElementName="HasLastName")]
      public bool gxTpr_Haslastname
      {
         get {
            return gxTv_SdtValidRequiredDataParSDT_Haslastname ;
         }

         set {
            gxTv_SdtValidRequiredDataParSDT_Haslastname = value;
            SetDirty("Haslastname");
         }

      }

      [SoapElement(ElementName="HasBirthday")]
      [XmlElement(ElementName="HasBirthday")]
      public bool gxTpr_Hasbirthday
      {
         get {
            return gxTv_SdtValidRequiredDataParSDT_Hasbirthday ;
         }

         set {
            gxTv_SdtValidRequiredDataParSDT_Hasbirthday = value;
            SetDirty("Hasbirthday");
         }

      }

      /// <summary>
      /// Like the other flags, HasGender stays false until it is set explicitly, because initialize
      /// leaves every flag untouched.
      /// </summary>
      [SoapElement(ElementName="HasGender")]
      [XmlElement(ElementName="HasGender")]
      public bool gxTpr_Hasgender
      {
         get {
            return gxTv_SdtValidRequiredDataParSDT_Hasgender ;
         }

         set {
            gxTv_SdtValidRequiredDataParSDT_Hasgender = value;
            SetDirty("Hasgender");
         }

      }

      [SoapElement(ElementName="HasPhone")]
      [XmlElement(ElementName="HasPhone")]
      public bool gxTpr_Hasphone
      {
         get {
            return gxTv_SdtValidRequiredDataParSDT_Hasphone ;
         }

         set {
            gxTv_SdtValidRequiredDataParSDT_Hasphone = value;
            SetDirty("Hasphone");
         }

      }

      [SoapElement(ElementName="HasAddress")]
      [XmlElement(ElementName="HasAddress")]
      public bool gxTpr_Hasaddress
      {
         get {
            return gxTv_SdtValidRequiredDataParSDT_Hasaddress ;
         }

         set {
            gxTv_SdtValidRequiredDataParSDT_Hasaddress = value;
            SetDirty("Hasaddress");
         }

      }

      [SoapElement(ElementName="HasCity")]
      [XmlElement(ElementName="HasCity")]
      public bool gxTpr_Hascity
      {
         get {
            return gxTv_SdtValidRequiredDataParSDT_Hascity ;
         }

         set {
            gxTv_SdtValidRequiredDataParSDT_Hascity = value;
            SetDirty("Hascity");
         }

      }

      /// <summary>
      /// SetDirty is called on every assignment, even when the new value equals the stored one.
      /// </summary>
      [SoapElement(ElementName="HasState")]
      [XmlElement(ElementName="HasState")]
      public bool gxTpr_Hasstate
      {
         get {
            return gxTv_SdtValidRequiredDataParSDT_Hasstate ;
         }

         set {
            gxTv_SdtValidRequiredDataParSDT_Hasstate = value;
            SetDirty("Hasstate");
         }

      }

      [SoapElement(ElementName="HasPostCode")]
      [XmlElement(ElementName="HasPostCode")]
      public bool gxTpr_Haspostcode
      {
         get {
            return gxTv_SdtValidRequiredDataParSDT_Haspostcode ;
         }

         set {
            gxTv_SdtValidRequiredDataParSDT_Haspostcode = value;
            SetDirty("Haspostcode");
         }

      }

      [SoapElement(ElementName="HasCountry")]
      [XmlElement(ElementName="HasCountry")]
      public bool gxTpr_Hascountry
      {
         get {
            return gxTv_SdtValidRequiredDataParSDT_Hascountry ;
         }

         set {
            gxTv_SdtValidRequiredDataParSDT_Hascountry = value;
            SetDirty("Hascountry");
         }

      }

      [SoapElement(ElementName="HasLanguage")]
      [XmlElement(ElementName="HasLanguage")]
      public bool gxTpr_Haslanguage
      {
         get {
            return gxTv_SdtValidRequiredDataParSDT_Haslanguage ;
         }

         set {
            gxTv_SdtValidRequiredDataParSDT_Haslanguage = value;
            SetDirty("Haslanguage");
         }

      }

      [SoapElement(ElementName="HasTimeZone")]
      [XmlElement(ElementName="HasTimeZone")]
      public bool gxTpr_Hastimezone
      {
         get {
            return gxTv_SdtValidRequiredDataParSDT_Hastimezone ;
         }

         set {
            gxTv_SdtValidRequiredDataParSDT_Hastimezone = value;
            SetDirty("Hastimezone");
         }

      }

      /// <summary>
      /// Last of the fourteen flags. A new member needs a property here, a backing field below, an
      /// AddObjectProperty line in ToJSON(bool) and a forwarding property with the next Order in
      /// the REST wrapper.
      /// </summary>
      [SoapElement(ElementName="HasPhoto")]
      [XmlElement(ElementName="HasPhoto")]
      public bool gxTpr_Hasphoto
      {
         get {
            return gxTv_SdtValidRequiredDataParSDT_Hasphoto ;
         }

         set {
            gxTv_SdtValidRequiredDataParSDT_Hasphoto = value;
            SetDirty("Hasphoto");
         }

      }

      /// <summary>
      /// Resets only the string to ""; the flags keep their current values. It is called from the
      /// context constructor, whose flags are still at their default false.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtValidRequiredDataParSDT_Userauttypetype = "";
         return  ;
      }

      #region Private Properties

      /// <summary>
      /// Backing fields are protected, so derived types can set them directly without triggering
      /// SetDirty.
      /// </summary>
      protected string gxTv_SdtValidRequiredDataParSDT_Userauttypetype;

      protected bool gxTv_SdtValidRequiredDataParSDT_Hasemail;

      protected bool gxTv_SdtValidRequiredDataParSDT_Hasfirstname;

      protected bool gxTv_SdtValidRequiredDataParSDT_Haslastname;

      protected bool gxTv_SdtValidRequiredDataParSDT_Hasbirthday;

      protected bool gxTv_SdtValidRequiredDataParSDT_Hasgender;

      protected bool gxTv_SdtValidRequiredDataParSDT_Hasphone;

      protected bool gxTv_SdtValidRequiredDataParSDT_Hasaddress;

      protected bool gxTv_SdtValidRequiredDataParSDT_Hascity;

      protected bool gxTv_SdtValidRequiredDataParSDT_Hasstate;

      protected bool gxTv_SdtValidRequiredDataParSDT_Haspostcode;

      protected bool gxTv_SdtValidRequiredDataParSDT_Hascountry;

      protected bool gxTv_SdtValidRequiredDataParSDT_Haslanguage;

      protected bool gxTv_SdtValidRequiredDataParSDT_Hastimezone;

      protected bool gxTv_SdtValidRequiredDataParSDT_Hasphoto;

      #endregion
   }
   /// <summary>
   /// Wraps an SdtValidRequiredDataParSDT for DataContract serialization under the name
   /// ValidRequiredDataParSDT. Every property reads and writes the wrapped instance, so changes
   /// made through the wrapper show up in the wrapped object and pass through its SetDirty calls.
   /// </summary>
   [DataContract(Name = @"ValidRequiredDataParSDT", Namespace = "jalnora.security")]
   public class SdtValidRequiredDataParSDT_RESTInterface : GxGenericCollectionItem<SdtValidRequiredDataParSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtValidRequiredDataParSDT_RESTInterface( ) : base()
      {
      }

      public SdtValidRequiredDataParSDT_RESTInterface( SdtValidRequiredDataParSDT psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      /// <summary>
      /// Returns the stored text with trailing blanks removed, so a stored "abc  " is sent as
      /// "abc". Incoming text is stored untrimmed.
      /// </summary>
      [DataMember( Name = "UserAutTypeType", Order = 0 )]
      public  string gxTpr_Userauttypetype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Userauttypetype) ;
         }

         set {
            sdt.gxTpr_Userauttypetype = value;
         }

      }

      /// <summary>
      /// The flags pass through unchanged. Orders 1 to 14 follow the sequence ToJSON(bool) uses,
      /// with UserAutTypeType at 0.
      /// </summary>
      [DataMember( Name = "HasEmail", Order = 1 )]
      public bool gxTpr_Hasemail
      {
         get {
            return sdt.gxTpr_Hasemail ;
         }

         set {
            sdt.gxTpr_Hasemail = value;
         }

      }

      [DataMember( Name = "HasFirstName", Order = 2 )]
      public bool gxTpr_Hasfirstname
      {
         get {
            return sdt.gxTpr_Hasfirstname ;
         }

         set {
            sdt.gxTpr_Hasfirstname = value;
         }

      }

      [DataMember( Name = "HasLastName", Order = 3 )]
      public bool gxTpr_Haslastname
      {
         get {
            return sdt.gxTpr_Haslastname ;
         }

         set {
            sdt.gxTpr_Haslastname = value;
         }

      }

      [DataMember( Name = "HasBirthday", Order = 4 )]
      public bool gxTpr_Hasbirthday
      {
         get {
            return sdt.gxTpr_Hasbirthday ;
         }

         set {
            sdt.gxTpr_Hasbirthday = value;
         }

      }

      [DataMember( Name = "HasGender", Order = 5 )]
      public bool gxTpr_Hasgender
      {
         get {
            return sdt.gxTpr_Hasgender ;
         }

         set {
            sdt.gxTpr_Hasgender = value;
         }

      }

      [DataMember( Name = "HasPhone", Order = 6 )]
      public bool gxTpr_Hasphone
      {
         get {
            return sdt.gxTpr_Hasphone ;
         }

         set {
            sdt.gxTpr_Hasphone = value;
         }

      }

      [DataMember( Name = "HasAddress", Order = 7 )]
      public bool gxTpr_Hasaddress
      {
         get {
            return sdt.gxTpr_Hasaddress ;
         }

         set {
            sdt.gxTpr_Hasaddress = value;
         }

      }

      [DataMember( Name = "HasCity", Order = 8 )]
      public bool gxTpr_Hascity
      {
         get {
            return sdt.gxTpr_Hascity ;
         }

         set {
            sdt.gxTpr_Hascity = value;
         }

      }

      [DataMember( Name = "HasState", Order = 9 )]
      public bool gxTpr_Hasstate
      {
         get {
            return sdt.gxTpr_Hasstate ;
         }

         set {
            sdt.gxTpr_Hasstate = value;
         }

      }

      [DataMember( Name = "HasPostCode", Order = 10 )]
      public bool gxTpr_Haspostcode
      {
         get {
            return sdt.gxTpr_Haspostcode ;
         }

         set {
            sdt.gxTpr_Haspostcode = value;
         }

      }

      [DataMember( Name = "HasCountry", Order = 11 )]
      public bool gxTpr_Hascountry
      {
         get {
            return sdt.gxTpr_Hascountry ;
         }

         set {
            sdt.gxTpr_Hascountry = value;
         }

      }

      [DataMember( Name = "HasLanguage", Order = 12 )]
      public bool gxTpr_Haslanguage
      {
         get {
            return sdt.gxTpr_Haslanguage ;
         }

         set {
            sdt.gxTpr_Haslanguage = value;
         }

      }

      [DataMember( Name = "HasTimeZone", Order = 13 )]
      public bool gxTpr_Hastimezone
      {
         get {
            return sdt.gxTpr_Hastimezone ;
         }

         set {
            sdt.gxTpr_Hastimezone = value;
         }

      }

      [DataMember( Name = "HasPhoto", Order = 14 )]
      public bool gxTpr_Hasphoto
      {
         get {
            return sdt.gxTpr_Hasphoto ;
         }

         set {
            sdt.gxTpr_Hasphoto = value;
         }

      }

      #endregion

      #region Wrapped sdt
      /// <summary>
      /// Typed view of the base class's Sdt; the cast assumes whatever was stored there is an
      /// SdtValidRequiredDataParSDT.
      /// </summary>
      public SdtValidRequiredDataParSDT sdt
      {
         get {
            return ( SdtValidRequiredDataParSDT )Sdt;
         }

         set {
            Sdt = value;
         }

      }

      #endregion

      /// <summary>
      /// Runs before any member is read. DataContractSerializer skips constructors, so without this
      /// hook the first setter would find sdt null. The new instance is built with the
      /// parameterless constructor, so it has no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtValidRequiredDataParSDT() ;
         }
      }

   }
}
