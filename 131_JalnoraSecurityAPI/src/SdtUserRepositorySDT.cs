/*
 * Defines a user-repository record and a REST wrapper for it. SdtUserRepositorySDT holds a
 * security policy id and a role id, created and updated dates and users, the repository id, GUID,
 * name and description, and a list of PropertySDT items. It carries XML/SOAP attributes and a
 * ToJSON that writes every field through AddObjectProperty. Its typed setters mark each field with
 * SetDirty, and its _Nullable string accessors let XML show DateTime.MinValue as a missing date.
 * SdtUserRepositorySDT_RESTInterface wraps one instance for data-contract JSON. It turns numbers
 * and dates into strings and exposes Properties as a collection of PropertySDT REST wrappers.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Collections;
using GeneXus;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Search;
using GeneXus.Mail;
using GeneXus.Metadata;
using System.Xml;
namespace Jalnora.Security.API
{
	[XmlRoot(ElementName="UserRepositorySDT")]
   [XmlType(TypeName="UserRepositorySDT" , Namespace="jalnora.security" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtUserRepositorySDT : GxUserType
   {
      /// <summary>
      /// Sets strings to empty and dates to DateTime.MinValue, which the _Nullable accessors treat
      /// as "no date"; numeric ids stay 0 and Properties stays null until it is first read.
      /// </summary>
      public SdtUserRepositorySDT( )
      {
         /* Constructor for serialization */
         gxTv_SdtUserRepositorySDT_Datecreated = DateTime.MinValue;
         gxTv_SdtUserRepositorySDT_Usercreated = "";

         gxTv_SdtUserRepositorySDT_Dateupdated = DateTime.MinValue;
         gxTv_SdtUserRepositorySDT_Userupdated = "";

         gxTv_SdtUserRepositorySDT_Repositoryguid = "";

         gxTv_SdtUserRepositorySDT_Repositoryname = "";

         gxTv_SdtUserRepositorySDT_Repositorydescription = "";


      }

      /// <summary>
      /// Stores the context before initialize, because the lazily created Properties collection is
      /// built with this context.
      /// </summary>
      public SdtUserRepositorySDT(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Static, so it is shared by all instances; no code in this class adds entries, so JsonMap
      /// returns null for any key.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Always passes includeState as true; the overload below does not read includeState.
      /// </summary>
      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Writes the fields in a fixed order. The two dates are written as text assembled piece by
      /// piece, and the other fields are written as their typed values.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("SecurityPolicyId", gxTpr_Securitypolicyid, false);


         AddObjectProperty("RoleId", gxTpr_Roleid, false);


         // datetime_STZ, sDateCnv and sNumToPad are instance scratch fields reused by both date
         // blocks, so each ToJSON call overwrites them.
         datetime_STZ = gxTpr_Datecreated;
         sDateCnv = "";
         // Each part is formatted, trimmed, and then left-padded with as many zeros as it lacks:
         // Substring("0000", 1, 4 - Len) for year 987 takes one "0", giving "0987".
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         // Two-digit padding: for month 3, Len is 1, so Substring("00", 1, 1) yields "0" and the
         // part becomes "03"; for month 11 the length is 0 and nothing is added.
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         // The finished text has the form yyyy-MM-ddTHH:mm:ss, with no fraction or offset; an
         // unset date (DateTime.MinValue) is written as "0001-01-01T00:00:00", not omitted.
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         AddObjectProperty("DateCreated", sDateCnv, false);


         AddObjectProperty("UserCreated", gxTpr_Usercreated, false);


         // Same construction as for DateCreated, reusing the same scratch fields, which is why
         // sDateCnv is cleared first.
         datetime_STZ = gxTpr_Dateupdated;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         AddObjectProperty("DateUpdated", sDateCnv, false);


         AddObjectProperty("UserUpdated", gxTpr_Userupdated, false);


         AddObjectProperty("RepositoryId", gxTpr_Repositoryid, false);


         AddObjectProperty("RepositoryGUID", gxTpr_Repositoryguid, false);


         AddObjectProperty("RepositoryName", gxTpr_Repositoryname, false);


         AddObjectProperty("RepositoryDescription", gxTpr_Repositorydescription, false);


         // Passes the backing field rather than gxTpr_Properties, so ToJSON does not create an
         // empty collection when none exists.
         AddObjectProperty("Properties", gxTv_SdtUserRepositorySDT_Properties, false);

         return  ;
      }

      #endregion


      /// <summary>
      /// Like the other typed setters, this one calls SetDirty with the field name, so assignments
      /// are recorded per field.
      /// </summary>
      [SoapElement(ElementName="SecurityPolicyId")]
      [XmlElement(ElementName="SecurityPolicyId")]
      public int gxTpr_Securitypolicyid
      {
         get {
            return gxTv_SdtUserRepositorySDT_Securitypolicyid ;
         }

         set {
            gxTv_SdtUserRepositorySDT_Securitypolicyid = value;
            SetDirty("Securitypolicyid");
         }

      }

      [SoapElement(ElementName="RoleId")]
      [XmlElement(ElementName="RoleId")]
      public long gxTpr_Roleid
      {
         get {
            return gxTv_SdtUserRepositorySDT_Roleid ;
         }

         set {
            gxTv_SdtUserRepositorySDT_Roleid = value;
            SetDirty("Roleid");
         }

      }

      /// <summary>
      /// XML/SOAP view of DateCreated: DateTime.MinValue is written as a null (nil) element, and
      /// any other value is written as GxDatetimeString text.
      /// </summary>
      [SoapElement(ElementName="DateCreated")]
      [XmlElement(ElementName="DateCreated" , IsNullable=true)]
      public string gxTpr_Datecreated_Nullable
      {
         get {
            if ( gxTv_SdtUserRepositorySDT_Datecreated == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtUserRepositorySDT_Datecreated).value ;
         }

         set {
            // Null or GxDatetimeString.NullValue resets the date to MinValue; any other text goes
            // through DateTime.Parse, which throws on text it cannot parse. This setter writes the
            // field directly and does not call SetDirty.
            if (value == null || value == GxDatetimeString.NullValue )
               gxTv_SdtUserRepositorySDT_Datecreated = DateTime.MinValue;
            else
               gxTv_SdtUserRepositorySDT_Datecreated = DateTime.Parse( value);
         }

      }

      /// <summary>
      /// Typed accessor hidden from XML/SOAP so that the date is serialized once, through the
      /// _Nullable string form above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Datecreated
      {
         get {
            return gxTv_SdtUserRepositorySDT_Datecreated ;
         }

         set {
            gxTv_SdtUserRepositorySDT_Datecreated = value;
            SetDirty("Datecreated");
         }

      }

      [SoapElement(ElementName="UserCreated")]
      [XmlElement(ElementName="UserCreated")]
      public string gxTpr_Usercreated
      {
         get {
            return gxTv_SdtUserRepositorySDT_Usercreated ;
         }

         set {
            gxTv_SdtUserRepositorySDT_Usercreated = value;
            SetDirty("Usercreated");
         }

      }

      /// <summary>
      /// Same null mapping as DateCreated: MinValue becomes a nil element, and null or NullValue
      /// text becomes MinValue.
      /// </summary>
      [SoapElement(ElementName="DateUpdated")]
      [XmlElement(ElementName="DateUpdated" , IsNullable=true)]
      public string gxTpr_Dateupdated_Nullable
      {
         get {
            if ( gxTv_SdtUserRepositorySDT_Dateupdated == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtUserRepositorySDT_Dateupdated).value ;
         }

         set {
            // Parsing and the no-SetDirty behaviour match the DateCreated setter.
            if (value == null || value == GxDatetimeString.NullValue )
               gxTv_SdtUserRepositorySDT_Dateupdated = DateTime.MinValue;
            else
               gxTv_SdtUserRepositorySDT_Dateupdated = DateTime.Parse( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Dateupdated
      {
         get {
            return gxTv_SdtUserRepositorySDT_Dateupdated ;
         }

         set {
            gxTv_SdtUserRepositorySDT_Dateupdated = value;
            SetDirty("Dateupdated");
         }

      }

      [SoapElement(ElementName="UserUpdated")]
      [XmlElement(ElementName="UserUpdated")]
      public string gxTpr_Userupdated
      {
         get {
            return gxTv_SdtUserRepositorySDT_Userupdated ;
         }

         set {
            gxTv_SdtUserRepositorySDT_Userupdated = value;
            SetDirty("Userupdated");
         }

      }

      [SoapElement(ElementName="RepositoryId")]
      [XmlElement(ElementName="RepositoryId")]
      public int gxTpr_Repositoryid
      {
         get {
            return gxTv_SdtUserRepositorySDT_Repositoryid ;
         }

         set {
            gxTv_SdtUserRepositorySDT_Repositoryid = value;
            SetDirty("Repositoryid");
         }

      }

      [SoapElement(ElementName="RepositoryGUID")]
      [XmlElement(ElementName="RepositoryGUID")]
      public string gxTpr_Repositoryguid
      {
         get {
            return gxTv_SdtUserRepositorySDT_Repositoryguid ;
         }

         set {
            gxTv_SdtUserRepositorySDT_Repositoryguid = value;
            SetDirty("Repositoryguid");
         }

      }

      [SoapElement(ElementName="RepositoryName")]
      [XmlElement(ElementName="RepositoryName")]
      public string gxTpr_Repositoryname
      {
         get {
            return gxTv_SdtUserRepositorySDT_Repositoryname ;
         }

         set {
            gxTv_SdtUserRepositorySDT_Repositoryname = value;
            SetDirty("Repositoryname");
         }

      }

      [SoapElement(ElementName="RepositoryDescription")]
      [XmlElement(ElementName="RepositoryDescription")]
      public string gxTpr_Repositorydescription
      {
         get {
            return gxTv_SdtUserRepositorySDT_Repositorydescription ;
         }

         set {
            gxTv_SdtUserRepositorySDT_Repositorydescription = value;
            SetDirty("Repositorydescription");
         }

      }

      /// <summary>
      /// XML/SOAP view of the list, with each item written as an Item element. Reading it creates
      /// an empty collection bound to the context when the field is null. Its setter stores the
      /// given collection without calling SetDirty.
      /// </summary>
      [SoapElement(ElementName="Properties")]
      [XmlArray(ElementName="Properties")]
      [XmlArrayItemAttribute(ElementName="Item"  , IsNullable=false )]
      public GXBaseCollection<SdtPropertySDT> gxTpr_Properties_GXBaseCollection
      {
         get {
            if ( gxTv_SdtUserRepositorySDT_Properties == null )
            {
               gxTv_SdtUserRepositorySDT_Properties = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "");
            }
            return gxTv_SdtUserRepositorySDT_Properties ;
         }

         set {
            if ( gxTv_SdtUserRepositorySDT_Properties == null )
            {
               gxTv_SdtUserRepositorySDT_Properties = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "");
            }
            gxTv_SdtUserRepositorySDT_Properties = value;
         }

      }

      /// <summary>
      /// Code-facing accessor. A read also creates the collection lazily, so it never returns null.
      /// A write stores the value as given and marks Properties dirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GXBaseCollection<SdtPropertySDT> gxTpr_Properties
      {
         get {
            if ( gxTv_SdtUserRepositorySDT_Properties == null )
            {
               gxTv_SdtUserRepositorySDT_Properties = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "");
            }
            return gxTv_SdtUserRepositorySDT_Properties ;
         }

         set {
            gxTv_SdtUserRepositorySDT_Properties = value;
            SetDirty("Properties");
         }

      }

      /// <summary>
      /// After this, _IsNull returns true, and the next read through either Properties accessor
      /// creates a new empty collection.
      /// </summary>
      public void gxTv_SdtUserRepositorySDT_Properties_SetNull()
      {
         gxTv_SdtUserRepositorySDT_Properties = null;
         return  ;
      }

      public bool gxTv_SdtUserRepositorySDT_Properties_IsNull()
      {
         if (gxTv_SdtUserRepositorySDT_Properties == null)
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Resets the same fields as the parameterless constructor and also clears ToJSON's scratch
      /// fields; numeric ids and Properties are left as they are.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtUserRepositorySDT_Datecreated = DateTime.MinValue;
         gxTv_SdtUserRepositorySDT_Usercreated = "";

         gxTv_SdtUserRepositorySDT_Dateupdated = DateTime.MinValue;
         gxTv_SdtUserRepositorySDT_Userupdated = "";

         gxTv_SdtUserRepositorySDT_Repositoryguid = "";

         gxTv_SdtUserRepositorySDT_Repositoryname = "";

         gxTv_SdtUserRepositorySDT_Repositorydescription = "";

         datetime_STZ = (DateTime)(DateTime.MinValue);
         sDateCnv = "";
         sNumToPad = "";
         return  ;
      }

      /// <summary>
      /// Backing fields; they are protected, so subclasses can write them directly, bypassing
      /// SetDirty.
      /// </summary>
      protected int gxTv_SdtUserRepositorySDT_Securitypolicyid;
      protected long gxTv_SdtUserRepositorySDT_Roleid;
      protected string sDateCnv;
      protected string sNumToPad;
      protected DateTime datetime_STZ;
      protected DateTime gxTv_SdtUserRepositorySDT_Datecreated;
      protected string gxTv_SdtUserRepositorySDT_Usercreated;
      protected DateTime gxTv_SdtUserRepositorySDT_Dateupdated;
      protected string gxTv_SdtUserRepositorySDT_Userupdated;
      protected int gxTv_SdtUserRepositorySDT_Repositoryid;
      protected string gxTv_SdtUserRepositorySDT_Repositoryguid;
      protected string gxTv_SdtUserRepositorySDT_Repositoryname;
      protected string gxTv_SdtUserRepositorySDT_Repositorydescription;
      protected GXBaseCollection<SdtPropertySDT> gxTv_SdtUserRepositorySDT_Properties=null ;
   }

   /// <summary>
   /// Data-contract wrapper around SdtUserRepositorySDT. Each member converts to and from the
   /// wrapped object held in the base class's Sdt.
   /// </summary>
   [DataContract(Name = @"UserRepositorySDT", Namespace = "jalnora.security")]
   public class SdtUserRepositorySDT_RESTInterface : GxGenericCollectionItem<SdtUserRepositorySDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtUserRepositorySDT_RESTInterface( ) : base()
      {
      }

      public SdtUserRepositorySDT_RESTInterface( SdtUserRepositorySDT psdt ) : base(psdt)
      {
      }

      #region Json
      [DataMember(Name = @"SecurityPolicyId", Order = 0)]
      public  string gxTpr_Securitypolicyid
      {
         get {
            // Str at width 9 with 0 decimals, then LTrim: 7 becomes "7"; the setter parses the
            // text back with NumberUtil.Val and casts it to int.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Securitypolicyid), 9, 0));
         }

         set {
            sdt.gxTpr_Securitypolicyid = (int)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name = @"RoleId", Order = 1)]
      public  string gxTpr_Roleid
      {
         get {
            // RoleId is a long, so it is formatted at width 12 and cast back to long.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Roleid), 12, 0));
         }

         set {
            sdt.gxTpr_Roleid = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name = @"DateCreated", Order = 2)]
      public  string gxTpr_Datecreated
      {
         get {
            // The REST form of the date comes from TToC2 and is read back with CToT2, not from the
            // hand-built text in ToJSON.
            return DateTimeUtil.TToC2( sdt.gxTpr_Datecreated) ;
         }

         set {
            sdt.gxTpr_Datecreated = DateTimeUtil.CToT2( value);
         }

      }

      [DataMember(Name = @"UserCreated", Order = 3)]
      public  string gxTpr_Usercreated
      {
         get {
            // Returned as stored; unlike GUID, name and description, the user fields are not
            // right-trimmed.
            return sdt.gxTpr_Usercreated;
         }

         set {
            sdt.gxTpr_Usercreated = (string)(value);
         }

      }

      [DataMember(Name = @"DateUpdated", Order = 4)]
      public  string gxTpr_Dateupdated
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Dateupdated) ;
         }

         set {
            sdt.gxTpr_Dateupdated = DateTimeUtil.CToT2( value);
         }

      }

      [DataMember(Name = @"UserUpdated", Order = 5)]
      public  string gxTpr_Userupdated
      {
         get {
            return sdt.gxTpr_Userupdated;
         }

         set {
            sdt.gxTpr_Userupdated = (string)(value);
         }

      }

      [DataMember(Name = @"RepositoryId", Order = 6)]
      public  string gxTpr_Repositoryid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repositoryid), 9, 0));
         }

         set {
            sdt.gxTpr_Repositoryid = (int)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name = @"RepositoryGUID", Order = 7)]
      public  string gxTpr_Repositoryguid
      {
         get {
            // RTrim drops trailing spaces on output only; the setter stores the incoming text
            // unchanged.
            return StringUtil.RTrim( sdt.gxTpr_Repositoryguid);
         }

         set {
            sdt.gxTpr_Repositoryguid = (string)(value);
         }

      }

      [DataMember(Name = @"RepositoryName", Order = 8)]
      public  string gxTpr_Repositoryname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Repositoryname);
         }

         set {
            sdt.gxTpr_Repositoryname = (string)(value);
         }

      }

      [DataMember(Name = @"RepositoryDescription", Order = 9)]
      public  string gxTpr_Repositorydescription
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Repositorydescription);
         }

         set {
            sdt.gxTpr_Repositorydescription = (string)(value);
         }

      }

      [DataMember(Name = @"Properties", Order = 10)]
      public GxGenericCollection<SdtPropertySDT_RESTInterface> gxTpr_Properties
      {
         get {
            // Each read builds a new wrapper collection from sdt.gxTpr_Properties, and that read
            // creates the inner list if it was null.
            return new GxGenericCollection<SdtPropertySDT_RESTInterface>(sdt.gxTpr_Properties);
         }

         set {
            // The incoming collection loads its items into the wrapped object's list through
            // LoadCollection; the setter never assigns a new list to sdt.
            value.LoadCollection(sdt.gxTpr_Properties);
         }

      }

      #endregion

      #region Sdt
      /// <summary>
      /// Typed view of the base class's Sdt, used by every member above.
      /// </summary>
      public SdtUserRepositorySDT sdt
      {
         get {
            return (SdtUserRepositorySDT)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before the data-contract serializer assigns members, so the setters above have an
      /// SdtUserRepositorySDT to write into when none was set.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtUserRepositorySDT() ;
         }
      }
      #endregion
   }
}
