/*
 * Defines two serializable data types in the jalnora.security namespace, each paired with a REST
 * wrapper class. Each plain type keeps its values in protected fields. Its property setters store
 * the value and then mark that field dirty, and ToJSON writes the fields out in a fixed key order.
 * The first type also holds a flag and a lazily created collection of SdtPropertySimpleSDT items,
 * and a short null marker tracks that collection. Each wrapper keeps the plain object in its sdt
 * property and exposes the same fields as DataMember properties, right-trimming most strings on
 * read. It also builds a fresh inner object when deserialization starts and no object is present
 * yet.
 */
using System ;
using System.Collections;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   /// <summary>
   /// XmlRoot, XmlType and the XmlElement attributes on each property fix the XML names and
   /// namespace, so renaming a C# property does not change the serialized element names.
   /// </summary>
   [XmlRoot(ElementName="AuthenticationSaml20UserInfoSDT")]
   [XmlType(TypeName="AuthenticationSaml20UserInfoSDT" , Namespace="jalnora.security" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtAuthenticationSaml20UserInfoSDT : GeneXus.Utils.GxUserType
   {
      /// <summary>
      /// Static, so one table is shared by every instance of this class. JsonMap creates it on
      /// first use, and nothing in this class adds entries to it.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Every string field here starts as an empty string in both constructors, so getters return
      /// "" rather than null until something is assigned.
      /// </summary>
      protected String gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuseremail_name ;
      protected String gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserexternalid_name ;
      protected String gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseusername_name ;
      protected String gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserfirstname_name ;
      /// <summary>
      /// No constructor or initialize assigns this flag, so it starts as false. It is still written
      /// by ToJSON and by both wrappers like the other fields.
      /// </summary>
      protected bool gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserlastname_generateautomatic ;
      protected String gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserlastname_name ;
      protected String gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseusergender_name ;
      /// <summary>
      /// Unlike the _name strings, the REST wrapper returns this value as stored, without RTrim.
      /// </summary>
      protected String gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseusergender_values ;
      protected String gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserbirthday_name ;
      protected String gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserurlimage_name ;
      protected String gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserurlprofile_name ;
      protected String gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserlanguage_name ;
      protected String gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseusertimezone_name ;
      /// <summary>
      /// Stays null until one of the collection getters or setters runs. Both collection getters
      /// create an empty collection with the current context when it is null.
      /// </summary>
      protected GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtPropertySimpleSDT> gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserproperties=null ;
      /// <summary>
      /// Null marker for the collection: 1 means null and 0 means set. initialize and SetNull set
      /// it to 1, while the code-facing getter and both setters set it to 0. The XML-facing getter
      /// does not change it.
      /// </summary>
      protected short gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserproperties_N ;
      protected String gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseerrordescription_name ;
      /// <summary>
      /// Parameterless constructor: it leaves context unassigned and does not call initialize, so
      /// the null marker keeps its default 0. For example, new SdtAuthenticationSaml20UserInfoSDT()
      /// has marker 0, while the context constructor gives 1.
      /// </summary>
      public SdtAuthenticationSaml20UserInfoSDT( )
      {
         gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuseremail_name = "" ;
         gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserexternalid_name = "" ;
         gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseusername_name = "" ;
         gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserfirstname_name = "" ;
         gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserlastname_name = "" ;
         gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseusergender_name = "" ;
         gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseusergender_values = "" ;
         gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserbirthday_name = "" ;
         gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserurlimage_name = "" ;
         gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserurlprofile_name = "" ;
         gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserlanguage_name = "" ;
         gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseusertimezone_name = "" ;
         gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseerrordescription_name = "" ;
      }

      /// <summary>
      /// context is stored before initialize runs, so any collection created later by the lazy
      /// getters receives this context.
      /// </summary>
      public SdtAuthenticationSaml20UserInfoSDT( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Looks up value in the shared table. A Hashtable indexer returns null for a key that is
      /// absent, so for every key not added the cast yields a null string.
      /// </summary>
      public override String JsonMap(String value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value]; ;
      }

      /// <summary>
      /// Shorthand for ToJSON(true). The override below does not read includeState, so both forms
      /// write the same keys.
      /// </summary>
      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// The order of the AddObjectProperty calls sets the key order of the output. Each call reads
      /// through the gxTpr_ property rather than the raw field.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("ResponseUserEmail_Name", gxTpr_Responseuseremail_name, false);

         AddObjectProperty("ResponseUserExternalId_Name", gxTpr_Responseuserexternalid_name, false);

         AddObjectProperty("ResponseUserName_Name", gxTpr_Responseusername_name, false);

         AddObjectProperty("ResponseUserFirstName_Name", gxTpr_Responseuserfirstname_name, false);

         AddObjectProperty("ResponseUserLastName_GenerateAutomatic", gxTpr_Responseuserlastname_generateautomatic, false);


         AddObjectProperty("ResponseUserLastName_Name", gxTpr_Responseuserlastname_name, false);

         AddObjectProperty("ResponseUserGender_Name", gxTpr_Responseusergender_name, false);

         AddObjectProperty("ResponseUserGender_Values", gxTpr_Responseusergender_values, false);

         AddObjectProperty("ResponseUserBirthday_Name", gxTpr_Responseuserbirthday_name, false);

         AddObjectProperty("ResponseUserURLImage_Name", gxTpr_Responseuserurlimage_name, false);

         AddObjectProperty("ResponseUserURLProfile_Name", gxTpr_Responseuserurlprofile_name, false);

         AddObjectProperty("ResponseUserLanguage_Name", gxTpr_Responseuserlanguage_name, false);

         AddObjectProperty("ResponseUserTimeZone_Name", gxTpr_Responseusertimezone_name, false);

         // The collection is written whenever its reference is non-null, including when it holds
         // zero items. The REST wrapper instead omits an empty collection.
         if ( gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserproperties != null )
         {
            AddObjectProperty("ResponseUserProperties", gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserproperties, false);
         }

         AddObjectProperty("ResponseErrorDescription_Name", gxTpr_Responseerrordescription_name, false);
         return  ;
      }

      #endregion

      #region Property
      /// <summary>
      /// Each property pair follows one pattern: the getter returns the raw field, and the setter
      /// stores the value and then calls SetDirty with a key string.
      /// </summary>
      [  SoapElement( ElementName = "ResponseUserEmail_Name" )]
      [  XmlElement( ElementName = "ResponseUserEmail_Name"   )]
      public String gxTpr_Responseuseremail_name
      {
         get {
            return gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuseremail_name ;
         }

         set {
            gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuseremail_name = value;
            SetDirty("Responseuseremail_name");
         }

      }

      [  SoapElement( ElementName = "ResponseUserExternalId_Name" )]
      [  XmlElement( ElementName = "ResponseUserExternalId_Name"   )]
      public String gxTpr_Responseuserexternalid_name
      {
         get {
            return gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserexternalid_name ;
         }

         set {
            gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserexternalid_name = value;
            SetDirty("Responseuserexternalid_name");
         }

      }

      [  SoapElement( ElementName = "ResponseUserName_Name" )]
      [  XmlElement( ElementName = "ResponseUserName_Name"   )]
      public String gxTpr_Responseusername_name
      {
         get {
            return gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseusername_name ;
         }

         set {
            gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseusername_name = value;
            SetDirty("Responseusername_name");
         }

      }

      [  SoapElement( ElementName = "ResponseUserFirstName_Name" )]
      [  XmlElement( ElementName = "ResponseUserFirstName_Name"   )]
      public String gxTpr_Responseuserfirstname_name
      {
         get {
            return gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserfirstname_name ;
         }

         set {
            gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserfirstname_name = value;
            SetDirty("Responseuserfirstname_name");
         }

      }

      [  SoapElement( ElementName = "ResponseUserLastName_GenerateAutomatic" )]
      [  XmlElement( ElementName = "ResponseUserLastName_GenerateAutomatic"   )]
      public bool gxTpr_Responseuserlastname_generateautomatic
      {
         get {
            return gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserlastname_generateautomatic ;
         }

         set {
            gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserlastname_generateautomatic = value;
            SetDirty("Responseuserlastname_generateautomatic");
         }

      }

      [  SoapElement( ElementName = "ResponseUserLastName_Name" )]
      [  XmlElement( ElementName = "ResponseUserLastName_Name"   )]
      public String gxTpr_Responseuserlastname_name
      {
         get {
            return gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserlastname_name ;
         }

         set {
            gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserlastname_name = value;
            SetDirty("Responseuserlastname_name");
         }

      }

      [  SoapElement( ElementName = "ResponseUserGender_Name" )]
      [  XmlElement( ElementName = "ResponseUserGender_Name"   )]
      public String gxTpr_Responseusergender_name
      {
         get {
            return gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseusergender_name ;
         }

         set {
            gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseusergender_name = value;
            SetDirty("Responseusergender_name");
         }

      }

      [  SoapElement( ElementName = "ResponseUserGender_Values" )]
      [  XmlElement( ElementName = "ResponseUserGender_Values"   )]
      public String gxTpr_Responseusergender_values
      {
         get {
            return gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseusergender_values ;
         }

         set {
            gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseusergender_values = value;
            SetDirty("Responseusergender_values");
         }

      }

      [  SoapElement( ElementName = "ResponseUserBirthday_Name" )]
      [  XmlElement( ElementName = "ResponseUserBirthday_Name"   )]
      public String gxTpr_Responseuserbirthday_name
      {
         get {
            return gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserbirthday_name ;
         }

         set {
            gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserbirthday_name = value;
            SetDirty("Responseuserbirthday_name");
         }

      }

      [  SoapElement( ElementName = "ResponseUserURLImage_Name" )]
      [  XmlElement( ElementName = "ResponseUserURLImage_Name"   )]
      public String gxTpr_Responseuserurlimage_name
      {
         get {
            return gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserurlimage_name ;
         }

         set {
            gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserurlimage_name = value;
            SetDirty("Responseuserurlimage_name");
         }

      }

      [  SoapElement( ElementName = "ResponseUserURLProfile_Name" )]
      [  XmlElement( ElementName = "ResponseUserURLProfile_Name"   )]
      public String gxTpr_Responseuserurlprofile_name
      {
         get {
            return gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserurlprofile_name ;
         }

         set {
            gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserurlprofile_name = value;
            SetDirty("Responseuserurlprofile_name");
         }

      }

      [  SoapElement( ElementName = "ResponseUserLanguage_Name" )]
      [  XmlElement( ElementName = "ResponseUserLanguage_Name"   )]
      public String gxTpr_Responseuserlanguage_name
      {
         get {
            return gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserlanguage_name ;
         }

         set {
            gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserlanguage_name = value;
            SetDirty("Responseuserlanguage_name");
         }

      }

      [  SoapElement( ElementName = "ResponseUserTimeZone_Name" )]
      [  XmlElement( ElementName = "ResponseUserTimeZone_Name"   )]
      public String gxTpr_Responseusertimezone_name
      {
         get {
            return gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseusertimezone_name ;
         }

         set {
            gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseusertimezone_name = value;
            SetDirty("Responseusertimezone_name");
         }

      }

      /// <summary>
      /// XML-facing view of the collection, named ResponseUserProperties with items called
      /// Property. Its getter creates the collection on demand but leaves the null marker and dirty
      /// state alone. Its setter clears the marker and stores value without calling SetDirty.
      /// </summary>
      [ XmlArray( ElementName = "ResponseUserProperties" ) ]
      [ XmlArrayItem( ElementName = "Property" , IsNullable=false )]
      [  SoapElement( ElementName = "ResponseUserProperties" )]
      public GXBaseCollection<Jalnora.Security.API.SdtPropertySimpleSDT> gxTpr_Responseuserproperties_GXBaseCollection
      {
         get {
            if ( gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserproperties == null )
            {
               gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserproperties = new GXBaseCollection<Jalnora.Security.API.SdtPropertySimpleSDT>( context, "PropertySimpleSDT", "");
            }
            return gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserproperties ;
         }

         set {
            if ( gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserproperties == null )
            {
               gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserproperties = new GXBaseCollection<Jalnora.Security.API.SdtPropertySimpleSDT>( context, "PropertySimpleSDT", "");
            }
            gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserproperties_N = 0;
            gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserproperties = value;
         }

      }

      /// <summary>
      /// Code-facing view, hidden from XML and SOAP serialization. Reading it creates the
      /// collection if needed and sets the marker to 0, so even a read counts as non-null.
      /// Assigning stores value, clears the marker and marks the field dirty.
      /// </summary>
      [ XmlIgnore]
      [SoapIgnore]
      public GXBaseCollection<Jalnora.Security.API.SdtPropertySimpleSDT> gxTpr_Responseuserproperties
      {
         get {
            if ( gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserproperties == null )
            {
               gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserproperties = new GXBaseCollection<Jalnora.Security.API.SdtPropertySimpleSDT>( context, "PropertySimpleSDT", "");
            }
            gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserproperties_N = 0;
            return gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserproperties ;
         }

         set {
            gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserproperties_N = 0;
            gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserproperties = value;
            SetDirty("Responseuserproperties");
         }

      }

      /// <summary>
      /// Drops the collection reference and sets the marker to 1. The next read of either
      /// collection property creates a new empty collection.
      /// </summary>
      public void gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserproperties_SetNull( )
      {
         gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserproperties_N = 1;
         gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserproperties = null;
         return  ;
      }

      /// <summary>
      /// Tests only the field reference, not the _N marker. Right after the context constructor
      /// this returns true, and after any collection getter it returns false.
      /// </summary>
      public bool gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserproperties_IsNull( )
      {
         if ( gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserproperties == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Read by the REST wrapper to decide whether to emit the collection. A null collection
      /// returns false, and so does one with Count 0. A collection with, say, 2 items returns true.
      /// </summary>
      public bool ShouldSerializegxTpr_Responseuserproperties_GXBaseCollection_Json( )
      {
         if ( ( gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserproperties != null )  && ( gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserproperties.Count > 0 ) )
         {
            return true ;
         }
         return false;
      }

      [  SoapElement( ElementName = "ResponseErrorDescription_Name" )]
      [  XmlElement( ElementName = "ResponseErrorDescription_Name"   )]
      public String gxTpr_Responseerrordescription_name
      {
         get {
            return gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseerrordescription_name ;
         }

         set {
            gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseerrordescription_name = value;
            SetDirty("Responseerrordescription_name");
         }

      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets every string field to "" and sets the collection marker to 1. It neither assigns
      /// the flag nor touches the collection reference itself.
      /// </summary>
      public  void initialize( )
      {
         gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuseremail_name = "" ;
         gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserexternalid_name = "" ;
         gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseusername_name = "" ;
         gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserfirstname_name = "" ;
         gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserlastname_name = "" ;
         gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseusergender_name = "" ;
         gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseusergender_values = "" ;
         gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserbirthday_name = "" ;
         gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserurlimage_name = "" ;
         gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserurlprofile_name = "" ;
         gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserlanguage_name = "" ;
         gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseusertimezone_name = "" ;
         gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseuserproperties_N = 1 ;

         gxTv_SdtAuthenticationSaml20UserInfoSDT_Responseerrordescription_name = "" ;

      }
      #endregion
   }

   /// <summary>
   /// DataContract wrapper that exposes the plain object to REST serialization under the same
   /// contract name and namespace. Each property forwards to the object held in sdt.
   /// </summary>
   [DataContract(Name=@"AuthenticationSaml20UserInfoSDT", Namespace="jalnora.security")]
   public class SdtAuthenticationSaml20UserInfoSDT_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<SdtAuthenticationSaml20UserInfoSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAuthenticationSaml20UserInfoSDT_RESTInterface( ) : base()
      {	
      }

      public SdtAuthenticationSaml20UserInfoSDT_RESTInterface( SdtAuthenticationSaml20UserInfoSDT psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      /// <summary>
      /// The Order values 0 to 14 fix the member order for the data contract serializer. Each
      /// setter goes through the plain object's setter, so the field is marked dirty there.
      /// </summary>
      [DataMember(Name="ResponseUserEmail_Name", Order=0)]
      public  String gxTpr_Responseuseremail_name
      {
         get { 
            // RTrim removes trailing blanks on read only. For example, "ana  " is returned as
            // "ana", while the stored value keeps its blanks.
            return StringUtil.RTrim( sdt.gxTpr_Responseuseremail_name) ;
         }

         set { 
            sdt.gxTpr_Responseuseremail_name = value;
         }

      }

      [DataMember(Name="ResponseUserExternalId_Name", Order=1)]
      public  String gxTpr_Responseuserexternalid_name
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Responseuserexternalid_name) ;
         }

         set { 
            sdt.gxTpr_Responseuserexternalid_name = value;
         }

      }

      [DataMember(Name="ResponseUserName_Name", Order=2)]
      public  String gxTpr_Responseusername_name
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Responseusername_name) ;
         }

         set { 
            sdt.gxTpr_Responseusername_name = value;
         }

      }

      [DataMember(Name="ResponseUserFirstName_Name", Order=3)]
      public  String gxTpr_Responseuserfirstname_name
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Responseuserfirstname_name) ;
         }

         set { 
            sdt.gxTpr_Responseuserfirstname_name = value;
         }

      }

      [DataMember(Name="ResponseUserLastName_GenerateAutomatic", Order=4)]
      public  bool gxTpr_Responseuserlastname_generateautomatic
      {
         get { 
            // A bool needs no trimming, so the value is passed through both ways.
            return sdt.gxTpr_Responseuserlastname_generateautomatic ;
         }

         set { 
            sdt.gxTpr_Responseuserlastname_generateautomatic = value;
         }

      }

      [DataMember(Name="ResponseUserLastName_Name", Order=5)]
      public  String gxTpr_Responseuserlastname_name
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Responseuserlastname_name) ;
         }

         set { 
            sdt.gxTpr_Responseuserlastname_name = value;
         }

      }

      [DataMember(Name="ResponseUserGender_Name", Order=6)]
      public  String gxTpr_Responseusergender_name
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Responseusergender_name) ;
         }

         set { 
            sdt.gxTpr_Responseusergender_name = value;
         }

      }

      [DataMember(Name="ResponseUserGender_Values", Order=7)]
      public  String gxTpr_Responseusergender_values
      {
         get { 
            // This member is returned untrimmed, unlike the neighbouring _name members.
            return sdt.gxTpr_Responseusergender_values ;
         }

         set { 
            sdt.gxTpr_Responseusergender_values = value;
         }

      }

      [DataMember(Name="ResponseUserBirthday_Name", Order=8)]
      public  String gxTpr_Responseuserbirthday_name
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Responseuserbirthday_name) ;
         }

         set { 
            sdt.gxTpr_Responseuserbirthday_name = value;
         }

      }

      [DataMember(Name="ResponseUserURLImage_Name", Order=9)]
      public  String gxTpr_Responseuserurlimage_name
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Responseuserurlimage_name) ;
         }

         set { 
            sdt.gxTpr_Responseuserurlimage_name = value;
         }

      }

      [DataMember(Name="ResponseUserURLProfile_Name", Order=10)]
      public  String gxTpr_Responseuserurlprofile_name
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Responseuserurlprofile_name) ;
         }

         set { 
            sdt.gxTpr_Responseuserurlprofile_name = value;
         }

      }

      [DataMember(Name="ResponseUserLanguage_Name", Order=11)]
      public  String gxTpr_Responseuserlanguage_name
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Responseuserlanguage_name) ;
         }

         set { 
            sdt.gxTpr_Responseuserlanguage_name = value;
         }

      }

      [DataMember(Name="ResponseUserTimeZone_Name", Order=12)]
      public  String gxTpr_Responseusertimezone_name
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Responseusertimezone_name) ;
         }

         set { 
            sdt.gxTpr_Responseusertimezone_name = value;
         }

      }

      /// <summary>
      /// With EmitDefaultValue=false, a null returned by the getter leaves the member out of the
      /// output entirely.
      /// </summary>
      [DataMember(Name="ResponseUserProperties", Order=13, EmitDefaultValue=false)]
      public  GxGenericCollection<Jalnora.Security.API.SdtPropertySimpleSDT_RESTInterface> gxTpr_Responseuserproperties
      {
         get {
            // A new wrapper collection is built over the inner collection on every read. If the
            // inner collection is null or empty, the getter returns null so the member is omitted.
            if (sdt.ShouldSerializegxTpr_Responseuserproperties_GXBaseCollection_Json())
               return new GxGenericCollection<Jalnora.Security.API.SdtPropertySimpleSDT_RESTInterface>(sdt.gxTpr_Responseuserproperties);
            else
               return null;
         }

         set {
            // Loads the incoming items into the inner collection. It is reached through the
            // code-facing getter, which creates the collection if needed and sets the null marker
            // to 0.
            value.LoadCollection(sdt.gxTpr_Responseuserproperties);
         }

      }

      [DataMember(Name="ResponseErrorDescription_Name", Order=14)]
      public  String gxTpr_Responseerrordescription_name
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Responseerrordescription_name) ;
         }

         set { 
            sdt.gxTpr_Responseerrordescription_name = value;
         }

      }

      #endregion
      /// <summary>
      /// Typed view of the base class's Sdt, cast to this wrapper's plain type. Assigning it
      /// replaces the wrapped object.
      /// </summary>
      public SdtAuthenticationSaml20UserInfoSDT sdt
      {
         get { 
            return (SdtAuthenticationSaml20UserInfoSDT)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// The data contract serializer does not run constructors, so sdt can be null when
      /// deserialization starts. An inner object is made before any member setter forwards to it.
      /// It uses the parameterless constructor, so it has no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAuthenticationSaml20UserInfoSDT() ;
         }
      }

   }
   /// <summary>
   /// Three-field type with the same pattern as the previous one: stored fields, dirty-marking
   /// setters and fixed-order JSON output.
   /// </summary>
   [XmlRoot(ElementName="AuthenticationTypeGenericSDT")]
   [XmlType(TypeName="AuthenticationTypeGenericSDT" , Namespace="jalnora.security" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtAuthenticationTypeGenericSDT : GeneXus.Utils.GxUserType
   {
      /// <summary>
      /// A separate static table from the one in the first class, created lazily by this class's
      /// JsonMap. Nothing in this class fills it.
      /// </summary>
      private static Hashtable mapper;
      protected String gxTv_SdtAuthenticationTypeGenericSDT_Name ;
      protected String gxTv_SdtAuthenticationTypeGenericSDT_Type ;
      protected String gxTv_SdtAuthenticationTypeGenericSDT_Logouturl ;
      /// <summary>
      /// Sets all three strings to "" without assigning context or calling initialize.
      /// </summary>
      public SdtAuthenticationTypeGenericSDT( )
      {
         gxTv_SdtAuthenticationTypeGenericSDT_Name = "" ;
         gxTv_SdtAuthenticationTypeGenericSDT_Type = "" ;
         gxTv_SdtAuthenticationTypeGenericSDT_Logouturl = "" ;
      }

      /// <summary>
      /// Stores context, then resets the fields through initialize, which yields the same values as
      /// the parameterless constructor.
      /// </summary>
      public SdtAuthenticationTypeGenericSDT( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      public override String JsonMap(String value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         // As in the first class, a key that is absent from the table gives null.
         return (String)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Writes Name, Type and LogoutURL in that order, reading each through its property.
      /// includeState is not read.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Name", gxTpr_Name, false);

         AddObjectProperty("Type", gxTpr_Type, false);

         AddObjectProperty("LogoutURL", gxTpr_Logouturl, false);
         return  ;
      }

      #endregion

      #region Property
      /// <summary>
      /// The setter stores the value and then marks "Name" dirty. The other two properties follow
      /// the same pattern with their own keys.
      /// </summary>
      [  SoapElement( ElementName = "Name" )]
      [  XmlElement( ElementName = "Name"   )]
      public String gxTpr_Name
      {
         get {
            return gxTv_SdtAuthenticationTypeGenericSDT_Name ;
         }

         set {
            gxTv_SdtAuthenticationTypeGenericSDT_Name = value;
            SetDirty("Name");
         }

      }

      [  SoapElement( ElementName = "Type" )]
      [  XmlElement( ElementName = "Type"   )]
      public String gxTpr_Type
      {
         get {
            return gxTv_SdtAuthenticationTypeGenericSDT_Type ;
         }

         set {
            gxTv_SdtAuthenticationTypeGenericSDT_Type = value;
            SetDirty("Type");
         }

      }

      [  SoapElement( ElementName = "LogoutURL" )]
      [  XmlElement( ElementName = "LogoutURL"   )]
      public String gxTpr_Logouturl
      {
         get {
            return gxTv_SdtAuthenticationTypeGenericSDT_Logouturl ;
         }

         set {
            gxTv_SdtAuthenticationTypeGenericSDT_Logouturl = value;
            SetDirty("Logouturl");
         }

      }

      #endregion

      #region Initialization

      /// <summary>
      /// Restores all three fields to empty strings. This is the only state the class holds besides
      /// context and the dirty marks.
      /// </summary>
      public  void initialize( )
      {
         gxTv_SdtAuthenticationTypeGenericSDT_Name = "" ;
         gxTv_SdtAuthenticationTypeGenericSDT_Type = "" ;
         gxTv_SdtAuthenticationTypeGenericSDT_Logouturl = "" ;
      }
      #endregion
   }

   /// <summary>
   /// REST wrapper for the three-field type, using the same contract name and namespace as the XML
   /// type.
   /// </summary>
   [DataContract(Name=@"AuthenticationTypeGenericSDT", Namespace="jalnora.security")]
   public class SdtAuthenticationTypeGenericSDT_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<SdtAuthenticationTypeGenericSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAuthenticationTypeGenericSDT_RESTInterface( ) : base()
      {	
      }

      public SdtAuthenticationTypeGenericSDT_RESTInterface( SdtAuthenticationTypeGenericSDT psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      /// <summary>
      /// Orders 0 to 2 keep Name, Type and LogoutURL in the same sequence as ToJSON.
      /// </summary>
      [DataMember(Name="Name", Order=0)]
      public  String gxTpr_Name
      {
         get { 
            // Trailing blanks are stripped on read. For example, "saml " becomes "saml".
            return StringUtil.RTrim( sdt.gxTpr_Name) ;
         }

         set { 
            sdt.gxTpr_Name = value;
         }

      }

      [DataMember(Name="Type", Order=1)]
      public  String gxTpr_Type
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Type) ;
         }

         set { 
            sdt.gxTpr_Type = value;
         }

      }

      [DataMember(Name="LogoutURL", Order=2)]
      public  String gxTpr_Logouturl
      {
         get { 
            // LogoutURL is returned exactly as stored, with no RTrim, unlike Name and Type.
            return sdt.gxTpr_Logouturl ;
         }

         set { 
            sdt.gxTpr_Logouturl = value;
         }

      }

      #endregion
      /// <summary>
      /// Casts the base class's stored Sdt to the three-field type. The REST properties above read
      /// and write through it.
      /// </summary>
      public SdtAuthenticationTypeGenericSDT sdt
      {
         get { 
            return (SdtAuthenticationTypeGenericSDT)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before members are filled during deserialization. It creates an empty inner object
      /// when none is set, so the forwarding setters have a target.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAuthenticationTypeGenericSDT() ;
         }
      }

   }

}
