/*
 * Defines two serializable data types for the security API and a REST wrapper for each.
 * SdtAuthenticationTypeSaml20SDT carries an authentication type's name, enable flag, description,
 * image names, impersonate value, a nested Saml20 object, created and updated stamps and a list of
 * descriptions, while SdtErrorServiceSDT carries a single error string. Each data type is written
 * to XML or SOAP through the attributes on its gxTpr_ properties, and to JSON through ToJSON,
 * which adds each value with AddObjectProperty. Each _RESTInterface class wraps one instance held
 * in its base class's Sdt slot and exposes DataMember properties that read and write straight
 * through to that instance.
 */
using System;
using System.Collections;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Resources;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Xml;
using Jalnora.Security.API;
namespace Jalnora.Security.API
{
   /// <summary>
   /// Holds one authentication type's settings in protected fields, each reached through a gxTpr_
   /// property whose setter passes the member name to SetDirty. The nested Saml20 object and the
   /// Descriptions collection start as null and are only created when their getters are read.
   /// </summary>
   [XmlRoot(ElementName="AuthenticationTypeSaml20SDT")]
   [XmlType(TypeName="AuthenticationTypeSaml20SDT" , Namespace="jalnora.security" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]

   public class SdtAuthenticationTypeSaml20SDT : GeneXus.Utils.GxUserType
   {
      /// <summary>
      /// Parameterless constructor used by serializers; it sets the strings to empty and both dates
      /// to DateTime.MinValue but assigns no context, unlike the constructor below, so objects that
      /// lazy getters create later get no context from here.
      /// </summary>
      public SdtAuthenticationTypeSaml20SDT( )
      {
         /* Constructor for serialization */
         gxTv_SdtAuthenticationTypeSaml20SDT_Name = "";

         gxTv_SdtAuthenticationTypeSaml20SDT_Description = "";

         gxTv_SdtAuthenticationTypeSaml20SDT_Smallimagename = "";

         gxTv_SdtAuthenticationTypeSaml20SDT_Bigimagename = "";

         gxTv_SdtAuthenticationTypeSaml20SDT_Impersonate = "";

         // DateTime.MinValue stands for no date: the XML nullable properties turn it into null,
         // while ToJSON still writes it out as 0001-01-01T00:00:00.
         gxTv_SdtAuthenticationTypeSaml20SDT_Datecreated = DateTime.MinValue;

         gxTv_SdtAuthenticationTypeSaml20SDT_Usercreated = "";

         gxTv_SdtAuthenticationTypeSaml20SDT_Dateupdated = DateTime.MinValue;

         gxTv_SdtAuthenticationTypeSaml20SDT_Userupdated = "";

      }

      /// <summary>
      /// Stores the context that the lazy getters pass on to a new Saml20 object or Descriptions
      /// collection, then resets all values through initialize.
      /// </summary>
      public SdtAuthenticationTypeSaml20SDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Shared by all instances and created empty on the first JsonMap call; nothing here adds
      /// entries, so JsonMap returns null for every name.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// Writes the members in a fixed order. Saml20 and Descriptions are left out while their
      /// fields are null, and the two dates are written as text built step by step below rather
      /// than as DateTime values.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Name", gxTpr_Name, false);


         AddObjectProperty("IsEnable", gxTpr_Isenable, false);


         AddObjectProperty("Description", gxTpr_Description, false);


         AddObjectProperty("SmallImageName", gxTpr_Smallimagename, false);


         AddObjectProperty("BigImageName", gxTpr_Bigimagename, false);


         AddObjectProperty("Impersonate", gxTpr_Impersonate, false);

         // Tests the field rather than gxTpr_Saml20, because that getter would create an empty
         // object and so make Saml20 appear in every output.
         if ( gxTv_SdtAuthenticationTypeSaml20SDT_Saml20 != null )
         {
            AddObjectProperty("Saml20", gxTv_SdtAuthenticationTypeSaml20SDT_Saml20, false);
         }
         // Builds yyyy-MM-ddTHH:mm:ss by hand: each part is formatted by Str to width 10 with no
         // decimals, trimmed of the padding spaces, then left-padded with zeros. The working
         // values sit in the fields datetime_STZ, sDateCnv and sNumToPad.
         datetime_STZ = gxTpr_Datecreated;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Year( datetime_STZ)), 10, 0));
         // Pads the year to four digits: year 1 gives "1", of length 1, so Substring("0000", 1, 3)
         // supplies "000" and the result is "0001"; a four-digit year gets a count of 0 and no
         // prefix.
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Month( datetime_STZ)), 10, 0));
         // Same padding to two digits: month 3 becomes "03", while month 11 gets no prefix.
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         // For DateTime.MinValue this text is "0001-01-01T00:00:00", with no time zone suffix;
         // unlike the XML form, an unset date is still written rather than left out.
         AddObjectProperty("DateCreated", sDateCnv, false);


         AddObjectProperty("UserCreated", gxTpr_Usercreated, false);

         // Same conversion for the update stamp, reusing the three working fields.
         datetime_STZ = gxTpr_Dateupdated;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         AddObjectProperty("DateUpdated", sDateCnv, false);


         AddObjectProperty("UserUpdated", gxTpr_Userupdated, false);

         // Tests the field so that a list nobody read stays out; an empty list that has been
         // created is still added here, unlike the REST check, which also requires a count above
         // 0.
         if ( gxTv_SdtAuthenticationTypeSaml20SDT_Descriptions != null )
         {
            AddObjectProperty("Descriptions", gxTv_SdtAuthenticationTypeSaml20SDT_Descriptions, false);
         }
      }

      #endregion

      #region Properties

      /// <summary>
      /// The setters of this and the other scalar properties store the value unchanged, null
      /// included, and pass the member name to SetDirty.
      /// </summary>
      [SoapElement(ElementName="Name" )]
      [XmlElement(ElementName="Name"   )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtAuthenticationTypeSaml20SDT_Name ;
         }

         set {
            gxTv_SdtAuthenticationTypeSaml20SDT_Name = (string)(value);
            SetDirty("Name");
         }

      }

      /// <summary>
      /// Neither constructor nor initialize assigns this flag, so it stays false until set.
      /// </summary>
      [SoapElement(ElementName="IsEnable" )]
      [XmlElement(ElementName="IsEnable"   )]
      public bool gxTpr_Isenable
      {
         get {
            return gxTv_SdtAuthenticationTypeSaml20SDT_Isenable ;
         }

         set {
            gxTv_SdtAuthenticationTypeSaml20SDT_Isenable = (bool)(value);
            SetDirty("Isenable");
         }

      }

      [SoapElement(ElementName="Description" )]
      [XmlElement(ElementName="Description"   )]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtAuthenticationTypeSaml20SDT_Description ;
         }

         set {
            gxTv_SdtAuthenticationTypeSaml20SDT_Description = (string)(value);
            SetDirty("Description");
         }

      }

      [SoapElement(ElementName="SmallImageName" )]
      [XmlElement(ElementName="SmallImageName"   )]
      public string gxTpr_Smallimagename
      {
         get {
            return gxTv_SdtAuthenticationTypeSaml20SDT_Smallimagename ;
         }

         set {
            gxTv_SdtAuthenticationTypeSaml20SDT_Smallimagename = (string)(value);
            SetDirty("Smallimagename");
         }

      }

      [SoapElement(ElementName="BigImageName" )]
      [XmlElement(ElementName="BigImageName"   )]
      public string gxTpr_Bigimagename
      {
         get {
            return gxTv_SdtAuthenticationTypeSaml20SDT_Bigimagename ;
         }

         set {
            gxTv_SdtAuthenticationTypeSaml20SDT_Bigimagename = (string)(value);
            SetDirty("Bigimagename");
         }

      }

      [SoapElement(ElementName="Impersonate" )]
      [XmlElement(ElementName="Impersonate"   )]
      public string gxTpr_Impersonate
      {
         get {
            return gxTv_SdtAuthenticationTypeSaml20SDT_Impersonate ;
         }

         set {
            gxTv_SdtAuthenticationTypeSaml20SDT_Impersonate = (string)(value);
            SetDirty("Impersonate");
         }

      }

      /// <summary>
      /// Reading this property never returns null: a missing object is first created with the
      /// current context. Any read therefore makes ShouldSerializegxTpr_Saml20_Json true and puts
      /// Saml20 into the ToJSON output.
      /// </summary>
      [SoapElement(ElementName="Saml20" )]
      [XmlElement(ElementName="Saml20"   )]
      public SdtAuthenticationSaml20SDT gxTpr_Saml20
      {
         get {
            if ( gxTv_SdtAuthenticationTypeSaml20SDT_Saml20 == null )
            {
               gxTv_SdtAuthenticationTypeSaml20SDT_Saml20 = new SdtAuthenticationSaml20SDT(context);
            }
            return gxTv_SdtAuthenticationTypeSaml20SDT_Saml20 ;
         }

         // Assigning null empties the field again; the _N flag is not touched here, only by
         // SetNull and initialize.
         set {
            gxTv_SdtAuthenticationTypeSaml20SDT_Saml20 = value;
            SetDirty("Saml20");
         }

      }

      /// <summary>
      /// Sets the flag to 1 and drops the object; a later read of gxTpr_Saml20 creates a fresh
      /// empty one.
      /// </summary>
      public void gxTv_SdtAuthenticationTypeSaml20SDT_Saml20_SetNull()
      {
         gxTv_SdtAuthenticationTypeSaml20SDT_Saml20_N = 1;
         gxTv_SdtAuthenticationTypeSaml20SDT_Saml20 = null;
      }

      public bool gxTv_SdtAuthenticationTypeSaml20SDT_Saml20_IsNull()
      {
         if (gxTv_SdtAuthenticationTypeSaml20SDT_Saml20 == null)
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Checks the field directly so that the check itself never creates the object; the REST
      /// wrapper calls it to decide whether to emit Saml20.
      /// </summary>
      public bool ShouldSerializegxTpr_Saml20_Json()
      {
         return gxTv_SdtAuthenticationTypeSaml20SDT_Saml20 != null ;
      }

      /// <summary>
      /// XML and SOAP form of DateCreated: DateTime.MinValue is returned as null, which IsNullable
      /// turns into a nil element, and any other value is converted to text by GxDatetimeString.
      /// </summary>
      [SoapElement(ElementName="DateCreated" )]
      [XmlElement(ElementName="DateCreated" , IsNullable=true )]
      public string gxTpr_Datecreated_Nullable
      {
         get {
            if ( gxTv_SdtAuthenticationTypeSaml20SDT_Datecreated == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtAuthenticationTypeSaml20SDT_Datecreated).value ;
         }

         // Parses the text with DateTimeUtil.CToD2 and writes the field directly, so unlike
         // gxTpr_Datecreated it makes no SetDirty call.
         set {
            gxTv_SdtAuthenticationTypeSaml20SDT_Datecreated = DateTimeUtil.CToD2( value);
         }

      }

      /// <summary>
      /// Typed form used by code and by ToJSON; it is hidden from XML and SOAP so that the element
      /// appears only once, through the nullable string property.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public DateTime gxTpr_Datecreated
      {
         get {
            return gxTv_SdtAuthenticationTypeSaml20SDT_Datecreated ;
         }

         set {
            gxTv_SdtAuthenticationTypeSaml20SDT_Datecreated = (DateTime)(value);
            SetDirty("Datecreated");
         }

      }

      [SoapElement(ElementName="UserCreated" )]
      [XmlElement(ElementName="UserCreated"   )]
      public string gxTpr_Usercreated
      {
         get {
            return gxTv_SdtAuthenticationTypeSaml20SDT_Usercreated ;
         }

         set {
            gxTv_SdtAuthenticationTypeSaml20SDT_Usercreated = (string)(value);
            SetDirty("Usercreated");
         }

      }

      /// <summary>
      /// Same handling as DateCreated: MinValue is read as null, and a write parses with CToD2 and
      /// makes no SetDirty call.
      /// </summary>
      [SoapElement(ElementName="DateUpdated" )]
      [XmlElement(ElementName="DateUpdated" , IsNullable=true )]
      public string gxTpr_Dateupdated_Nullable
      {
         get {
            if ( gxTv_SdtAuthenticationTypeSaml20SDT_Dateupdated == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtAuthenticationTypeSaml20SDT_Dateupdated).value ;
         }

         set {
            gxTv_SdtAuthenticationTypeSaml20SDT_Dateupdated = DateTimeUtil.CToD2( value);
         }

      }

      [XmlIgnore]
      [SoapIgnore]
      public DateTime gxTpr_Dateupdated
      {
         get {
            return gxTv_SdtAuthenticationTypeSaml20SDT_Dateupdated ;
         }

         set {
            gxTv_SdtAuthenticationTypeSaml20SDT_Dateupdated = (DateTime)(value);
            SetDirty("Dateupdated");
         }

      }

      [SoapElement(ElementName="UserUpdated" )]
      [XmlElement(ElementName="UserUpdated"   )]
      public string gxTpr_Userupdated
      {
         get {
            return gxTv_SdtAuthenticationTypeSaml20SDT_Userupdated ;
         }

         set {
            gxTv_SdtAuthenticationTypeSaml20SDT_Userupdated = (string)(value);
            SetDirty("Userupdated");
         }

      }

      /// <summary>
      /// XML and SOAP form of the list, written as a Descriptions element with one Item element per
      /// entry. The getter creates an empty collection for DescriptionSDT if none exists, so it
      /// never returns null.
      /// </summary>
      [SoapElement(ElementName="Descriptions" )]
      [XmlArray(ElementName="Descriptions"  )]
      [XmlArrayItem(ElementName="Item"  , IsNullable=false )]
      public GXBaseCollection<SdtDescriptionSDT> gxTpr_Descriptions_GXBaseCollection
      {
         get {
            if ( gxTv_SdtAuthenticationTypeSaml20SDT_Descriptions == null )
            {
               gxTv_SdtAuthenticationTypeSaml20SDT_Descriptions = new GXBaseCollection<SdtDescriptionSDT>( context, "DescriptionSDT", "");
            }
            return gxTv_SdtAuthenticationTypeSaml20SDT_Descriptions ;
         }

         // Sets the _N flag to 0 and stores the incoming collection; this setter makes no SetDirty
         // call.
         set {
            if ( gxTv_SdtAuthenticationTypeSaml20SDT_Descriptions == null )
            {
               gxTv_SdtAuthenticationTypeSaml20SDT_Descriptions = new GXBaseCollection<SdtDescriptionSDT>( context, "DescriptionSDT", "");
            }
            gxTv_SdtAuthenticationTypeSaml20SDT_Descriptions_N = 0;
            gxTv_SdtAuthenticationTypeSaml20SDT_Descriptions = value;
         }

      }

      /// <summary>
      /// Code-facing form of the list, ignored by XML and SOAP. Reading it creates the collection
      /// if needed and sets the _N flag back to 0, so a plain read clears an earlier SetNull mark.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GXBaseCollection<SdtDescriptionSDT> gxTpr_Descriptions
      {
         get {
            if ( gxTv_SdtAuthenticationTypeSaml20SDT_Descriptions == null )
            {
               gxTv_SdtAuthenticationTypeSaml20SDT_Descriptions = new GXBaseCollection<SdtDescriptionSDT>( context, "DescriptionSDT", "");
            }
            gxTv_SdtAuthenticationTypeSaml20SDT_Descriptions_N = 0;
            return gxTv_SdtAuthenticationTypeSaml20SDT_Descriptions ;
         }

         set {
            gxTv_SdtAuthenticationTypeSaml20SDT_Descriptions_N = 0;
            gxTv_SdtAuthenticationTypeSaml20SDT_Descriptions = value;
            SetDirty("Descriptions");
         }

      }

      /// <summary>
      /// Sets the flag to 1 and drops the list; the next read of either Descriptions property
      /// creates an empty one again.
      /// </summary>
      public void gxTv_SdtAuthenticationTypeSaml20SDT_Descriptions_SetNull()
      {
         gxTv_SdtAuthenticationTypeSaml20SDT_Descriptions_N = 1;
         gxTv_SdtAuthenticationTypeSaml20SDT_Descriptions = null;
      }

      public bool gxTv_SdtAuthenticationTypeSaml20SDT_Descriptions_IsNull()
      {
         if (gxTv_SdtAuthenticationTypeSaml20SDT_Descriptions == null)
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Stricter than the Saml20 check: an empty collection counts as absent, so a list created
      /// only by a read is not emitted by the REST wrapper.
      /// </summary>
      public bool ShouldSerializegxTpr_Descriptions_GXBaseCollection_Json()
      {
         return gxTv_SdtAuthenticationTypeSaml20SDT_Descriptions != null && gxTv_SdtAuthenticationTypeSaml20SDT_Descriptions.Count > 0 ;
      }

      #endregion

      /// <summary>
      /// Resets the stored strings, the dates and the date-formatting work fields, and sets the
      /// Saml20 and Descriptions _N flags to 1. It does not touch Isenable or the nested object and
      /// collection themselves, so calling it on a used instance leaves those as they were.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAuthenticationTypeSaml20SDT_Name = "";
         gxTv_SdtAuthenticationTypeSaml20SDT_Description = "";
         gxTv_SdtAuthenticationTypeSaml20SDT_Smallimagename = "";
         gxTv_SdtAuthenticationTypeSaml20SDT_Bigimagename = "";
         gxTv_SdtAuthenticationTypeSaml20SDT_Impersonate = "";
         gxTv_SdtAuthenticationTypeSaml20SDT_Saml20_N = 1;
         gxTv_SdtAuthenticationTypeSaml20SDT_Datecreated = DateTime.MinValue;
         gxTv_SdtAuthenticationTypeSaml20SDT_Usercreated = "";
         gxTv_SdtAuthenticationTypeSaml20SDT_Dateupdated = DateTime.MinValue;
         gxTv_SdtAuthenticationTypeSaml20SDT_Userupdated = "";
         gxTv_SdtAuthenticationTypeSaml20SDT_Descriptions_N = 1;
         datetime_STZ = DateTime.MinValue;
         sDateCnv = "";
         sNumToPad = "";
      }

      /// <summary>
      /// Work fields used only while ToJSON builds the two date strings.
      /// </summary>
      protected string sDateCnv ;
      protected string sNumToPad ;
      protected DateTime datetime_STZ ;
      protected string gxTv_SdtAuthenticationTypeSaml20SDT_Name ;
      protected bool gxTv_SdtAuthenticationTypeSaml20SDT_Isenable ;
      protected string gxTv_SdtAuthenticationTypeSaml20SDT_Description ;
      protected string gxTv_SdtAuthenticationTypeSaml20SDT_Smallimagename ;
      protected string gxTv_SdtAuthenticationTypeSaml20SDT_Bigimagename ;
      protected string gxTv_SdtAuthenticationTypeSaml20SDT_Impersonate ;
      /// <summary>
      /// A value of 1 comes from initialize or SetNull; the Descriptions accessors set their own
      /// flag to 0 on assignment or read.
      /// </summary>
      protected short gxTv_SdtAuthenticationTypeSaml20SDT_Saml20_N ;
      protected DateTime gxTv_SdtAuthenticationTypeSaml20SDT_Datecreated ;
      protected string gxTv_SdtAuthenticationTypeSaml20SDT_Usercreated ;
      protected DateTime gxTv_SdtAuthenticationTypeSaml20SDT_Dateupdated ;
      protected string gxTv_SdtAuthenticationTypeSaml20SDT_Userupdated ;
      protected short gxTv_SdtAuthenticationTypeSaml20SDT_Descriptions_N ;
      protected SdtAuthenticationSaml20SDT gxTv_SdtAuthenticationTypeSaml20SDT_Saml20=null ;
      protected GXBaseCollection<SdtDescriptionSDT> gxTv_SdtAuthenticationTypeSaml20SDT_Descriptions=null ;
   }

   #region Rest interface
   /// <summary>
   /// DataContract view of SdtAuthenticationTypeSaml20SDT for the REST layer: it keeps no values of
   /// its own, and every property reads or writes the wrapped sdt. The Order values fix the member
   /// order in the serialized output.
   /// </summary>
   [DataContract(Name = @"AuthenticationTypeSaml20SDT", Namespace = "jalnora.security")]
   public class SdtAuthenticationTypeSaml20SDT_RESTInterface : GxGenericCollectionItem<SdtAuthenticationTypeSaml20SDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAuthenticationTypeSaml20SDT_RESTInterface( ) : base()
      {	
      }

      /// <summary>
      /// Passes the instance to the base class, whose Sdt slot the sdt property reads back.
      /// </summary>
      public SdtAuthenticationTypeSaml20SDT_RESTInterface( SdtAuthenticationTypeSaml20SDT psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      /// <summary>
      /// Trailing spaces are trimmed on read only, and writes pass the value through; UserCreated
      /// and UserUpdated below are returned without trimming.
      /// </summary>
      [DataMember( Name = "Name", Order = 0 )]
      public  string gxTpr_Name
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Name) ;
         }

         set { 
            sdt.gxTpr_Name = (string)(value);
         }
      }

	  [DataMember( Name = "IsEnable", Order = 1 )]
      public  bool gxTpr_Isenable
      {
         get { 
            return sdt.gxTpr_Isenable ;
         }

         set { 
            sdt.gxTpr_Isenable = value;
         }
      }

	  [DataMember( Name = "Description", Order = 2 )]
      public  string gxTpr_Description
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Description) ;
         }

         set { 
            sdt.gxTpr_Description = (string)(value);
         }
      }

	  [DataMember( Name = "SmallImageName", Order = 3 )]
      public  string gxTpr_Smallimagename
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Smallimagename) ;
         }

         set { 
            sdt.gxTpr_Smallimagename = (string)(value);
         }
      }

	  [DataMember( Name = "BigImageName", Order = 4 )]
      public  string gxTpr_Bigimagename
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Bigimagename) ;
         }

         set { 
            sdt.gxTpr_Bigimagename = (string)(value);
         }
      }

	  [DataMember( Name = "Impersonate", Order = 5 )]
      public  string gxTpr_Impersonate
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Impersonate) ;
         }

         set { 
            sdt.gxTpr_Impersonate = (string)(value);
         }
      }

	  /// <summary>
	  /// Returns a wrapper only when the object's field is already set, so reading here never
	  /// creates an empty Saml20; a null result is then omitted because EmitDefaultValue is false.
	  /// The setter stores the inner sdt of the incoming wrapper.
	  /// </summary>
	  [DataMember( Name = "Saml20", Order = 6, EmitDefaultValue=false )]
	  public Jalnora.Security.API.SdtAuthenticationSaml20SDT_RESTInterface gxTpr_Saml20
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Saml20_Json() ) {
               return new Jalnora.Security.API.SdtAuthenticationSaml20SDT_RESTInterface(sdt.gxTpr_Saml20);
            }
			else {
				return null;
			}

         }

         set {
            sdt.gxTpr_Saml20 = value.sdt;
         }
      }

	  /// <summary>
	  /// Dates travel as text: TToC2 formats on read and CToT2 parses on write, and the write goes
	  /// through gxTpr_Datecreated, so it is marked dirty.
	  /// </summary>
	  [DataMember( Name = "DateCreated", Order = 7 )]
      public  String gxTpr_Datecreated
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Datecreated);
         }

         set { 
            sdt.gxTpr_Datecreated = DateTimeUtil.CToT2( value);
         }
      }

	  [DataMember( Name = "UserCreated", Order = 8 )]
      public  string gxTpr_Usercreated
      {
         get { 
            return sdt.gxTpr_Usercreated ;
         }

         set { 
            sdt.gxTpr_Usercreated = (string)(value);
         }
      }

	  [DataMember( Name = "DateUpdated", Order = 9 )]
      public  String gxTpr_Dateupdated
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Dateupdated);
         }

         set { 
            sdt.gxTpr_Dateupdated = DateTimeUtil.CToT2( value);
         }
      }

	  [DataMember( Name = "UserUpdated", Order = 10 )]
      public  string gxTpr_Userupdated
      {
         get { 
            return sdt.gxTpr_Userupdated ;
         }

         set { 
            sdt.gxTpr_Userupdated = (string)(value);
         }
      }

	  /// <summary>
	  /// Emitted only for a non-empty list. On write, LoadCollection on the incoming collection is
	  /// given the sdt's list, which gxTpr_Descriptions creates first if it is missing.
	  /// </summary>
	  [DataMember( Name = "Descriptions", Order = 11, EmitDefaultValue=false )]
	  public GxGenericCollection<Jalnora.Security.API.SdtDescriptionSDT_RESTInterface> gxTpr_Descriptions
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Descriptions_GXBaseCollection_Json() ) {
               return new GxGenericCollection<Jalnora.Security.API.SdtDescriptionSDT_RESTInterface>(sdt.gxTpr_Descriptions);
            }
			else {
				return null;
			}

         }

         set {
            value.LoadCollection(sdt.gxTpr_Descriptions);
         }
      }


      #endregion

      /// <summary>
      /// Typed view of the base class's Sdt slot; the cast requires the slot to hold this type.
      /// </summary>
      public SdtAuthenticationTypeSaml20SDT sdt
      {
         get { 
            return (SdtAuthenticationTypeSaml20SDT)Sdt;
         }

         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so sdt would be null when the
      /// property setters run; this hook creates an empty instance, without a context, before any
      /// member is assigned.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAuthenticationTypeSaml20SDT() ;
         }
      }
   }
   #endregion
}
namespace Jalnora.Security.API
{
   /// <summary>
   /// Carries a single error message; its XML, SOAP, JSON and DataContract names are all the
   /// lowercase "error".
   /// </summary>
   [XmlRoot(ElementName="ErrorServiceSDT")]
   [XmlType(TypeName="ErrorServiceSDT" , Namespace="jalnora.security" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]

   public class SdtErrorServiceSDT : GeneXus.Utils.GxUserType
   {
      public SdtErrorServiceSDT( )
      {
         /* Constructor for serialization */
         gxTv_SdtErrorServiceSDT_Error = "";

      }

      /// <summary>
      /// Stores the context and clears the message through initialize.
      /// </summary>
      public SdtErrorServiceSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Created empty on first use and never filled here, so JsonMap returns null for any name, as
      /// in the class above.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// Adds only the error member, under the same lowercase name the XML element uses.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("error", gxTpr_Error, false);
         return  ;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="error" )]
      [XmlElement(ElementName="error"   )]
      public string gxTpr_Error
      {
         get {
            return gxTv_SdtErrorServiceSDT_Error ;
         }

         set {
            gxTv_SdtErrorServiceSDT_Error = (string)(value);
            SetDirty("Error");
         }

      }

      #endregion

      public void initialize( )
      {
         gxTv_SdtErrorServiceSDT_Error = "";
      }

      protected string gxTv_SdtErrorServiceSDT_Error ;
   }

   #region Rest interface
   /// <summary>
   /// Wraps an SdtErrorServiceSDT for the REST layer; the error text passes through without
   /// trimming in either direction.
   /// </summary>
   [DataContract(Name = @"ErrorServiceSDT", Namespace = "jalnora.security")]
   public class SdtErrorServiceSDT_RESTInterface : GxGenericCollectionItem<SdtErrorServiceSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtErrorServiceSDT_RESTInterface( ) : base()
      {	
      }

      public SdtErrorServiceSDT_RESTInterface( SdtErrorServiceSDT psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      [DataMember( Name = "error", Order = 0 )]
      public  string gxTpr_Error
      {
         get { 
            return sdt.gxTpr_Error ;
         }

         set { 
            sdt.gxTpr_Error = (string)(value);
         }
      }


      #endregion

      public SdtErrorServiceSDT sdt
      {
         get { 
            return (SdtErrorServiceSDT)Sdt;
         }

         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Same guard as in the wrapper above: it creates the wrapped instance before DataContract
      /// deserialization assigns error, because no constructor runs on that path.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtErrorServiceSDT() ;
         }
      }
   }
   #endregion
}
