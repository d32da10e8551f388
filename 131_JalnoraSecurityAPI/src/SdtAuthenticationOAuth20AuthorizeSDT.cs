/*
 * Holds a flat record of ten strings and six flags and exposes it three ways: as XML/SOAP elements
 * through the XmlElement and SoapElement attributes, as JSON through ToJSON, and through a REST
 * data contract in the wrapper class below. Each public gxTpr_ property reads or writes one
 * protected gxTv_ field, and every setter also passes its property name to SetDirty. Both
 * constructors leave every string empty and every flag false, so no string field starts null. The
 * REST wrapper keeps no data of its own: it forwards to a wrapped instance, right-trims most
 * strings on read, and its deserialization hook makes sure that instance exists before members are
 * filled.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Jalnora.Security.API
{
    [Serializable]
    [XmlRoot(ElementName="AuthenticationOAuth20AuthorizeSDT")]
    [XmlType(TypeName="AuthenticationOAuth20AuthorizeSDT", Namespace="jalnora.security")]
    [XmlSerializerFormat]
    public partial class SdtAuthenticationOAuth20AuthorizeSDT : GxUserType
    {
       /// <summary>
       /// Shared by all instances. JsonMap creates it lazily, and nothing in this class adds
       /// entries, so here it stays empty.
       /// </summary>
       private static Hashtable mapper;
       /// <summary>
       /// Parameterless constructor, used by serializers and by the REST wrapper's deserialization
       /// hook. It sets no context, and the bool fields keep their C# default of false.
       /// </summary>
       public SdtAuthenticationOAuth20AuthorizeSDT()
       {
          gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Url = "";
          gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Responsetype_name = "";
          gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Responsetype_value = "";
          gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Scope_name = "";
          gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Scope_value = "";
          gxTv_SdtAuthenticationOAuth20AuthorizeSDT_State_name = "";
          gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Additionalparameters = "";
          gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Additionalparametersnativesd = "";
          gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Responseaccesscode_name = "";
          gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Responseerrordescription_name = "";
       }

       /// <summary>
       /// Sets context first and then calls initialize, which repeats the empty-string defaults of
       /// the parameterless constructor. The bool fields are not touched and stay false.
       /// </summary>
       public SdtAuthenticationOAuth20AuthorizeSDT( IGxContext context )
       {
          this.context = context;	
          initialize();
       }

       /// <summary>
       /// Looks up a key in the shared map. The map is created empty and nothing here adds to it,
       /// so a call such as JsonMap("URL") returns null, which is what the Hashtable indexer gives
       /// for a missing key. A null key makes Hashtable throw ArgumentNullException.
       /// </summary>
       public override string JsonMap( string value )
       {
          if ( mapper == null )
          {
             mapper = new Hashtable();
          }
          return (string)mapper[value]; ;
       }

       /// <summary>
       /// Defaults includeState to true. The overload below ignores that argument, so both calls
       /// emit the same output.
       /// </summary>
       public override void ToJSON( )
       {
          ToJSON(true) ;
          return;
       }

       /// <summary>
       /// Emits all sixteen values in a fixed order, under the same names the XmlElement attributes
       /// use, and reads them through the gxTpr_ getters. The REST contract's Order values 0 to 15
       /// follow the same sequence, so a new field belongs at the same position in both places.
       /// </summary>
       public override void ToJSON(bool includeState)
       {
          // Passes the stored value as is: URL is emitted untrimmed, and a null stored through the
          // setter goes out as null.
          AddObjectProperty("URL", gxTpr_Url, false);
          AddObjectProperty("ResponseType_Include", gxTpr_Responsetype_include, false);
          AddObjectProperty("ResponseType_Name", gxTpr_Responsetype_name, false);
          AddObjectProperty("ResponseType_Value", gxTpr_Responsetype_value, false);
          AddObjectProperty("Scope_Include", gxTpr_Scope_include, false);
          AddObjectProperty("Scope_Name", gxTpr_Scope_name, false);
          AddObjectProperty("Scope_Value", gxTpr_Scope_value, false);
          AddObjectProperty("State_Include", gxTpr_State_include, false);
          AddObjectProperty("State_Name", gxTpr_State_name, false);
          AddObjectProperty("ClientId_Include", gxTpr_Clientid_include, false);
          AddObjectProperty("ClientSecret_Include", gxTpr_Clientsecret_include, false);
          AddObjectProperty("RedirectURL_Include", gxTpr_Redirecturl_include, false);
          AddObjectProperty("AdditionalParameters", gxTpr_Additionalparameters, false);
          AddObjectProperty("AdditionalParametersNativeSD", gxTpr_Additionalparametersnativesd, false);
          AddObjectProperty("ResponseAccessCode_Name", gxTpr_Responseaccesscode_name, false);
          AddObjectProperty("ResponseErrorDescription_Name", gxTpr_Responseerrordescription_name, false);
       }

       /// <summary>
       /// Each property pairs one field with matching XML and SOAP element names. The getter
       /// returns the field as stored, and the setter stores without any check, so null or padded
       /// text is kept exactly as given.
       /// </summary>
       [  SoapElement( ElementName = "URL" )]
       [  XmlElement( ElementName = "URL"   )]
       public string gxTpr_Url
       {
          get {
             return gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Url ;
          }

          set {
             gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Url = value;
             // The name passed to SetDirty is the member suffix (Url), not the element name (URL).
             // When renaming, keep each setter's string in step with its property.
             SetDirty("Url");
          }

       }

       /// <summary>
       /// First of the six flags. It starts false because no constructor or initialize assigns it.
       /// </summary>
       [  SoapElement( ElementName = "ResponseType_Include" )]
       [  XmlElement( ElementName = "ResponseType_Include"   )]
       public bool gxTpr_Responsetype_include
       {
          get {
             return gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Responsetype_include ;
          }

          set {
             gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Responsetype_include = value;
             SetDirty("Responsetype_include");
          }

       }

       /// <summary>
       /// Starts as an empty string. It and ResponseType_Value below are independent fields, and
       /// nothing here links them.
       /// </summary>
       [  SoapElement( ElementName = "ResponseType_Name" )]
       [  XmlElement( ElementName = "ResponseType_Name"   )]
       public string gxTpr_Responsetype_name
       {
          get {
             return gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Responsetype_name ;
          }

          set {
             gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Responsetype_name = value;
             SetDirty("Responsetype_name");
          }

       }

       [  SoapElement( ElementName = "ResponseType_Value" )]
       [  XmlElement( ElementName = "ResponseType_Value"   )]
       public string gxTpr_Responsetype_value
       {
          get {
             return gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Responsetype_value ;
          }

          set {
             gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Responsetype_value = value;
             SetDirty("Responsetype_value");
          }

       }

       [  SoapElement( ElementName = "Scope_Include" )]
       [  XmlElement( ElementName = "Scope_Include"   )]
       public bool gxTpr_Scope_include
       {
          get {
             return gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Scope_include ;
          }

          set {
             gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Scope_include = value;
             SetDirty("Scope_include");
          }

       }

       [  SoapElement( ElementName = "Scope_Name" )]
       [  XmlElement( ElementName = "Scope_Name"   )]
       public string gxTpr_Scope_name
       {
          get {
             return gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Scope_name ;
          }

          set {
             gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Scope_name = value;
             SetDirty("Scope_name");
          }

       }

       [  SoapElement( ElementName = "Scope_Value" )]
       [  XmlElement( ElementName = "Scope_Value"   )]
       public string gxTpr_Scope_value
       {
          get {
             return gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Scope_value ;
          }

          set {
             gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Scope_value = value;
             SetDirty("Scope_value");
          }

       }

       [  SoapElement( ElementName = "State_Include" )]
       [  XmlElement( ElementName = "State_Include"   )]
       public bool gxTpr_State_include
       {
          get {
             return gxTv_SdtAuthenticationOAuth20AuthorizeSDT_State_include ;
          }

          set {
             gxTv_SdtAuthenticationOAuth20AuthorizeSDT_State_include = value;
             SetDirty("State_include");
          }

       }

       [  SoapElement( ElementName = "State_Name" )]
       [  XmlElement( ElementName = "State_Name"   )]
       public string gxTpr_State_name
       {
          get {
             return gxTv_SdtAuthenticationOAuth20AuthorizeSDT_State_name ;
          }

          set {
             gxTv_SdtAuthenticationOAuth20AuthorizeSDT_State_name = value;
             SetDirty("State_name");
          }

       }

       /// <summary>
       /// This flag and the next two have no matching name or value strings in this record.
       /// </summary>
       [  SoapElement( ElementName = "ClientId_Include" )]
       [  XmlElement( ElementName = "ClientId_Include"   )]
       public bool gxTpr_Clientid_include
       {
          get {
             return gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Clientid_include ;
          }

          set {
             gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Clientid_include = value;
             SetDirty("Clientid_include");
          }

       }

       [  SoapElement( ElementName = "ClientSecret_Include" )]
       [  XmlElement( ElementName = "ClientSecret_Include"   )]
       public bool gxTpr_Clientsecret_include
       {
          get {
             return gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Clientsecret_include ;
          }

          set {
             gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Clientsecret_include = value;
             SetDirty("Clientsecret_include");
          }

       }

       [  SoapElement( ElementName = "RedirectURL_Include" )]
       [  XmlElement( ElementName = "RedirectURL_Include"   )]
       public bool gxTpr_Redirecturl_include
       {
          get {
             return gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Redirecturl_include ;
          }

          set {
             gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Redirecturl_include = value;
             SetDirty("Redirecturl_include");
          }

       }

       [  SoapElement( ElementName = "AdditionalParameters" )]
       [  XmlElement( ElementName = "AdditionalParameters"   )]
       public string gxTpr_Additionalparameters
       {
          get {
             return gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Additionalparameters ;
          }

          set {
             gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Additionalparameters = value;
             SetDirty("Additionalparameters");
          }

       }

       /// <summary>
       /// Stored separately from AdditionalParameters, and nothing here keeps the two consistent.
       /// </summary>
       [  SoapElement( ElementName = "AdditionalParametersNativeSD" )]
       [  XmlElement( ElementName = "AdditionalParametersNativeSD"   )]
       public string gxTpr_Additionalparametersnativesd
       {
          get {
             return gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Additionalparametersnativesd ;
          }

          set {
             gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Additionalparametersnativesd = value;
             SetDirty("Additionalparametersnativesd");
          }

       }

       [  SoapElement( ElementName = "ResponseAccessCode_Name" )]
       [  XmlElement( ElementName = "ResponseAccessCode_Name"   )]
       public string gxTpr_Responseaccesscode_name
       {
          get {
             return gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Responseaccesscode_name ;
          }

          set {
             gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Responseaccesscode_name = value;
             SetDirty("Responseaccesscode_name");
          }

       }

       /// <summary>
       /// Last property. Its element name also closes the ToJSON output and holds contract Order
       /// 15.
       /// </summary>
       [  SoapElement( ElementName = "ResponseErrorDescription_Name" )]
       [  XmlElement( ElementName = "ResponseErrorDescription_Name"   )]
       public string gxTpr_Responseerrordescription_name
       {
          get {
             return gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Responseerrordescription_name ;
          }

          set {
             gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Responseerrordescription_name = value;
             SetDirty("Responseerrordescription_name");
          }

       }

       /// <summary>
       /// Resets the ten strings to empty but leaves all six flags at their current values. Calling
       /// it on a used instance therefore clears it only in part.
       /// </summary>
       public void initialize( )
       {
          gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Url = "";
          gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Responsetype_name = "";
          gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Responsetype_value = "";
          gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Scope_name = "";
          gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Scope_value = "";
          gxTv_SdtAuthenticationOAuth20AuthorizeSDT_State_name = "";
          gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Additionalparameters = "";
          gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Additionalparametersnativesd = "";
          gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Responseaccesscode_name = "";
          gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Responseerrordescription_name = "";
          return  ;
       }

       #region Private Variables
       /// <summary>
       /// Backing fields for the properties above. Writing a field directly, rather than through
       /// its property, skips the SetDirty call.
       /// </summary>
       protected string gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Url;
       protected bool gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Responsetype_include;
       protected string gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Responsetype_name;
       protected string gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Responsetype_value;
       protected bool gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Scope_include;
       protected string gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Scope_name;
       protected string gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Scope_value;
       protected bool gxTv_SdtAuthenticationOAuth20AuthorizeSDT_State_include;
       protected string gxTv_SdtAuthenticationOAuth20AuthorizeSDT_State_name;
       protected bool gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Clientid_include;
       protected bool gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Clientsecret_include;
       protected bool gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Redirecturl_include;
       protected string gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Additionalparameters;
       protected string gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Additionalparametersnativesd;
       protected string gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Responseaccesscode_name;
       protected string gxTv_SdtAuthenticationOAuth20AuthorizeSDT_Responseerrordescription_name;
       #endregion
    }

    #region Rest interface
    /// <summary>
    /// REST-facing view of the record: a DataContract over the wrapped instance whose members carry
    /// their own names and Order 0 to 15. The session-state marker interface asks ASP.NET to make
    /// session state available to requests that use this type.
    /// </summary>
    [ DataContract(Name="AuthenticationOAuth20AuthorizeSDT", Namespace="jalnora.security")]
    public class SdtAuthenticationOAuth20AuthorizeSDT_RESTInterface : GxGenericCollectionItem<SdtAuthenticationOAuth20AuthorizeSDT>, System.Web.SessionState.IRequiresSessionState
    {
       /// <summary>
       /// Leaves the wrapped instance unset. checkSdt supplies one when deserialization begins.
       /// </summary>
       public SdtAuthenticationOAuth20AuthorizeSDT_RESTInterface( )  : base()
       {	
       }

       /// <summary>
       /// Hands an existing record to the base class. Reads and writes through this wrapper then
       /// act on that same object.
       /// </summary>
       public SdtAuthenticationOAuth20AuthorizeSDT_RESTInterface( SdtAuthenticationOAuth20AuthorizeSDT psdt )  : base(psdt)
       {	
       }

       #region Rest Properties
       /// <summary>
       /// Unlike every other string member, URL is returned without RTrim, so trailing spaces
       /// survive on read.
       /// </summary>
       [ DataMember( Name="URL", Order=0 )]
       public  String gxTpr_Url 
       {
          get { 
             return sdt.gxTpr_Url;

          }
          set { 
             sdt.gxTpr_Url = value;
          }
       }

       /// <summary>
       /// Flags are forwarded unchanged in both directions.
       /// </summary>
       [ DataMember( Name="ResponseType_Include", Order=1 )]
       public bool gxTpr_Responsetype_include
       {
          get { 
             return sdt.gxTpr_Responsetype_include;

          }
          set { 
             sdt.gxTpr_Responsetype_include = value;
          }
       }

       /// <summary>
       /// Reads are right-trimmed, so a stored "code  " comes back as "code". Writes pass straight
       /// through, so the wrapped value can still hold trailing spaces.
       /// </summary>
       [ DataMember( Name="ResponseType_Name", Order=2 )]
       public String gxTpr_Responsetype_name 
       {
          get { 
             return StringUtil.RTrim( sdt.gxTpr_Responsetype_name);
          }
          set { 
             sdt.gxTpr_Responsetype_name = value;
          }
       }

       [ DataMember( Name="ResponseType_Value", Order=3 )]
       public String gxTpr_Responsetype_value 
       {
          get { 
             return StringUtil.RTrim( sdt.gxTpr_Responsetype_value);
          }
          set { 
             sdt.gxTpr_Responsetype_value = value;
          }
       }

       [ DataMember( Name="Scope_Include", Order=4 )]
       public bool gxTpr_Scope_include
       {
          get { 
             return sdt.gxTpr_Scope_include;

          }
          set { 
             sdt.gxTpr_Scope_include = value;
          }
       }

       [ DataMember( Name="Scope_Name", Order=5 )]
       public String gxTpr_Scope_name 
       {
          get { 
             return StringUtil.RTrim( sdt.gxTpr_Scope_name);
          }
          set { 
             sdt.gxTpr_Scope_name = value;
          }
       }

       [ DataMember( Name="Scope_Value", Order=6 )]
       public String gxTpr_Scope_value 
       {
          get { 
             return StringUtil.RTrim( sdt.gxTpr_Scope_value);
          }
          set { 
             sdt.gxTpr_Scope_value = value;
          }
       }

       [ DataMember( Name="State_Include", Order=7 )]
       public bool gxTpr_State_include
       {
          get { 
             return sdt.gxTpr_State_include;

          }
          set { 
             sdt.gxTpr_State_include = value;
          }
       }

       [ DataMember( Name="State_Name", Order=8 )]
       public String gxTpr_State_name 
       {
          get { 
             return StringUtil.RTrim( sdt.gxTpr_State_name);
          }
          set { 
             sdt.gxTpr_State_name = value;
          }
       }

       [ DataMember( Name="ClientId_Include", Order=9 )]
       public bool gxTpr_Clientid_include
       {
          get { 
             return sdt.gxTpr_Clientid_include;

          }
          set { 
             sdt.gxTpr_Clientid_include = value;
          }
       }

       [ DataMember( Name="ClientSecret_Include", Order=10 )]
       public bool gxTpr_Clientsecret_include
       {
          get { 
             return sdt.gxTpr_Clientsecret_include;

          }
          set { 
             sdt.gxTpr_Clientsecret_include = value;
          }
       }

       [ DataMember( Name="RedirectURL_Include", Order=11 )]
       public bool gxTpr_Redirecturl_include
       {
          get { 
             return sdt.gxTpr_Redirecturl_include;

          }
          set { 
             sdt.gxTpr_Redirecturl_include = value;
          }
       }

       /// <summary>
       /// Trimmed on read like the other strings. A value that ends in spaces is returned shorter
       /// than it is stored.
       /// </summary>
       [ DataMember( Name="AdditionalParameters", Order=12 )]
       public String gxTpr_Additionalparameters 
       {
          get { 
             return StringUtil.RTrim( sdt.gxTpr_Additionalparameters);
          }
          set { 
             sdt.gxTpr_Additionalparameters = value;
          }
       }

       [ DataMember( Name="AdditionalParametersNativeSD", Order=13 )]
       public String gxTpr_Additionalparametersnativesd 
       {
          get { 
             return StringUtil.RTrim( sdt.gxTpr_Additionalparametersnativesd);
          }
          set { 
             sdt.gxTpr_Additionalparametersnativesd = value;
          }
       }

       [ DataMember( Name="ResponseAccessCode_Name", Order=14 )]
       public String gxTpr_Responseaccesscode_name 
       {
          get { 
             return StringUtil.RTrim( sdt.gxTpr_Responseaccesscode_name);
          }
          set { 
             sdt.gxTpr_Responseaccesscode_name = value;
          }
       }

       /// <summary>
       /// Last contract member. Its Order 15 matches its position at the end of ToJSON.
       /// </summary>
       [ DataMember( Name="ResponseErrorDescription_Name", Order=15 )]
       public String gxTpr_Responseerrordescription_name 
       {
          get { 
             return StringUtil.RTrim( sdt.gxTpr_Responseerrordescription_name);
          }
          set { 
             sdt.gxTpr_Responseerrordescription_name = value;
          }
       }

       #endregion

       /// <summary>
       /// Typed view of the base class's Sdt slot. The cast assumes the object stored there is this
       /// record type.
       /// </summary>
       public SdtAuthenticationOAuth20AuthorizeSDT sdt
       {
          get { 
             return (SdtAuthenticationOAuth20AuthorizeSDT)Sdt;
          }
          set { 
             Sdt = value;
          }
       }

       /// <summary>
       /// Runs before any member is set during deserialization. DataContractSerializer creates the
       /// wrapper without calling its constructors, so sdt would be null and the first forwarding
       /// setter would throw NullReferenceException. Creating a default record here prevents that,
       /// though the new record has no context.
       /// </summary>
       [OnDeserializing]
       void checkSdt( StreamingContext ctx )
       {
          if ( sdt == null )
          {
             sdt = new  SdtAuthenticationOAuth20AuthorizeSDT() ;
          }
       }
    }
    #endregion
}
