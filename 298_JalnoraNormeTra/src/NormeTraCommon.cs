/*
 * Defines four data records (ActionItem, ActivityData, CatalogData and CommitSDT) that carry
 * values between GeneXus code and XML, SOAP and JSON. Each one is a GxUserType. Its property
 * setters record the changed field name through SetDirty, and its ToJSON override writes the
 * fields under fixed keys. Each record has a matching _RESTInterface class that wraps one instance
 * through the base Sdt slot and exposes the same fields as DataContract members. Those wrappers
 * convert values on the way out: they trim strings, turn numbers and datetimes into text, and turn
 * file references into relative paths. CommitSDT also carries a collection of SdtSyneNorDT items,
 * created on first access.
 */
using System;
using System.Collections;
using System.Data.SqlTypes;
using System.Net.Security;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Web;
using System.Web.Security;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.SessionState;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Programs;
namespace Jalnora.NormeTra
{
      /// <summary>
      /// A record with a short action type and a string handler. The XML and SOAP element names are
      /// the same as the keys that ToJSON writes.
      /// </summary>
      [XmlType(TypeName =  "ActionItem" , Namespace =  "Jalnora.NormeTra" )]
      [XmlRoot(ElementName =  "ActionItem" )]
      [Serializable]
      [XmlSerializerFormat]
      public class SdtActionItem : GxUserType
      {
      /// <summary>
      /// Shared by every instance of this class and created by JsonMap on first use, not by any
      /// constructor.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Serializers use this constructor. It leaves context unset and skips initialize, so only
      /// the handler is set to an empty string and the action type stays 0.
      /// </summary>
      public SdtActionItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtActionItem_Actionhandler = "";

      }

      /// <summary>
      /// Stores the context before calling initialize, so code run during or after initialization
      /// can use it.
      /// </summary>
      public SdtActionItem(  IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Creates the table on first call. It then looks the key up in a Hashtable, which returns
      /// null for a missing key instead of throwing, so an unmapped name yields null.
      /// </summary>
      public override  string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      public override  void ToJSON( )
      {
         // The parameterless form always passes true.
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Writes the two fields under the keys ActionType and ActionHandler. The includeState flag
      /// does not change what this body writes.
      /// </summary>
      public override   void ToJSON(bool includeState)
      {
         AddObjectProperty("ActionType", gxTpr_Actiontype, false);

         AddObjectProperty("ActionHandler", gxTpr_Actionhandler, false);
         return  ;
      }

      [SoapElement(ElementName =  "ActionType" )]
      [XmlElement(ElementName =  "ActionType"   )]
      public short gxTpr_Actiontype
      {
         get {
            return gxTv_SdtActionItem_Actiontype ;
         }

         set {
            gxTv_SdtActionItem_Actiontype = (short)(value);
            // Every setter records its field name through SetDirty after assigning, so the base
            // class can tell which fields were set.
            SetDirty("Actiontype");
         }

      }

      [SoapElement(ElementName =  "ActionHandler" )]
      [XmlElement(ElementName =  "ActionHandler"   )]
      public string gxTpr_Actionhandler
      {
         get {
            return gxTv_SdtActionItem_Actionhandler ;
         }

         set {
            gxTv_SdtActionItem_Actionhandler = (string)(value);
            SetDirty("Actionhandler");
         }

      }
      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }


      public void initialize( )
      {
         gxTv_SdtActionItem_Actionhandler = "";
         return  ;
      }

      protected short gxTv_SdtActionItem_Actiontype ;
      protected string gxTv_SdtActionItem_Actionhandler ;
      }
      /// <summary>
      /// A REST wrapper around one SdtActionItem. Reads and writes go straight through to the
      /// wrapped instance via the sdt property, and the DataMember Order values fix the member
      /// order in the output.
      /// </summary>
      [DataContractAttribute(Name =  "ActionItem" , Namespace =  "Jalnora.NormeTra" )]
      [GxUnWrappedJson()]
      public class SdtActionItem_RESTInterface : GxGenericCollectionItem<SdtActionItem>, System.Web.SessionState.IRequiresSessionState
      {
         public SdtActionItem_RESTInterface( ) : base()
         {
         }
         public SdtActionItem_RESTInterface( SdtActionItem psdt ) : base(psdt)
         {
         }
         #region GeneratedProperties

         [DataMemberAttribute(Name =  "ActionType", Order = 0)]
         public  short gxTpr_Actiontype
         {
            get {
               return sdt.gxTpr_Actiontype ;
            }

            set {
               sdt.gxTpr_Actiontype = (short)(value);
            }
         }

         [DataMemberAttribute(Name =  "ActionHandler", Order = 1)]
         public  string gxTpr_Actionhandler
         {
            get {
               // Trailing spaces are removed on the way out only. The setter stores the incoming
               // text as it is.
               return StringUtil.RTrim( sdt.gxTpr_Actionhandler) ;
            }

            set {
               sdt.gxTpr_Actionhandler = (string)(value);
            }
         }
         #endregion


         /// <summary>
         /// Typed view of the base Sdt slot. The cast works only when the slot holds an
         /// SdtActionItem.
         /// </summary>
         public SdtActionItem sdt
         {
            get {
               return (SdtActionItem)Sdt ;
            }

            set {
               Sdt = value;
            }
         }

         /// <summary>
         /// Runs before any data member is assigned. Data contract deserialization does not call
         /// constructors, so without this the wrapped instance would be null and the first property
         /// setter would fail on sdt.
         /// </summary>
         [System.Runtime.Serialization.OnDeserializing]
         void checkSdt( StreamingContext ctx )
         {
            if ( sdt == null )
            {
               sdt = new SdtActionItem() ;
            }
         }
      }
      /// <summary>
      /// A record that describes one activity: an alias, a model id, an operation name, a user, a
      /// client instance Guid, free text, and a timestamp.
      /// </summary>
      [XmlType(TypeName =  "ActivityData" , Namespace =  "Jalnora.NormeTra" )]
      [XmlRoot(ElementName =  "ActivityData" )]
      [Serializable]
      [XmlSerializerFormat]
      public class SdtActivityData : GxUserType
      {
      private static Hashtable mapper;
      public SdtActivityData( )
      {
         /* Constructor for serialization */
         gxTv_SdtActivityData_Kbalias = "";

         gxTv_SdtActivityData_Operation = "";

         gxTv_SdtActivityData_User = "";

         gxTv_SdtActivityData_Additionalinfo = "";

         // DateTime.MinValue stands for "no timestamp". The XML property gxTpr_Timestamp_Nullable
         // depends on this and turns it into null.
         gxTv_SdtActivityData_Timestamp = (DateTime)(DateTime.MinValue);
      }

      public SdtActivityData(  IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override  string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      public override  void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Writes the six plain fields and then the timestamp as text. ModelId and ClientInstance are
      /// passed as their typed values, not as strings.
      /// </summary>
      public override   void ToJSON(bool includeState)
      {
         AddObjectProperty("KBAlias", gxTpr_Kbalias, false);

         AddObjectProperty("ModelId", gxTpr_Modelid, false);

         AddObjectProperty("Operation", gxTpr_Operation, false);

         AddObjectProperty("User", gxTpr_User, false);

         AddObjectProperty("ClientInstance", gxTpr_Clientinstance, false);

         AddObjectProperty("AdditionalInfo", gxTpr_Additionalinfo, false);

         // The timestamp is built piece by piece in instance fields (datetime_STZ, sDateCnv,
         // sNumToPad). Each call overwrites them, and they keep the last result.
         datetime_STZ = gxTpr_Timestamp;
         sDateCnv = "";
         // Str with length 10 and 0 decimals gives a right-aligned integer, and Trim strips the
         // padding. For example, year 987 becomes "987".
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         // Left-pads to four digits. For "987" the length is 3, so one character of "0000" is
         // added, giving "0987". A four-digit year adds nothing.
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         // The same padding to two digits: month 3 becomes "03". The day, hour, minute and second
         // parts below follow the same pattern.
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
         // The result has the form yyyy-MM-ddTHH:mm:ss, with no fraction and no zone suffix. The
         // MinValue default comes out as "0001-01-01T00:00:00".
         AddObjectProperty("Timestamp", sDateCnv, false);
         return  ;
      }

      [SoapElement(ElementName =  "KBAlias" )]
      [XmlElement(ElementName =  "KBAlias"   )]
      public string gxTpr_Kbalias
      {
         get {
            return gxTv_SdtActivityData_Kbalias ;
         }

         set {
            gxTv_SdtActivityData_Kbalias = (string)(value);
            SetDirty("Kbalias");
         }

      }

      [SoapElement(ElementName =  "ModelId" )]
      [XmlElement(ElementName =  "ModelId"   )]
      public int gxTpr_Modelid
      {
         get {
            return gxTv_SdtActivityData_Modelid ;
         }

         set {
            gxTv_SdtActivityData_Modelid = (int)(value);
            SetDirty("Modelid");
         }

      }

      [SoapElement(ElementName =  "Operation" )]
      [XmlElement(ElementName =  "Operation"   )]
      public string gxTpr_Operation
      {
         get {
            return gxTv_SdtActivityData_Operation ;
         }

         set {
            gxTv_SdtActivityData_Operation = (string)(value);
            SetDirty("Operation");
         }

      }

      [SoapElement(ElementName =  "User" )]
      [XmlElement(ElementName =  "User"   )]
      public string gxTpr_User
      {
         get {
            return gxTv_SdtActivityData_User ;
         }

         set {
            gxTv_SdtActivityData_User = (string)(value);
            SetDirty("User");
         }

      }

      [SoapElement(ElementName =  "ClientInstance" )]
      [XmlElement(ElementName =  "ClientInstance"   )]
      public Guid gxTpr_Clientinstance
      {
         get {
            return gxTv_SdtActivityData_Clientinstance ;
         }

         set {
            gxTv_SdtActivityData_Clientinstance = (Guid)(value);
            SetDirty("Clientinstance");
         }

      }

      [SoapElement(ElementName =  "AdditionalInfo" )]
      [XmlElement(ElementName =  "AdditionalInfo"   )]
      public string gxTpr_Additionalinfo
      {
         get {
            return gxTv_SdtActivityData_Additionalinfo ;
         }

         set {
            gxTv_SdtActivityData_Additionalinfo = (string)(value);
            SetDirty("Additionalinfo");
         }

      }

      /// <summary>
      /// The XML and SOAP view of the timestamp. The element is nullable, so the MinValue default
      /// is written as a nil element rather than as a date.
      /// </summary>
      [SoapElement(ElementName =  "Timestamp" )]
      [XmlElement(ElementName =  "Timestamp"  , IsNullable=true )]
      public string gxTpr_Timestamp_Nullable
      {
         get {
            if ( gxTv_SdtActivityData_Timestamp == DateTime.MinValue)
               return null;
            // Any other value is formatted by GxDatetimeString.
            return new GxDatetimeString( gxTv_SdtActivityData_Timestamp).value ;
         }

         set {
            // Parses the incoming string with DateTimeUtil.CToD2 and stores it directly in the
            // field.
            gxTv_SdtActivityData_Timestamp = DateTimeUtil.CToD2( value);
         }

      }
      /// <summary>
      /// The typed timestamp used in code and by ToJSON. It is hidden from XML and SOAP so the
      /// nullable string property is the only one serialized there.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public DateTime gxTpr_Timestamp
      {
         get {
            return gxTv_SdtActivityData_Timestamp ;
         }

         set {
            gxTv_SdtActivityData_Timestamp = (DateTime)(value);
            SetDirty("Timestamp");
         }

      }
      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }


      /// <summary>
      /// Sets the four strings to empty, and the timestamp and the scratch date to MinValue.
      /// ModelId and ClientInstance keep their defaults, 0 and Guid.Empty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtActivityData_Kbalias = "";
         gxTv_SdtActivityData_Operation = "";
         gxTv_SdtActivityData_User = "";
         gxTv_SdtActivityData_Additionalinfo = "";
         gxTv_SdtActivityData_Timestamp = (DateTime)(DateTime.MinValue);
         datetime_STZ = (DateTime)(DateTime.MinValue);
         sDateCnv = "";
         sNumToPad = "";
         return  ;
      }

      /// <summary>
      /// Scratch state for the timestamp text that ToJSON builds. It is not serialized.
      /// </summary>
      protected DateTime datetime_STZ ;
      protected string sDateCnv ;
      protected string sNumToPad ;
      protected string gxTv_SdtActivityData_Kbalias ;
      protected int gxTv_SdtActivityData_Modelid ;
      protected string gxTv_SdtActivityData_Operation ;
      protected string gxTv_SdtActivityData_User ;
      protected Guid gxTv_SdtActivityData_Clientinstance ;
      protected string gxTv_SdtActivityData_Additionalinfo ;
      protected DateTime gxTv_SdtActivityData_Timestamp ;
      }
      /// <summary>
      /// A REST wrapper around one SdtActivityData. Its ModelId and Timestamp members are strings,
      /// not the wrapped types.
      /// </summary>
      [DataContractAttribute(Name =  "ActivityData" , Namespace =  "Jalnora.NormeTra" )]
      [GxUnWrappedJson()]
      public class SdtActivityData_RESTInterface : GxGenericCollectionItem<SdtActivityData>, System.Web.SessionState.IRequiresSessionState
      {
         public SdtActivityData_RESTInterface( ) : base()
         {
         }
         public SdtActivityData_RESTInterface( SdtActivityData psdt ) : base(psdt)
         {
         }
         #region GeneratedProperties

         [DataMemberAttribute(Name =  "KBAlias", Order = 0)]
         public  string gxTpr_Kbalias
         {
            get {
               // KBAlias and AdditionalInfo are passed through untrimmed, while Operation and User
               // are right-trimmed.
               return sdt.gxTpr_Kbalias ;
            }

            set {
               sdt.gxTpr_Kbalias = (string)(value);
            }
         }

         [DataMemberAttribute(Name =  "ModelId", Order = 1)]
         public  string gxTpr_Modelid
         {
            get {
               // Formats the int as an 8-wide integer and removes the leading padding. For
               // example, 42 becomes "      42" and then "42".
               return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Modelid), 8, 0)) ;
            }

            set {
               // Parses the text with "." as the decimal separator and then casts to int. For
               // example, "42" becomes 42.
               sdt.gxTpr_Modelid = (int)(NumberUtil.Val( value, "."));
            }
         }

         [DataMemberAttribute(Name =  "Operation", Order = 2)]
         public  string gxTpr_Operation
         {
            get {
               return StringUtil.RTrim( sdt.gxTpr_Operation) ;
            }

            set {
               sdt.gxTpr_Operation = (string)(value);
            }
         }

         [DataMemberAttribute(Name =  "User", Order = 3)]
         public  string gxTpr_User
         {
            get {
               return StringUtil.RTrim( sdt.gxTpr_User) ;
            }

            set {
               sdt.gxTpr_User = (string)(value);
            }
         }

         [DataMemberAttribute(Name =  "ClientInstance", Order = 4)]
         public  Guid gxTpr_Clientinstance
         {
            get {
               return sdt.gxTpr_Clientinstance ;
            }

            set {
               sdt.gxTpr_Clientinstance = (Guid)(value);
            }
         }

         [DataMemberAttribute(Name =  "AdditionalInfo", Order = 5)]
         public  string gxTpr_Additionalinfo
         {
            get {
               return sdt.gxTpr_Additionalinfo ;
            }

            set {
               sdt.gxTpr_Additionalinfo = (string)(value);
            }
         }

         [DataMemberAttribute(Name =  "Timestamp", Order = 6)]
         public  string gxTpr_Timestamp
         {
            get {
               // DateTimeUtil.TToC2 turns the timestamp into text for REST. This is a different
               // route from the manual formatting in ToJSON.
               return DateTimeUtil.TToC2( sdt.gxTpr_Timestamp) ;
            }

            set {
               // DateTimeUtil.CToT2 parses the text back, and the wrapped setter records Timestamp
               // as dirty.
               sdt.gxTpr_Timestamp = DateTimeUtil.CToT2( value);
            }
         }

         #endregion


         public SdtActivityData sdt
         {
            get {
               return (SdtActivityData)Sdt ;
            }

            set {
               Sdt = value;
            }
         }

         [System.Runtime.Serialization.OnDeserializing]
         void checkSdt( StreamingContext ctx )
         {
            if ( sdt == null )
            {
               sdt = new SdtActivityData() ;
            }
         }
      }
      /// <summary>
      /// A catalog entry: a Guid, a name, a location, an active flag, and AdditionalInfo.
      /// AdditionalInfo is held as a file reference string but serialized to XML as bytes.
      /// </summary>
      [XmlType(TypeName =  "CatalogData" , Namespace =  "Jalnora.NormeTra" )]
      [XmlRoot(ElementName =  "CatalogData" )]
      [Serializable]
      [XmlSerializerFormat]
      public class SdtCatalogData : GxUserType
      {
      private static Hashtable mapper;
      public SdtCatalogData( )
      {
         /* Constructor for serialization */
         gxTv_SdtCatalogData_Name = "";

         gxTv_SdtCatalogData_Location = "";

         // Guid stays Guid.Empty and Active stays false until they are set.
         gxTv_SdtCatalogData_Additionalinfo = "";

      }

      public SdtCatalogData(  IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override  string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      public override  void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      public override   void ToJSON(bool includeState)
      {
         AddObjectProperty("Guid", gxTpr_Guid, false);

         AddObjectProperty("Name", gxTpr_Name, false);

         AddObjectProperty("Location", gxTpr_Location, false);

         AddObjectProperty("Active", gxTpr_Active, false);

         AddObjectProperty("AdditionalInfo", gxTpr_Additionalinfo, false);
         return  ;
      }

      [SoapElement(ElementName =  "Guid" )]
      [XmlElement(ElementName =  "Guid"   )]
      public Guid gxTpr_Guid
      {
         get {
            return gxTv_SdtCatalogData_Guid ;
         }

         set {
            gxTv_SdtCatalogData_Guid = (Guid)(value);
            SetDirty("Guid");
         }

      }

      [SoapElement(ElementName =  "Name" )]
      [XmlElement(ElementName =  "Name"   )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtCatalogData_Name ;
         }

         set {
            gxTv_SdtCatalogData_Name = (string)(value);
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName =  "Location" )]
      [XmlElement(ElementName =  "Location"   )]
      public string gxTpr_Location
      {
         get {
            return gxTv_SdtCatalogData_Location ;
         }

         set {
            gxTv_SdtCatalogData_Location = (string)(value);
            SetDirty("Location");
         }

      }

      [SoapElement(ElementName =  "Active" )]
      [XmlElement(ElementName =  "Active"   )]
      public bool gxTpr_Active
      {
         get {
            return gxTv_SdtCatalogData_Active ;
         }

         set {
            gxTv_SdtCatalogData_Active = (bool)(value);
            SetDirty("Active");
         }

      }

      /// <summary>
      /// The XML and SOAP face of AdditionalInfo. It is marked as an upload, and it moves file
      /// contents rather than the stored reference.
      /// </summary>
      [GxUpload()]
      [SoapElement(ElementName =  "AdditionalInfo" )]
      [XmlElement(ElementName =  "AdditionalInfo"   )]
      public byte[] gxTpr_Additionalinfo_Blob
      {
         get {

                        // Reads the file named by the stored reference into a byte array. When no
                        // context is set, a new GxContext is created for the read.
                        return (context==null?new GxContext():context).FileToByteArray(gxTv_SdtCatalogData_Additionalinfo);
         }

         set {

                        // Writes the incoming bytes through FileFromByteArray and keeps the
                        // reference it returns, replacing the previous one. This uses the same
                        // context fallback as the getter.
                        gxTv_SdtCatalogData_Additionalinfo = (context==null?new GxContext():context).FileFromByteArray(value);
         }

      }

      /// <summary>
      /// The raw reference string. It is hidden from XML and SOAP, so the byte property is the only
      /// AdditionalInfo element there.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public string gxTpr_Additionalinfo
      {
         get {
            return gxTv_SdtCatalogData_Additionalinfo ;
         }

         set {
            gxTv_SdtCatalogData_Additionalinfo = (string)(value);
            SetDirty("Additionalinfo");
         }

      }
      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }


      /// <summary>
      /// Resets only the three strings. Guid and Active are left as they are.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtCatalogData_Name = "";

         gxTv_SdtCatalogData_Location = "";

         gxTv_SdtCatalogData_Additionalinfo = "";

         return  ;
      }

      protected Guid gxTv_SdtCatalogData_Guid ;
      protected string gxTv_SdtCatalogData_Name ;
      protected string gxTv_SdtCatalogData_Location ;
      protected bool gxTv_SdtCatalogData_Active ;
      protected string gxTv_SdtCatalogData_Additionalinfo ;
      }
      /// <summary>
      /// A REST wrapper around one SdtCatalogData. Apart from AdditionalInfo, its members pass
      /// values through unchanged.
      /// </summary>
      [DataContractAttribute(Name =  "CatalogData" , Namespace =  "Jalnora.NormeTra" )]
      [GxUnWrappedJson()]
      public class SdtCatalogData_RESTInterface : GxGenericCollectionItem<SdtCatalogData>, System.Web.SessionState.IRequiresSessionState
      {
         public SdtCatalogData_RESTInterface( ) : base()
         {
         }
         public SdtCatalogData_RESTInterface( SdtCatalogData psdt ) : base(psdt)
         {
         }
         #region GeneratedProperties

         [DataMemberAttribute(Name =  "Guid", Order = 0)]
         public  Guid gxTpr_Guid
         {
            get {
               return sdt.gxTpr_Guid ;
            }

            set {
               sdt.gxTpr_Guid = (Guid)(value);
            }
         }

         [DataMemberAttribute(Name =  "Name", Order = 1)]
         public  string gxTpr_Name
         {
            get {
               return sdt.gxTpr_Name ;
            }

            set {
               sdt.gxTpr_Name = (string)(value);
            }
         }

         [DataMemberAttribute(Name =  "Location", Order = 2)]
         public  string gxTpr_Location
         {
            get {
               return sdt.gxTpr_Location ;
            }

            set {
               sdt.gxTpr_Location = (string)(value);
            }
         }

         [DataMemberAttribute(Name =  "Active", Order = 3)]
         public  bool gxTpr_Active
         {
            get {
               return sdt.gxTpr_Active ;
            }

            set {
               sdt.gxTpr_Active = (bool)(value);
            }
         }

         [DataMemberAttribute(Name =  "AdditionalInfo", Order = 4)]
         [GxUpload()]

         public  string gxTpr_Additionalinfo
         {
            get {
               // Sends the stored reference as a relative path through PathUtil.RelativePath. The
               // setter stores whatever text it gets, without converting it back.
               return PathUtil.RelativePath( sdt.gxTpr_Additionalinfo )  ;
            }

            set {
               sdt.gxTpr_Additionalinfo = (string)(value);
            }
         }
         #endregion


         public SdtCatalogData sdt
         {
            get {
               return (SdtCatalogData)Sdt ;
            }

            set {
               Sdt = value;
            }
         }

         [System.Runtime.Serialization.OnDeserializing]
         void checkSdt( StreamingContext ctx )
         {
            if ( sdt == null )
            {
               sdt = new SdtCatalogData() ;
            }
         }
      }
      /// <summary>
      /// A commit record: revision, date, message and user as plain strings, plus an optional
      /// collection of SdtSyneNorDT items under "objects".
      /// </summary>
      [XmlType(TypeName =  "CommitSDT" , Namespace =  "Jalnora.NormeTra" )]
      [XmlRoot(ElementName =  "CommitSDT" )]
      [Serializable]
      [XmlSerializerFormat]
      public class SdtCommitSDT : GxUserType
      {
      private static Hashtable mapper;
      /// <summary>
      /// This constructor does not call initialize, so the null flag for objects keeps its default
      /// of false here.
      /// </summary>
      public SdtCommitSDT( )
      {
         /* Constructor for serialization */
         gxTv_SdtCommitSDT_Revision = "";

         gxTv_SdtCommitSDT_Date = "";

         gxTv_SdtCommitSDT_Message = "";

         gxTv_SdtCommitSDT_User = "";

      }

      public SdtCommitSDT(  IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override  string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      public override  void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      public override   void ToJSON(bool includeState)
      {
         // This record uses lowercase JSON keys, unlike the other records, which use PascalCase.
         AddObjectProperty("revision", gxTpr_Revision, false);

         AddObjectProperty("date", gxTpr_Date, false);

         AddObjectProperty("message", gxTpr_Message, false);

         AddObjectProperty("user", gxTpr_User, false);
         // objects is written only when the collection exists. A collection that exists but is
         // empty is still written.
         if (gxTv_SdtCommitSDT_Objects != null)
         {
            AddObjectProperty("objects", gxTv_SdtCommitSDT_Objects, false);
         }
         return  ;
      }

      [SoapElement(ElementName =  "revision" )]
      [XmlElement(ElementName =  "revision"   )]
      public string gxTpr_Revision
      {
         get {
            return gxTv_SdtCommitSDT_Revision ;
         }

         set {
            gxTv_SdtCommitSDT_Revision = (string)(value);
            SetDirty("Revision");
         }

      }

      [SoapElement(ElementName =  "date" )]
      [XmlElement(ElementName =  "date"   )]
      public string gxTpr_Date
      {
         get {
            return gxTv_SdtCommitSDT_Date ;
         }

         set {
            gxTv_SdtCommitSDT_Date = (string)(value);
            SetDirty("Date");
         }

      }

      [SoapElement(ElementName =  "message" )]
      [XmlElement(ElementName =  "message"   )]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtCommitSDT_Message ;
         }

         set {
            gxTv_SdtCommitSDT_Message = (string)(value);
            SetDirty("Message");
         }

      }

      [SoapElement(ElementName =  "user" )]
      [XmlElement(ElementName =  "user"   )]
      public string gxTpr_User
      {
         get {
            return gxTv_SdtCommitSDT_User ;
         }

         set {
            gxTv_SdtCommitSDT_User = (string)(value);
            SetDirty("User");
         }

      }

      /// <summary>
      /// The XML view of the collection, with each entry in an Item element. Reading it creates an
      /// empty collection when none exists but leaves the null flag alone.
      /// </summary>
      [SoapElement(ElementName =  "objects" )]
      [XmlArray(ElementName =  "objects"  )]
      [XmlArrayItemAttribute(ElementName =  "Item" , IsNullable=false )]
      public GXBaseCollection<SdtSyneNorDT> gxTpr_Objects_GXBaseCollection
      {
         get {
            if ( gxTv_SdtCommitSDT_Objects == null )
            {
               // The collection is given the context together with the item type name "SyneNorDT".
               gxTv_SdtCommitSDT_Objects = new GXBaseCollection<SdtSyneNorDT>( context, "SyneNorDT", "");
            }
            return gxTv_SdtCommitSDT_Objects ;
         }

         set {
            // Assigning clears the null flag even when value is null. This setter does not call
            // SetDirty.
            gxTv_SdtCommitSDT_Objects_N = false;
            gxTv_SdtCommitSDT_Objects = value;
         }

      }

      [XmlIgnore]
      [SoapIgnore]
      public GXBaseCollection<SdtSyneNorDT> gxTpr_Objects
      {
         get {
            if ( gxTv_SdtCommitSDT_Objects == null )
            {
               gxTv_SdtCommitSDT_Objects = new GXBaseCollection<SdtSyneNorDT>( context, "SyneNorDT", "");
            }
            // Unlike the XML view, every read through this property clears the null flag,
            // including a read that only inspects the collection.
            gxTv_SdtCommitSDT_Objects_N = false;
            return gxTv_SdtCommitSDT_Objects ;
         }

         set {
            gxTv_SdtCommitSDT_Objects_N = false;
            gxTv_SdtCommitSDT_Objects = value;
            // Only this setter records Objects as dirty.
            SetDirty("Objects");
         }

      }

      /// <summary>
      /// Sets the flag and drops the reference together. The next read through either property
      /// creates a new empty collection.
      /// </summary>
      public void gxTv_SdtCommitSDT_Objects_SetNull( )
      {
         gxTv_SdtCommitSDT_Objects_N = true;
         gxTv_SdtCommitSDT_Objects = null;
         return  ;
      }

      public bool gxTv_SdtCommitSDT_Objects_IsNull( )
      {
         // Checks only the reference, not the null flag, so it reports false as soon as a getter
         // has created a collection.
         if ( gxTv_SdtCommitSDT_Objects == null )
         {
            return true ;
         }
         return false ;
      }

      public bool ShouldSerializegxTpr_Objects_GXBaseCollection_Json( )
      {
         // True only for a collection that exists and has at least one item. The REST wrapper uses
         // this to leave out empty collections.
         if ( gxTv_SdtCommitSDT_Objects != null && gxTv_SdtCommitSDT_Objects.Count > 0 )
         {
            return true ;
         }
         return false ;
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }


      public void initialize( )
      {
         gxTv_SdtCommitSDT_Revision = "";
         gxTv_SdtCommitSDT_Date = "";
         gxTv_SdtCommitSDT_Message = "";
         gxTv_SdtCommitSDT_User = "";
         // Marks objects as null without creating a collection. Only the context constructor
         // reaches this.
         gxTv_SdtCommitSDT_Objects_N = true;
         return  ;
      }

      protected string gxTv_SdtCommitSDT_Revision ;
      protected string gxTv_SdtCommitSDT_Date ;
      protected string gxTv_SdtCommitSDT_Message ;
      protected string gxTv_SdtCommitSDT_User ;
      protected bool gxTv_SdtCommitSDT_Objects_N ;
      protected GXBaseCollection<SdtSyneNorDT> gxTv_SdtCommitSDT_Objects=null ;
      }
      /// <summary>
      /// A REST wrapper around one SdtCommitSDT. The four strings are right-trimmed on output, and
      /// objects is rewrapped as REST items.
      /// </summary>
      [DataContractAttribute(Name =  "CommitSDT" , Namespace =  "Jalnora.NormeTra" )]
      [GxUnWrappedJson()]
      public class SdtCommitSDT_RESTInterface : GxGenericCollectionItem<SdtCommitSDT>, System.Web.SessionState.IRequiresSessionState
      {
         public SdtCommitSDT_RESTInterface( ) : base()
         {
         }
         public SdtCommitSDT_RESTInterface( SdtCommitSDT psdt ) : base(psdt)
         {
         }
         #region GeneratedProperties

         [DataMemberAttribute(Name =  "revision", Order = 0)]
         public  string gxTpr_Revision
         {
            get {
               return StringUtil.RTrim( sdt.gxTpr_Revision) ;
            }

            set {
               sdt.gxTpr_Revision = (string)(value);
            }
         }

         [DataMemberAttribute(Name =  "date", Order = 1)]
         public  string gxTpr_Date
         {
            get {
               return StringUtil.RTrim( sdt.gxTpr_Date) ;
            }

            set {
               sdt.gxTpr_Date = (string)(value);
            }
         }

         [DataMemberAttribute(Name =  "message", Order = 2)]
         public  string gxTpr_Message
         {
            get {
               return StringUtil.RTrim( sdt.gxTpr_Message) ;
            }

            set {
               sdt.gxTpr_Message = (string)(value);
            }
         }
         [DataMemberAttribute(Name =  "user", Order = 3)]
         public  string gxTpr_User
         {
            get {
               return StringUtil.RTrim( sdt.gxTpr_User) ;
            }

            set {
               sdt.gxTpr_User = (string)(value);
            }
         }

         /// <summary>
         /// EmitDefaultValue=false lets the null returned below drop the member from the output.
         /// </summary>
         [DataMemberAttribute(Name =  "objects", Order = 4 , EmitDefaultValue=false)]
         public GxGenericCollection<SdtSyneNorDT_RESTInterface> gxTpr_Objects
         {
            get {
               // A null or empty collection returns null, so "objects" is left out. Otherwise a
               // new REST collection is built over the wrapped items on each read.
               if (sdt.ShouldSerializegxTpr_Objects_GXBaseCollection_Json())
                  return new GxGenericCollection<SdtSyneNorDT_RESTInterface>(sdt.gxTpr_Objects);
               return null;
            }

            set {
               // Copies the incoming REST items into the wrapped collection. Reading
               // sdt.gxTpr_Objects creates that collection first if it does not exist yet.
               value.LoadCollection(sdt.gxTpr_Objects);
            }
         }

         #endregion


         public SdtCommitSDT sdt
         {
            get {
               return (SdtCommitSDT)Sdt ;
            }

            set {
               Sdt = value;
            }
         }

         /// <summary>
         /// Ensures an SdtCommitSDT exists before deserialized members, including objects, are
         /// assigned to it.
         /// </summary>
         [System.Runtime.Serialization.OnDeserializing]
         void checkSdt( StreamingContext ctx )
         {
            if ( sdt == null )
            {
               sdt = new SdtCommitSDT() ;
            }
         }
      }
}
